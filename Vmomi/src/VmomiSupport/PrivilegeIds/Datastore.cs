/*
 * Exposes the datastore privilege ids as static PrivilegeId fields, each wrapping a
 * Datastore-prefixed id string that matches the field name.
 */
namespace VmomiSupport.PrivilegeIds {
   public class Datastore {
      public static PrivilegeId Rename = new PrivilegeId("Datastore.Rename");
      public static PrivilegeId Delete = new PrivilegeId("Datastore.Delete");
      public static PrivilegeId Browse = new PrivilegeId("Datastore.Browse");
      public static PrivilegeId DeleteFile = new PrivilegeId("Datastore.DeleteFile");
   }
}
