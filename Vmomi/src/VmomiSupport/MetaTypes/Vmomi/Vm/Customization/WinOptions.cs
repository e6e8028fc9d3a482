/*
 * Builds property paths for Windows customization options. It adds two leaf fields on top of
 * Options.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Customization
{
    public class WinOptions : Options
    {
        internal WinOptions(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        public new static WinOptions PropertyPath
        {
            get { return new WinOptions(MirroredType, ""); }
        }

        /// <summary>
        /// ChangeSID and DeleteAccounts are independent leaf paths, each joined after _Resolver.
        /// </summary>
        public VirtualInfrastructure.PropertyPath ChangeSID
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "changeSID"); }
        }

        public VirtualInfrastructure.PropertyPath DeleteAccounts
        {
            get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "deleteAccounts"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Customization.WinOptions);
    } // WinOptions
} // VmomiSupport.MetaTypes.Vmomi.Vm.Customization
