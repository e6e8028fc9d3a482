namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This fault is thrown when trying to destroy a managed entity in an invalid object folder, or trying to move a managed entity to an invalid object folder.</p>
    /// </summary>
    public class InvalidFolder : VimFault {
        /// <summary>
        /// Adds only the target field.
        /// </summary>
        internal InvalidFolder(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static InvalidFolder PropertyPath {
            // Each read returns a new empty root path.
            get { return new InvalidFolder(MirroredType, ""); }
        }

        public ManagedEntity Target {
            // Returns a typed ManagedEntity builder so callers can chain into the target's fields.
            get { return new ManagedEntity(this._Provider, this._Path + this._Resolver + "target"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.InvalidFolder);
    }
}
