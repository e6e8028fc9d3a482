/*
 * Exposes the scheduled task privilege ids as static PrivilegeId fields, each built from a
 * ScheduledTask-prefixed string matching its name.
 */
namespace VmomiSupport.PrivilegeIds {
   public class ScheduledTask {
      public static PrivilegeId Create = new PrivilegeId("ScheduledTask.Create");
      public static PrivilegeId Delete = new PrivilegeId("ScheduledTask.Delete");
      public static PrivilegeId Run = new PrivilegeId("ScheduledTask.Run");
      public static PrivilegeId Edit = new PrivilegeId("ScheduledTask.Edit");
   }
}
