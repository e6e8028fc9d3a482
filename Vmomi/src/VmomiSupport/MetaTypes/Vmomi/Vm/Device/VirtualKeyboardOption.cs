/*
 * Path node for the keyboard option type. Its static PropertyPath returns a new empty-path root
 * built from the mirrored option type, and all other navigation is inherited from
 * VirtualDeviceOption.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device
{
    using System;

    using VirtualInfrastructure;

    public class VirtualKeyboardOption
       : VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualDeviceOption
    {
        internal VirtualKeyboardOption(Type pt, string pp)
           : base(pt, pp)
        {
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualKeyboardOption);
        public new static VirtualKeyboardOption PropertyPath
        {
            get
            {
                return new VirtualKeyboardOption(MirroredType, "");
            }
        }
    }
}
