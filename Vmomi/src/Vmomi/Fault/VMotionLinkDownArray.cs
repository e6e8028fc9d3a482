/*
 * List of VMotionLinkDown faults. Append and Remove forward to ArrayObject, and the indexer casts
 * each element back.
 */
namespace Vmomi.Fault
{
  public class VMotionLinkDownArray : VirtualInfrastructure.ArrayObject
  {
    public VMotionLinkDown this[int index]
    {
      get
      {
        return (VMotionLinkDown)GetElement(index);
      }
    }
    public void Append(VMotionLinkDown item)
    {
      base.Append(item);
    }

    public void Remove(VMotionLinkDown item)
    {
      base.Remove(item);
    }
  }
}
