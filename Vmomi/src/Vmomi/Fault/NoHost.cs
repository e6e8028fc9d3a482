using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// Host does not respond to a heartbeat.
    /// </summary>
    /// <remarks>
    /// This fault may be returned because we could not send or receive
    /// a heartbeat as part of the connect operation.
    /// </remarks>
    public class NoHost : HostConnectFault
    {
        /// <summary>
        /// Name of server that is not connected.
        /// </summary>
        /// <remarks>
        /// Name of server that is not connected.
        /// </remarks>
        [Optional]
        [FilteredAs("name")]
        public string Name { get { return mName; } set { mName = value; } }

        /**
         * Instance variables
         */

        /// <summary>
        /// Name of server that is not connected.
        /// </summary>
        /// <remarks>
        /// Name of server that is not connected.
        /// </remarks>
        protected string mName = null;

        /**
         * Internal implementation
         */
        internal NoHost()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="NoHost" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="NoHost" />
    /// </remarks>
    public class NoHostArray : ArrayObject
    {
        /// <summary>
        /// The cast assumes a NoHost. Name is optional and settable, and defaults to null, not "".
        /// </summary>
        public new NoHost this[int index]
        {
            get
            {
                return (NoHost)GetElement(index);
            }
        }
        /// <summary>
        /// The typed overload accepts only NoHost.
        /// </summary>
        public void Append(NoHost item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Delegates to base removal.
        /// </summary>
        public void Remove(NoHost item)
        {
            base.Remove(item);
        }
    }
}
