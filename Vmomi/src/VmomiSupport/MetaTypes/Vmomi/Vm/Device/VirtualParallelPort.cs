/*
 * Path nodes for the parallel port device, its file and device backing-info variants, and an array
 * of ports keyed by device Key. Each class has a static PropertyPath that returns a new root built
 * from that class's own mirrored type and an empty path. The backing classes add no members beyond
 * their VirtualDevice bases.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device
{
    using System;

    using VirtualInfrastructure;

    public class VirtualParallelPort
       : VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualDevice
    {
        internal VirtualParallelPort(Type pt, string pp)
           : base(pt, pp)
        {
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualParallelPort);
        public new static VirtualParallelPort PropertyPath
        {
            get
            {
                return new VirtualParallelPort(MirroredType, "");
            }
        }

        /// <summary>
        /// The base must be written as VirtualDevice.FileBackingInfo because the nested class has
        /// the same simple name and would otherwise name itself.
        /// </summary>
        public class FileBackingInfo
           : VirtualDevice.FileBackingInfo
        {
            internal FileBackingInfo(Type pt, string pp)
               : base(pt, pp)
            {
            }

            /// <summary>
            /// Each nested class keeps its own copy, so its PropertyPath does not pick up the
            /// enclosing port's mirrored type.
            /// </summary>
            private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualParallelPort.FileBackingInfo);
            public new static VirtualParallelPort.FileBackingInfo PropertyPath
            {
                get
                {
                    return new VirtualParallelPort.FileBackingInfo(MirroredType, "");
                }
            }
        }
        public class DeviceBackingInfo
           : VirtualDevice.DeviceBackingInfo
        {
            internal DeviceBackingInfo(Type pt, string pp)
               : base(pt, pp)
            {
            }

            private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualParallelPort.DeviceBackingInfo);
            public new static VirtualParallelPort.DeviceBackingInfo PropertyPath
            {
                get
                {
                    return new VirtualParallelPort.DeviceBackingInfo(MirroredType, "");
                }
            }
        }
    }
    public class VirtualParallelPortArray
       : PropertyContainer
    {
        internal VirtualParallelPortArray(Type pt, string pp)
           : base(pt, pp)
        {
        }

        /// <summary>
        /// Appends QK(key.Key) directly to the array path, so equal Key values yield equal paths.
        /// </summary>
        public new VirtualParallelPort this[global::Vmomi.Vm.Device.VirtualParallelPort key]
        {
            get
            {
                return new VirtualParallelPort(this._Provider, this._Path + QK(key.Key));
            }
        }
    }
}
