/*
 * Path builder for the mirrored Vmomi.VirtualMachine managed type, extending ManagedEntity. Most
 * members continue into builders from the Vm namespace, into related managed-object builders, or
 * into array builders; one ends as a plain path. A nested MksTicket builder covers the ticket data
 * type, and a long list of static MethodName constants holds method names as literal strings.
 * VirtualMachineArray addresses one machine inside a collection path by passing the key to QK.
 * Each getter returns a new object and leaves the current one unchanged, so chains can branch from
 * a shared prefix.
 */
using System;


namespace VmomiSupport.MetaTypes.Vmomi
{
   /// <summary>
   /// Derives from ManagedEntity, so public members declared there are also reachable on a
   /// VirtualMachine builder; the members below add the VM-specific fields.
   /// </summary>
   public class VirtualMachine : ManagedEntity
   {
      /// <summary>
      /// Internal, so code outside the assembly gets instances only from PropertyPath or from
      /// another builder's member.
      /// </summary>
      internal VirtualMachine(Type pt, System.String pp) : base(pt, pp) {}
      /// <summary>
      /// Read only by PropertyPath below; it names the mirrored runtime type that chains rooted
      /// here carry.
      /// </summary>
      private static Type MirroredType = typeof(global::Vmomi.VirtualMachine);
      /// <summary>
      /// Each call returns a separate root with an empty path. Example:
      /// VirtualMachine.PropertyPath.Runtime carries the path _Resolver + "runtime".
      /// </summary>
      public static VirtualMachine PropertyPath { get { return new VirtualMachine(MirroredType, ""); } }
      /// <summary>
      /// The Vm-namespace builders are written fully qualified. For example,
      /// VmomiSupport.MetaTypes.Vmomi.Vm.ConfigInfo stays distinct from the cluster ConfigInfo
      /// builder with the same simple name.
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.Vm.Capability Capability { get { return new VmomiSupport.MetaTypes.Vmomi.Vm.Capability(_Provider, _Path + _Resolver + "capability"); } }
      public VmomiSupport.MetaTypes.Vmomi.Vm.ConfigInfo Config { get { return new VmomiSupport.MetaTypes.Vmomi.Vm.ConfigInfo(_Provider, _Path + _Resolver + "config"); } }
      public VmomiSupport.MetaTypes.Vmomi.Vm.FileLayout Layout { get { return new VmomiSupport.MetaTypes.Vmomi.Vm.FileLayout(_Provider, _Path + _Resolver + "layout"); } }
      /// <summary>
      /// EnvironmentBrowser and ResourcePool continue into builders for those managed objects
      /// rather than ending as plain paths.
      /// </summary>
      public EnvironmentBrowser EnvironmentBrowser { get { return new EnvironmentBrowser(_Provider, _Path + _Resolver + "environmentBrowser"); } }
      public ResourcePool ResourcePool { get { return new ResourcePool(_Provider, _Path + _Resolver + "resourcePool"); } }
      /// <summary>
      /// The member is named ResourceConfig, but its builder type is ResourceConfigSpec; the
      /// appended literal is "resourceConfig".
      /// </summary>
      public ResourceConfigSpec ResourceConfig { get { return new ResourceConfigSpec(_Provider, _Path + _Resolver + "resourceConfig"); } }
      public VmomiSupport.MetaTypes.Vmomi.Vm.RuntimeInfo Runtime { get { return new VmomiSupport.MetaTypes.Vmomi.Vm.RuntimeInfo(_Provider, _Path + _Resolver + "runtime"); } }
      public VmomiSupport.MetaTypes.Vmomi.Vm.GuestInfo Guest { get { return new VmomiSupport.MetaTypes.Vmomi.Vm.GuestInfo(_Provider, _Path + _Resolver + "guest"); } }
      public VmomiSupport.MetaTypes.Vmomi.Vm.Summary Summary { get { return new VmomiSupport.MetaTypes.Vmomi.Vm.Summary(_Provider, _Path + _Resolver + "summary"); } }
      /// <summary>
      /// Datastore and Network return array builder classes whose path ends at the collection field
      /// itself.
      /// </summary>
      public DatastoreArray Datastore { get { return new DatastoreArray(_Provider, _Path + _Resolver + "datastore"); } }
      public NetworkArray Network { get { return new NetworkArray(_Provider, _Path + _Resolver + "network"); } }
      /// <summary>
      /// Example: VirtualMachine.PropertyPath.Snapshot builds a Vm.SnapshotInfo with the path
      /// _Resolver + "snapshot", and any member of that builder appends its own segment after it.
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.Vm.SnapshotInfo Snapshot { get { return new VmomiSupport.MetaTypes.Vmomi.Vm.SnapshotInfo(_Provider, _Path + _Resolver + "snapshot"); } }
      /// <summary>
      /// The only member declared in this class that ends directly as a plain
      /// VirtualInfrastructure.PropertyPath.
      /// </summary>
      public VirtualInfrastructure.PropertyPath GuestHeartbeatStatus { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "guestHeartbeatStatus"); } }

      #region Nested class references
      /// <summary>
      /// Nested builder for the ticket data type. No member declared in VirtualMachine returns it,
      /// so a chain for it starts at VirtualMachine.MksTicket.PropertyPath.
      /// </summary>
      public class MksTicket : DynamicData
      {
         internal MksTicket(Type pt, System.String pp) : base(pt, pp) {}
         /// <summary>
         /// Mirrors the nested runtime type global::Vmomi.VirtualMachine.MksTicket, so the
         /// builder's nesting follows the mirrored type's nesting.
         /// </summary>
         private static Type MirroredType = typeof(global::Vmomi.VirtualMachine.MksTicket);
         /// <summary>
         /// Its root path is empty and independent of any VirtualMachine path. Example: Ticket then
         /// gives _Resolver + "ticket".
         /// </summary>
         public static VirtualMachine.MksTicket PropertyPath { get { return new VirtualMachine.MksTicket(MirroredType, ""); } }
         public VirtualInfrastructure.PropertyPath Ticket { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "ticket"); } }
         public VirtualInfrastructure.PropertyPath CfgFile { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "cfgFile"); } }
         public VirtualInfrastructure.PropertyPath Host { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "host"); } }
         public VirtualInfrastructure.PropertyPath Port { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "port"); } }
      }
      #endregion

      #region Methods
      /// <summary>
      /// Each constant is created once during class initialization and shared by every caller. The
      /// string is passed exactly as written, so lower-case operation names and capitalized Get
      /// names both reach MethodName unchanged.
      /// </summary>
      public static VirtualInfrastructure.MethodName Reload = new VirtualInfrastructure.MethodName("reload");
      public static VirtualInfrastructure.MethodName Rename = new VirtualInfrastructure.MethodName("rename");
      public static VirtualInfrastructure.MethodName Destroy = new VirtualInfrastructure.MethodName("destroy");
      /// <summary>
      /// GetParent through GetTriggeredAlarmState name accessors that have no matching property
      /// among the members declared in this class.
      /// </summary>
      public static VirtualInfrastructure.MethodName GetParent = new VirtualInfrastructure.MethodName("GetParent");
      public static VirtualInfrastructure.MethodName GetCustomValue = new VirtualInfrastructure.MethodName("GetCustomValue");
      public static VirtualInfrastructure.MethodName GetOverallStatus = new VirtualInfrastructure.MethodName("GetOverallStatus");
      public static VirtualInfrastructure.MethodName GetConfigStatus = new VirtualInfrastructure.MethodName("GetConfigStatus");
      public static VirtualInfrastructure.MethodName GetConfigIssue = new VirtualInfrastructure.MethodName("GetConfigIssue");
      public static VirtualInfrastructure.MethodName GetEffectiveRole = new VirtualInfrastructure.MethodName("GetEffectiveRole");
      public static VirtualInfrastructure.MethodName GetPermission = new VirtualInfrastructure.MethodName("GetPermission");
      public static VirtualInfrastructure.MethodName GetName = new VirtualInfrastructure.MethodName("GetName");
      public static VirtualInfrastructure.MethodName GetDisabledMethod = new VirtualInfrastructure.MethodName("GetDisabledMethod");
      public static VirtualInfrastructure.MethodName GetRecentTask = new VirtualInfrastructure.MethodName("GetRecentTask");
      public static VirtualInfrastructure.MethodName GetDeclaredAlarmState = new VirtualInfrastructure.MethodName("GetDeclaredAlarmState");
      public static VirtualInfrastructure.MethodName GetTriggeredAlarmState = new VirtualInfrastructure.MethodName("GetTriggeredAlarmState");
      /// <summary>
      /// The snapshot operations start here. Each value is only the literal name, for example
      /// "createSnapshot", with no path attached.
      /// </summary>
      public static VirtualInfrastructure.MethodName CreateSnapshot = new VirtualInfrastructure.MethodName("createSnapshot");
      public static VirtualInfrastructure.MethodName RevertToCurrentSnapshot = new VirtualInfrastructure.MethodName("revertToCurrentSnapshot");
      public static VirtualInfrastructure.MethodName RemoveAllSnapshots = new VirtualInfrastructure.MethodName("removeAllSnapshots");
      public static VirtualInfrastructure.MethodName Reconfigure = new VirtualInfrastructure.MethodName("reconfigure");
      public static VirtualInfrastructure.MethodName UpgradeVirtualHardware = new VirtualInfrastructure.MethodName("upgradeVirtualHardware");
      /// <summary>
      /// Power operations; each field gets its own MethodName instance, so no two fields share one
      /// object.
      /// </summary>
      public static VirtualInfrastructure.MethodName PowerOn = new VirtualInfrastructure.MethodName("powerOn");
      public static VirtualInfrastructure.MethodName PowerOff = new VirtualInfrastructure.MethodName("powerOff");
      public static VirtualInfrastructure.MethodName Suspend = new VirtualInfrastructure.MethodName("suspend");
      public static VirtualInfrastructure.MethodName Reset = new VirtualInfrastructure.MethodName("reset");
      public static VirtualInfrastructure.MethodName ShutdownGuest = new VirtualInfrastructure.MethodName("shutdownGuest");
      public static VirtualInfrastructure.MethodName RebootGuest = new VirtualInfrastructure.MethodName("rebootGuest");
      public static VirtualInfrastructure.MethodName StandbyGuest = new VirtualInfrastructure.MethodName("standbyGuest");
      public static VirtualInfrastructure.MethodName Answer = new VirtualInfrastructure.MethodName("answer");
      public static VirtualInfrastructure.MethodName Customize = new VirtualInfrastructure.MethodName("customize");
      public static VirtualInfrastructure.MethodName CheckCustomizationSpec = new VirtualInfrastructure.MethodName("checkCustomizationSpec");
      public static VirtualInfrastructure.MethodName Migrate = new VirtualInfrastructure.MethodName("migrate");
      public static VirtualInfrastructure.MethodName Relocate = new VirtualInfrastructure.MethodName("relocate");
      public static VirtualInfrastructure.MethodName Clone = new VirtualInfrastructure.MethodName("clone");
      public static VirtualInfrastructure.MethodName MarkAsTemplate = new VirtualInfrastructure.MethodName("markAsTemplate");
      public static VirtualInfrastructure.MethodName MarkAsVirtualMachine = new VirtualInfrastructure.MethodName("markAsVirtualMachine");
      public static VirtualInfrastructure.MethodName Unregister = new VirtualInfrastructure.MethodName("unregister");
      public static VirtualInfrastructure.MethodName ResetGuestInformation = new VirtualInfrastructure.MethodName("resetGuestInformation");
      public static VirtualInfrastructure.MethodName MountToolsInstaller = new VirtualInfrastructure.MethodName("mountToolsInstaller");
      public static VirtualInfrastructure.MethodName UnmountToolsInstaller = new VirtualInfrastructure.MethodName("unmountToolsInstaller");
      public static VirtualInfrastructure.MethodName UpgradeTools = new VirtualInfrastructure.MethodName("upgradeTools");
      /// <summary>
      /// Holds only the operation name; no code here links it to the nested MksTicket builder
      /// above.
      /// </summary>
      public static VirtualInfrastructure.MethodName AcquireMksTicket = new VirtualInfrastructure.MethodName("acquireMksTicket");
      public static VirtualInfrastructure.MethodName SetScreenResolution = new VirtualInfrastructure.MethodName("setScreenResolution");
      /// <summary>
      /// GetCapability through GetGuestHeartbeatStatus follow the thirteen data members declared
      /// above, with one Get constant per property in the same order.
      /// </summary>
      public static VirtualInfrastructure.MethodName GetCapability = new VirtualInfrastructure.MethodName("GetCapability");
      public static VirtualInfrastructure.MethodName GetConfig = new VirtualInfrastructure.MethodName("GetConfig");
      public static VirtualInfrastructure.MethodName GetLayout = new VirtualInfrastructure.MethodName("GetLayout");
      public static VirtualInfrastructure.MethodName GetEnvironmentBrowser = new VirtualInfrastructure.MethodName("GetEnvironmentBrowser");
      public static VirtualInfrastructure.MethodName GetResourcePool = new VirtualInfrastructure.MethodName("GetResourcePool");
      public static VirtualInfrastructure.MethodName GetResourceConfig = new VirtualInfrastructure.MethodName("GetResourceConfig");
      public static VirtualInfrastructure.MethodName GetRuntime = new VirtualInfrastructure.MethodName("GetRuntime");
      public static VirtualInfrastructure.MethodName GetGuest = new VirtualInfrastructure.MethodName("GetGuest");
      public static VirtualInfrastructure.MethodName GetSummary = new VirtualInfrastructure.MethodName("GetSummary");
      public static VirtualInfrastructure.MethodName GetDatastore = new VirtualInfrastructure.MethodName("GetDatastore");
      public static VirtualInfrastructure.MethodName GetNetwork = new VirtualInfrastructure.MethodName("GetNetwork");
      public static VirtualInfrastructure.MethodName GetSnapshot = new VirtualInfrastructure.MethodName("GetSnapshot");
      public static VirtualInfrastructure.MethodName GetGuestHeartbeatStatus = new VirtualInfrastructure.MethodName("GetGuestHeartbeatStatus");
      #endregion
   }

   /// <summary>
   /// Derives from PropertyContainer, not from VirtualMachine, so it declares no VM members; an
   /// element builder comes only from the indexer.
   /// </summary>
   public class VirtualMachineArray : PropertyContainer
   {
      internal VirtualMachineArray(System.Type pt, string pp) : base(pt, pp) {}
      /// <summary>
      /// Example: for a current path p and key k, the element builder's path is p + QK(k); unlike
      /// named members, no _Resolver is inserted between them.
      /// </summary>
      public VirtualMachine this[global::Vmomi.VirtualMachine key] { get { return new VirtualMachine(_Provider, _Path + QK(key)); } }
   }
}
