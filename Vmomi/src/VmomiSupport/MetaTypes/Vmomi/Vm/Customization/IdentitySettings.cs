/*
 * Acts as the root type for LinuxPrep, Sysprep and SysprepText. It declares no fields, so a node
 * of this type exposes only inherited members.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Customization
{
    public class IdentitySettings : DynamicData
    {
        internal IdentitySettings(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        public new static IdentitySettings PropertyPath
        {
            get { return new IdentitySettings(MirroredType, ""); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Customization.IdentitySettings);
    } // IdentitySettings
} // VmomiSupport.MetaTypes.Vmomi.Vm.Customization
