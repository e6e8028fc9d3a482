/*
 * Read-only snapshot of host hardware that aggregates SystemInfo, CpuInfo, per-package CpuPackage
 * entries, memory size and optional NUMA, PCI device and CPU feature data as nested data objects.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
    public class HardwareInfo : DynamicData
    {
        public static HardwareInfo NewInstance() { return (HardwareInfo) DataObject.New(typeof(HardwareInfo)); }

        [FilteredAs("systemInfo")]
        public SystemInfo SystemInfo {
            get { return mSystemInfo;}
        }
        [FilteredAs("cpuInfo")]
        public CpuInfo CpuInfo {
            get { return mCpuInfo;}
        }
        [FilteredAs("cpuPkg")]
        public CpuPackageArray CpuPkg {
            get { return mCpuPkg;}
        }
        [FilteredAs("memorySize")]
        public long MemorySize {
            get { return mMemorySize;}
        }
        /// <summary>
        /// The three Optional members may be null even in a populated object, so check them before
        /// use.
        /// </summary>
        [FilteredAs("numaInfo")]
        [Optional]
        public NumaInfo NumaInfo {
            get { return mNumaInfo;}
        }
        [FilteredAs("pciDevice")]
        [Optional]
        public PciDeviceArray PciDevice {
            get { return mPciDevice;}
        }
        [FilteredAs("cpuFeature")]
        [Optional]
        public CpuIdInfoArray CpuFeature {
            get { return mCpuFeature;}
        }
        
        /// <summary>
        /// Every reference field starts null and MemorySize at -1, so on an unpopulated instance
        /// any chained access such as CpuInfo.Hz throws NullReferenceException.
        /// </summary>
        protected SystemInfo mSystemInfo = null;
        protected CpuInfo mCpuInfo = null;
        protected CpuPackageArray mCpuPkg = null;
        protected long mMemorySize = -1L;
        protected NumaInfo mNumaInfo = null;
        protected PciDeviceArray mPciDevice = null;
        protected CpuIdInfoArray mCpuFeature = null;
    }
}
