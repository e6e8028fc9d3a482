using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// Host lacks proper virtual NIC information.
    /// </summary>
    /// <remarks>
    /// Host lacks proper virtual NIC information.
    /// </remarks>
    public class NoVirtualNic : HostConfigFault
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal NoVirtualNic()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="NoVirtualNic" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="NoVirtualNic" />
    /// </remarks>
    public class NoVirtualNicArray : ArrayObject
    {
        /// <summary>
        /// The cast assumes a NoVirtualNic element in every slot.
        /// </summary>
        public new NoVirtualNic this[int index]
        {
            get
            {
                return (NoVirtualNic)GetElement(index);
            }
        }
        /// <summary>
        /// The typed Append keeps the list holding only NoVirtualNic.
        /// </summary>
        public void Append(NoVirtualNic item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Base removal is unchanged.
        /// </summary>
        public void Remove(NoVirtualNic item)
        {
            base.Remove(item);
        }
    }
}
