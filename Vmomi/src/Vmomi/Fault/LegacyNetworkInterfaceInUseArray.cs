/*
 * Typed list of LegacyNetworkInterfaceInUse faults on ArrayObject; reads cast stored elements back
 * to that type, so an element of another type makes the indexer throw.
 */
namespace Vmomi.Fault {
   public class LegacyNetworkInterfaceInUseArray : VirtualInfrastructure.ArrayObject {
      public LegacyNetworkInterfaceInUse this[int index] {
         get {
            return (LegacyNetworkInterfaceInUse) GetElement(index);
         }
      }

      public void Append(LegacyNetworkInterfaceInUse item) {
         base.Append(item);
      }

      public void Remove(LegacyNetworkInterfaceInUse item) {
         base.Remove(item);
      }
   }
}
