namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using System.IO;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// This is a generic class for file-related faults.
    /// </summary>
    public class FileFault : VimFault {
        /// <summary>
        /// File-related fault builders derive from this class and inherit the File property through
        /// it.
        /// </summary>
        internal FileFault(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static FileFault PropertyPath {
            // Returns a new root each time; an empty path plus "file" gives the resolver followed
            // by "file".
            get { return new FileFault(MirroredType, ""); }
        }

        /// <summary>
        /// The file involved in the reported fault.
        /// </summary>
        public global::VirtualInfrastructure.PropertyPath File {
            // Derived builders such as FileLocked, FileNotFound and NoDiskSpace reach this field
            // through inheritance.
            get { return new global::VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "file"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.FileFault);
    }
}
