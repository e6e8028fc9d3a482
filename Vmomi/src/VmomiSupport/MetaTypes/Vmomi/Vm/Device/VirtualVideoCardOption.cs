/*
 * Path node for the video card option type. Besides the static root, it exposes VideoRamSizeInKB
 * as a LongOption meta-type. That meta-type is built from the same "videoRamSizeInKB" segment the
 * device uses, so the path can continue into LongOption's members.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device
{
    using System;

    using VirtualInfrastructure;

    public class VirtualVideoCardOption
       : VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualDeviceOption
    {
        internal VirtualVideoCardOption(Type pt, string pp)
           : base(pt, pp)
        {
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualVideoCardOption);
        public new static VirtualVideoCardOption PropertyPath
        {
            get
            {
                return new VirtualVideoCardOption(MirroredType, "");
            }
        }

        public VmomiSupport.MetaTypes.Vmomi.Option.LongOption VideoRamSizeInKB
        {
            get
            {
                return new VmomiSupport.MetaTypes.Vmomi.Option.LongOption(this._Provider, this._Path + this._Resolver + "videoRamSizeInKB");
            }
        }
    }
}
