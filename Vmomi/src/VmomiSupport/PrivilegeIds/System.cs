/*
 * Exposes the System privilege ids as static PrivilegeId fields.
 */
namespace VmomiSupport.PrivilegeIds {
   /// <summary>
   /// Within this namespace the name System now binds to this class, so code here must write
   /// global::System to reach the framework namespace.
   /// </summary>
   public class System {
      public static PrivilegeId Anonymous = new PrivilegeId("System.Anonymous");
      public static PrivilegeId View = new PrivilegeId("System.View");
      public static PrivilegeId Read = new PrivilegeId("System.Read");
   }
}
