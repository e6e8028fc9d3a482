namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This fault is thrown when a specific operation is already in progress against a given resource, so the client cannot try it again.</p>
    /// </summary>
    public class ResourceInUse : VimFault {
        /// <summary>
        /// Adds the type and name fields.
        /// </summary>
        internal ResourceInUse(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static ResourceInUse PropertyPath {
            // Each read returns a new empty root path.
            get { return new ResourceInUse(MirroredType, ""); }
        }

        /// <summary>
        /// The type of the resource that is in use.
        /// </summary>
        public global::VirtualInfrastructure.PropertyPath Type {
            // This property is named Type, so inside this class the name Type refers to it. The
            // constructor and the MirroredType field therefore use System.Type in full.
            get { return new global::VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "type"); }
        }

        /// <summary>
        /// The name of the resource that is in use.
        /// </summary>
        public global::VirtualInfrastructure.PropertyPath Name {
            // The wire name is "name".
            get { return new global::VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "name"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.ResourceInUse);
    }
}
