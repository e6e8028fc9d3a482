/*
 * A typed ArrayObject wrapper for StorageDeviceInfo items. The indexer casts each stored element
 * on read.
 */
namespace Vmomi.Host
{
public class StorageDeviceInfoArray : VirtualInfrastructure.ArrayObject
{
  public Vmomi.Host.StorageDeviceInfo this[int index] {
    get {
      return (Vmomi.Host.StorageDeviceInfo)GetElement(index);
    }
  }
  public void Append(Vmomi.Host.StorageDeviceInfo item) {
    base.Append(item);
  }
  public void Remove(Vmomi.Host.StorageDeviceInfo item) {
    base.Remove(item);
  }
}
}
