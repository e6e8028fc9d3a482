/*
 * Read-only data object with vendor, model and uuid strings for a host system.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
    public class SystemInfo : DynamicData
    {
        public static SystemInfo NewInstance() { return (SystemInfo) DataObject.New(typeof(SystemInfo)); }

        [FilteredAs("vendor")]
        public string Vendor {
            get { return mVendor;}
        }
        [FilteredAs("model")]
        public string Model {
            get { return mModel;}
        }
        [FilteredAs("uuid")]
        public string Uuid {
            get { return mUuid;}        }
        
        /// <summary>
        /// All three start as empty strings rather than null.
        /// </summary>
        protected string mVendor = "";
        protected string mModel = "";
        protected string mUuid = "";
    }
}
