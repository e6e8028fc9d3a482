/*
 * Gives a typed root for the DHCP IP generator. It declares no fields, so all its paths come from
 * inherited members.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Customization
{
    public class DhcpIpGenerator : IpGenerator
    {
        internal DhcpIpGenerator(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        public new static DhcpIpGenerator PropertyPath
        {
            get { return new DhcpIpGenerator(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Customization.DhcpIpGenerator);
    } // DhcpIpGenerator
} // VmomiSupport.MetaTypes.Vmomi.Vm.Customization
