/*
 * Snapshot fault subtype with no members of its own; the internal constructor keeps creation
 * inside the assembly.
 */
namespace Vmomi.Fault {
   public class MemorySnapshotOnIndependentDisk : SnapshotFault {
      internal MemorySnapshotOnIndependentDisk() {
      }
   }
}
