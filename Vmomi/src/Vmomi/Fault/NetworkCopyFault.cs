using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// File can not be copied across the network.
    /// </summary>
    /// <remarks>
    /// This fault represents the situations like the files are locked, not
    /// sufficient disk space on the destination to copy the file etc.
    /// </remarks>
    public class NetworkCopyFault : FileFault
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal NetworkCopyFault()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="NetworkCopyFault" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="NetworkCopyFault" />
    /// </remarks>
    public class NetworkCopyFaultArray : ArrayObject
    {
        /// <summary>
        /// The cast throws if the element is not a NetworkCopyFault; a FileFault handler also
        /// catches this fault.
        /// </summary>
        public new NetworkCopyFault this[int index]
        {
            get
            {
                return (NetworkCopyFault)GetElement(index);
            }
        }
        /// <summary>
        /// The typed overload accepts only NetworkCopyFault.
        /// </summary>
        public void Append(NetworkCopyFault item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Base removal is unchanged.
        /// </summary>
        public void Remove(NetworkCopyFault item)
        {
            base.Remove(item);
        }
    }
}
