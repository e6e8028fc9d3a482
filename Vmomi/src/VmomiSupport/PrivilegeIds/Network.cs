/*
 * Exposes the single network privilege id, Network.Delete, as a static field.
 */
namespace VmomiSupport.PrivilegeIds {
   public class Network {
      public static PrivilegeId Delete = new PrivilegeId("Network.Delete");
   }
}
