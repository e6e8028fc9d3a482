/*
 * Typed list of VMotionNotLicensed faults over ArrayObject. It casts on read and forwards Append
 * and Remove to the base.
 */
namespace Vmomi.Fault
{
  public class VMotionNotLicensedArray : VirtualInfrastructure.ArrayObject
  {
    public VMotionNotLicensed this[int index]
    {
      get
      {
        return (VMotionNotLicensed)GetElement(index);
      }
    }
    public void Append(VMotionNotLicensed item)
    {
      base.Append(item);
    }

    public void Remove(VMotionNotLicensed item)
    {
      base.Remove(item);
    }
  }
}
