using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// Host lacks proper gateway information.
    /// </summary>
    /// <remarks>
    /// Host lacks proper gateway information.
    /// </remarks>
    public class NoGateway : HostConfigFault
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal NoGateway()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="NoGateway" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="NoGateway" />
    /// </remarks>
    public class NoGatewayArray : ArrayObject
    {
        /// <summary>
        /// The cast assumes a NoGateway; a HostConfigFault handler also covers it.
        /// </summary>
        public new NoGateway this[int index]
        {
            get
            {
                return (NoGateway)GetElement(index);
            }
        }
        /// <summary>
        /// Only a NoGateway can be added.
        /// </summary>
        public void Append(NoGateway item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Delegates to ArrayObject.
        /// </summary>
        public void Remove(NoGateway item)
        {
            base.Remove(item);
        }
    }
}
