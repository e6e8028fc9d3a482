/*
 * Path nodes for the sound card device, its device backing info, and an array of sound cards. The
 * card and backing classes add nothing beyond their VirtualDevice bases except a static
 * PropertyPath that returns a new empty-path root typed as that class. The array indexer appends
 * QK of the element's Key to the array path.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device
{
    using System;

    using VirtualInfrastructure;

    public class VirtualSoundCard
       : VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualDevice
    {
        internal VirtualSoundCard(Type pt, string pp)
           : base(pt, pp)
        {
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualSoundCard);
        public new static VirtualSoundCard PropertyPath
        {
            get
            {
                return new VirtualSoundCard(MirroredType, "");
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
            /// Kept separate from the enclosing class's MirroredType, so roots started from the
            /// nested class are built from the backing type.
            /// </summary>
            private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualSoundCard.DeviceBackingInfo);
            public new static VirtualSoundCard.DeviceBackingInfo PropertyPath
            {
                get
                {
                    return new VirtualSoundCard.DeviceBackingInfo(MirroredType, "");
                }
            }
        }
    }
    public class VirtualSoundCardArray
       : PropertyContainer
    {
        internal VirtualSoundCardArray(Type pt, string pp)
           : base(pt, pp)
        {
        }

        /// <summary>
        /// Equal Key values produce the same element path, and a null key fails when key.Key is
        /// read.
        /// </summary>
        public new VirtualSoundCard this[global::Vmomi.Vm.Device.VirtualSoundCard key]
        {
            get
            {
                return new VirtualSoundCard(this._Provider, this._Path + QK(key.Key));
            }
        }
    }
}
