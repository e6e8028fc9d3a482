/*
 * Serves as the base path type for the custom, fixed, prefix, unknown and virtual machine name
 * generators. LinuxPrep and UserData return it.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Customization
{
    public class NameGenerator : DynamicData
    {
        internal NameGenerator(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        public new static NameGenerator PropertyPath
        {
            get { return new NameGenerator(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Customization.NameGenerator);
    } // NameGenerator
} // VmomiSupport.MetaTypes.Vmomi.Vm.Customization
