/*
 * Exposes the global privilege ids as static PrivilegeId fields. Each is created once, when the
 * class is first used, from a Global-prefixed string that matches the field name, and is then
 * shared by every caller.
 */
namespace VmomiSupport.PrivilegeIds {
   public class Global {
      public static PrivilegeId ManageCustomFields = new PrivilegeId("Global.ManageCustomFields");
      public static PrivilegeId SetCustomField = new PrivilegeId("Global.SetCustomField");
      public static PrivilegeId LogEvent = new PrivilegeId("Global.LogEvent");
      public static PrivilegeId CancelTask = new PrivilegeId("Global.CancelTask");
      public static PrivilegeId Licenses = new PrivilegeId("Global.Licenses");
      public static PrivilegeId Diagnostics = new PrivilegeId("Global.Diagnostics");
      public static PrivilegeId Settings = new PrivilegeId("Global.Settings");
      public static PrivilegeId VCServer = new PrivilegeId("Global.VCServer");
   }
}
