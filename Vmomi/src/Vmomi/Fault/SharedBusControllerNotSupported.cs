/*
 * Unsupported-device fault subtype with no extra members; the internal constructor keeps creation
 * inside this assembly.
 */
namespace Vmomi.Fault {
   public class SharedBusControllerNotSupported : DeviceNotSupported {
      internal SharedBusControllerNotSupported() {
      }
   }
}
