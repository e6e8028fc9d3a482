/*
 * Exposes the folder privilege ids as static PrivilegeId fields built from Folder-prefixed id
 * strings that match each field name.
 */
namespace VmomiSupport.PrivilegeIds {
   public class Folder {
      public static PrivilegeId Create = new PrivilegeId("Folder.Create");
      public static PrivilegeId Delete = new PrivilegeId("Folder.Delete");
      public static PrivilegeId Rename = new PrivilegeId("Folder.Rename");
      public static PrivilegeId Move = new PrivilegeId("Folder.Move");
   }
}
