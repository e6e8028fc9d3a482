/*
 * Exposes the host privilege ids as static PrivilegeId fields, grouped into nested Inventory,
 * Config and Local classes, so a reference such as Host.Config.Storage reads like its own id
 * string. Each id is the outer class name, the nested class name and the field name joined by
 * dots.
 */
namespace VmomiSupport.PrivilegeIds {
   public class Host {
      /// <summary>
      /// Cluster creation, editing, moving, renaming and deletion sit here alongside host moves,
      /// all under the Host.Inventory prefix.
      /// </summary>
      public class Inventory {
         public static PrivilegeId AddStandaloneHost = new PrivilegeId("Host.Inventory.AddStandaloneHost");
         public static PrivilegeId CreateCluster = new PrivilegeId("Host.Inventory.CreateCluster");
         public static PrivilegeId AddHostToCluster = new PrivilegeId("Host.Inventory.AddHostToCluster");
         public static PrivilegeId RemoveHostFromCluster = new PrivilegeId("Host.Inventory.RemoveHostFromCluster");
         public static PrivilegeId MoveCluster = new PrivilegeId("Host.Inventory.MoveCluster");
         public static PrivilegeId RenameCluster = new PrivilegeId("Host.Inventory.RenameCluster");
         public static PrivilegeId DeleteCluster = new PrivilegeId("Host.Inventory.DeleteCluster");
         public static PrivilegeId EditCluster = new PrivilegeId("Host.Inventory.EditCluster");
         public static PrivilegeId MoveHost = new PrivilegeId("Host.Inventory.MoveHost");
      }
      /// <summary>
      /// Shares its class name with VirtualMachine.Config, but the two are distinct types; their
      /// Memory fields carry different ids, so a reference needs the outer class to pick one.
      /// </summary>
      public class Config {
         public static PrivilegeId Connection = new PrivilegeId("Host.Config.Connection");
         public static PrivilegeId Maintenance = new PrivilegeId("Host.Config.Maintenance");
         public static PrivilegeId AutoStart = new PrivilegeId("Host.Config.AutoStart");
         public static PrivilegeId HyperThreading = new PrivilegeId("Host.Config.HyperThreading");
         public static PrivilegeId Storage = new PrivilegeId("Host.Config.Storage");
         public static PrivilegeId NetService = new PrivilegeId("Host.Config.NetService");
         public static PrivilegeId Memory = new PrivilegeId("Host.Config.Memory");
         public static PrivilegeId Network = new PrivilegeId("Host.Config.Network");
         public static PrivilegeId AdvancedConfig = new PrivilegeId("Host.Config.AdvancedConfig");
         public static PrivilegeId Resources = new PrivilegeId("Host.Config.Resources");
         public static PrivilegeId Snmp = new PrivilegeId("Host.Config.Snmp");
      }
      /// <summary>
      /// Groups host-local ids for agents, user groups and VM creation or deletion under the
      /// Host.Local prefix.
      /// </summary>
      public class Local {
         public static PrivilegeId InstallAgent = new PrivilegeId("Host.Local.InstallAgent");
         public static PrivilegeId ManageUserGroups = new PrivilegeId("Host.Local.ManageUserGroups");
         public static PrivilegeId CreateVM = new PrivilegeId("Host.Local.CreateVM");
         public static PrivilegeId DeleteVM = new PrivilegeId("Host.Local.DeleteVM");
      }
   }
}
