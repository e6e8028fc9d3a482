using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// This fault is thrown when a resource pool hierarchy change would result
    /// in incorrect pool structure, i.e. some child pools would have greater sum
    /// of reservations than their parent's configured expandable reservation.
    /// </summary>
    /// <remarks>
    /// This fault is thrown when a resource pool hierarchy change would result
    /// in incorrect pool structure, i.e. some child pools would have greater sum
    /// of reservations than their parent's configured expandable reservation.
    /// </remarks>
    public class InvalidResourcePoolStructureFault : InsufficientResourcesFault
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal InvalidResourcePoolStructureFault()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="InvalidResourcePoolStructureFault" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="InvalidResourcePoolStructureFault" />
    /// </remarks>
    public class InvalidResourcePoolStructureFaultArray : ArrayObject
    {
        /// <summary>
        /// The cast throws if the element is not this fault; catch it as InsufficientResourcesFault
        /// to cover it as well.
        /// </summary>
        public new InvalidResourcePoolStructureFault this[int index]
        {
            get
            {
                return (InvalidResourcePoolStructureFault)GetElement(index);
            }
        }
        /// <summary>
        /// The typed overload keeps the list holding only InvalidResourcePoolStructureFault.
        /// </summary>
        public void Append(InvalidResourcePoolStructureFault item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Removal goes to the base list with no filtering.
        /// </summary>
        public void Remove(InvalidResourcePoolStructureFault item)
        {
            base.Remove(item);
        }
    }
}
