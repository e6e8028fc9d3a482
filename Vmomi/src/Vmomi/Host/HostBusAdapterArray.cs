/*
 * The indexer returns the HostBusAdapter base type, so callers must downcast subtype elements such
 * as FibreChannelHba.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
    public class HostBusAdapterArray : ArrayObject
    {
        public HostBusAdapter this[int index] { get {return (HostBusAdapter)GetElement(index);} }
        public void Append(HostBusAdapter item) {base.Append(item);}
        public void Remove(HostBusAdapter item) {base.Remove(item);}
    }
}
