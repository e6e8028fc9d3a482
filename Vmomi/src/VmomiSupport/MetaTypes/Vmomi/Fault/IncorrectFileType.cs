namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This fault is thrown when the file is not of the expected type.</p>
    /// </summary>
    public class IncorrectFileType : FileFault {
        /// <summary>
        /// The file field comes from FileFault; no fields are added here.
        /// </summary>
        internal IncorrectFileType(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static IncorrectFileType PropertyPath {
            // Each read returns a new empty root path.
            get { return new IncorrectFileType(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.IncorrectFileType);
    }
}
