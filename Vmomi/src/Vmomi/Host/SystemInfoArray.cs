/*
 * Typed ArrayObject wrapper: the indexer casts to SystemInfo, and Append and Remove accept only
 * SystemInfo.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
    public class SystemInfoArray : ArrayObject
    {
        public SystemInfo this[int index] {get {return (SystemInfo)GetElement(index);}}
        public void Append(SystemInfo item) {base.Append(item);}
        public void Remove(SystemInfo item) {base.Remove(item);}
    }
}
