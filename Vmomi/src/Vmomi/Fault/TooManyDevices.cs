using System;
using VirtualInfrastructure;

namespace Vmomi.Fault
{
    /// <summary>
    /// The virtual machine cannot be created or reconfigured with more
    /// devices.
    /// </summary>
    /// <remarks>
    /// By default, a virtual machine cannot have more than 50 devices,
    /// where a device is anything capable of being added to a virtual machine
    /// through the virtual machine configuration, including NICs and
    /// disk controllers. While most virtual machines will not have more
    /// than this many devices, it is possible to breach this barrier by
    /// manually modifying the virtual machine configuration or by exceeding
    /// the default number of disk controllers.
    /// </remarks>
    public class TooManyDevices : InvalidVmConfig
    {
        /// <summary>
        /// Internal Constructor.
        /// </summary>
        /// <remarks>
        /// Internal Constructor.
        /// </remarks>
        internal TooManyDevices()
            : base()
        {
        }
    }
    /// <summary>
    /// Array wrapper for <see cref="TooManyDevices" />
    /// </summary>
    /// <remarks>
    /// Array wrapper for <see cref="TooManyDevices" />
    /// </remarks>
    public class TooManyDevicesArray : ArrayObject
    {
        /// <summary>
        /// The cast assumes a TooManyDevices element. It derives from InvalidVmConfig, so it also
        /// carries the optional Property path.
        /// </summary>
        public new TooManyDevices this[int index]
        {
            get
            {
                return (TooManyDevices)GetElement(index);
            }
        }
        /// <summary>
        /// Only this fault type can be added.
        /// </summary>
        public void Append(TooManyDevices item)
        {
            base.Append(item);
        }
        /// <summary>
        /// Base removal is unchanged.
        /// </summary>
        public void Remove(TooManyDevices item)
        {
            base.Remove(item);
        }
    }
}
