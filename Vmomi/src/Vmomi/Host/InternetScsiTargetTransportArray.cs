/*
 * A typed wrapper over ArrayObject for InternetScsiTargetTransport items. The indexer casts each
 * stored element on read, and Append and Remove accept only this type.
 */
namespace Vmomi.Host
{
public class InternetScsiTargetTransportArray : VirtualInfrastructure.ArrayObject
{
  public Vmomi.Host.InternetScsiTargetTransport this[int index] {
    get {
      return (Vmomi.Host.InternetScsiTargetTransport)GetElement(index);
    }
  }
  public void Append(Vmomi.Host.InternetScsiTargetTransport item) {
    base.Append(item);
  }
  public void Remove(Vmomi.Host.InternetScsiTargetTransport item) {
    base.Remove(item);
  }
}
}
