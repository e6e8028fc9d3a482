/*
 * Typed list of Metadata values; if an element of another type is read through the indexer, it
 * throws InvalidCastException.
 */
using VirtualInfrastructure;

namespace Vpx.Profiler {
   public class MetadataArray : ArrayObject {
      new public Metadata this[int index] {
         get {return (Metadata) GetElement(index);}
      }
      public void Append(Metadata item) {
         base.Append(item);
      }
      public void Remove(Metadata item) {
         base.Remove(item);
      }
   }

}
