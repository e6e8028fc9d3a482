/*
 * Gives a typed root for the virtual machine name generator. It declares no fields, so every path
 * comes from NameGenerator and DynamicData.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Customization
{
    public class VirtualMachineNameGenerator : NameGenerator
    {
        internal VirtualMachineNameGenerator(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        public new static VirtualMachineNameGenerator PropertyPath
        {
            get { return new VirtualMachineNameGenerator(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Customization.VirtualMachineNameGenerator);
    } // VirtualMachineNameGenerator
} // VmomiSupport.MetaTypes.Vmomi.Vm.Customization
