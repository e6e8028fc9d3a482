/*
 * A typed wrapper over ArrayObject for FibreChannelTargetTransport items. The indexer casts each
 * stored element on read, and Append and Remove accept only this type.
 */
namespace Vmomi.Host
{
public class FibreChannelTargetTransportArray : VirtualInfrastructure.ArrayObject
{
  public Vmomi.Host.FibreChannelTargetTransport this[int index] {
    get {
      return (Vmomi.Host.FibreChannelTargetTransport)GetElement(index);
    }
  }
  public void Append(Vmomi.Host.FibreChannelTargetTransport item) {
    base.Append(item);
  }
  public void Remove(Vmomi.Host.FibreChannelTargetTransport item) {
    base.Remove(item);
  }
}
}
