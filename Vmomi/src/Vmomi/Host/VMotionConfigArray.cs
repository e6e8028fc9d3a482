/*
 * A typed ArrayObject wrapper for VMotionConfig items. The indexer casts each stored element on
 * read.
 */
namespace Vmomi.Host
{
public class VMotionConfigArray : VirtualInfrastructure.ArrayObject
{
  public Vmomi.Host.VMotionConfig this[int index] {
    get {
      return (Vmomi.Host.VMotionConfig)GetElement(index);
    }
  }
  public void Append(Vmomi.Host.VMotionConfig item) {
    base.Append(item);
  }
  public void Remove(Vmomi.Host.VMotionConfig item) {
    base.Remove(item);
  }
}
}
