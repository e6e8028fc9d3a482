namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// Base class for snapshot faults
    /// </summary>
    public class SnapshotFault : VimFault {
        /// <summary>
        /// SnapshotIncompatibleDeviceInVm and TooManySnapshotLevels derive from this type.
        /// </summary>
        internal SnapshotFault(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static SnapshotFault PropertyPath {
            // Each read returns a new empty root path.
            get { return new SnapshotFault(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.SnapshotFault);
    }
}
