/*
 * Typed list of VirtualHardwareVersionNotSupported faults. The indexer casts each ArrayObject
 * element and throws InvalidCastException if it is another type.
 */
namespace Vmomi.Fault
{
  public class VirtualHardwareVersionNotSupportedArray : VirtualInfrastructure.ArrayObject
  {
    public VirtualHardwareVersionNotSupported this[int index]
    {
      get
      {
        return (VirtualHardwareVersionNotSupported)GetElement(index);
      }
    }
    public void Append(VirtualHardwareVersionNotSupported item)
    {
      base.Append(item);
    }

    public void Remove(VirtualHardwareVersionNotSupported item)
    {
      base.Remove(item);
    }
  }
}
