/*
 * Typed ArrayObject wrapper: the indexer casts to ParallelScsiHba, and Append and Remove accept
 * only ParallelScsiHba.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
    public class ParallelScsiHbaArray : ArrayObject
    {
        public ParallelScsiHba this[int index] { get { return (ParallelScsiHba)GetElement(index); } }
        public void Append(ParallelScsiHba item) { base.Append(item); }
        public void Remove(ParallelScsiHba item) { base.Remove(item); }
    }
}
