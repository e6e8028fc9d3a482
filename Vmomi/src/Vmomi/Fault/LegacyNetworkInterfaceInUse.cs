/*
 * Adds nothing to CannotAccessNetwork; its internal constructor keeps creation inside this
 * assembly.
 */
namespace Vmomi.Fault {
   public class LegacyNetworkInterfaceInUse : CannotAccessNetwork {
      internal LegacyNetworkInterfaceInUse() {
      }
   }
}
