/*
 * List of UserNotFound faults. Reads cast the ArrayObject element back, and writes pass straight
 * to the base Append and Remove.
 */
namespace Vmomi.Fault
{
  public class UserNotFoundArray : VirtualInfrastructure.ArrayObject
  {
    public UserNotFound this[int index]
    {
      get
      {
        return (UserNotFound)GetElement(index);
      }
    }
    public void Append(UserNotFound item)
    {
      base.Append(item);
    }

    public void Remove(UserNotFound item)
    {
      base.Remove(item);
    }
  }
}
