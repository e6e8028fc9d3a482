namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This exception is thrown when licenses are not available.</p>
    /// </summary>
    public class LicenseServerUnavailable : VimFault {
        /// <summary>
        /// Adds the licenseServer field.
        /// </summary>
        internal LicenseServerUnavailable(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static LicenseServerUnavailable PropertyPath {
            // Each read returns a new empty root path.
            get { return new LicenseServerUnavailable(MirroredType, ""); }
        }

        /// <summary>
        /// The license server name not reachable.
        /// </summary>
        public global::VirtualInfrastructure.PropertyPath LicenseServer {
            // The appended wire name is "licenseServer", in camel case.
            get { return new global::VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "licenseServer"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.LicenseServerUnavailable);
    }
}
