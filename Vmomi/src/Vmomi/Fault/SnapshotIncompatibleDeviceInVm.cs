using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// A device is incompatible with the snapshot operation.
    /// </summary>
    /// <remarks>
    /// Snapshots operations will fail or may not capture the persistent
    /// state of the virtual machine if the virtual device cannot be
    /// snapshotted. For example, semi-passthru devices have no way to
    /// move their state in time, and memory-only devices will not be captured
    /// by snapshots at all.
    /// </remarks>
    public class SnapshotIncompatibleDeviceInVm : SnapshotFault
    {
        /// <summary>
        /// Details on why the device cannot be snapshotted.
        /// </summary>
        /// <remarks>
        /// Details on why the device cannot be snapshotted.
        /// </remarks>
        [FilteredAs("fault")]
        public VirtualInfrastructure.MethodFault Fault { get { return mFault; } }

        /**
         * Instance variables
         */

        /// <summary>
        /// Details on why the device cannot be snapshotted.
        /// </summary>
        /// <remarks>
        /// Details on why the device cannot be snapshotted.
        /// </remarks>
        protected VirtualInfrastructure.MethodFault mFault = null;

        /**
         * Internal implementation
         */
        internal SnapshotIncompatibleDeviceInVm()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="SnapshotIncompatibleDeviceInVm" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="SnapshotIncompatibleDeviceInVm" />
    /// </remarks>
    public class SnapshotIncompatibleDeviceInVmArray : ArrayObject
    {
        /// <summary>
        /// The cast assumes this fault type. Fault holds a nested MethodFault with the cause and is
        /// null by default, so check it before use.
        /// </summary>
        public new SnapshotIncompatibleDeviceInVm this[int index]
        {
            get
            {
                return (SnapshotIncompatibleDeviceInVm)GetElement(index);
            }
        }
        /// <summary>
        /// Only a SnapshotIncompatibleDeviceInVm can be appended here.
        /// </summary>
        public void Append(SnapshotIncompatibleDeviceInVm item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Base removal is unchanged.
        /// </summary>
        public void Remove(SnapshotIncompatibleDeviceInVm item)
        {
            base.Remove(item);
        }
    }
}
