/*
 * Typed list of UncommittedUndoableDisk faults built on ArrayObject. The indexer casts each stored
 * element back and throws InvalidCastException if the element is another type.
 */
namespace Vmomi.Fault
{
  public class UncommittedUndoableDiskArray : VirtualInfrastructure.ArrayObject
  {
    public UncommittedUndoableDisk this[int index]
    {
      get
      {
        return (UncommittedUndoableDisk)GetElement(index);
      }
    }
    public void Append(UncommittedUndoableDisk item)
    {
      base.Append(item);
    }

    public void Remove(UncommittedUndoableDisk item)
    {
      base.Remove(item);
    }
  }
}
