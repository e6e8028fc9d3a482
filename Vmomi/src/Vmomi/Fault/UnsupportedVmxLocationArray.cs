/*
 * Typed wrapper over ArrayObject for UnsupportedVmxLocation faults. Append and Remove forward to
 * the base, and the indexer casts each element back.
 */
namespace Vmomi.Fault
{
  public class UnsupportedVmxLocationArray : VirtualInfrastructure.ArrayObject
  {
    public UnsupportedVmxLocation this[int index]
    {
      get
      {
        return (UnsupportedVmxLocation)GetElement(index);
      }
    }
    public void Append(UnsupportedVmxLocation item)
    {
      base.Append(item);
    }

    public void Remove(UnsupportedVmxLocation item)
    {
      base.Remove(item);
    }
  }
}
