/*
 * Read-only data for one NumaNode: a signed-byte type id, an array of CPU ids, and the start and
 * length of a memory range.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
    public class NumaNode : DynamicData
    {
        public static NumaNode NewInstance() { return (NumaNode) DataObject.New(typeof(NumaNode)); }

        [FilteredAs("typeId")]
        public sbyte TypeId {
            get { return mTypeId;}
        }
        [FilteredAs("cpuID")]
        public ShortArray CpuID {
            get { return mCpuID;}
        }        
        [FilteredAs("memoryRangeBegin")]
        public long MemoryRangeBegin {
            get { return mMemoryRangeBegin;}
        }
        [FilteredAs("memoryRangeLength")]
        public long MemoryRangeLength {
            get { return mMemoryRangeLength;}
        }
        
        /// <summary>
        /// TypeId defaults to -1, within the sbyte range of -128 to 127; CpuID starts null, so
        /// check it before indexing.
        /// </summary>
        protected sbyte mTypeId = -1;
        protected ShortArray mCpuID = null;
        protected long mMemoryRangeBegin = -1L;
        protected long mMemoryRangeLength = -1L;
    }
}
