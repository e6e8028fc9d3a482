/*
 * Serves as the base path type for CustomIpGenerator, DhcpIpGenerator, FixedIp and
 * UnknownIpGenerator. IPSettings.Ip returns this base type.
 */
using System;
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Customization
{
    public class IpGenerator : DynamicData
    {
        internal IpGenerator(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        public new static IpGenerator PropertyPath
        {
            get { return new IpGenerator(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Customization.IpGenerator);
    } // IpGenerator
} // VmomiSupport.MetaTypes.Vmomi.Vm.Customization
