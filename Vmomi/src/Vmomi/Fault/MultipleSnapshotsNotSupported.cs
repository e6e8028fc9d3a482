/*
 * Snapshot fault subtype adding no members; the internal constructor keeps construction inside
 * this assembly.
 */
namespace Vmomi.Fault {
   public class MultipleSnapshotsNotSupported : SnapshotFault {
      internal MultipleSnapshotsNotSupported() {
      }
   }
}
