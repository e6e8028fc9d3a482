/*
 * Exposes the datacenter privilege ids as static PrivilegeId fields whose id strings prefix the
 * field name with Datacenter.
 */
namespace VmomiSupport.PrivilegeIds {
   public class Datacenter {
      public static PrivilegeId Create = new PrivilegeId("Datacenter.Create");
      public static PrivilegeId Delete = new PrivilegeId("Datacenter.Delete");
      public static PrivilegeId Rename = new PrivilegeId("Datacenter.Rename");
      public static PrivilegeId Move = new PrivilegeId("Datacenter.Move");
   }
}
