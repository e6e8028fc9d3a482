/*
 * Path nodes for the sound card option type and its device backing option. Each re-declares
 * MirroredType and a static PropertyPath, so a root begun from it is typed as that exact class and
 * built from its own runtime type. Neither adds path members.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device
{
    using System;

    using VirtualInfrastructure;

    public class VirtualSoundCardOption
       : VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualDeviceOption
    {
        internal VirtualSoundCardOption(Type pt, string pp)
           : base(pt, pp)
        {
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualSoundCardOption);
        public new static VirtualSoundCardOption PropertyPath
        {
            get
            {
                return new VirtualSoundCardOption(MirroredType, "");
            }
        }

        /// <summary>
        /// The VirtualDeviceOption qualifier on the base keeps the nested class from naming itself
        /// as its base.
        /// </summary>
        public class DeviceBackingOption
           : VirtualDeviceOption.DeviceBackingOption
        {
            internal DeviceBackingOption(Type pt, string pp)
               : base(pt, pp)
            {
            }

            private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualSoundCardOption.DeviceBackingOption);
            public new static VirtualSoundCardOption.DeviceBackingOption PropertyPath
            {
                get
                {
                    return new VirtualSoundCardOption.DeviceBackingOption(MirroredType, "");
                }
            }
        }
    }
}
