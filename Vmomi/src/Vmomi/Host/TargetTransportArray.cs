/*
 * A typed ArrayObject wrapper. Since the transport subtypes derive from TargetTransport, the
 * indexer cast accepts any of them.
 */
namespace Vmomi.Host
{
public class TargetTransportArray : VirtualInfrastructure.ArrayObject
{
  public Vmomi.Host.TargetTransport this[int index] {
    get {
      return (Vmomi.Host.TargetTransport)GetElement(index);
    }
  }
  public void Append(Vmomi.Host.TargetTransport item) {
    base.Append(item);
  }
  public void Remove(Vmomi.Host.TargetTransport item) {
    base.Remove(item);
  }
}
}
