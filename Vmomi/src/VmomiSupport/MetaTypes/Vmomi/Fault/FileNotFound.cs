namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This fault is thrown when a file does not exist.</p>
    /// </summary>
    public class FileNotFound : FileFault {
        /// <summary>
        /// The file field comes from FileFault; this type adds no fields.
        /// </summary>
        internal FileNotFound(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static FileNotFound PropertyPath {
            // Each read returns a new root with an empty path.
            get { return new FileNotFound(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.FileNotFound);
    }
}
