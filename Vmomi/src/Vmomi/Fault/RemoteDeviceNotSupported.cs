/*
 * Unsupported-device fault subtype adding no members; its internal constructor keeps creation
 * within the assembly.
 */
namespace Vmomi.Fault {
   public class RemoteDeviceNotSupported : DeviceNotSupported {
      internal RemoteDeviceNotSupported() {
      }
   }
}
