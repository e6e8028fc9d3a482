/*
 * Describes a custom name generator as property paths. It inherits NameGenerator's members and
 * adds one field.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Customization
{
    public class CustomNameGenerator : NameGenerator
    {
        internal CustomNameGenerator(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        public new static CustomNameGenerator PropertyPath
        {
            get { return new CustomNameGenerator(MirroredType, ""); }
        }

        /// <summary>
        /// Joins the current path, _Resolver and "argument", and passes the provider on unchanged.
        /// </summary>
        public VirtualInfrastructure.PropertyPath Argument
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "argument"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Customization.CustomNameGenerator);
    } // CustomNameGenerator
} // VmomiSupport.MetaTypes.Vmomi.Vm.Customization
