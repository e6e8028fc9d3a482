namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>Snapshot copy is not supported.</p>
    /// </summary>
    public class SnapshotCopyNotSupported : MigrationFault {
        /// <summary>
        /// Builds on MigrationFault; no fields are added.
        /// </summary>
        internal SnapshotCopyNotSupported(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static SnapshotCopyNotSupported PropertyPath {
            // Each read returns a new empty root path.
            get { return new SnapshotCopyNotSupported(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.SnapshotCopyNotSupported);
    }
}
