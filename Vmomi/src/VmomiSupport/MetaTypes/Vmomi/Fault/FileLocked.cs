namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This fault is thrown when the file is locked by another user.</p>
    /// </summary>
    public class FileLocked : FileFault {
        /// <summary>
        /// The file field comes from FileFault; this type adds no fields.
        /// </summary>
        internal FileLocked(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static FileLocked PropertyPath {
            // Each read returns a new root with an empty path.
            get { return new FileLocked(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.FileLocked);
    }
}
