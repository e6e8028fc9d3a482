/*
 * Exposes the session privilege ids for terminating sessions and sending global messages as static
 * fields.
 */
namespace VmomiSupport.PrivilegeIds {
   public class Sessions {
      public static PrivilegeId TerminateSession = new PrivilegeId("Sessions.TerminateSession");
      public static PrivilegeId GlobalMessage = new PrivilegeId("Sessions.GlobalMessage");
   }
}
