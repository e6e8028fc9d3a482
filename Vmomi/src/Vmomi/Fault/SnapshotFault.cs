using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// A problem in a snapshot operation.
    /// </summary>
    /// <remarks>
    /// A problem in a snapshot operation.
    /// </remarks>
    public class SnapshotFault : VimFault
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal SnapshotFault()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="SnapshotFault" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="SnapshotFault" />
    /// </remarks>
    public class SnapshotFaultArray : ArrayObject
    {
        /// <summary>
        /// The cast accepts SnapshotFault and any subclass of it, such as TooManySnapshotLevels.
        /// </summary>
        public new SnapshotFault this[int index]
        {
            get
            {
                return (SnapshotFault)GetElement(index);
            }
        }
        /// <summary>
        /// Any SnapshotFault subclass can be added.
        /// </summary>
        public void Append(SnapshotFault item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Delegates to ArrayObject.Remove.
        /// </summary>
        public void Remove(SnapshotFault item)
        {
            base.Remove(item);
        }
    }
}
