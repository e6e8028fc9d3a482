using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// A problem with an NFC lease.
    /// </summary>
    /// <remarks>
    /// A problem with an NFC lease.
    /// </remarks>
    public class LeaseFault : VimFault
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal LeaseFault()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="LeaseFault" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="LeaseFault" />
    /// </remarks>
    public class LeaseFaultArray : ArrayObject
    {
        /// <summary>
        /// The cast assumes a LeaseFault element in every slot.
        /// </summary>
        public new LeaseFault this[int index]
        {
            get
            {
                return (LeaseFault)GetElement(index);
            }
        }
        /// <summary>
        /// Only a LeaseFault or a subclass of it can be added.
        /// </summary>
        public void Append(LeaseFault item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Delegates to the base list.
        /// </summary>
        public void Remove(LeaseFault item)
        {
            base.Remove(item);
        }
    }
}
