/*
 * Unsupported-device fault subtype adding no members; its internal constructor limits creation to
 * this assembly.
 */
namespace Vmomi.Fault {
   public class RDMNotSupported : DeviceNotSupported {
      internal RDMNotSupported() {
      }
   }
}
