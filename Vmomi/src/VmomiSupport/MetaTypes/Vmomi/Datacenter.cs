/*
 * Typed property paths and method names for a datacenter managed object. Each property getter
 * returns a new node with _Provider and the path extended by _Resolver and a field name. No node
 * is cached, and repeated reads allocate again. VmFolder and HostFolder return single folder
 * nodes, while Datastore and Network return array nodes.
 */
using System;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Vmomi {
   public class Datacenter : ManagedEntity {
      public static Datacenter PropertyPath {
         get { return new Datacenter(MirroredType, ""); }
      }
      /// <summary>
      /// Read only when the PropertyPath getter runs, which is after static initialization, so its
      /// place below the getter does no harm.
      /// </summary>
      private static Type MirroredType = typeof(global::Vmomi.Datacenter);
      internal Datacenter(Type pt, string pp) : base(pt, pp) { }
      public Folder VmFolder {
         get { return new Folder(_Provider, _Path + _Resolver + "vmFolder"); }
      }
      public Folder HostFolder {
         get { return new Folder(_Provider, _Path + _Resolver + "hostFolder"); }
      }
      /// <summary>
      /// Returns a container for the "datastore" list, not one datastore; a single element needs
      /// the container's own indexer.
      /// </summary>
      public DatastoreArray Datastore {
         get { return new DatastoreArray(_Provider, _Path + _Resolver + "datastore"); }
      }
      public NetworkArray Network {
         get { return new NetworkArray(_Provider, _Path + _Resolver + "network"); }
      }
      /// <summary>
      /// Each string is passed to MethodName exactly as written. Operation names start lowercase,
      /// accessor names start with Get, and editing a string changes the name carried.
      /// </summary>
      public static MethodName Reload = new MethodName("reload");
      public static MethodName Rename = new MethodName("rename");
      public static MethodName Destroy = new MethodName("destroy");
      public static MethodName GetParent = new MethodName("GetParent");
      public static MethodName GetCustomValue = new MethodName("GetCustomValue");
      public static MethodName GetOverallStatus = new MethodName("GetOverallStatus");
      public static MethodName GetConfigStatus = new MethodName("GetConfigStatus");
      public static MethodName GetConfigIssue = new MethodName("GetConfigIssue");
      public static MethodName GetEffectiveRole = new MethodName("GetEffectiveRole");
      public static MethodName GetPermission = new MethodName("GetPermission");
      public static MethodName GetName = new MethodName("GetName");
      public static MethodName GetDisabledMethod = new MethodName("GetDisabledMethod");
      public static MethodName GetRecentTask = new MethodName("GetRecentTask");
      public static MethodName GetDeclaredAlarmState = new MethodName("GetDeclaredAlarmState");
      public static MethodName GetTriggeredAlarmState = new MethodName("GetTriggeredAlarmState");
      public static MethodName QueryConnectionInfo = new MethodName("queryConnectionInfo");
      public static MethodName GetVmFolder = new MethodName("GetVmFolder");
      public static MethodName GetHostFolder = new MethodName("GetHostFolder");
      public static MethodName GetDatastore = new MethodName("GetDatastore");
      public static MethodName GetNetwork = new MethodName("GetNetwork");
   }
}
