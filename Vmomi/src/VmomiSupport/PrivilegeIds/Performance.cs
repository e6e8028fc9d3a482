/*
 * Exposes the single performance privilege id as a static PrivilegeId field.
 */
namespace VmomiSupport.PrivilegeIds {
   public class Performance {
      public static PrivilegeId ModifyIntervals = new PrivilegeId("Performance.ModifyIntervals");
   }
}
