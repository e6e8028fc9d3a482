/*
 * ArrayObject wrapper for VMotionNotConfigured. Typed Append and Remove forward to the base, and
 * the indexer casts each result back.
 */
namespace Vmomi.Fault
{
  public class VMotionNotConfiguredArray : VirtualInfrastructure.ArrayObject
  {
    public VMotionNotConfigured this[int index]
    {
      get
      {
        return (VMotionNotConfigured)GetElement(index);
      }
    }
    public void Append(VMotionNotConfigured item)
    {
      base.Append(item);
    }

    public void Remove(VMotionNotConfigured item)
    {
      base.Remove(item);
    }
  }
}
