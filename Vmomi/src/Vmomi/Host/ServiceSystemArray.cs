/*
 * A typed ArrayObject wrapper for ServiceSystem objects. The indexer casts each stored element
 * back to ServiceSystem.
 */
namespace Vmomi.Host
{
public class ServiceSystemArray : VirtualInfrastructure.ArrayObject
{
  public Vmomi.Host.ServiceSystem this[int index] {
    get {
      return (Vmomi.Host.ServiceSystem)GetElement(index);
    }
  }
  public void Append(Vmomi.Host.ServiceSystem item) {
    base.Append(item);
  }
  public void Remove(Vmomi.Host.ServiceSystem item) {
    base.Remove(item);
  }
}
}
