/*
 * ArrayObject list of VMotionNotSupported faults. The indexer's cast throws InvalidCastException
 * if another type was stored.
 */
namespace Vmomi.Fault
{
  public class VMotionNotSupportedArray : VirtualInfrastructure.ArrayObject
  {
    public VMotionNotSupported this[int index]
    {
      get
      {
        return (VMotionNotSupported)GetElement(index);
      }
    }
    public void Append(VMotionNotSupported item)
    {
      base.Append(item);
    }

    public void Remove(VMotionNotSupported item)
    {
      base.Remove(item);
    }
  }
}
