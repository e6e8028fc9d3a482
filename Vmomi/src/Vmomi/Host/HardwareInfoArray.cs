/*
 * Typed ArrayObject wrapper: the indexer casts to HardwareInfo, and Append and Remove accept only
 * HardwareInfo.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
    public class HardwareInfoArray : ArrayObject
    {
        public HardwareInfo this[int index] {get {return (HardwareInfo)GetElement(index);}}
        public void Append(HardwareInfo item) {base.Append(item);}
        public void Remove(HardwareInfo item) {base.Remove(item);}
    }
}
