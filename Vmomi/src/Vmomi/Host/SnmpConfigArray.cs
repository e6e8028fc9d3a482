/*
 * A typed ArrayObject wrapper for SnmpConfig items. The indexer casts each stored element on read.
 */
namespace Vmomi.Host
{
public class SnmpConfigArray : VirtualInfrastructure.ArrayObject
{
  public Vmomi.Host.SnmpConfig this[int index] {
    get {
      return (Vmomi.Host.SnmpConfig)GetElement(index);
    }
  }
  public void Append(Vmomi.Host.SnmpConfig item) {
    base.Append(item);
  }
  public void Remove(Vmomi.Host.SnmpConfig item) {
    base.Remove(item);
  }
}
}
