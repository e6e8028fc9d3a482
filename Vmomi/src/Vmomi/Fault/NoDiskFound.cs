using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// There are no disks in the spedified location.
    /// </summary>
    /// <remarks>
    /// There are no disks in the spedified location.
    /// </remarks>
    public class NoDiskFound : VimFault
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal NoDiskFound()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="NoDiskFound" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="NoDiskFound" />
    /// </remarks>
    public class NoDiskFoundArray : ArrayObject
    {
        /// <summary>
        /// The cast throws InvalidCastException if the slot holds another fault.
        /// </summary>
        public new NoDiskFound this[int index]
        {
            get
            {
                return (NoDiskFound)GetElement(index);
            }
        }
        /// <summary>
        /// The typed Append keeps other types out of the list.
        /// </summary>
        public void Append(NoDiskFound item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Removal goes straight to the base list.
        /// </summary>
        public void Remove(NoDiskFound item)
        {
            base.Remove(item);
        }
    }
}
