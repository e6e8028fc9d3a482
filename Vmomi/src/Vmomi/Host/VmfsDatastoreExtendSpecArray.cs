/*
 * Typed list of VmfsDatastoreExtendSpec objects; the indexer casts each stored element back, and
 * Append and Remove forward typed items.
 */
namespace Vmomi.Host {
   public class VmfsDatastoreExtendSpecArray : VirtualInfrastructure.ArrayObject {
      public VmfsDatastoreExtendSpec this[int index] {
         get {
            return (VmfsDatastoreExtendSpec) GetElement(index);
         }
      }

      public void Append(VmfsDatastoreExtendSpec item) {
         base.Append(item);
      }

      public void Remove(VmfsDatastoreExtendSpec item) {
         base.Remove(item);
      }
   }
}
