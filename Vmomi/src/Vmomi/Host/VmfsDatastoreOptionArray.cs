/*
 * ArrayObject list of VmfsDatastoreOption items, the type that DatastoreSystem's create and extend
 * option queries return. Reads cast each element back.
 */
namespace Vmomi.Host
{
  public class VmfsDatastoreOptionArray : VirtualInfrastructure.ArrayObject
  {
    public VmfsDatastoreOption this[int index]
    {
      get
      {
        return (VmfsDatastoreOption)GetElement(index);
      }
    }
    public void Append(VmfsDatastoreOption item)
    {
      base.Append(item);
    }

    public void Remove(VmfsDatastoreOption item)
    {
      base.Remove(item);
    }
  }
}
