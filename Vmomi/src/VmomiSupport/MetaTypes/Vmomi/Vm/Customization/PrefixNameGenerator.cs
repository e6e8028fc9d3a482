/*
 * Builds property paths for a prefix-based name generator. It adds one field to NameGenerator.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Customization
{
    public class PrefixNameGenerator : NameGenerator
    {
        internal PrefixNameGenerator(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        public new static PrefixNameGenerator PropertyPath
        {
            get { return new PrefixNameGenerator(MirroredType, ""); }
        }

        /// <summary>
        /// Appends "base" after _Resolver to this node's path and keeps the same provider.
        /// </summary>
        public VirtualInfrastructure.PropertyPath Base
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "base"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Customization.PrefixNameGenerator);
    } // PrefixNameGenerator
} // VmomiSupport.MetaTypes.Vmomi.Vm.Customization
