/*
 * ArrayObject list typed for UnsupportedGuest. The indexer's cast throws InvalidCastException if a
 * stored element has another type.
 */
namespace Vmomi.Fault
{
  public class UnsupportedGuestArray : VirtualInfrastructure.ArrayObject
  {
    public UnsupportedGuest this[int index]
    {
      get
      {
        return (UnsupportedGuest)GetElement(index);
      }
    }
    public void Append(UnsupportedGuest item)
    {
      base.Append(item);
    }

    public void Remove(UnsupportedGuest item)
    {
      base.Remove(item);
    }
  }
}
