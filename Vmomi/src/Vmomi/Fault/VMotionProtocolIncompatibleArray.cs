/*
 * Typed wrapper over ArrayObject for VMotionProtocolIncompatible faults. Reads cast what
 * GetElement returns, and Append and Remove forward unchanged.
 */
namespace Vmomi.Fault
{
  public class VMotionProtocolIncompatibleArray : VirtualInfrastructure.ArrayObject
  {
    public VMotionProtocolIncompatible this[int index]
    {
      get
      {
        return (VMotionProtocolIncompatible)GetElement(index);
      }
    }
    public void Append(VMotionProtocolIncompatible item)
    {
      base.Append(item);
    }

    public void Remove(VMotionProtocolIncompatible item)
    {
      base.Remove(item);
    }
  }
}
