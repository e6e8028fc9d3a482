/*
 * Path nodes for the floppy device option type and three backing-option variants, each nested
 * class deriving from a VirtualDeviceOption backing option. The outer class and every nested class
 * offer a static PropertyPath that returns a new root built from that class's own mirrored runtime
 * type and an empty path. None declares path members of its own, so all further navigation comes
 * from the base types.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device
{
    using System;

    using VirtualInfrastructure;

    public class VirtualFloppyOption
       : VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualDeviceOption
    {
        internal VirtualFloppyOption(Type pt, string pp)
           : base(pt, pp)
        {
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualFloppyOption);
        public new static VirtualFloppyOption PropertyPath
        {
            get
            {
                return new VirtualFloppyOption(MirroredType, "");
            }
        }

        /// <summary>
        /// The image backing derives from the generic file backing option, so it exposes whatever
        /// path members that base defines.
        /// </summary>
        public class ImageBackingOption
           : VirtualDeviceOption.FileBackingOption
        {
            internal ImageBackingOption(Type pt, string pp)
               : base(pt, pp)
            {
            }

            /// <summary>
            /// Shadows the outer VirtualFloppyOption.MirroredType. Removing it would make this
            /// class's PropertyPath build its roots from the outer floppy option type instead.
            /// </summary>
            private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualFloppyOption.ImageBackingOption);
            public new static VirtualFloppyOption.ImageBackingOption PropertyPath
            {
                get
                {
                    return new VirtualFloppyOption.ImageBackingOption(MirroredType, "");
                }
            }
        }
        /// <summary>
        /// The qualified base name is required, because an unqualified DeviceBackingOption here
        /// would name this nested class itself.
        /// </summary>
        public class DeviceBackingOption
           : VirtualDeviceOption.DeviceBackingOption
        {
            internal DeviceBackingOption(Type pt, string pp)
               : base(pt, pp)
            {
            }

            private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualFloppyOption.DeviceBackingOption);
            public new static VirtualFloppyOption.DeviceBackingOption PropertyPath
            {
                get
                {
                    return new VirtualFloppyOption.DeviceBackingOption(MirroredType, "");
                }
            }
        }
        public class RemoteDeviceBackingOption
           : VirtualDeviceOption.RemoteDeviceBackingOption
        {
            internal RemoteDeviceBackingOption(Type pt, string pp)
               : base(pt, pp)
            {
            }

            private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualFloppyOption.RemoteDeviceBackingOption);
            public new static VirtualFloppyOption.RemoteDeviceBackingOption PropertyPath
            {
                get
                {
                    return new VirtualFloppyOption.RemoteDeviceBackingOption(MirroredType, "");
                }
            }
        }
    }
}
