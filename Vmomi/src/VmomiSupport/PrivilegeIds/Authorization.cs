/*
 * Holds the authorization privilege ids as static PrivilegeId values; each string is the class
 * name, a dot and the field name.
 */
namespace VmomiSupport.PrivilegeIds {
   public class Authorization {
      public static PrivilegeId ModifyRoles = new PrivilegeId("Authorization.ModifyRoles");
      public static PrivilegeId ReassignRolePermissions = new PrivilegeId("Authorization.ReassignRolePermissions");
      public static PrivilegeId ModifyPermissions = new PrivilegeId("Authorization.ModifyPermissions");
   }
}
