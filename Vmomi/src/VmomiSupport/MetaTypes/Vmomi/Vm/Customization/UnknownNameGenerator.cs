/*
 * Gives a typed root for an unknown name generator. It declares no fields, so only inherited
 * members build paths.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Customization
{
    public class UnknownNameGenerator : NameGenerator
    {
        internal UnknownNameGenerator(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        public new static UnknownNameGenerator PropertyPath
        {
            get { return new UnknownNameGenerator(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Customization.UnknownNameGenerator);
    } // UnknownNameGenerator
} // VmomiSupport.MetaTypes.Vmomi.Vm.Customization
