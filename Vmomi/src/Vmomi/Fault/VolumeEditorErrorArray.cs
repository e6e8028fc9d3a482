/*
 * ArrayObject list of VolumeEditorError faults. It casts on read and forwards Append and Remove to
 * the base.
 */
namespace Vmomi.Fault
{
  public class VolumeEditorErrorArray : VirtualInfrastructure.ArrayObject
  {
    public VolumeEditorError this[int index]
    {
      get
      {
        return (VolumeEditorError)GetElement(index);
      }
    }
    public void Append(VolumeEditorError item)
    {
      base.Append(item);
    }

    public void Remove(VolumeEditorError item)
    {
      base.Remove(item);
    }
  }
}
