/*
 * Path node for the Vmxnet card option type. It declares only a static PropertyPath that returns a
 * new empty-path root built from the mirrored option type, leaving navigation to
 * VirtualEthernetCardOption.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Device
{
    using System;

    using VirtualInfrastructure;

    public class VirtualVmxnetOption
       : VmomiSupport.MetaTypes.Vmomi.Vm.Device.VirtualEthernetCardOption
    {
        internal VirtualVmxnetOption(Type pt, string pp)
           : base(pt, pp)
        {
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Device.VirtualVmxnetOption);
        public new static VirtualVmxnetOption PropertyPath
        {
            get
            {
                return new VirtualVmxnetOption(MirroredType, "");
            }
        }
    }
}
