/*
 * Path nodes for the SCSI passthrough device, its device backing info, and an array of such
 * devices. Every class provides a static root with an empty path. The backing info adds nothing
 * beyond VirtualDevice.DeviceBackingInfo, and the array indexer keys elements by the device's Key.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device
{
    using System;

    using VirtualInfrastructure;

    public class VirtualSCSIPassthrough
       : VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualDevice
    {
        internal VirtualSCSIPassthrough(Type pt, string pp)
           : base(pt, pp)
        {
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualSCSIPassthrough);
        public new static VirtualSCSIPassthrough PropertyPath
        {
            get
            {
                return new VirtualSCSIPassthrough(MirroredType, "");
            }
        }

        public class DeviceBackingInfo
           : VirtualDevice.DeviceBackingInfo
        {
            internal DeviceBackingInfo(Type pt, string pp)
               : base(pt, pp)
            {
            }

            /// <summary>
            /// The nested class has its own mirrored type. Without it, the nested root would be
            /// built from VirtualSCSIPassthrough's type.
            /// </summary>
            private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualSCSIPassthrough.DeviceBackingInfo);
            public new static VirtualSCSIPassthrough.DeviceBackingInfo PropertyPath
            {
                get
                {
                    return new VirtualSCSIPassthrough.DeviceBackingInfo(MirroredType, "");
                }
            }
        }
    }
    public class VirtualSCSIPassthroughArray
       : PropertyContainer
    {
        internal VirtualSCSIPassthroughArray(Type pt, string pp)
           : base(pt, pp)
        {
        }

        public new VirtualSCSIPassthrough this[global::Vmomi.Vm.Device.VirtualSCSIPassthrough key]
        {
            get
            {
                // The path is _Path + QK(key.Key), with no _Resolver text between.
                return new VirtualSCSIPassthrough(this._Provider, this._Path + QK(key.Key));
            }
        }
    }
}
