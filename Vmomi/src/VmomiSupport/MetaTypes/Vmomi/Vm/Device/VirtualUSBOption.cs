/*
 * Path node for the USB option type. It declares only a static PropertyPath returning a new
 * empty-path root built from the mirrored option type, so all navigation comes from
 * VirtualDeviceOption.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device
{
    using System;

    using VirtualInfrastructure;

    public class VirtualUSBOption
       : VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualDeviceOption
    {
        internal VirtualUSBOption(Type pt, string pp)
           : base(pt, pp)
        {
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualUSBOption);
        public new static VirtualUSBOption PropertyPath
        {
            get
            {
                return new VirtualUSBOption(MirroredType, "");
            }
        }
    }
}
