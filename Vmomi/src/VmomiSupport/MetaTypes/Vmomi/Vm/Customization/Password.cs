/*
 * Describes a password as two leaf paths, "value" and "plainText". GuiUnattended and
 * Identification both return nodes of this type, so the same segments appear under different
 * parents.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Customization
{
    public class Password : DynamicData
    {
        internal Password(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        public new static Password PropertyPath
        {
            get { return new Password(MirroredType, ""); }
        }

        /// <summary>
        /// Identical segment names under other types, such as SysprepText.Value, are told apart
        /// only by their parent path.
        /// </summary>
        public VirtualInfrastructure.PropertyPath Value
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "value"); }
        }

        public VirtualInfrastructure.PropertyPath PlainText
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "plainText"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Customization.Password);
    } // Password
} // VmomiSupport.MetaTypes.Vmomi.Vm.Customization
