namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This fault is thrown when a disk copy operation fails due to network error.</p>
    /// </summary>
    public class NetworkCopyFault : FileFault {
        /// <summary>
        /// Inherits the file field from FileFault; no fields are added.
        /// </summary>
        internal NetworkCopyFault(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static NetworkCopyFault PropertyPath {
            // Each read returns a new empty root path.
            get { return new NetworkCopyFault(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.NetworkCopyFault);
    }
}
