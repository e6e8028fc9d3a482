/*
 * Typed ArrayObject wrapper whose indexer casts elements to CpuInfo and whose Append and Remove
 * accept only CpuInfo.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
    public class CpuInfoArray : ArrayObject
    {
        public CpuInfo this[int index] {get {return (CpuInfo)GetElement(index);}}
        public void Append(CpuInfo item) {base.Append(item);}
        public void Remove(CpuInfo item) {base.Remove(item);}
    }
}
