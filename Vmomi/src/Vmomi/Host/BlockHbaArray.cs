/*
 * Typed view over ArrayObject: the indexer casts each stored element to BlockHba, and Append and
 * Remove take only BlockHba.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
    public class BlockHbaArray : ArrayObject
    {
        public BlockHba this[int index] { get { return (BlockHba)GetElement(index); } }
        public void Append(BlockHba item) { base.Append(item); }
        public void Remove(BlockHba item) { base.Remove(item); }
    }
}
