using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// A problem generated as part of a simulated or true migration
    /// of the virtual machine.
    /// </summary>
    /// <remarks>
    /// This base type provides additional properties to specialized
    /// <c>MigrationFault</c> types.
    /// </remarks>
    public class MigrationFault : VimFault
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal MigrationFault()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="MigrationFault" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="MigrationFault" />
    /// </remarks>
    public class MigrationFaultArray : ArrayObject
    {
        /// <summary>
        /// Elements may be any MigrationFault subclass; the cast accepts them all.
        /// </summary>
        public new MigrationFault this[int index]
        {
            get
            {
                return (MigrationFault)GetElement(index);
            }
        }
        /// <summary>
        /// Any migration subclass can be appended, for example NoGuestHeartbeat or RDMNotPreserved.
        /// </summary>
        public void Append(MigrationFault item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Delegates to ArrayObject.Remove.
        /// </summary>
        public void Remove(MigrationFault item)
        {
            base.Remove(item);
        }
    }
}
