/*
 * Narrower NotEnoughCpus case adding no members; it inherits both CPU counts and their -1
 * defaults.
 */
namespace Vmomi.Fault {
   public class NotEnoughLogicalCpus : NotEnoughCpus {
      internal NotEnoughLogicalCpus() {
      }
   }
}
