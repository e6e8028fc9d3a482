using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// Indicates that a requested element could not be found.
    /// </summary>
    /// <remarks>
    /// Indicates that a requested element could not be found.
    /// </remarks>
    public class NotFound : VimFault
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal NotFound()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="NotFound" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="NotFound" />
    /// </remarks>
    public class NotFoundArray : ArrayObject
    {
        /// <summary>
        /// The cast throws InvalidCastException for an element of another type.
        /// </summary>
        public new NotFound this[int index]
        {
            get
            {
                return (NotFound)GetElement(index);
            }
        }
        /// <summary>
        /// Only a NotFound can be appended here.
        /// </summary>
        public void Append(NotFound item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Delegates to the base list.
        /// </summary>
        public void Remove(NotFound item)
        {
            base.Remove(item);
        }
    }
}
