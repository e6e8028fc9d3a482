/*
 * Path node for the USB device, with no members beyond VirtualDevice, plus an array node that
 * addresses elements by device Key.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device
{
    using System;

    using VirtualInfrastructure;

    public class VirtualUSB
       : VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualDevice
    {
        internal VirtualUSB(Type pt, string pp)
           : base(pt, pp)
        {
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualUSB);
        public new static VirtualUSB PropertyPath
        {
            get
            {
                return new VirtualUSB(MirroredType, "");
            }
        }
    }
    public class VirtualUSBArray
       : PropertyContainer
    {
        internal VirtualUSBArray(Type pt, string pp)
           : base(pt, pp)
        {
        }

        /// <summary>
        /// The element path is the array's _Path followed directly by QK(key.Key). A null key fails
        /// when key.Key is read.
        /// </summary>
        public new VirtualUSB this[global::Vmomi.Vm.Device.VirtualUSB key]
        {
            get
            {
                return new VirtualUSB(this._Provider, this._Path + QK(key.Key));
            }
        }
    }
}
