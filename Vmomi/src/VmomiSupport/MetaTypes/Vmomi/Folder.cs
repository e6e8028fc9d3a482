/*
 * Typed property paths and method names for a folder managed object. ChildType gives a leaf path
 * and ChildEntity a container of managed entity nodes; both are rebuilt on each read from
 * _Provider, _Path, _Resolver and the field name. The static MethodName fields are created once
 * when the class initializes.
 */
using System;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Vmomi {
   public class Folder : ManagedEntity {
      public static Folder PropertyPath {
         get { return new Folder(MirroredType, ""); }
      }
      private static Type MirroredType = typeof(global::Vmomi.Folder);
      /// <summary>
      /// Internal, so code outside the assembly starts from the static PropertyPath root or another
      /// node's getter.
      /// </summary>
      internal Folder(Type pt, string pp) : base(pt, pp) { }
      public VirtualInfrastructure.PropertyPath ChildType {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "childType"); }
      }
      /// <summary>
      /// Returns a container node for the "childEntity" list rather than one entity; selecting an
      /// element is up to ManagedEntityArray.
      /// </summary>
      public ManagedEntityArray ChildEntity {
         get { return new ManagedEntityArray(_Provider, _Path + _Resolver + "childEntity"); }
      }
      /// <summary>
      /// The names from reload to GetTriggeredAlarmState match those on Datacenter and HostSystem.
      /// The folder-specific ones begin at createFolder.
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
      public static MethodName CreateFolder = new MethodName("createFolder");
      public static MethodName MoveInto = new MethodName("moveInto");
      public static MethodName CreateVm = new MethodName("createVm");
      public static MethodName RegisterVm = new MethodName("registerVm");
      public static MethodName CreateCluster = new MethodName("createCluster");
      public static MethodName AddStandaloneHost = new MethodName("addStandaloneHost");
      public static MethodName CreateDatacenter = new MethodName("createDatacenter");
      public static MethodName UnregisterAndDestroy = new MethodName("unregisterAndDestroy");
      /// <summary>
      /// These two mirror the getters ChildType and ChildEntity, each with a Get prefix.
      /// </summary>
      public static MethodName GetChildType = new MethodName("GetChildType");
      public static MethodName GetChildEntity = new MethodName("GetChildEntity");
   }
}
