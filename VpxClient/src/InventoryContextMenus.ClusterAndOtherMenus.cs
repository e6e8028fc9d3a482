/*
 * Works out which entries of the cluster, permission, scheduled task, role, datastore, network and
 * alarm context menus are enabled or visible, from the current selection in mEntities and from
 * privilege checks through Helper. The Show methods run the matching Compute method and then pop
 * the menu at the given point after DoPointToClient converts it. Most Compute methods fall back to
 * a Disable method that turns off every item of that menu when the selection is empty or of the
 * wrong type. The datastore and network menus also use fields that their Show methods set, and
 * they record the host they were opened on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common;
using VpxClient.Common.Util;
using VpxClient.Common.UICommands;
using VpxClient.Common.InventoryData;

namespace VpxClient
{
   public partial class InventoryContextMenus : System.Windows.Forms.UserControl
   {
      /// <summary>
      /// Only the first selected entity is checked, and it must be a ClusterComputeResource. New VM
      /// and Add Host come from Helper checks on the cluster. New Resource Pool is checked against
      /// the cluster's root resource pool, and the other items against the cluster itself.
      /// </summary>
      public void ComputeClusterMenu()
      {
         if (mEntities == null || mEntities.Count == 0) {
            DisableClusterMenu();
            return;
         }

         if(!(mEntities[0] is Vmomi.ClusterComputeResource)) {
            DisableClusterMenu();
            return;
         }

         Vmomi.ManagedEntity mo= (Vmomi.ManagedEntity)mEntities[0];
         miClusterNewVM.Enabled = Helper.ShowNewVmCommandInCluster((VirtualInfrastructure.ManagedObject)mEntities[0]);
         miAddHost.Enabled = Helper.ShowAddHostCommandInCluster((VirtualInfrastructure.ManagedObject)mEntities[0]);

         ClusterNode cNode = (ClusterNode)Globals.Vmomi.InventoryData.GetNodeFromObject(mo);
         ResourcePoolNode pNode= cNode.GetRootResourcePool();
         // Without a root pool the whole menu is disabled, including the New VM and Add Host items
         // already set above.
         if (pNode == null){
            DisableClusterMenu();
            return;
         }
         
         Vmomi.ResourcePool rp= (Vmomi.ResourcePool)pNode.ManagedObject;
         // The set of methods disabled on the pool goes to HasPrivilege together with the
         // CreateResourcePool method, so that call sees both the method state and the privilege.
         VmomiSupport.MethodNameISet ms= Vmomi.Directory.Instance.PermissionsManager.MethodsDisabledOnEntity(rp);
         miClusterNewResPool.Enabled = Helper.HasPrivilege(rp, ms, 
                           VmomiSupport.MetaTypes.Vmomi.ResourcePool.CreateResourcePool,
                           VmomiSupport.PrivilegeIds.Resource.CreatePool);
         miClusterAddAlarm.Enabled = Helper.CheckPrivilegeOnEntity(mo, VmomiSupport.PrivilegeIds.Alarm.Create );
         miClusterAddPermission.Enabled = Helper.CheckPrivilegeOnEntity(mo, VmomiSupport.PrivilegeIds.Authorization.ModifyPermissions);
         // These calls pass no disabled-method set or method, which leaves only the privilege id
         // to decide.
         miClusterSettings.Enabled = Helper.HasPrivilege(mo, null, null, VmomiSupport.PrivilegeIds.Host.Inventory.EditCluster);
         miClusterRemove.Enabled =  Helper.HasPrivilege(mo, null, null, VmomiSupport.PrivilegeIds.Host.Inventory.DeleteCluster);
         miClusterRename.Enabled =  Helper.HasPrivilege(mo, null, null, VmomiSupport.PrivilegeIds.Host.Inventory.RenameCluster);
      }

      /// <summary>
      /// Only Enabled is cleared; the Visible state of each item is left as it was.
      /// </summary>
      public void DisableClusterMenu()
      {
         foreach (MenuItem m in contextMenuCluster.MenuItems) {
            m.Enabled = false;
         }
      }
      
      public void ShowPermissionMenu(Point pt)
      {
          ComputePermissionMenu();
          contextMenuPermission.Show(this, DoPointToClient(pt));
      }

      /// <summary>
      /// Privileges are checked on the object selected in the navigation view, not on the
      /// permission entry itself.
      /// </summary>
      public void ComputePermissionMenu()
      {
         if (mEntities == null || mEntities.Count == 0) {
            DisablePermissionMenu();
            return;
         }
         
         // The `as` cast yields null when the navigation selection is not a ManagedEntity. Delete
         // treats that null as disabled, but Edit passes it to HasPrivilege unchanged.
         Vmomi.ManagedEntity viewObject = VpxClient.Common.Globals.TheNavView.SelectedObject as Vmomi.ManagedEntity;

         if (mEntities[0] is Vmomi.AuthorizationManager.Permission) {

            miEditPermission.Enabled = Helper.HasPrivilege(viewObject, null, null, VmomiSupport.PrivilegeIds.Authorization.ModifyPermissions);           
            // Delete also needs CanRemoveAcl to accept the whole selection, not just the first
            // entry.
            miDeletePermission.Enabled = viewObject == null ? false:
                        Helper.HasPrivilege(viewObject, null, null, VmomiSupport.PrivilegeIds.Authorization.ModifyPermissions) &&
                                    VpxClient.Common.Util.Wizards.Authorization.CanRemoveAcl(viewObject, mEntities);
            } else {
                // Only these two items are changed here; any other item in the permission menu
                // keeps its state.
                miEditPermission.Enabled = false;
                miDeletePermission.Enabled = false;
            }
      }
      public void DisablePermissionMenu()
      {
         foreach (MenuItem m in contextMenuPermission.MenuItems) {
            m.Enabled = false;
         }
      }

      
      public void ShowScheduledTasksMenu(Point pt)
      {
         ComputeScheduledTaskMenu();
         contextMenuScheduledTasks.Show(this, DoPointToClient(pt));
      }

      /// <summary>
      /// Only the first task's state and entity are examined, even when several tasks are selected.
      /// </summary>
      public void ComputeScheduledTaskMenu()
      {
         if (mEntities == null || mEntities.Count == 0) {
            DisableScheduledTasksMenu();
            return;
         }

         if(!(mEntities[0] is Vmomi.Scheduler.ScheduledTaskInfo)) {
            DisableScheduledTasksMenu();
            return;
         }

         Vmomi.Scheduler.ScheduledTaskInfo sInfo = (Vmomi.Scheduler.ScheduledTaskInfo)mEntities[0];
         // For example, with two tasks selected and the first not running, Run and Properties end
         // up off because they need a single selection, while Remove depends only on the Delete
         // privilege.
         bool singleSelection = (mEntities.Count == 1);
         miRunScheduledTask.Enabled = ((sInfo.State != Vmomi.TaskInfo.State.Running) && singleSelection &&
                                        Helper.HasPrivilege(sInfo.Entity, null, null, VmomiSupport.PrivilegeIds.ScheduledTask.Run));
         miRemoveScheduledTask.Enabled  = ((sInfo.State != Vmomi.TaskInfo.State.Running) &&
                                        Helper.HasPrivilege(sInfo.Entity, null, null, VmomiSupport.PrivilegeIds.ScheduledTask.Delete));
         miScheduledTaskProperties.Enabled = (Helper.HasPrivilege(sInfo.Entity, null, null, VmomiSupport.PrivilegeIds.ScheduledTask.Edit) && singleSelection);
      }

      public void DisableScheduledTasksMenu()
      {
         foreach (MenuItem m in contextMenuScheduledTasks.MenuItems) {
            m.Enabled = false;
         }
      }

      // ROLES CONTEXT MENU
      public void ShowRoleMenu(Point pt)
      {
            ComputeRoleMenu();
            contextMenuRole.Show(this, DoPointToClient(pt));
      }

      /// <summary>
      /// Every item is disabled first, so an empty selection can leave only Add enabled. All role
      /// privileges are checked on the inventory root folder.
      /// </summary>
      public void ComputeRoleMenu() {
         DisableRoleMenu();
         Vmomi.ManagedEntity rootFolder = (Vmomi.ManagedEntity) Globals.Vmomi.InventoryData.Root.ManagedObject;
         miRoleAdd.Enabled = Helper.HasPrivilege(rootFolder, null, null, VmomiSupport.PrivilegeIds.Authorization.ModifyRoles);
         if (mEntities != null && mEntities.Count > 0) {
            // Duplicate needs the first role to hold at least one privilege. The casts to Role
            // assume the first entry is a role.
            miRoleDuplicate.Enabled = (mEntities[0] != null && 
                                       ((VirtualInfrastructure.ArrayObject)((Vmomi.AuthorizationManager.Role)mEntities[0]).Privilege).Count > 0 && 
                                       Helper.HasPrivilege(rootFolder, null, null, VmomiSupport.PrivilegeIds.Authorization.ModifyRoles));
            miRoleSettings.Enabled = (Authorization.CanEditRole( (Vmomi.AuthorizationManager.Role) mEntities[0]) && 
                                      Helper.HasPrivilege(rootFolder, null, null, VmomiSupport.PrivilegeIds.Authorization.ModifyRoles));
            miRoleRename.Enabled = (Authorization.CanRenameRole( (Vmomi.AuthorizationManager.Role) mEntities[0] ) &&
                                    Helper.HasPrivilege(rootFolder, null, null, VmomiSupport.PrivilegeIds.Authorization.ModifyRoles));
            miRoleRemove.Enabled = (Authorization.CanDeleteRole( (Vmomi.AuthorizationManager.Role) mEntities[0] ) &&
                                    Helper.HasPrivilege(rootFolder, null, null, VmomiSupport.PrivilegeIds.Authorization.ModifyRoles));
         }
      }

      public void DisableRoleMenu()
      {
         foreach (MenuItem m in contextMenuRole.MenuItems) {
            m.Enabled = false;
         }
      }

      // DATASTORE CONTEXT MENU
      public void ShowDatastoreMenu(Point pt, VirtualInfrastructure.ManagedObject mo, 
                                     DatastoreList.DatastoreItemInfo dsInfo) 
      {
            // For a virtual machine the method returns without showing any menu.
            if (mo is Vmomi.VirtualMachine) {
               return;
            }
            // mDsInfo has to be set before ComputeDatastoreMenu runs, because that method reads
            // its accessibility and DatastoreMenuFixer reads its file system type.
            mDsInfo = dsInfo;
            ComputeDatastoreMenu(mo);
            contextMenuDatastore.Show(this, DoPointToClient(pt));
      }
      public void ShowDatastoreMenu(Point pt, VirtualInfrastructure.ManagedObject mo, 
                                     DatastoreList.DatastoreItemInfo dsInfo,
                                     bool disableRename) 
      {
         if (mo is Vmomi.VirtualMachine) {
            return;
         }
         mDsInfo = dsInfo;
         ComputeDatastoreMenu(mo);
         // This is applied after ComputeDatastoreMenu, so it overrides whatever that method
         // decided for Rename.
         if ( disableRename) {
            mDatastoreRename.Enabled = false;
         }
         contextMenuDatastore.Show(this, DoPointToClient(pt));
      }
      /// <summary>
      /// Applies host-specific rules on top of ComputeDatastoreMenu. With `&amp;=`, Rename stays
      /// off if it was already disabled, for example for an inaccessible datastore. Properties is
      /// only ever hidden here and never shown again.
      /// </summary>
      private void DatastoreMenuFixer( HostSystemNode hNode, VirtualInfrastructure.ManagedObject mo )
      {
         if ( hNode == null ) {
            return;
         }
         VpxDebug.Assert( mo is Vmomi.HostSystem );
         // The Host.Config.Storage privilege on the host drives Remove, Rename and Properties.
         bool hasStorage = Helper.CheckPrivilegeOnEntity( (Vmomi.ManagedEntity)mo,VmomiSupport.PrivilegeIds.Host.Config.Storage );
         mRemoveDatastore.Enabled = hasStorage;
         // Remove is shown only for hosts that are not legacy.
         mRemoveDatastore.Visible = !hNode.IsLegacy();
         // With several datastores selected, Rename and Properties keep the values
         // ComputeDatastoreMenu gave them.
         if ( mEntities.Count == 1 ) {
            mDatastoreRename.Enabled &= hasStorage;
            mDatastoreProps.Enabled = hasStorage;
            // Properties stays visible only for a connected, non-legacy host whose datastore info
            // reports a VMFS file system. A null mDsInfo hides it.
            if ( hNode.ConnectionState != Vmomi.HostSystem.ConnectionState.Connected ||
               hNode.IsLegacy() || mDsInfo == null || mDsInfo.fsv.Type != "VMFS" ) {
               mDatastoreProps.Visible = false;
            }
            if ( hNode.ConnectionState != Vmomi.HostSystem.ConnectionState.Connected ) {
               miDatastoreBrowse.Visible = false;
            }
            // Browse needs a connected host and the Datastore.Browse privilege on that host.
            if ( miDatastoreBrowse.Visible ) {
               miDatastoreBrowse.Visible = Helper.CheckPrivilegeOnEntity( mo as Vmomi.ManagedEntity, VmomiSupport.PrivilegeIds.Datastore.Browse );
            }
         }
      }
      public void DisableDatastoreMenu()
      {
         foreach (MenuItem m in contextMenuDatastore.MenuItems) {
            m.Enabled = false;
         }
      }
      
      /// <summary>
      /// Items that no branch touches keep their earlier Enabled and Visible values. Most branches
      /// only turn items off.
      /// </summary>
      public void ComputeDatastoreMenu(VirtualInfrastructure.ManagedObject mo) {
         if (mEntities == null || mEntities.Count == 0) {
            DisableDatastoreMenu();
            return;
         }

         // An inaccessible datastore turns off Refresh, Rename and Browse, whatever the selection
         // size.
         if ( mDsInfo != null && !mDsInfo.summary.Accessible) {
            miDatastoreRefresh.Enabled = false;
            mDatastoreRename.Enabled = false;
            miDatastoreBrowse.Enabled = false;
         }

         if (mEntities.Count > 1) {
            miDatastoreBrowse.Enabled = false;
            mDatastoreRename.Enabled = false;
            mDatastoreProps.Enabled = false;
         }
         else if (mo is Vmomi.Datacenter) {
            miDatastoreBrowse.Visible = Helper.CheckPrivilegeOnEntity( (Vmomi.ManagedEntity) mo,VmomiSupport.PrivilegeIds.Datastore.Browse);
            // `&=` keeps Rename off when the inaccessibility check above has already disabled it.
            mDatastoreRename.Enabled &= Helper.CheckPrivilegeOnEntity( (Vmomi.ManagedEntity) mo,VmomiSupport.PrivilegeIds.Datastore.Rename);
            mRemoveDatastore.Enabled = Helper.CheckPrivilegeOnEntity( (Vmomi.ManagedEntity) mo,VmomiSupport.PrivilegeIds.Datastore.Delete);
            mDatastoreProps.Visible = false;
         }
         // This check sits outside the else-if chain, so it also runs when several datastores are
         // selected.
         if ( mo is Vmomi.HostSystem ) {
            HostSystemNode hNode = (HostSystemNode)Globals.Vmomi.InventoryData.GetNodeFromObject( mo );
            mDataStoreHostSystem = (Vmomi.HostSystem)mo;
            DatastoreMenuFixer(hNode,mo);
         }
      }

      // NETWORK CONTEXT MENU
      public void ShowNetworkMenu(Point pt, VirtualInfrastructure.ManagedObject mo,
                                   string pgName)
      {
         if (mo is Vmomi.VirtualMachine) {
            return;
         }
         mVMnetworkName = pgName;
         ComputeNetworkMenu( mo );
         contextMenuNetwork.Show(this, DoPointToClient(pt));
      }
      /// <summary>
      /// Properties is visible only for a connected, non-legacy host and the Host.Config.Network
      /// privilege on mo. A null node leaves visibility unchanged.
      /// </summary>
      private void ShowNetworkPropertyChecker( VirtualInfrastructure.ManagedObject mo, HostSystemNode hNode )
      {
         if ( hNode == null ) {
            return;
         }
         if ( hNode.IsLegacy() ) {
            mNetworkProperties.Visible = false;
            return;
         } 
         mNetworkProperties.Visible = 
                           ( hNode.ConnectionState == Vmomi.HostSystem.ConnectionState.Connected &&
                             Helper.CheckPrivilegeOnEntity( (Vmomi.ManagedEntity) mo, VmomiSupport.PrivilegeIds.Host.Config.Network ));
      }
      /// <summary>
      /// A null object changes nothing. A datacenter sets Remove from the Network.Delete privilege,
      /// hides Properties and skips the host logic.
      /// </summary>
      public void ComputeNetworkMenu( VirtualInfrastructure.ManagedObject mo) {
         if ( mo == null ) {
            return;
         }
         if ( mo is Vmomi.Datacenter ) {
            mNetworkRemove.Enabled = Helper.CheckPrivilegeOnEntity( (Vmomi.ManagedEntity) mo, VmomiSupport.PrivilegeIds.Network.Delete);
            mNetworkProperties.Visible = false;
            return;
         } 
         HostSystemNode hNode = null;
         // For a host, Remove is hidden and the host is recorded in mNetworkHostSystem.
         if (mo is Vmomi.HostSystem ) {
            mNetworkRemove.Visible = false;
            hNode = (HostSystemNode)Globals.Vmomi.InventoryData.GetNodeFromObject( mo );
            mNetworkHostSystem = (Vmomi.HostSystem)mo;
         }
         // For objects that are neither host nor datacenter, hNode stays null, so the checker
         // returns at once and Properties keeps its earlier visibility.
         ShowNetworkPropertyChecker(mNetworkHostSystem, hNode);
      }

      public void ShowAlarmMenu(Point pt, bool renameEnabled)
      {
         ComputeAlarmMenu(renameEnabled);
         contextMenuAlarm.Show(this, DoPointToClient(pt));
      }

      /// <summary>
      /// Only the first selected entry is used, and it must be an AlarmInfo.
      /// </summary>
      public void ComputeAlarmMenu(bool renameEnabled)
      {
         if (mEntities == null || mEntities.Count == 0) {
            DisableAlarmMenu();
            return;
         }

         if(!(mEntities[0] is Vmomi.Alarm.AlarmInfo)) {
            DisableAlarmMenu();
            return;
         }

         Vmomi.Alarm.AlarmInfo alarm = (Vmomi.Alarm.AlarmInfo)mEntities[0];

         miAlarmSettings.Enabled = Helper.CheckPrivilegeOnEntity(alarm.Entity,VmomiSupport.PrivilegeIds.Alarm.Edit);
         // IsAlarmSupported is consulted only after the Alarm.Edit privilege check on the alarm's
         // entity has passed.
         if (miAlarmSettings.Enabled) {
            miAlarmSettings.Enabled = Helper.IsAlarmSupported(alarm);
         }

         VirtualInfrastructure.ManagedObject mo = (VirtualInfrastructure.ManagedObject)VpxClient.Common.Globals.TheApp.MainView.InventoryView.GetCurrNavViewSelectionObject();
         // A standalone compute resource, which is a ComputeResource but not a cluster, is
         // replaced by its host system, so the Remove and Rename checks run against the host.
         if (mo is Vmomi.ComputeResource && !(mo is Vmomi.ClusterComputeResource) ) {
            mo= Helper.GetHostSystemNode(mo).ManagedObject;
         }

         miAlarmRemove.Enabled = Helper.CanRemoveAlarm(alarm, mo );
         // The caller's renameEnabled flag gates Rename, and CanRenameAlarm is asked only when
         // that flag is true.
         miAlarmRename.Enabled = renameEnabled;
         if (miAlarmRename.Enabled) {
            miAlarmRename.Enabled = Helper.CanRenameAlarm(alarm ,mo );
         }
      }

      public void DisableAlarmMenu()
      {
         foreach (MenuItem m in contextMenuAlarm.MenuItems) {
            m.Enabled = false;
         }
      }

      /// <summary>
      /// The designer component container is disposed only when disposing is true, which is the
      /// explicit Dispose path rather than finalization. After that the base control is disposed
      /// either way.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing ){
            if(components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }      
   }
}
