/*
 * Typed ArrayObject list of VMotionLinkCapacityLow faults. The indexer's cast throws
 * InvalidCastException if an element is another type.
 */
namespace Vmomi.Fault
{
  public class VMotionLinkCapacityLowArray : VirtualInfrastructure.ArrayObject
  {
    public VMotionLinkCapacityLow this[int index]
    {
      get
      {
        return (VMotionLinkCapacityLow)GetElement(index);
      }
    }
    public void Append(VMotionLinkCapacityLow item)
    {
      base.Append(item);
    }

    public void Remove(VMotionLinkCapacityLow item)
    {
      base.Remove(item);
    }
  }
}
