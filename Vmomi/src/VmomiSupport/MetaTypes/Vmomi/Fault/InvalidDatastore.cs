namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This fault is thrown when there is some problem with a datastore showed in the virtual machine configuration read from file.</p>
    /// </summary>
    public class InvalidDatastore : VimFault {
        /// <summary>
        /// InvalidDatastorePath derives from this type and inherits both the Datastore and Name
        /// properties.
        /// </summary>
        internal InvalidDatastore(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static InvalidDatastore PropertyPath {
            // Each read returns a new empty root path.
            get { return new InvalidDatastore(MirroredType, ""); }
        }

        /// <summary>
        /// Returns a typed Datastore builder, so callers can keep naming fields of the referenced
        /// datastore.
        /// </summary>
        public Datastore Datastore {
            get { return new Datastore(this._Provider, this._Path + this._Resolver + "datastore"); }
        }

        /// <summary>
        /// Specifies which property is invalid.
        /// </summary>
        public global::VirtualInfrastructure.PropertyPath Name {
            // Returns a plain path with no further typed fields.
            get { return new global::VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "name"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.InvalidDatastore);
    }
}
