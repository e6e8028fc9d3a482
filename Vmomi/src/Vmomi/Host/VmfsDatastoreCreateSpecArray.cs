/*
 * Typed list of VmfsDatastoreCreateSpec objects; the indexer casts each stored element back, and
 * Append and Remove forward typed items.
 */
namespace Vmomi.Host {
   public class VmfsDatastoreCreateSpecArray : VirtualInfrastructure.ArrayObject {
      public VmfsDatastoreCreateSpec this[int index] {
         get {
            return (VmfsDatastoreCreateSpec) GetElement(index);
         }
      }

      public void Append(VmfsDatastoreCreateSpec item) {
         base.Append(item);
      }

      public void Remove(VmfsDatastoreCreateSpec item) {
         base.Remove(item);
      }
   }
}
