/*
 * Typed list of VMOnVirtualIntranet faults; the indexer casts each stored element back and throws
 * if one is another CannotAccessNetwork subtype.
 */
namespace Vmomi.Fault {
   public class VMOnVirtualIntranetArray : VirtualInfrastructure.ArrayObject {
      public VMOnVirtualIntranet this[int index] {
         get {
            return (VMOnVirtualIntranet) GetElement(index);
         }
      }

      public void Append(VMOnVirtualIntranet item) {
         base.Append(item);
      }

      public void Remove(VMOnVirtualIntranet item) {
         base.Remove(item);
      }
   }
}
