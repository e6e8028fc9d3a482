namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>VMotion network names don't match.</p>
    /// </summary>
    public class MismatchedVMotionNetworkNames : MigrationFault {
        /// <summary>
        /// Adds the sourceNetwork and destNetwork fields. Each returns a plain path.
        /// </summary>
        internal MismatchedVMotionNetworkNames(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static MismatchedVMotionNetworkNames PropertyPath {
            // Each read returns a new empty root path.
            get { return new MismatchedVMotionNetworkNames(MirroredType, ""); }
        }

        /// <summary>
        /// VMotion network name on source host.
        /// </summary>
        public global::VirtualInfrastructure.PropertyPath SourceNetwork {
            // The wire name is "sourceNetwork", in camel case.
            get { return new global::VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "sourceNetwork"); }
        }

        /// <summary>
        /// VMotion network name on destination host.
        /// </summary>
        public global::VirtualInfrastructure.PropertyPath DestNetwork {
            // The wire name is the abbreviated "destNetwork", not "destinationNetwork".
            get { return new global::VirtualInfrastructure.PropertyPath(this._Provider, this._Path + this._Resolver + "destNetwork"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.MismatchedVMotionNetworkNames);
    }
}
