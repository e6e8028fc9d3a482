/*
 * Network-access fault subtype adding no members; its internal constructor keeps creation within
 * the assembly.
 */
namespace Vmomi.Fault {
   public class VMOnVirtualIntranet : CannotAccessNetwork {
      internal VMOnVirtualIntranet() {
      }
   }
}
