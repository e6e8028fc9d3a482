namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This is a generic class for lease access errors.</p>
    /// </summary>
    public class LeaseFault : VimFault {
        /// <summary>
        /// Passes the type and path unchanged to the base; no fields are added.
        /// </summary>
        internal LeaseFault(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static LeaseFault PropertyPath {
            // Each read returns a new empty root path.
            get { return new LeaseFault(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.LeaseFault);
    }
}
