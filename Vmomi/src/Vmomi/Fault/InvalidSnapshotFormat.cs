using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// The snapshot related disk is in a format that is not supported
    /// for snapshot operations.
    /// </summary>
    /// <remarks>
    /// The snapshot related disk is in a format that is not supported
    /// for snapshot operations.
    /// </remarks>
    public class InvalidSnapshotFormat : InvalidFormat
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal InvalidSnapshotFormat()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="InvalidSnapshotFormat" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="InvalidSnapshotFormat" />
    /// </remarks>
    public class InvalidSnapshotFormatArray : ArrayObject
    {
        /// <summary>
        /// The cast must succeed, so the element must be an InvalidSnapshotFormat and not merely an
        /// InvalidFormat.
        /// </summary>
        public new InvalidSnapshotFormat this[int index]
        {
            get
            {
                return (InvalidSnapshotFormat)GetElement(index);
            }
        }
        /// <summary>
        /// Only snapshot-format faults can be added here, which keeps the indexer's cast sound.
        /// </summary>
        public void Append(InvalidSnapshotFormat item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Delegates to ArrayObject.Remove with no checks.
        /// </summary>
        public void Remove(InvalidSnapshotFormat item)
        {
            base.Remove(item);
        }
    }
}
