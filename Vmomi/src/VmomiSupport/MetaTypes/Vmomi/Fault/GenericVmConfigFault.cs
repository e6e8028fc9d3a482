namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// Builds on VmConfigFault, whose fields stay reachable, and adds the reason field.
    /// </summary>
    public class GenericVmConfigFault : VmConfigFault {
        internal GenericVmConfigFault(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static GenericVmConfigFault PropertyPath {
            // Each read returns a new empty root path.
            get { return new GenericVmConfigFault(MirroredType, ""); }
        }

        /// <summary>
        /// Reason for the invalid setting type.
        /// </summary>
        public global::VirtualInfrastructure.PropertyPath Reason {
            // The field name is the lowercase wire name; renaming the property does not change it.
            get { return new global::VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "reason"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.GenericVmConfigFault);
    }
}
