using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// Indication that the collection of logs from the host failed.
    /// </summary>
    /// <remarks>
    /// This fault indicates that one or more ESX Server or vCenter Server
    /// component log files could not be bundled.
    /// </remarks>
    public class LogBundlingFailed : VimFault
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal LogBundlingFailed()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="LogBundlingFailed" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="LogBundlingFailed" />
    /// </remarks>
    public class LogBundlingFailedArray : ArrayObject
    {
        /// <summary>
        /// The cast assumes every element is a LogBundlingFailed.
        /// </summary>
        public new LogBundlingFailed this[int index]
        {
            get
            {
                return (LogBundlingFailed)GetElement(index);
            }
        }
        /// <summary>
        /// The typed Append keeps other faults out of this list.
        /// </summary>
        public void Append(LogBundlingFailed item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Base removal; how an absent item is treated is decided by ArrayObject.
        /// </summary>
        public void Remove(LogBundlingFailed item)
        {
            base.Remove(item);
        }
    }
}
