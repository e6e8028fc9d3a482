/*
 * Builds property paths for global IP settings. Both fields are list-valued, so each is returned
 * as a StringArray node rather than a plain path.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Vm.Customization
{
    public class GlobalIPSettings : DynamicData
    {
        internal GlobalIPSettings(System.Type pt, string pp)
            : base(pt, pp)
        {
        }

        public new static GlobalIPSettings PropertyPath
        {
            get { return new GlobalIPSettings(MirroredType, ""); }
        }

        /// <summary>
        /// Appends "dnsSuffixList" and wraps the result as a StringArray with the same provider.
        /// </summary>
        public StringArray DnsSuffixList
        {
            get { return new StringArray(_Provider, _Path + _Resolver + "dnsSuffixList"); }
        }

        public StringArray DnsServerList
        {
            get { return new StringArray(_Provider, _Path + _Resolver + "dnsServerList"); }
        }

        private static System.Type MirroredType = typeof(global::Vmomi.Vm.Customization.GlobalIPSettings);
    } // GlobalIPSettings
} // VmomiSupport.MetaTypes.Vmomi.Vm.Customization
