/*
 * Path node for the Vmxnet network card, inheriting all navigation from VirtualEthernetCard, plus
 * an array node that keys elements by device Key.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device
{
    using System;

    using VirtualInfrastructure;

    public class VirtualVmxnet
       : VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualEthernetCard
    {
        internal VirtualVmxnet(Type pt, string pp)
           : base(pt, pp)
        {
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualVmxnet);
        public new static VirtualVmxnet PropertyPath
        {
            get
            {
                return new VirtualVmxnet(MirroredType, "");
            }
        }
    }
    public class VirtualVmxnetArray
       : PropertyContainer
    {
        internal VirtualVmxnetArray(Type pt, string pp)
           : base(pt, pp)
        {
        }

        /// <summary>
        /// Appends QK(key.Key) to _Path without _Resolver. A null key fails when key.Key is read.
        /// </summary>
        public new VirtualVmxnet this[global::Vmomi.Vm.Device.VirtualVmxnet key]
        {
            get
            {
                return new VirtualVmxnet(this._Provider, this._Path + QK(key.Key));
            }
        }
    }
}
