using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// Some read only disks are incompatible with the destination host.
    /// </summary>
    /// <remarks>
    /// Following conditions must be satisfied for incompatibility with
    /// the destination host 1) at least one disk in the VM is read only, that is,
    /// it has undoable, differencing or nonpersistent disk mode 2) one or more of
    /// the destination hosts are 2.5.x or older, based on a query to which DRS
    /// will supply.
    /// </remarks>
    public class ReadOnlyDisksWithLegacyDestination : MigrationFault
    {
        /// <summary>
        /// count of disks in the vm that are read-only: undoable, nonpersistent,
        /// differencing
        /// </summary>
        /// <remarks>
        /// count of disks in the vm that are read-only: undoable, nonpersistent,
        /// differencing
        /// </remarks>
        [FilteredAs("roDiskCount")]
        public int RoDiskCount { get { return mRoDiskCount; } }

        /// <summary>
        /// whether the ESX 2.5.x host is likely to pose a timeout hazard
        /// </summary>
        /// <remarks>
        /// whether the ESX 2.5.x host is likely to pose a timeout hazard
        /// </remarks>
        [FilteredAs("timeoutDanger")]
        public bool TimeoutDanger { get { return mTimeoutDanger; } }

        /**
         * Instance variables
         */

        /// <summary>
        /// count of disks in the vm that are read-only: undoable, nonpersistent,
        /// differencing
        /// </summary>
        /// <remarks>
        /// count of disks in the vm that are read-only: undoable, nonpersistent,
        /// differencing
        /// </remarks>
        protected int mRoDiskCount = -1;

        /// <summary>
        /// whether the ESX 2.5.x host is likely to pose a timeout hazard
        /// </summary>
        /// <remarks>
        /// whether the ESX 2.5.x host is likely to pose a timeout hazard
        /// </remarks>
        protected bool mTimeoutDanger = false;

        /**
         * Internal implementation
         */
        internal ReadOnlyDisksWithLegacyDestination()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="ReadOnlyDisksWithLegacyDestination" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="ReadOnlyDisksWithLegacyDestination" />
    /// </remarks>
    public class ReadOnlyDisksWithLegacyDestinationArray : ArrayObject
    {
        /// <summary>
        /// The cast assumes this fault type. RoDiskCount defaults to -1 and TimeoutDanger to false,
        /// so -1 means no count was filled in, not zero disks.
        /// </summary>
        public new ReadOnlyDisksWithLegacyDestination this[int index]
        {
            get
            {
                return (ReadOnlyDisksWithLegacyDestination)GetElement(index);
            }
        }
        /// <summary>
        /// The typed overload keeps the list limited to this fault type.
        /// </summary>
        public void Append(ReadOnlyDisksWithLegacyDestination item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Delegates to ArrayObject.Remove.
        /// </summary>
        public void Remove(ReadOnlyDisksWithLegacyDestination item)
        {
            base.Remove(item);
        }
    }
}
