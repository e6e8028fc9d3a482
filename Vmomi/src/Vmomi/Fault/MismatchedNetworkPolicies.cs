using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// Source and destination networks have mismatched policies.
    /// </summary>
    /// <remarks>
    /// Source and destination networks have mismatched policies.
    /// </remarks>
    public class MismatchedNetworkPolicies : MigrationFault
    {
        /// <summary>
        /// The device name, for example <c>Ethernet0</c>.
        /// </summary>
        /// <remarks>
        /// The device name, for example <c>Ethernet0</c>.
        /// </remarks>
        [FilteredAs("device")]
        public string Device { get { return mDevice; } }

        /// <summary>
        /// The port or network name.
        /// </summary>
        /// <remarks>
        /// The port or network name.
        /// </remarks>
        [FilteredAs("backing")]
        public string Backing { get { return mBacking; } }

        /// <summary>
        /// Indicates connected status.
        /// </summary>
        /// <remarks>
        /// Indicates connected status.
        /// </remarks>
        [FilteredAs("connected")]
        public bool Connected { get { return mConnected; } }

        /**
         * Instance variables
         */

        /// <summary>
        /// The device name, for example <c>Ethernet0</c>.
        /// </summary>
        /// <remarks>
        /// The device name, for example <c>Ethernet0</c>.
        /// </remarks>
        protected string mDevice = "";

        /// <summary>
        /// The port or network name.
        /// </summary>
        /// <remarks>
        /// The port or network name.
        /// </remarks>
        protected string mBacking = "";

        /// <summary>
        /// Indicates connected status.
        /// </summary>
        /// <remarks>
        /// Indicates connected status.
        /// </remarks>
        protected bool mConnected = false;

        /**
         * Internal implementation
         */
        internal MismatchedNetworkPolicies()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="MismatchedNetworkPolicies" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="MismatchedNetworkPolicies" />
    /// </remarks>
    public class MismatchedNetworkPoliciesArray : ArrayObject
    {
        /// <summary>
        /// The cast throws for a foreign type. Device and Backing default to "" and Connected
        /// defaults to false, so a default value cannot be told apart from a real one.
        /// </summary>
        public new MismatchedNetworkPolicies this[int index]
        {
            get
            {
                return (MismatchedNetworkPolicies)GetElement(index);
            }
        }
        /// <summary>
        /// Only MismatchedNetworkPolicies items are accepted, so the indexer's cast holds.
        /// </summary>
        public void Append(MismatchedNetworkPolicies item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Delegates removal to the base list.
        /// </summary>
        public void Remove(MismatchedNetworkPolicies item)
        {
            base.Remove(item);
        }
    }
}
