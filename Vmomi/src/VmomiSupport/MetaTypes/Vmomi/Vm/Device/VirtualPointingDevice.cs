/*
 * Path nodes for the pointing device, its device backing info, and an array of devices. The
 * backing info adds one leaf, HostPointingDevice, which extends a path P to P + _Resolver +
 * "hostPointingDevice". The array indexer appends QK of the element's Key directly to the array
 * path.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device
{
    using System;

    using VirtualInfrastructure;

    public class VirtualPointingDevice
       : VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualDevice
    {
        internal VirtualPointingDevice(Type pt, string pp)
           : base(pt, pp)
        {
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualPointingDevice);
        public new static VirtualPointingDevice PropertyPath
        {
            get
            {
                return new VirtualPointingDevice(MirroredType, "");
            }
        }

        /// <summary>
        /// Derives from VirtualDevice.DeviceBackingInfo. The qualifier keeps the base name from
        /// resolving to this class.
        /// </summary>
        public class DeviceBackingInfo
           : VirtualDevice.DeviceBackingInfo
        {
            internal DeviceBackingInfo(Type pt, string pp)
               : base(pt, pp)
            {
            }

            private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualPointingDevice.DeviceBackingInfo);
            public new static VirtualPointingDevice.DeviceBackingInfo PropertyPath
            {
                get
                {
                    return new VirtualPointingDevice.DeviceBackingInfo(MirroredType, "");
                }
            }

            /// <summary>
            /// Returns a general PropertyPath leaf, whereas
            /// VirtualPointingDeviceOption.DeviceBackingOption exposes the same segment as a
            /// ChoiceOption.
            /// </summary>
            public PropertyPath HostPointingDevice
            {
                get
                {
                    return new PropertyPath(this._Provider, this._Path + this._Resolver + "hostPointingDevice");
                }
            }
        }
    }
    public class VirtualPointingDeviceArray
       : PropertyContainer
    {
        internal VirtualPointingDeviceArray(Type pt, string pp)
           : base(pt, pp)
        {
        }

        /// <summary>
        /// A null key fails when key.Key is read.
        /// </summary>
        public new VirtualPointingDevice this[global::Vmomi.Vm.Device.VirtualPointingDevice key]
        {
            get
            {
                return new VirtualPointingDevice(this._Provider, this._Path + QK(key.Key));
            }
        }
    }
}
