/*
 * Plain mutable record of one network adapter's addressing settings; every string field starts
 * empty rather than null.
 */
using System.Collections.Specialized;

namespace VpxClient.ImageCustomization
{
    public class WzCustomizeAdapterData
    {
        public string id = "";
        /// <summary>
        /// Starts null until assigned, unlike the other fields.
        /// </summary>
        public Vmomi.Vm.Customization.IpGenerator ipAddress;
        public string subnetMask = "";
        public string gateway1 = "";
        public string gateway2 = "";
        public string dns1 = "";
        public string dns2 = "";
        public string wins1 = "";
        public string wins2 = "";
        public StringCollection dnsSuffixes = new StringCollection();
    }
}
