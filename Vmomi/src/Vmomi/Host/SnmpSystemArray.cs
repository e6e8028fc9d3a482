/*
 * A typed ArrayObject wrapper for SnmpSystem objects. The indexer casts each stored element on
 * read.
 */
namespace Vmomi.Host
{
public class SnmpSystemArray : VirtualInfrastructure.ArrayObject
{
  public Vmomi.Host.SnmpSystem this[int index] {
    get {
      return (Vmomi.Host.SnmpSystem)GetElement(index);
    }
  }
  public void Append(Vmomi.Host.SnmpSystem item) {
    base.Append(item);
  }
  public void Remove(Vmomi.Host.SnmpSystem item) {
    base.Remove(item);
  }
}
}
