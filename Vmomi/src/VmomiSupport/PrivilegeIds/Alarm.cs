/*
 * Holds the alarm privilege ids as shared static PrivilegeId values, each built from its dotted id
 * string.
 */
namespace VmomiSupport.PrivilegeIds {
   public class Alarm {
      public static PrivilegeId Create = new PrivilegeId("Alarm.Create");
      public static PrivilegeId Delete = new PrivilegeId("Alarm.Delete");
      public static PrivilegeId Edit = new PrivilegeId("Alarm.Edit");
   }
}
