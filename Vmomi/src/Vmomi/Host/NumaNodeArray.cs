/*
 * Typed ArrayObject wrapper whose indexer casts elements to NumaNode and whose Append and Remove
 * take NumaNode.
 */
using VirtualInfrastructure;

namespace Vmomi.Host
{
    public class NumaNodeArray : ArrayObject
    {
        public NumaNode this[int index] { get { return (NumaNode)GetElement(index); } }
        public void Append(NumaNode item) { base.Append(item); }
        public void Remove(NumaNode item) { base.Remove(item); }
    }
}
