/*
 * Typed property paths and method names for a host managed object. Each getter builds a new node
 * from _Provider and _Path plus _Resolver plus the field name, and no getter caches its result.
 * Eight getters return nodes from the Host namespace, while Vm, Datastore and Network return array
 * nodes. The MethodName fields fall into three groups: names shared with Folder, host operations
 * from queryConnectionInfo to reconfigureDAS, and Get-prefixed accessors matching the getters.
 */
using System;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Vmomi {
   public class HostSystem : ManagedEntity {
      public static HostSystem PropertyPath {
         get { return new HostSystem(MirroredType, ""); }
      }
      /// <summary>
      /// The HostSystem root from PropertyPath is built from this private field, which is read only
      /// when that getter runs.
      /// </summary>
      private static Type MirroredType = typeof(global::Vmomi.HostSystem);
      internal HostSystem(Type pt, string pp) : base(pt, pp) { }
      /// <summary>
      /// Example: HostSystem.PropertyPath.Runtime gives a RuntimeInfo node whose path is ""
      /// followed by _Resolver and "runtime".
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.Host.RuntimeInfo Runtime {
         get { return new VmomiSupport.MetaTypes.Vmomi.Host.RuntimeInfo(_Provider, _Path + _Resolver + "runtime"); }
      }
      public VmomiSupport.MetaTypes.Vmomi.Host.Summary Summary {
         get { return new VmomiSupport.MetaTypes.Vmomi.Host.Summary(_Provider, _Path + _Resolver + "summary"); }
      }
      public VmomiSupport.MetaTypes.Vmomi.Host.HardwareInfo Hardware {
         get { return new VmomiSupport.MetaTypes.Vmomi.Host.HardwareInfo(_Provider, _Path + _Resolver + "hardware"); }
      }
      public VmomiSupport.MetaTypes.Vmomi.Host.Capability Capability {
         get { return new VmomiSupport.MetaTypes.Vmomi.Host.Capability(_Provider, _Path + _Resolver + "capability"); }
      }
      public VmomiSupport.MetaTypes.Vmomi.Host.ConfigManager ConfigManager {
         get { return new VmomiSupport.MetaTypes.Vmomi.Host.ConfigManager(_Provider, _Path + _Resolver + "configManager"); }
      }
      public VmomiSupport.MetaTypes.Vmomi.Host.ConfigInfo Config {
         get { return new VmomiSupport.MetaTypes.Vmomi.Host.ConfigInfo(_Provider, _Path + _Resolver + "config"); }
      }
      /// <summary>
      /// Vm, Datastore and Network each return a container node for a list field; reaching one
      /// element needs that container's own indexer.
      /// </summary>
      public VirtualMachineArray Vm {
         get { return new VirtualMachineArray(_Provider, _Path + _Resolver + "vm"); }
      }
      public DatastoreArray Datastore {
         get { return new DatastoreArray(_Provider, _Path + _Resolver + "datastore"); }
      }
      public NetworkArray Network {
         get { return new NetworkArray(_Provider, _Path + _Resolver + "network"); }
      }
      /// <summary>
      /// A single node, not an array, so the path stops at "datastoreBrowser" until one of that
      /// node's members is read.
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.Host.DatastoreBrowser DatastoreBrowser {
         get { return new VmomiSupport.MetaTypes.Vmomi.Host.DatastoreBrowser(_Provider, _Path + _Resolver + "datastoreBrowser"); }
      }
      public VmomiSupport.MetaTypes.Vmomi.Host.SystemResourceInfo SystemResources {
         get { return new VmomiSupport.MetaTypes.Vmomi.Host.SystemResourceInfo(_Provider, _Path + _Resolver + "systemResources"); }
      }
      /// <summary>
      /// The first fifteen fields repeat Folder's names and strings exactly. QueryConnectionInfo,
      /// which follows them, also appears on Datacenter.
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
      /// <summary>
      /// Host operations use a lowercase first letter like the other operation strings. The string,
      /// not the C# field name, is what MethodName receives.
      /// </summary>
      public static MethodName UpdateSystemResources = new MethodName("updateSystemResources");
      public static MethodName Reconnect = new MethodName("reconnect");
      public static MethodName Disconnect = new MethodName("disconnect");
      public static MethodName EnterMaintenanceMode = new MethodName("enterMaintenanceMode");
      public static MethodName ExitMaintenanceMode = new MethodName("exitMaintenanceMode");
      public static MethodName Reboot = new MethodName("reboot");
      public static MethodName Shutdown = new MethodName("shutdown");
      public static MethodName QueryOverhead = new MethodName("queryOverhead");
      public static MethodName ReconfigureDAS = new MethodName("reconfigureDAS");
      /// <summary>
      /// There is one accessor name per property getter above, in the same order, each being the
      /// getter's name with a Get prefix.
      /// </summary>
      public static MethodName GetRuntime = new MethodName("GetRuntime");
      public static MethodName GetSummary = new MethodName("GetSummary");
      public static MethodName GetHardware = new MethodName("GetHardware");
      public static MethodName GetCapability = new MethodName("GetCapability");
      public static MethodName GetConfigManager = new MethodName("GetConfigManager");
      public static MethodName GetConfig = new MethodName("GetConfig");
      public static MethodName GetVm = new MethodName("GetVm");
      public static MethodName GetDatastore = new MethodName("GetDatastore");
      public static MethodName GetNetwork = new MethodName("GetNetwork");
      public static MethodName GetDatastoreBrowser = new MethodName("GetDatastoreBrowser");
      public static MethodName GetSystemResources = new MethodName("GetSystemResources");
   }
}
