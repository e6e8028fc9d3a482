namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This fault is thrown when there is not enough space to perform operation.</p>
    /// </summary>
    public class NoDiskSpace : FileFault {
        /// <summary>
        /// Inherits the file field and adds datastore.
        /// </summary>
        internal NoDiskSpace(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static NoDiskSpace PropertyPath {
            // Each read returns a new empty root path.
            get { return new NoDiskSpace(MirroredType, ""); }
        }

        /// <summary>
        /// The datastore for which there is not enough disk space.
        /// </summary>
        public global::VirtualInfrastructure.PropertyPath Datastore {
            // Unlike InvalidDatastore.Datastore, this returns a plain path, so it cannot be
            // chained into datastore fields.
            get { return new global::VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "datastore"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.NoDiskSpace);
    }
}
