/*
 * ArrayObject list of VMotionInterfaceIssue. The indexer casts to this base fault, so stored
 * subclass instances also read back without error.
 */
namespace Vmomi.Fault
{
  public class VMotionInterfaceIssueArray : VirtualInfrastructure.ArrayObject
  {
    public VMotionInterfaceIssue this[int index]
    {
      get
      {
        return (VMotionInterfaceIssue)GetElement(index);
      }
    }
    public void Append(VMotionInterfaceIssue item)
    {
      base.Append(item);
    }

    public void Remove(VMotionInterfaceIssue item)
    {
      base.Remove(item);
    }
  }
}
