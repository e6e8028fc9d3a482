using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// A problem with the vmx process running the virtual machine that is
    /// being migrated.
    /// </summary>
    /// <remarks>
    /// Migration can not proceed because the vmx process is not running
    /// or is failing to respond.
    /// </remarks>
    public class NoGuestHeartbeat : MigrationFault
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal NoGuestHeartbeat()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="NoGuestHeartbeat" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="NoGuestHeartbeat" />
    /// </remarks>
    public class NoGuestHeartbeatArray : ArrayObject
    {
        /// <summary>
        /// The cast throws InvalidCastException if the element is another type.
        /// </summary>
        public new NoGuestHeartbeat this[int index]
        {
            get
            {
                return (NoGuestHeartbeat)GetElement(index);
            }
        }
        /// <summary>
        /// Only a NoGuestHeartbeat can be appended, so the indexer's cast holds.
        /// </summary>
        public void Append(NoGuestHeartbeat item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Removal is passed to the base list.
        /// </summary>
        public void Remove(NoGuestHeartbeat item)
        {
            base.Remove(item);
        }
    }
}
