/*
 * Builds property paths for Sysprep identity given as raw text. It adds a single "value" field to
 * IdentitySettings.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Customization
{
    public class SysprepText : IdentitySettings
    {
        internal SysprepText(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        public new static SysprepText PropertyPath
        {
            get { return new SysprepText(MirroredType, ""); }
        }

        /// <summary>
        /// Shares the segment name "value" with Password.Value. Only the parent path separates
        /// them.
        /// </summary>
        public VirtualInfrastructure.PropertyPath Value
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "value"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Customization.SysprepText);
    } // SysprepText
} // VmomiSupport.MetaTypes.Vmomi.Vm.Customization
