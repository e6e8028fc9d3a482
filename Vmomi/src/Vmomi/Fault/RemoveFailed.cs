using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// Indicates that a delete operation failed.
    /// </summary>
    /// <remarks>
    /// Indicates that a delete operation failed.
    /// </remarks>
    public class RemoveFailed : VimFault
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal RemoveFailed()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="RemoveFailed" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="RemoveFailed" />
    /// </remarks>
    public class RemoveFailedArray : ArrayObject
    {
        /// <summary>
        /// The cast throws InvalidCastException if the element is another type.
        /// </summary>
        public new RemoveFailed this[int index]
        {
            get
            {
                return (RemoveFailed)GetElement(index);
            }
        }
        /// <summary>
        /// Only a RemoveFailed can be appended.
        /// </summary>
        public void Append(RemoveFailed item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Base removal with no extra handling.
        /// </summary>
        public void Remove(RemoveFailed item)
        {
            base.Remove(item);
        }
    }
}
