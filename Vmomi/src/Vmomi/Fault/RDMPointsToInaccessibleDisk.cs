using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// A Raw Device Mapping does not point to an accessible disk.
    /// </summary>
    /// <remarks>
    /// A Raw Device Mapping does not point to an accessible disk.
    /// </remarks>
    public class RDMPointsToInaccessibleDisk : CannotAccessVmDisk
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal RDMPointsToInaccessibleDisk()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="RDMPointsToInaccessibleDisk" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="RDMPointsToInaccessibleDisk" />
    /// </remarks>
    public class RDMPointsToInaccessibleDiskArray : ArrayObject
    {
        /// <summary>
        /// The cast assumes an RDMPointsToInaccessibleDisk; a CannotAccessVmDisk handler also
        /// catches it.
        /// </summary>
        public new RDMPointsToInaccessibleDisk this[int index]
        {
            get
            {
                return (RDMPointsToInaccessibleDisk)GetElement(index);
            }
        }
        /// <summary>
        /// Only this fault type can be added here.
        /// </summary>
        public void Append(RDMPointsToInaccessibleDisk item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Delegates to base removal.
        /// </summary>
        public void Remove(RDMPointsToInaccessibleDisk item)
        {
            base.Remove(item);
        }
    }
}
