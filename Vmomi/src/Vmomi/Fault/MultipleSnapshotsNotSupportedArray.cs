/*
 * Typed list of MultipleSnapshotsNotSupported faults; typed Append and Remove forward to
 * ArrayObject, and the indexer casts stored elements back, so a null element reads as null.
 */
namespace Vmomi.Fault {
   public class MultipleSnapshotsNotSupportedArray : VirtualInfrastructure.ArrayObject {
      public MultipleSnapshotsNotSupported this[int index] {
         get {
            return (MultipleSnapshotsNotSupported) GetElement(index);
         }
      }

      public void Append(MultipleSnapshotsNotSupported item) {
         base.Append(item);
      }

      public void Remove(MultipleSnapshotsNotSupported item) {
         base.Remove(item);
      }
   }
}
