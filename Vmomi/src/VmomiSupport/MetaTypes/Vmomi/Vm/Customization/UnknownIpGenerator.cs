/*
 * Gives a typed root for an unknown IP generator. It declares no fields, so only inherited members
 * apply.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Customization
{
    public class UnknownIpGenerator : IpGenerator
    {
        internal UnknownIpGenerator(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        public new static UnknownIpGenerator PropertyPath
        {
            get { return new UnknownIpGenerator(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Customization.UnknownIpGenerator);
    } // UnknownIpGenerator
} // VmomiSupport.MetaTypes.Vmomi.Vm.Customization
