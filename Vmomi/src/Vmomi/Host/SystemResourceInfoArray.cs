/*
 * A typed ArrayObject wrapper for SystemResourceInfo nodes, used by Child to hold a node's
 * children.
 */
namespace Vmomi.Host
{
public class SystemResourceInfoArray : VirtualInfrastructure.ArrayObject
{
  public Vmomi.Host.SystemResourceInfo this[int index] {
    get {
      return (Vmomi.Host.SystemResourceInfo)GetElement(index);
    }
  }
  public void Append(Vmomi.Host.SystemResourceInfo item) {
    base.Append(item);
  }
  public void Remove(Vmomi.Host.SystemResourceInfo item) {
    base.Remove(item);
  }
}
}
