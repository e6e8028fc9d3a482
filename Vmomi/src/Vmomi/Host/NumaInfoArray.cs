using VirtualInfrastructure;

namespace Vmomi.Host
{
    /// <summary>
    /// Typed ArrayObject wrapper: the indexer casts to NumaInfo, and Append and Remove accept only
    /// NumaInfo.
    /// </summary>
    public class NumaInfoArray : ArrayObject
    {
        public NumaInfo this[int index] { get { return (NumaInfo)GetElement(index); } }
        public void Append(NumaInfo item) { base.Append(item); }
        public void Remove(NumaInfo item) { base.Remove(item); }
    }
}
