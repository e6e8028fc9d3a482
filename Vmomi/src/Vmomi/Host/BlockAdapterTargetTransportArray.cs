/*
 * A typed wrapper over ArrayObject for BlockAdapterTargetTransport items. The indexer casts each
 * stored element on read, and Append and Remove accept only this type.
 */
namespace Vmomi.Host
{
public class BlockAdapterTargetTransportArray : VirtualInfrastructure.ArrayObject
{
  public Vmomi.Host.BlockAdapterTargetTransport this[int index] {
    get {
      return (Vmomi.Host.BlockAdapterTargetTransport)GetElement(index);
    }
  }
  public void Append(Vmomi.Host.BlockAdapterTargetTransport item) {
    base.Append(item);
  }
  public void Remove(Vmomi.Host.BlockAdapterTargetTransport item) {
    base.Remove(item);
  }
}
}
