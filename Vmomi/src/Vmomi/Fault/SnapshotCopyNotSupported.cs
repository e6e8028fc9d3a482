using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// Copying virtual machines is not supported when the virtual machine or its host
    /// has snapshots.
    /// </summary>
    /// <remarks>
    /// Copying virtual machines is not supported when the virtual machine or its host
    /// has snapshots.
    /// </remarks>
    public class SnapshotCopyNotSupported : MigrationFault
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal SnapshotCopyNotSupported()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="SnapshotCopyNotSupported" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="SnapshotCopyNotSupported" />
    /// </remarks>
    public class SnapshotCopyNotSupportedArray : ArrayObject
    {
        /// <summary>
        /// The cast assumes a SnapshotCopyNotSupported. Although its name mentions snapshots, it
        /// derives from MigrationFault, not SnapshotFault.
        /// </summary>
        public new SnapshotCopyNotSupported this[int index]
        {
            get
            {
                return (SnapshotCopyNotSupported)GetElement(index);
            }
        }
        /// <summary>
        /// Only this fault type can be appended here.
        /// </summary>
        public void Append(SnapshotCopyNotSupported item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Delegates to base removal.
        /// </summary>
        public void Remove(SnapshotCopyNotSupported item)
        {
            base.Remove(item);
        }
    }
}
