namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// Fault thrown when there is a HA config error
    /// </summary>
    public class DasConfigFault : VimFault {
        /// <summary>
        /// Passes the type and path unchanged to the base; this type adds no fields of its own.
        /// </summary>
        internal DasConfigFault(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static DasConfigFault PropertyPath {
            // A new root with an empty path is returned on every read.
            get { return new DasConfigFault(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.DasConfigFault);
    }
}
