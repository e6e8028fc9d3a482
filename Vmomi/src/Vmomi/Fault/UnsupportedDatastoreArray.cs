/*
 * List of UnsupportedDatastore faults on ArrayObject. The typed Append and Remove only forward to
 * the base, and reads cast each element back.
 */
namespace Vmomi.Fault
{
  public class UnsupportedDatastoreArray : VirtualInfrastructure.ArrayObject
  {
    public UnsupportedDatastore this[int index]
    {
      get
      {
        return (UnsupportedDatastore)GetElement(index);
      }
    }
    public void Append(UnsupportedDatastore item)
    {
      base.Append(item);
    }

    public void Remove(UnsupportedDatastore item)
    {
      base.Remove(item);
    }
  }
}
