namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This fault is thrown when host fails to unregister or remove a virtual machine.</p>
    /// </summary>
    public class RemoveFailed : VimFault {
        /// <summary>
        /// Passes the type and path unchanged to the base; no fields are added.
        /// </summary>
        internal RemoveFailed(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static RemoveFailed PropertyPath {
            // Each read returns a new empty root path.
            get { return new RemoveFailed(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.RemoveFailed);
    }
}
