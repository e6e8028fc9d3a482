/*
 * Typed ArrayObject list of UncustomizableGuest faults. Append and Remove narrow the base calls to
 * that type, and the indexer casts each element back.
 */
namespace Vmomi.Fault
{
  public class UncustomizableGuestArray : VirtualInfrastructure.ArrayObject
  {
    public UncustomizableGuest this[int index]
    {
      get
      {
        return (UncustomizableGuest)GetElement(index);
      }
    }
    public void Append(UncustomizableGuest item)
    {
      base.Append(item);
    }

    public void Remove(UncustomizableGuest item)
    {
      base.Remove(item);
    }
  }
}
