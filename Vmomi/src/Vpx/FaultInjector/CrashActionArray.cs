/*
 * Typed list of CrashAction values; if an element of another type is read through the indexer, it
 * throws InvalidCastException.
 */
using VirtualInfrastructure;

namespace Vpx.FaultInjector {
   public class CrashActionArray : ArrayObject {
      new public CrashAction this[int index] {
         get {return (CrashAction) GetElement(index);}
      }
      public void Append(CrashAction item) {
         base.Append(item);
      }
      public void Remove(CrashAction item) {
         base.Remove(item);
      }
   }

}
