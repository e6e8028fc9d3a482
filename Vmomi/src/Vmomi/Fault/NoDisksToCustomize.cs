using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// Disks to be customized are not found in the VM.
    /// </summary>
    /// <remarks>
    /// This may happen when the indices in the customization
    /// spec are invalid, or when the virtual machine has no disks attached.
    /// </remarks>
    public class NoDisksToCustomize : CustomizationFault
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal NoDisksToCustomize()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="NoDisksToCustomize" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="NoDisksToCustomize" />
    /// </remarks>
    public class NoDisksToCustomizeArray : ArrayObject
    {
        /// <summary>
        /// The cast throws for any element that is not a NoDisksToCustomize.
        /// </summary>
        public new NoDisksToCustomize this[int index]
        {
            get
            {
                return (NoDisksToCustomize)GetElement(index);
            }
        }
        /// <summary>
        /// The typed overload keeps the list homogeneous.
        /// </summary>
        public void Append(NoDisksToCustomize item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Base removal with no filtering.
        /// </summary>
        public void Remove(NoDisksToCustomize item)
        {
            base.Remove(item);
        }
    }
}
