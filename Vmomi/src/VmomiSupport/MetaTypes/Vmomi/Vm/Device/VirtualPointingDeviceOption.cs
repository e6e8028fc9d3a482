/*
 * Path nodes for the pointing device option type and its device backing option. The backing
 * option's HostPointingDevice appends the same "hostPointingDevice" segment as the device backing
 * info does. It returns a ChoiceOption meta-type, so the path can continue into that option type's
 * members.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device
{
    using System;

    using VirtualInfrastructure;

    public class VirtualPointingDeviceOption
       : VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualDeviceOption
    {
        internal VirtualPointingDeviceOption(Type pt, string pp)
           : base(pt, pp)
        {
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualPointingDeviceOption);
        public new static VirtualPointingDeviceOption PropertyPath
        {
            get
            {
                return new VirtualPointingDeviceOption(MirroredType, "");
            }
        }

        public class DeviceBackingOption
           : VirtualDeviceOption.DeviceBackingOption
        {
            internal DeviceBackingOption(Type pt, string pp)
               : base(pt, pp)
            {
            }

            private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualPointingDeviceOption.DeviceBackingOption);
            public new static VirtualPointingDeviceOption.DeviceBackingOption PropertyPath
            {
                get
                {
                    return new VirtualPointingDeviceOption.DeviceBackingOption(MirroredType, "");
                }
            }

            /// <summary>
            /// From a backing-option path P this gives P + _Resolver + "hostPointingDevice", typed
            /// as ChoiceOption and carrying the same _Provider.
            /// </summary>
            public VmomiSupport.MetaTypes.Vmomi.Option.ChoiceOption HostPointingDevice
            {
                get
                {
                    return new VmomiSupport.MetaTypes.Vmomi.Option.ChoiceOption(this._Provider, this._Path + this._Resolver + "hostPointingDevice");
                }
            }
        }
    }
}
