/*
 * Base data object extended by BlockHba, FibreChannelHba and ParallelScsiHba; only Driver and Pci
 * have setters, and the remaining properties are read-only.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
    public class HostBusAdapter : DynamicData
    {
        public static HostBusAdapter NewInstance() { return (HostBusAdapter) DataObject.New(typeof(HostBusAdapter)); }

        [Optional]
        [FilteredAs("key")]
        public string Key {
            get { return mKey;}
        }
        [FilteredAs("device")]
        public string Device {
            get { return mDevice;}
        }
        [FilteredAs("bus")]
        public int Bus {
            get { return mBus;}        }
        [FilteredAs("status")]
        public string Status {
            get { return mStatus;}        }
        [FilteredAs("model")]
        public string Model {
            get { return mModel;}        }
        [Optional]
        [FilteredAs("driver")]
        public string Driver {
            get { return mDriver;}        
            set { mDriver = value; }        
        }
        [Optional]
        [FilteredAs("pci")]
        public string Pci {
            get { return mPci;}
            set {mPci = value; }
        }
        
        /// <summary>
        /// Optional Key, Driver and Pci default to null while the required strings default to
        /// empty, so null marks an absent optional value and empty marks an unfilled required one;
        /// Bus starts at -1.
        /// </summary>
        protected string mKey = null;
        protected string mDevice = "";
        protected int mBus = -1;
        protected string mStatus = "";
        protected string mModel = "";
        protected string mDriver = null;
        protected string mPci = null;
    }
}
