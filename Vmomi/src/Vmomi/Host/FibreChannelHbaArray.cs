/*
 * Typed ArrayObject wrapper: the indexer casts to FibreChannelHba, and Append and Remove accept
 * only that type.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
    public class FibreChannelHbaArray : ArrayObject
    {
        public FibreChannelHba this[int index] { get { return (FibreChannelHba)GetElement(index); } }
        public void Append(FibreChannelHba item) { base.Append(item); }
        public void Remove(FibreChannelHba item) { base.Remove(item); }
    }
}
