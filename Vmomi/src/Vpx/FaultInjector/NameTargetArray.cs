/*
 * Typed list of NameTarget values; if an element of another type is read through the indexer, it
 * throws InvalidCastException.
 */
using VirtualInfrastructure;

namespace Vpx.FaultInjector {
   public class NameTargetArray : ArrayObject {
      new public NameTarget this[int index] {
         get {return (NameTarget) GetElement(index);}
      }
      public void Append(NameTarget item) {
         base.Append(item);
      }
      public void Remove(NameTarget item) {
         base.Remove(item);
      }
   }

}
