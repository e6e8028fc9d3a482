/*
 * Starts and extends property paths over the Vmomi PlatformConfigFault type.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    public class PlatformConfigFault : HostConfigFault {
        internal PlatformConfigFault(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static PlatformConfigFault PropertyPath {
            get { return new PlatformConfigFault(MirroredType, ""); }
        }

        /// <summary>
        /// Joins this path, the resolver and "text" into a new path on the same provider; from
        /// PropertyPath, whose path is empty, only the resolver followed by "text" remains.
        /// </summary>
        public global::VirtualInfrastructure.PropertyPath Text {
            get { return new global::VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "text"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.PlatformConfigFault);
    }
}
