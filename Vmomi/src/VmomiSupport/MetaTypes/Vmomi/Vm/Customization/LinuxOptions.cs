/*
 * Gives a typed root for Linux customization options. It derives from Options and adds no fields.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Customization
{
    public class LinuxOptions : Options
    {
        internal LinuxOptions(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        public new static LinuxOptions PropertyPath
        {
            get { return new LinuxOptions(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Customization.LinuxOptions);
    } // LinuxOptions
} // VmomiSupport.MetaTypes.Vmomi.Vm.Customization
