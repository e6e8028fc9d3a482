/*
 * Describes a custom IP generator as property paths. It inherits IpGenerator's members and adds
 * one field.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Customization
{
    public class CustomIpGenerator : IpGenerator
    {
        internal CustomIpGenerator(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        public new static CustomIpGenerator PropertyPath
        {
            get { return new CustomIpGenerator(MirroredType, ""); }
        }

        /// <summary>
        /// Joins the current path, _Resolver and "argument", and passes the provider on unchanged.
        /// </summary>
        public VirtualInfrastructure.PropertyPath Argument
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "argument"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Customization.CustomIpGenerator);
    } // CustomIpGenerator
} // VmomiSupport.MetaTypes.Vmomi.Vm.Customization
