/*
 * Unsupported-device fault subtype with no added members; its internal constructor keeps creation
 * inside the assembly.
 */
namespace Vmomi.Fault {
   public class RawDiskNotSupported : DeviceNotSupported {
      internal RawDiskNotSupported() {
      }
   }
}
