/*
 * Path nodes for the SCSI passthrough option type and its device backing option. Each adds only a
 * static PropertyPath that starts a new empty path typed as that exact class.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device
{
    using System;

    using VirtualInfrastructure;

    public class VirtualSCSIPassthroughOption
       : VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualDeviceOption
    {
        internal VirtualSCSIPassthroughOption(Type pt, string pp)
           : base(pt, pp)
        {
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualSCSIPassthroughOption);
        public new static VirtualSCSIPassthroughOption PropertyPath
        {
            get
            {
                return new VirtualSCSIPassthroughOption(MirroredType, "");
            }
        }

        /// <summary>
        /// The qualified base avoids the nested class naming itself. This class declares no path
        /// members, so navigation comes from VirtualDeviceOption.DeviceBackingOption.
        /// </summary>
        public class DeviceBackingOption
           : VirtualDeviceOption.DeviceBackingOption
        {
            internal DeviceBackingOption(Type pt, string pp)
               : base(pt, pp)
            {
            }

            private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualSCSIPassthroughOption.DeviceBackingOption);
            public new static VirtualSCSIPassthroughOption.DeviceBackingOption PropertyPath
            {
                get
                {
                    return new VirtualSCSIPassthroughOption.DeviceBackingOption(MirroredType, "");
                }
            }
        }
    }
}
