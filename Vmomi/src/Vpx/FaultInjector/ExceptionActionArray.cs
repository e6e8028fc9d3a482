/*
 * Typed list of ExceptionAction values; if an element of another type is read through the indexer,
 * it throws InvalidCastException.
 */
using VirtualInfrastructure;

namespace Vpx.FaultInjector {
   public class ExceptionActionArray : ArrayObject {
      new public ExceptionAction this[int index] {
         get {return (ExceptionAction) GetElement(index);}
      }
      public void Append(ExceptionAction item) {
         base.Append(item);
      }
      public void Remove(ExceptionAction item) {
         base.Remove(item);
      }
   }

}
