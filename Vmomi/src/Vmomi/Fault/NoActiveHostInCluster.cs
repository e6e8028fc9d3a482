using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// No host is active in the cluster.
    /// </summary>
    /// <remarks>
    /// No host is active in the cluster.
    /// </remarks>
    public class NoActiveHostInCluster : InvalidState
    {
        /// <summary>
        /// The cluster with no active hosts.
        /// </summary>
        /// <remarks>
        /// The cluster with no active hosts.
        /// </remarks>
        [FilteredAs("computeResource")]
        public ComputeResource ComputeResource { get { return mComputeResource; } }

        /**
         * Instance variables
         */

        /// <summary>
        /// The cluster with no active hosts.
        /// </summary>
        /// <remarks>
        /// The cluster with no active hosts.
        /// </remarks>
        protected ComputeResource mComputeResource = null;

        /**
         * Internal implementation
         */
        internal NoActiveHostInCluster()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="NoActiveHostInCluster" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="NoActiveHostInCluster" />
    /// </remarks>
    public class NoActiveHostInClusterArray : ArrayObject
    {
        /// <summary>
        /// The cast assumes a NoActiveHostInCluster. ComputeResource defaults to null, so check it
        /// before use.
        /// </summary>
        public new NoActiveHostInCluster this[int index]
        {
            get
            {
                return (NoActiveHostInCluster)GetElement(index);
            }
        }
        /// <summary>
        /// Only this InvalidState subclass can be appended here.
        /// </summary>
        public void Append(NoActiveHostInCluster item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Delegates to ArrayObject.Remove.
        /// </summary>
        public void Remove(NoActiveHostInCluster item)
        {
            base.Remove(item);
        }
    }
}
