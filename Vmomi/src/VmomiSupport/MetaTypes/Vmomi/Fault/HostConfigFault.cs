/*
 * Starts property paths at the Vmomi HostConfigFault type; PropertyPath pairs the mirrored type
 * with an empty path and passes both to the base constructor.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    public class HostConfigFault : VimFault {
        internal HostConfigFault(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static HostConfigFault PropertyPath {
            get { return new HostConfigFault(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.HostConfigFault);
    }
}
