using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// The virtual machine could not be relocated because it
    /// is suspended.
    /// </summary>
    /// <remarks>
    /// The virtual machine could not be relocated because it
    /// is suspended. Relocations of suspended virtual machines
    /// to a different host is not supported.
    /// </remarks>
    public class SuspendedRelocateNotSupported : MigrationFault
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal SuspendedRelocateNotSupported()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="SuspendedRelocateNotSupported" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="SuspendedRelocateNotSupported" />
    /// </remarks>
    public class SuspendedRelocateNotSupportedArray : ArrayObject
    {
        /// <summary>
        /// The cast throws InvalidCastException for any other element type.
        /// </summary>
        public new SuspendedRelocateNotSupported this[int index]
        {
            get
            {
                return (SuspendedRelocateNotSupported)GetElement(index);
            }
        }
        /// <summary>
        /// Only this migration subclass can be added.
        /// </summary>
        public void Append(SuspendedRelocateNotSupported item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Removal is passed to the base list.
        /// </summary>
        public void Remove(SuspendedRelocateNotSupported item)
        {
            base.Remove(item);
        }
    }
}
