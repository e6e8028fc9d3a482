namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This fault is thrown when the specified file is not writable.</p>
    /// </summary>
    public class FileNotWritable : FileFault {
        /// <summary>
        /// The file field comes from FileFault; this type adds no fields.
        /// </summary>
        internal FileNotWritable(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static FileNotWritable PropertyPath {
            // Each read returns a new root with an empty path.
            get { return new FileNotWritable(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.FileNotWritable);
    }
}
