using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// An error while mounting the partitions of secondary disk to a temporary
    /// location.
    /// </summary>
    /// <remarks>
    /// An error while mounting the partitions of secondary disk to a temporary
    /// location.
    /// </remarks>
    public class MountError : CustomizationFault
    {
        /// <summary>
        /// VM whose disk cannot be mounted.
        /// </summary>
        /// <remarks>
        /// VM whose disk cannot be mounted.
        /// </remarks>
        [FilteredAs("vm")]
        public VirtualMachine Vm { get { return mVm; } }

        /// <summary>
        /// Index of the VM's disk that cannot be mounted.
        /// </summary>
        /// <remarks>
        /// Index of the VM's disk that cannot be mounted.
        /// </remarks>
        [FilteredAs("diskIndex")]
        public int DiskIndex { get { return mDiskIndex; } }

        /**
         * Instance variables
         */

        /// <summary>
        /// VM whose disk cannot be mounted.
        /// </summary>
        /// <remarks>
        /// VM whose disk cannot be mounted.
        /// </remarks>
        protected VirtualMachine mVm = null;

        /// <summary>
        /// Index of the VM's disk that cannot be mounted.
        /// </summary>
        /// <remarks>
        /// Index of the VM's disk that cannot be mounted.
        /// </remarks>
        protected int mDiskIndex = -1;

        /**
         * Internal implementation
         */
        internal MountError()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="MountError" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="MountError" />
    /// </remarks>
    public class MountErrorArray : ArrayObject
    {
        /// <summary>
        /// The cast assumes a MountError. DiskIndex defaults to -1 and Vm defaults to null, so -1
        /// means no index was filled in rather than the first disk.
        /// </summary>
        public new MountError this[int index]
        {
            get
            {
                return (MountError)GetElement(index);
            }
        }
        /// <summary>
        /// Only a MountError can be added through this wrapper.
        /// </summary>
        public void Append(MountError item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Delegates to base removal.
        /// </summary>
        public void Remove(MountError item)
        {
            base.Remove(item);
        }
    }
}
