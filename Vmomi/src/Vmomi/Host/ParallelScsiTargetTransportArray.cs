/*
 * A typed wrapper over ArrayObject for ParallelScsiTargetTransport items. The indexer casts each
 * stored element on read, and Append and Remove accept only this type.
 */
namespace Vmomi.Host
{
public class ParallelScsiTargetTransportArray : VirtualInfrastructure.ArrayObject
{
  public Vmomi.Host.ParallelScsiTargetTransport this[int index] {
    get {
      return (Vmomi.Host.ParallelScsiTargetTransport)GetElement(index);
    }
  }
  public void Append(Vmomi.Host.ParallelScsiTargetTransport item) {
    base.Append(item);
  }
  public void Remove(Vmomi.Host.ParallelScsiTargetTransport item) {
    base.Remove(item);
  }
}
}
