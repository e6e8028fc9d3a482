/*
 * Typed list of MemorySnapshotOnIndependentDisk faults; Append and Remove accept only that type,
 * and the indexer casts GetElement's result back to it.
 */
namespace Vmomi.Fault {
   public class MemorySnapshotOnIndependentDiskArray : VirtualInfrastructure.ArrayObject {
      public MemorySnapshotOnIndependentDisk this[int index] {
         get {
            return (MemorySnapshotOnIndependentDisk) GetElement(index);
         }
      }

      public void Append(MemorySnapshotOnIndependentDisk item) {
         base.Append(item);
      }

      public void Remove(MemorySnapshotOnIndependentDisk item) {
         base.Remove(item);
      }
   }
}
