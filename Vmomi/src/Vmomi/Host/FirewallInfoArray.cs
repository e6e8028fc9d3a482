/*
 * Typed ArrayObject wrapper whose indexer casts elements to FirewallInfo and whose Append and
 * Remove take FirewallInfo.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
    public class FirewallInfoArray : ArrayObject
    {
        public FirewallInfo this[int index] {get {return (FirewallInfo)GetElement(index);}}
        public void Append(FirewallInfo item) {base.Append(item);}
        public void Remove(FirewallInfo item) {base.Remove(item);}
    }
}
