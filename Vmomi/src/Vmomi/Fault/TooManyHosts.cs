using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// Too many hosts are connected to the server.
    /// </summary>
    /// <remarks>
    /// Too many hosts are connected to the server.
    /// </remarks>
    public class TooManyHosts : HostConnectFault
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal TooManyHosts()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="TooManyHosts" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="TooManyHosts" />
    /// </remarks>
    public class TooManyHostsArray : ArrayObject
    {
        /// <summary>
        /// The cast throws InvalidCastException for a foreign element.
        /// </summary>
        public new TooManyHosts this[int index]
        {
            get
            {
                return (TooManyHosts)GetElement(index);
            }
        }
        /// <summary>
        /// The typed overload keeps this list holding only TooManyHosts.
        /// </summary>
        public void Append(TooManyHosts item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Delegates to ArrayObject.
        /// </summary>
        public void Remove(TooManyHosts item)
        {
            base.Remove(item);
        }
    }
}
