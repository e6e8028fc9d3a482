namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>Too many snapshot levels are present.</p>
    /// </summary>
    public class TooManySnapshotLevels : SnapshotFault {
        /// <summary>
        /// Builds on SnapshotFault; no fields are added.
        /// </summary>
        internal TooManySnapshotLevels(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static TooManySnapshotLevels PropertyPath {
            // Each read returns a new empty root path.
            get { return new TooManySnapshotLevels(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.TooManySnapshotLevels);
    }
}
