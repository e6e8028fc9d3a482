/*
 * Path node for the virtual keyboard device, adding no members beyond VirtualDevice, plus an array
 * node whose indexer addresses an element by the device's Key value.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device
{
    using System;

    using VirtualInfrastructure;

    public class VirtualKeyboard
       : VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualDevice
    {
        internal VirtualKeyboard(Type pt, string pp)
           : base(pt, pp)
        {
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualKeyboard);
        public new static VirtualKeyboard PropertyPath
        {
            get
            {
                return new VirtualKeyboard(MirroredType, "");
            }
        }
    }
    public class VirtualKeyboardArray
       : PropertyContainer
    {
        internal VirtualKeyboardArray(Type pt, string pp)
           : base(pt, pp)
        {
        }

        /// <summary>
        /// Uses key.Key rather than the object, so two devices with equal Key values map to the
        /// same path. A null key fails when key.Key is read, before QK runs.
        /// </summary>
        public new VirtualKeyboard this[global::Vmomi.Vm.Device.VirtualKeyboard key]
        {
            get
            {
                return new VirtualKeyboard(this._Provider, this._Path + QK(key.Key));
            }
        }
    }
}
