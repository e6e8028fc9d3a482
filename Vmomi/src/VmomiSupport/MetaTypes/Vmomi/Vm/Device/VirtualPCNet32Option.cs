/*
 * Path node for the PCNet32 card option type: a static root with an empty path, plus one leaf,
 * SupportsMorphing.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device
{
    using System;

    using VirtualInfrastructure;

    public class VirtualPCNet32Option
       : VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualEthernetCardOption
    {
        internal VirtualPCNet32Option(Type pt, string pp)
           : base(pt, pp)
        {
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualPCNet32Option);
        public new static VirtualPCNet32Option PropertyPath
        {
            get
            {
                return new VirtualPCNet32Option(MirroredType, "");
            }
        }

        /// <summary>
        /// Extends a path P to P + _Resolver + "supportsMorphing" and returns the general
        /// PropertyPath type.
        /// </summary>
        public PropertyPath SupportsMorphing
        {
            get
            {
                return new PropertyPath(this._Provider, this._Path + this._Resolver + "supportsMorphing");
            }
        }
    }
}
