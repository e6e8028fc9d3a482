using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// The requested operation failed because a virtual machine
    /// has too many snapshots.
    /// </summary>
    /// <remarks>
    /// A snapshot operation fails if it would result in a virtual
    /// machine having or being part of a snapshot tree that has
    /// a single lineage with a snapshot chain length longer than
    /// the server limit.
    /// </remarks>
    public class TooManySnapshotLevels : SnapshotFault
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal TooManySnapshotLevels()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="TooManySnapshotLevels" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="TooManySnapshotLevels" />
    /// </remarks>
    public class TooManySnapshotLevelsArray : ArrayObject
    {
        /// <summary>
        /// The cast assumes a TooManySnapshotLevels; a SnapshotFault handler also catches it.
        /// </summary>
        public new TooManySnapshotLevels this[int index]
        {
            get
            {
                return (TooManySnapshotLevels)GetElement(index);
            }
        }
        /// <summary>
        /// Only this fault type can be appended.
        /// </summary>
        public void Append(TooManySnapshotLevels item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Removal goes to the base list.
        /// </summary>
        public void Remove(TooManySnapshotLevels item)
        {
            base.Remove(item);
        }
    }
}
