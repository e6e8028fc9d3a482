/*
 * Exposes the resource privilege ids as static PrivilegeId fields whose strings use the Resource
 * prefix followed by the field name. The ids cover assigning VMs to pools, applying
 * recommendations, the create, rename, edit, move and delete pool operations, hot and cold
 * migration, and vMotion queries.
 */
namespace VmomiSupport.PrivilegeIds {
   public class Resource {
      public static PrivilegeId AssignVMToPool = new PrivilegeId("Resource.AssignVMToPool");
      public static PrivilegeId ApplyRecommendation = new PrivilegeId("Resource.ApplyRecommendation");
      public static PrivilegeId CreatePool = new PrivilegeId("Resource.CreatePool");
      public static PrivilegeId RenamePool = new PrivilegeId("Resource.RenamePool");
      public static PrivilegeId EditPool = new PrivilegeId("Resource.EditPool");
      public static PrivilegeId MovePool = new PrivilegeId("Resource.MovePool");
      public static PrivilegeId DeletePool = new PrivilegeId("Resource.DeletePool");
      public static PrivilegeId HotMigrate = new PrivilegeId("Resource.HotMigrate");
      public static PrivilegeId ColdMigrate = new PrivilegeId("Resource.ColdMigrate");
      public static PrivilegeId QueryVMotion = new PrivilegeId("Resource.QueryVMotion");
   }
}
