using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// Version of agent is not supported.
    /// </summary>
    /// <remarks>
    /// Version of agent is not supported.
    /// </remarks>
    public class NotSupportedHost : HostConnectFault
    {
        /// <summary>
        /// Product Name of host.
        /// </summary>
        /// <remarks>
        /// Product Name of host.
        /// </remarks>
        [Optional]
        [FilteredAs("productName")]
        public string ProductName { get { return mProductName; } set { mProductName = value; } }

        /// <summary>
        /// Version of host.
        /// </summary>
        /// <remarks>
        /// Version of host.
        /// </remarks>
        [Optional]
        [FilteredAs("productVersion")]
        public string ProductVersion { get { return mProductVersion; } set { mProductVersion = value; } }

        /**
         * Instance variables
         */

        /// <summary>
        /// Product Name of host.
        /// </summary>
        /// <remarks>
        /// Product Name of host.
        /// </remarks>
        protected string mProductName = null;

        /// <summary>
        /// Version of host.
        /// </summary>
        /// <remarks>
        /// Version of host.
        /// </remarks>
        protected string mProductVersion = null;

        /**
         * Internal implementation
         */
        internal NotSupportedHost()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="NotSupportedHost" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="NotSupportedHost" />
    /// </remarks>
    public class NotSupportedHostArray : ArrayObject
    {
        /// <summary>
        /// The cast assumes a NotSupportedHost. ProductName and ProductVersion are optional and
        /// null by default, so either may be absent.
        /// </summary>
        public new NotSupportedHost this[int index]
        {
            get
            {
                return (NotSupportedHost)GetElement(index);
            }
        }
        /// <summary>
        /// Only this fault type can be added, so the indexer's cast holds.
        /// </summary>
        public void Append(NotSupportedHost item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Delegates removal to ArrayObject.
        /// </summary>
        public void Remove(NotSupportedHost item)
        {
            base.Remove(item);
        }
    }
}
