/*
 * Read-only data object carrying processor package, core and thread counts and a clock rate;
 * getters expose protected fields, and FilteredAs attaches a lower-camel name to each property.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
    public class CpuInfo : DynamicData
    {
        public static CpuInfo NewInstance() { return (CpuInfo) DataObject.New(typeof(CpuInfo)); }

        [FilteredAs("numCpuPackages")]
        public short NumCpuPackages {
            get { return mNumCpuPackages;}        }
        [FilteredAs("numCpuCores")]
        public short NumCpuCores {
            get { return mNumCpuCores;}        }
        [FilteredAs("numCpuThreads")]
        public short NumCpuThreads {
            get { return mNumCpuThreads;}        }
        [FilteredAs("hz")]
        public long Hz {
            get { return mHz;}        }
        
        /// <summary>
        /// All four start at -1, which is what a reader sees until the fields are populated.
        /// </summary>
        protected short mNumCpuPackages = -1;
        protected short mNumCpuCores = -1;
        protected short mNumCpuThreads = -1;
        protected long mHz = -1L;
    }
}
