/*
 * Builds property paths for unattended GUI settings. Most fields are plain paths. The password
 * field is returned as a typed Password node, so its own fields can extend the path further.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Customization
{
    public class GuiUnattended : DynamicData
    {
        internal GuiUnattended(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        public new static GuiUnattended PropertyPath
        {
            get { return new GuiUnattended(MirroredType, ""); }
        }

        /// <summary>
        /// For example, GuiUnattended.PropertyPath.Password.Value joins "password" and then
        /// "value", each after _Resolver.
        /// </summary>
        public Password Password
        {
            get { return new Password(_Provider, _Path + _Resolver + "password"); }
        }

        public VirtualInfrastructure.PropertyPath TimeZone
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "timeZone"); }
        }

        /// <summary>
        /// AutoLogon and AutoLogonCount are separate leaf paths. Nothing here links one to the
        /// other.
        /// </summary>
        public VirtualInfrastructure.PropertyPath AutoLogon
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "autoLogon"); }
        }

        public VirtualInfrastructure.PropertyPath AutoLogonCount
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "autoLogonCount"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Customization.GuiUnattended);
    } // GuiUnattended
} // VmomiSupport.MetaTypes.Vmomi.Vm.Customization
