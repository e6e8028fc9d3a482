/*
 * Path node for the PCNet32 network card, inheriting all navigation from VirtualEthernetCard, plus
 * an array node that addresses elements by device Key.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device
{
    using System;

    using VirtualInfrastructure;

    public class VirtualPCNet32
       : VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualEthernetCard
    {
        internal VirtualPCNet32(Type pt, string pp)
           : base(pt, pp)
        {
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualPCNet32);
        public new static VirtualPCNet32 PropertyPath
        {
            get
            {
                return new VirtualPCNet32(MirroredType, "");
            }
        }
    }
    public class VirtualPCNet32Array
       : PropertyContainer
    {
        internal VirtualPCNet32Array(Type pt, string pp)
           : base(pt, pp)
        {
        }

        /// <summary>
        /// The element path is _Path + QK(key.Key), with no _Resolver between them. A null key
        /// fails when key.Key is read.
        /// </summary>
        public new VirtualPCNet32 this[global::Vmomi.Vm.Device.VirtualPCNet32 key]
        {
            get
            {
                return new VirtualPCNet32(this._Provider, this._Path + QK(key.Key));
            }
        }
    }
}
