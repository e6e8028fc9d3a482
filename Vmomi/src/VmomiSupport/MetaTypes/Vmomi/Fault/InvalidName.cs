namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This faults is thrown when the name of entity is invalid.</p>
    /// </summary>
    public class InvalidName : VimFault {
        /// <summary>
        /// Adds the name field and the entity field.
        /// </summary>
        internal InvalidName(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static InvalidName PropertyPath {
            // Each read returns a new empty root path.
            get { return new InvalidName(MirroredType, ""); }
        }

        /// <summary>
        /// The invalid name.
        /// </summary>
        public global::VirtualInfrastructure.PropertyPath Name {
            // Returns a plain path with no further typed fields.
            get { return new global::VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "name"); }
        }

        /// <summary>
        /// Entity for which the name is invalid.
        /// </summary>
        public ManagedEntity Entity {
            // Returns a ManagedEntity builder so callers can chain into the entity's own fields.
            get { return new ManagedEntity(this._Provider, this._Path + this._Resolver + "entity"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.InvalidName);
    }
}
