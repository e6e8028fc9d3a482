/*
 * Typed list of DiagnosticPartition objects on ArrayObject; the indexer casts each stored element
 * back, and Append and Remove forward typed items.
 */
namespace Vmomi.Host {
   public class DiagnosticPartitionArray : VirtualInfrastructure.ArrayObject {
      public DiagnosticPartition this[int index] {
         get {
            return (DiagnosticPartition) GetElement(index);
         }
      }

      public void Append(DiagnosticPartition item) {
         base.Append(item);
      }

      public void Remove(DiagnosticPartition item) {
         base.Remove(item);
      }
   }
}
