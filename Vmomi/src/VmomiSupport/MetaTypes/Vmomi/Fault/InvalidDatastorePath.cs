namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This fault is thrown when the datastore was not located at the specified path.</p>
    /// </summary>
    public class InvalidDatastorePath : InvalidDatastore {
        /// <summary>
        /// Adds datastorePath alongside the inherited datastore and name fields.
        /// </summary>
        internal InvalidDatastorePath(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static InvalidDatastorePath PropertyPath {
            // Each read returns a new empty root path.
            get { return new InvalidDatastorePath(MirroredType, ""); }
        }

        public global::VirtualInfrastructure.PropertyPath DatastorePath {
            // The appended string keeps the wire spelling "datastorePath", including its inner
            // capital.
            get { return new global::VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "datastorePath"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.InvalidDatastorePath);
    }
}
