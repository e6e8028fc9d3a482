/*
 * Typed ArrayObject list of DatastoreSystem proxies. The indexer casts each element back, and
 * Append and Remove forward to the base.
 */
namespace Vmomi.Host
{
  public class DatastoreSystemArray : VirtualInfrastructure.ArrayObject
  {
    public DatastoreSystem this[int index]
    {
      get
      {
        return (DatastoreSystem)GetElement(index);
      }
    }
    public void Append(DatastoreSystem item)
    {
      base.Append(item);
    }

    public void Remove(DatastoreSystem item)
    {
      base.Remove(item);
    }
  }
}
