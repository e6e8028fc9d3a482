namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This fault is thrown on a virtual machine create if we do not support snapshot format value</p>
    /// </summary>
    public class InvalidSnapshotFormat : InvalidFormat {
        /// <summary>
        /// Two levels below VmConfigFault, through InvalidFormat; no fields are added.
        /// </summary>
        internal InvalidSnapshotFormat(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static InvalidSnapshotFormat PropertyPath {
            // Each read returns a new empty root path.
            get { return new InvalidSnapshotFormat(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.InvalidSnapshotFormat);
    }
}
