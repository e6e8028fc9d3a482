namespace VmomiSupport.MetaTypes.Vmomi.Fault
{
    using System;
    using global::VmomiSupport.MetaTypes.Vmomi.Event;

    /// <summary>
    /// <p>This fault is thrown when a DRS operation has no active host available to complete the request.</p>
    /// </summary>
    public class NoActiveHostInCluster : InvalidState {
        /// <summary>
        /// Derives from InvalidState and adds the computeResource field.
        /// </summary>
        internal NoActiveHostInCluster(System.Type pt, string pp) : base(pt, pp) {}
        /// <summary>
        /// An empty path to start resolution from.
        /// </summary>
        public static NoActiveHostInCluster PropertyPath {
            // Each read returns a new empty root path.
            get { return new NoActiveHostInCluster(MirroredType, ""); }
        }

        /// <summary>
        /// managed object referencce to the cluster
        /// </summary>
        public ComputeResource ComputeResource {
            // Returns a ComputeResource builder so callers can chain into the referenced
            // resource's fields.
            get { return new ComputeResource(this._Provider, this._Path + this._Resolver + "computeResource"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Fault.NoActiveHostInCluster);
    }
}
