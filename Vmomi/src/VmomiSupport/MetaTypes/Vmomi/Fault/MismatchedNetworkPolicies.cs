namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This fault is thrown when a virtual machine device has mismatched network policies on the source and destination host.</p>
    /// </summary>
    public class MismatchedNetworkPolicies : MigrationFault {
        /// <summary>
        /// Adds the device, backing and connected fields. Each returns a plain path, so none can be
        /// chained further with typed fields.
        /// </summary>
        internal MismatchedNetworkPolicies(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static MismatchedNetworkPolicies PropertyPath {
            // Each read returns a new empty root path. For example, reading Device from this root
            // gives the resolver followed by "device".
            get { return new MismatchedNetworkPolicies(MirroredType, ""); }
        }

        /// <summary>
        /// Virtual device.
        /// </summary>
        public global::VirtualInfrastructure.PropertyPath Device {
            // RDMNotPreserved declares its own separate Device field with the same wire name.
            get { return new global::VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "device"); }
        }

        /// <summary>
        /// Virtual device backing.
        /// </summary>
        public global::VirtualInfrastructure.PropertyPath Backing {
            // The wire name is "backing".
            get { return new global::VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "backing"); }
        }

        /// <summary>
        /// Virtual device connection flag.
        /// </summary>
        public global::VirtualInfrastructure.PropertyPath Connected {
            // The wire name is "connected".
            get { return new global::VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "connected"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.MismatchedNetworkPolicies);
    }
}
