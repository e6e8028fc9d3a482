/*
 * Path node for the video card device, with one leaf, VideoRamSizeInKB, plus an array node whose
 * indexer keys elements by device Key.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device
{
    using System;

    using VirtualInfrastructure;

    public class VirtualVideoCard
       : VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualDevice
    {
        internal VirtualVideoCard(Type pt, string pp)
           : base(pt, pp)
        {
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualVideoCard);
        public new static VirtualVideoCard PropertyPath
        {
            get
            {
                return new VirtualVideoCard(MirroredType, "");
            }
        }

        /// <summary>
        /// Extends a path P to P + _Resolver + "videoRamSizeInKB" and returns the general
        /// PropertyPath type.
        /// </summary>
        public PropertyPath VideoRamSizeInKB
        {
            get
            {
                return new PropertyPath(this._Provider, this._Path + this._Resolver + "videoRamSizeInKB");
            }
        }
    }
    public class VirtualVideoCardArray
       : PropertyContainer
    {
        internal VirtualVideoCardArray(Type pt, string pp)
           : base(pt, pp)
        {
        }

        /// <summary>
        /// No _Resolver is placed between the array path and QK(key.Key).
        /// </summary>
        public new VirtualVideoCard this[global::Vmomi.Vm.Device.VirtualVideoCard key]
        {
            get
            {
                return new VirtualVideoCard(this._Provider, this._Path + QK(key.Key));
            }
        }
    }
}
