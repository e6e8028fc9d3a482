/*
 * Path nodes for the parallel port option type and its file and device backing options. None adds
 * a member of its own. Each only re-declares a static PropertyPath, so a root started from it is
 * typed as that exact class and built from its own mirrored type rather than its
 * VirtualDeviceOption base's.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device
{
    using System;

    using VirtualInfrastructure;

    public class VirtualParallelPortOption
       : VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualDeviceOption
    {
        internal VirtualParallelPortOption(Type pt, string pp)
           : base(pt, pp)
        {
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualParallelPortOption);
        public new static VirtualParallelPortOption PropertyPath
        {
            get
            {
                return new VirtualParallelPortOption(MirroredType, "");
            }
        }

        /// <summary>
        /// A nested class with the same name as its base needs the VirtualDeviceOption qualifier on
        /// the base. Otherwise the declaration would name itself as its base.
        /// </summary>
        public class FileBackingOption
           : VirtualDeviceOption.FileBackingOption
        {
            internal FileBackingOption(Type pt, string pp)
               : base(pt, pp)
            {
            }

            /// <summary>
            /// Shadows the enclosing class's private field of the same name, which a nested class
            /// could otherwise reach.
            /// </summary>
            private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualParallelPortOption.FileBackingOption);
            public new static VirtualParallelPortOption.FileBackingOption PropertyPath
            {
                get
                {
                    return new VirtualParallelPortOption.FileBackingOption(MirroredType, "");
                }
            }
        }
        public class DeviceBackingOption
           : VirtualDeviceOption.DeviceBackingOption
        {
            internal DeviceBackingOption(Type pt, string pp)
               : base(pt, pp)
            {
            }

            private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualParallelPortOption.DeviceBackingOption);
            public new static VirtualParallelPortOption.DeviceBackingOption PropertyPath
            {
                get
                {
                    return new VirtualParallelPortOption.DeviceBackingOption(MirroredType, "");
                }
            }
        }
    }
}
