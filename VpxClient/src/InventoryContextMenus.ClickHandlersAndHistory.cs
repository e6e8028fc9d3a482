/*
 * Each menu click handler turns one context-menu command into a call on a command helper
 * (VirtualMachine, HostSystem, Folder, Datacenter, Helper and others). It passes either the whole
 * mEntities list to the "Multi" commands or only mEntities[0] to single-object commands. Some
 * handlers also read shared fields (mHostSystem, mDataStoreHostSystem, mNetworkHostSystem,
 * mDsInfo, mVMnetworkName) or write mCfgMngr, so those must be set before the menu is shown.
 * InventoryHistory keeps a bounded back/forward list of tree-style and object pairs plus a marker
 * for the current entry. It drops entries whose objects no longer have a tree node while stepping,
 * and flags its own navigation so the next AddToHistory call is ignored.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using EvteTo.CustomControls;
using Vim = Vmomi;
using VpxClient.Common;
using VpxClient.Common.InventoryData;
using static VpxClient.Common.UiCommands;
using VpxClient.Common.Util;
using VpxClient.HostConfig;
using VpxClient.HostConfig.EthernetVSwitches;
using VpxClient.Common.Localization;
using NavView = VpxClient.NavView;
using AuthorizationMgrRole = Vmomi.AuthorizationManager.Role;
using SchedulerTaskInfo = Vmomi.Scheduler.ScheduledTaskInfo;

namespace VpxClient {
	/// <summary>
	/// Summary description for InventoryContextMenus.
	/// </summary>
	public partial class InventoryContextMenus : UserControl
	{
		private void miVmPowerOn_Click(object sender, System.EventArgs e)
		{
			// Every item in mEntities goes to the power-on command; handlers that use mEntities[0]
			// instead act on the first item only and ignore the rest.
			VirtualMachine.PowerOnMulti(mEntities);
		}

		private void miVmPowerOff_Click(object sender, System.EventArgs e)
		{
			VirtualMachine.PowerOffMulti(mEntities, true);
		}

		private void miVmSuspend_Click(object sender, System.EventArgs e)
		{
			VirtualMachine.SuspendMulti(mEntities);
		}

		private void miVmMigrate_Click(object sender, System.EventArgs e)
		{
			// Migrate takes a VirtualMachineArray, so the list is copied into one; the typed
			// foreach casts each item, so any non-VirtualMachine entry throws
			// InvalidCastException.
			Vim.VirtualMachineArray vmArray = new Vim.VirtualMachineArray();
			foreach (Vim.VirtualMachine vm in mEntities)
				vmArray.Append(vm);
			VirtualMachine.Migrate(vmArray, null, null);
		}

		private void miVmClone_Click(object sender, System.EventArgs e)
		{
			VirtualMachine.Clone( (Vim.VirtualMachine) mEntities[0] );
		}

		private void miVmRemove_Click(object sender, System.EventArgs e)
		{
			// Remove and Delete Files differ only in the boolean passed to RemoveMulti (false
			// here, true in miVmDeleteFiles_Click); the template handlers below use the same pair.
			VirtualMachine.RemoveMulti(mEntities,false);
		}

		private void miVmDeleteFiles_Click(object sender, System.EventArgs e)
		{
			VirtualMachine.RemoveMulti(mEntities,true);
		}

		private void miVmTemplatize_Click(object sender, System.EventArgs e)
		{
			VirtualMachine.Templatize((Vim.VirtualMachine) mEntities[0]);
		}

		private void miNewHost_Click(object sender, System.EventArgs e)
		{
		}

		private void miNewResourceGroup_Click(object sender, System.EventArgs e)
		{
		}

		private void miNewCluster_Click(object sender, System.EventArgs e)
		{
		}

		private void miNewTemplate_Click(object sender, System.EventArgs e)
		{
		}

		/* This is for InventoryContextMenus
		 * Multi don't support this contextmenu.
		 */
		private void miVmAnswerQuestion_Click(object sender, System.EventArgs e)
		{
			// Single-object command: only the first entry is used, and mEntities must not be
			// empty.
			Vim.VirtualMachine vm = (Vim.VirtualMachine)mEntities[0];
			Vim.Vm.QuestionInfo question = vm.GetRuntime().Question;
			// A null Question means no question is pending on the VM, so an error message is shown
			// instead of the question dialog.
			if (question != null) {
				VirtualMachine.ShowQuestion(vm, question);
			} else {
				Dialogs.ShowError(Resource.GetString("InventoryContextMenus.VmAnswerQuestion.Error"));
			}
		}
		private void miNewScheduledTask_Click(object sender, System.EventArgs e)
		{

			// The schedule is added with a null argument, so no selected entity is passed in.
			Common.UiCommands.TaskScheduler.AddSchedule(null);
		}

		private void miRunScheduledTask_Click(object sender, System.EventArgs e)
		{
			// Entries here are scheduled-task infos rather than managed entities; the task itself
			// is reached through ScheduledTask.
			SchedulerTaskInfo taskInfo = (SchedulerTaskInfo)mEntities[0];
			taskInfo.ScheduledTask.Run();
		}

		private void miRemoveScheduledTask_Click(object sender, System.EventArgs e)
		{
			Helper.DestroyScheduledTask(mEntities);
		}

		private void miScheduledTaskProperties_Click(object sender, System.EventArgs e)
		{
			SchedulerTaskInfo taskInfo = (SchedulerTaskInfo)mEntities[0];
			Common.UiCommands.TaskScheduler.RescheduleTask(taskInfo.ScheduledTask);
		}

		private void miVmShutDownGuest_Click(object sender, System.EventArgs e)
		{
			VirtualMachine.ShutdownGuestMulti(mEntities);
		}

		private void miVmRestartGuest_Click(object sender, System.EventArgs e)
		{
			VirtualMachine.RebootGuestMulti(mEntities);
		}

		private void miVmUpgrade_Click(object sender, System.EventArgs e)
		{
			VirtualMachine.UpgradeHardwareMulti( mEntities);
		}

		private void miHostConnect_Click(object sender, System.EventArgs e)
		{
			HostSystem.ReconnectMulti(mEntities);
		}

		private void miHostDisconnect_Click(object sender, System.EventArgs e)
		{
			HostSystem.DisconnectMulti(mEntities);
		}

		private void miHostShutdown_Click(object sender, System.EventArgs e)
		{
			// Shutdown and reboot share ShutdownMulti and differ only in its boolean flag.
			HostSystem.ShutdownMulti( mEntities, false );
		}

		private void miHostReboot_Click(object sender, System.EventArgs e)
		{
			HostSystem.ShutdownMulti( mEntities, true );
		}

		private void miHostRemove_Click(object sender, System.EventArgs e)
		{
			ArrayList list = new ArrayList();
			HostSystemNode nodeHost;
			foreach (Vim.ManagedEntity obj in mEntities)
			{
				// Looks up the inventory tree node for each selected entity, so its parent node
				// can be checked.
				nodeHost = Helper.GetHostSystemNode(obj);

				// The host may be in cluster or in folder
				// We may need to remove parent at times
				VpxDebug.Assert(nodeHost != null);
				// nodeHost is dereferenced only when obj is a HostSystem, because &&
				// short-circuits. A host whose parent node is not a cluster has its parent node's
				// managed object destroyed instead of the host; hosts in a cluster, and non-host
				// entities, are destroyed directly.
				if (obj is Vim.HostSystem &&
						!(nodeHost.ParentNode is ClusterNode))
				{
					list.Add(nodeHost.ParentNode.ManagedObject);
				}
				else
				{
					list.Add(obj);
				}
			}
			// All collected objects go to one DestroyManagedEntity call.
			Helper.DestroyManagedEntity(list);
		}

		private void miHostDeploy_Click(object sender, System.EventArgs e)
		{
		}

		private void miHostProperties_Click(object sender, System.EventArgs e)
		{
			Vim.ManagedEntity entity = (Vim.ManagedEntity)mEntities[0];
			Vim.HostSystem host = null;

			// Exact type comparison: a subclass of ComputeResource, such as
			// ClusterComputeResource, matches neither branch, and host stays null when passed to
			// UpdateVmotion.
			if(entity.GetType() == typeof(Vim.ComputeResource) ) {
				// A ComputeResource entry is mapped to its host through the HostFor lookup in
				// inventory data.
				host = Globals.Vmomi.InventoryData.HostFor[((Vim.ComputeResource)entity)];
			} else if(entity.GetType() == typeof(Vim.HostSystem)) {
				host = (Vim.HostSystem)entity;
			}
			HostSystem.Legacy.UpdateVmotion(host);
		}

		private void miAddHost_Click(object sender, System.EventArgs e)
		{
			Common.UiCommands.Cluster.AddHost( (Vim.ClusterComputeResource)mEntities[0], null );
		}

		private void miClusterRemove_Click(object sender, System.EventArgs e)
		{
			Helper.DestroyManagedEntity((Vim.ManagedEntity)mEntities[0]);
		}

		private void miHostNewVM_Click(object sender, System.EventArgs e)
		{
			Vim.ManagedEntity node = (Vim.ManagedEntity)mEntities[0];
			VirtualMachine.NewVM(node);
		}

		private void miClusterNewVM_Click(object sender, System.EventArgs e)
		{
			Vim.ManagedEntity node = (Vim.ManagedEntity)mEntities[0];
			VirtualMachine.NewVM(node);
		}

		/// <summary>
		/// Check if VM's host is automated behavior, if it is, return true.
		/// </summary>
		private bool CheckDrsAutomation (Vim.ManagedEntity obj)
		{
			// Returns true only when the parent is exactly a ClusterComputeResource whose tree
			// node reports DRS enabled with FullyAutomated as the default VM behavior; any other
			// parent, or any other DRS setting, gives false.
			if (obj.GetParent().GetType () == typeof (Vim.ClusterComputeResource))
			{
				// The cast to ClusterNode assumes the inventory tree holds a ClusterNode for that
				// parent.
				ClusterNode clusterNode =
					(ClusterNode) Globals.Vmomi.InventoryData.GetNodeFromObject (obj.GetParent ());
				if (clusterNode.DrsConfig.Enabled
						&& clusterNode.DrsConfig.DefaultVmBehavior == Vim.Cluster.DrsConfigInfo.DrsBehavior.FullyAutomated)
				{
					return true;
				}
			}
			return false;
		}

		private void miMaintainHost_Click(object sender, EventArgs e)
		{
			// One menu item serves both directions: its current text is compared with the
			// localized enter and exit strings, so the text must be set from those same resources.
			// If it matches neither, the click does nothing.
			if (miMaintainHost.Text == Resource.GetString("vpxClient.InventoryContextMenus.EnterMaintenanceMode"))
			{
				HostSystem.EnterMaintenanceModeMulti(mEntities);
			}
			else if (miMaintainHost.Text == Resource.GetString("vpxClient.InventoryContextMenus.ExitMaintenanceMode"))
			{
				HostSystem.ExitMaintenanceModeMulti(mEntities);
			}
		}

		private void miNewFolder_Click(object sender, System.EventArgs e)
		{
			Vim.Folder folder = (Vim.Folder)mEntities[0];
			Folder.CreateFolder(folder);
		}

		private void miFolderNewDatacenter_Click(object sender, System.EventArgs e)
		{
			Vim.Folder folder = (Vim.Folder)mEntities[0];
			Folder.CreateDatacenter(folder);
		}

		private void miFolderAddHost_Click(object sender, System.EventArgs e)
		{
			Folder.AddHost( (Vim.Folder)mEntities[0]);
		}

		private void miFolderNewCluster_Click(object sender, System.EventArgs e)
		{
			Folder.CreateCluster( (Vim.Folder)mEntities[0]);
		}

		private void miFolderNewVM_Click(object sender, System.EventArgs e)
		{
			VirtualMachine.NewVM((Vim.Folder)mEntities[0]);
		}

		private void miFolderRemove_Click(object sender, System.EventArgs e)
		{
			Helper.DestroyManagedEntity(mEntities);
		}

		private void miAddResourceSubGroup_Click(object sender, System.EventArgs e)
		{
			ResourcePool.EditResourcePool(
				mEntities[0] as Vim.ResourcePool,
				null,
				null );
		}

		private void miResourceGroupNewVM_Click(object sender, System.EventArgs e)
		{
			VirtualMachine.NewVM((Vim.ResourcePool)mEntities[0] );
		}

		private void miRemoveResourceGroup_Click(object sender, System.EventArgs e)
		{
			Helper.DestroyManagedEntity(mEntities);
		}

		// Obsolete function
		private void miHostVMResources_Click(object sender, System.EventArgs e)
		{
		}

		private void miVmConsole_Click(object sender, System.EventArgs e)
		{
			VirtualMachine.ShowConsoleDialog( (Vim.VirtualMachine)mEntities[0] );
		}

		private void miVmProperties_Click(object sender, System.EventArgs e)
		{
			VirtualMachine.Edit((Vim.VirtualMachine)mEntities[0]);
		}

		private void miVmReset_Click(object sender, System.EventArgs e)
		{
			VirtualMachine.ResetMulti(mEntities, true);
		}


		private void miVmInstallTools_Click(object sender, System.EventArgs e)
		{
			// As with maintenance mode, the item's localized text chooses between install and
			// unmount; any other text does nothing.
			if (miVmInstallTools.Text == Resource.GetString("vpxClient.InventoryContextMenus.InstallEvteToTools"))
			{
				VirtualMachine.InstallTools(mEntities);
			}
			else if (miVmInstallTools.Text == Resource.GetString("vpxClient.InventoryContextMenus.EndEvteTo"))
			{
				VirtualMachine.UnMountTools(mEntities);
			}
		}

		private void miNewTask_Click(object sender, System.EventArgs e)
		{
		}

		private void miVMPerfReport_Click(object sender, System.EventArgs e)
		{
			Helper.DoReportPerformance((Vim.VirtualMachine)mEntities[0]);
		}

		private void miHostReport_Click(object sender, System.EventArgs e)
		{
			Vim.ManagedEntity current = (Vim.ManagedEntity)mEntities[0];
			// Uses "is", so ClusterComputeResource also matches and goes through the HostFor
			// lookup before the host summary report.
			if(current is Vim.ComputeResource) {
				current = Globals.Vmomi.InventoryData.HostFor[current as Vim.ComputeResource];
			}
			Helper.DoReportHostSummary(current);
		}

		private void miHostPerfReport_Click(object sender, System.EventArgs e)
		{
			// Same mapping as the host report: a compute resource is replaced by its host before
			// the performance report runs.
			Vim.ManagedEntity managedEntity = (Vim.ManagedEntity)mEntities[0];
			if(managedEntity is Vim.ComputeResource) {
				managedEntity = Globals.Vmomi.InventoryData.HostFor[managedEntity as Vim.ComputeResource];
			}
			Helper.DoReportPerformance(managedEntity);
		}

		private void miDatacenterNewFolder_Click(object sender, System.EventArgs e)
		{
			Datacenter.CreateFolder((Vim.Datacenter)mEntities[0]);
		}

		private void miDatacenterAddHost_Click(object sender, System.EventArgs e)
		{
			Datacenter.AddHost((Vim.Datacenter)mEntities[0]);
		}

		private void miDatacenterRemove_Click(object sender, System.EventArgs e)
		{
			Helper.DestroyManagedEntity(mEntities);
		}

		private void miDatacenterNewCluster_Click(object sender, System.EventArgs e)
		{
			Datacenter.CreateCluster((Vim.Datacenter)mEntities[0]);
		}

		private void miTakeSnapshot_Click(object sender, System.EventArgs e)
		{
			VirtualMachine.TakeSnapshot( (Vim.VirtualMachine)mEntities[0]);
		}

		private void miRevertSnapshot_Click(object sender, System.EventArgs e)
		{
			// Button2 makes No the default button, so pressing Enter cancels the revert.
			DialogResult dr = Dialogs.ShowWarning(
				Resource.GetString("Snapshot.FormManager.RevertToSnapshot"),
				Resource.GetString("Snapshot.FormManager.Confirm"),
				MessageBoxButtons.YesNo,
				MessageBoxDefaultButton.Button2) ;
			if (dr == DialogResult.No)
			{
				return;
			}
			VirtualMachine.RevertSnapshot((Vim.VirtualMachine)mEntities[0]);
		}

		private void miSnapshotManager_Click(object sender, System.EventArgs e)
		{
			VirtualMachine.ShowSnapshotManager((Vim.VirtualMachine)mEntities[0]);
		}

		private void AddPermission_Click(object sender, System.EventArgs e)
		{
			Common.Util.Wizards.Authorization.AddAclMulti( this, mEntities );
		}

		private void miDeletePermission_Click(object sender, System.EventArgs e)
		{
			// The ACL owner is the object currently selected in the navigation view, not an
			// mEntities item; the "as" cast yields null for a non-entity selection, and that null
			// is passed on here.
			Vim.ManagedEntity entity = Globals.TheNavView.SelectedObject as Vim.ManagedEntity;
			Common.Util.Wizards.Authorization.DeleteAclMulti( entity, mEntities );
		}

		private void miEditPermission_Click(object sender, System.EventArgs e)
		{
			Vim.ManagedEntity entity = Globals.TheNavView.SelectedObject as Vim.ManagedEntity;
			// Unlike delete, edit runs only when the navigation selection is a ManagedEntity.
			if(entity != null) {
				Common.Util.Wizards.Authorization.EditAcl( entity, mEntities );
			}
		}

		private void miPerfResourceGroup_Click(object sender, System.EventArgs e)
		{
			Helper.DoReportPerformance((Vim.ManagedEntity)mEntities[0]);
		}

		private void FinishRolePendingInlineEditing()
		{
			// Commits any inline edit still open in the roles list of the active admin view;
			// nothing happens when no admin view is active or it is not the Roles view.
			ViewEx activeView = Globals.TheApp.GetActiveAdminView();
			if (activeView != null) {
				if (activeView.ViewID == ViewID.Roles) {
					Admin.RolesView adminRolesView = (Admin.RolesView) activeView;
					adminRolesView.RolesList.FinishPendingInlineEditing();
				}
			}
		}

		//
		// The following Cmds are related to Role.
		//
		private void miRoleAdd_Click(object sender, System.EventArgs e)
		{
			// The pending inline edit is finished first, so the role command runs after the list's
			// edit has ended.
			FinishRolePendingInlineEditing ();
			Common.UICommands.Authorization.AddRoleFromUI();
		}

		private void miRoleDuplicate_Click(object sender, System.EventArgs e)
		{
			FinishRolePendingInlineEditing ();
			// Cloning uses the RoleId of the first selected role entry.
			Common.UICommands.Authorization.CloneRole(
				((AuthorizationMgrRole) mEntities[0]).RoleId);
		}

		private void miRoleRemove_Click(object sender, System.EventArgs e)
		{
			// Removal does not finish pending inline editing first, unlike add and duplicate.
			Common.UICommands.Authorization.DeleteRoleMulti(mEntities);
		}

		private void miRoleSettings_Click(object sender, System.EventArgs e)
		{
			Common.UICommands.Authorization.EditRoleFromUI (
				(AuthorizationMgrRole) mEntities[0]);
		}

		private void miTemplateDeploy_Click (object sender, System.EventArgs e)
		{
			VirtualMachine.Delpoy ((Vim.VirtualMachine) mEntities[0]);
		}

		private void miTemplateConvert_Click(object sender, System.EventArgs e)
		{
			VirtualMachine.ConvertToVirtualMachine ((Vim.VirtualMachine) mEntities[0]);
		}

		private void miTemplateRemove_Click(object sender, System.EventArgs e)
		{
			VirtualMachine.RemoveMulti (mEntities,false);
		}

		private void miTemplateDelete_Click(object sender, System.EventArgs e)
		{
			VirtualMachine.RemoveMulti (mEntities,true);
		}

		private void miTemplateClone_Click(object sender, System.EventArgs e)
		{
		  	VirtualMachine.CloneTemplateToTemplate((Vim.VirtualMachine)mEntities[0]);
		}

		private void miVmCloneToTemplate_Click(object sender, System.EventArgs e)
		{
			VirtualMachine.CloneVmToTemplate((Vim.VirtualMachine)mEntities[0]);
		}

		private void miDatastoreBrowse_Click(object sender, System.EventArgs e)
		{
			try {
				// The "as" cast makes a non-Datastore entry a silent no-op; any exception from the
				// browser is shown in an error dialog rather than escaping the click.
				Vmomi.Datastore ds = mEntities[0] as Vmomi.Datastore;
				if(ds != null) {
					DatastoreBrowserClient.DatastoreBrowserUserInterface.Explore(ds);
				}
			} catch(Exception ex) {
				Dialogs.ShowException(ex, Resource.GetString("vpxClient.HostSummary.DSBrowser"));
			}
		}

		private void miClusterNewResPool_Click(object sender, System.EventArgs e)
		{
			Vmomi.ComputeResource computeRes = mEntities[0] as Vmomi.ComputeResource;
			// The first entry's tree node is cast to ClusterNode; the new pool is created under
			// its root resource pool, and nothing happens when there is no root pool.
			Common.InventoryData.ClusterNode cmptNode = (Common.InventoryData.ClusterNode)Globals.Vmomi.InventoryData.GetNodeFromObject(computeRes);
			Common.InventoryData.ResourcePoolNode resPoolNode = cmptNode.GetRootResourcePool();
			if (resPoolNode != null)
				ResourcePool.EditResourcePool(resPoolNode.ManagedObject as Vmomi.ResourcePool, null, null);
		}

		private void miHostNewResourcePool_Click(object sender, System.EventArgs e)
		{
			// Uses the mHostSystem field rather than mEntities; the host's parent tree node is
			// cast to ComputeResourceNode to reach its root resource pool.
			HostSystemNode hostNode = (HostSystemNode)Globals.Vmomi.InventoryData.GetNodeFromObject(mHostSystem);
			ComputeResourceNode computeResNode = (ComputeResourceNode)hostNode.ParentNode;

			ResourcePool.EditResourcePool(computeResNode.RootResourcePool.ManagedObject as Vmomi.ResourcePool, null, null);
		}

		private void miClusterSettings_Click(object sender, System.EventArgs e)
		{
			Vmomi.ClusterComputeResource cluster = mEntities[0] as Vmomi.ClusterComputeResource;
			Common.UiCommands.Cluster.Edit(cluster);
		}

		private void miRelocateVmFiles_Click (object sender, System.EventArgs e)
		{
			HostSystem.RelocateVmFilesMulti (mEntities);
		}

		private void miReconfigureDas_Click (object sender, System.EventArgs e)
		{
			HostSystem.ReconfigureDas (mEntities);
		}

		private void mNetworkRemove_Click(object sender, System.EventArgs e)
		{
			Helper.DestroyNetwork((Vmomi.Network)mEntities[0]);
		}

		private void mRemoveDatastore_Click(object sender, System.EventArgs e)
		{
			// With no datastore host set, the datastores are destroyed through Helper; otherwise
			// they are removed through that host's datastore system.
			if (mDataStoreHostSystem == null)
				Helper.DestroyDatastore(mEntities);
			else {
				// mCfgMngr is shared state: this handler, the datastore properties handler and the
				// network properties handler each overwrite it from their own host before use.
				mCfgMngr = mDataStoreHostSystem.GetConfigManager();
				Datastore.RemoveMulti(mCfgMngr.DatastoreSystem, mEntities);
			}
		}
		private void miDatastoreRefresh_Click(object sender, System.EventArgs e)
		{
			try {
				// One try covers the whole loop, so the first failing refresh stops the remaining
				// datastores and shows that exception.
				foreach (object obj in mEntities)
					((Vmomi.Datastore)obj).Refresh();
			} catch (System.Exception ex) {
				Dialogs.ShowException(ex);
			}
		}

		private void mDatastoreProps_Click(object sender, System.EventArgs e)
		{
			try {
				// Needs mDataStoreHostSystem, mDsInfo and mArrDiskPartitions already set; a null
				// host raises an exception here that the catch shows in a dialog.
				mCfgMngr = mDataStoreHostSystem.GetConfigManager();
				HostConfig.DatastoresAndVolumes.Util.ShowDatastoreProperty(
					mCfgMngr.DatastoreSystem, mCfgMngr.StorageSystem,
					mDsInfo, mArrDiskPartitions);
			} catch (System.Exception ex) {
				Dialogs.ShowException(ex);
			}
		}

		private void AddAlarm_Click(object sender, System.EventArgs e)
		{
			Globals.TheApp.DoNewAlarm(mEntities);
		}

		private void miAlarmSettings_Click(object sender, System.EventArgs e)
		{
			// The alarm owner comes from the inventory view's current navigation selection, while
			// mEntities[0] holds the alarm info itself.
			VirtualInfrastructure.ManagedObject mo = (VirtualInfrastructure.ManagedObject)
				Globals.TheApp.MainView.InventoryView.GetCurrNavViewSelectionObject();
			// A plain ComputeResource (not a cluster) is replaced by its host node's managed
			// object, so the alarm is handled against the host.
			if(mo is Vmomi.ComputeResource && !(mo is Vmomi.ClusterComputeResource)) {
				mo = Helper.GetHostSystemNode(mo).ManagedObject;
			}
			Vmomi.Alarm.AlarmInfo info = (Vmomi.Alarm.AlarmInfo)mEntities[0];
			Helper.EditAlarm(mo, info, info.Entity);
		}

		private void miAlarmRemove_Click(object sender, System.EventArgs e)
		{
			VirtualInfrastructure.ManagedObject mo = (VirtualInfrastructure.ManagedObject)
				Globals.TheApp.MainView.InventoryView.GetCurrNavViewSelectionObject();
			// Same host substitution as in alarm settings, before the selected alarms are
			// destroyed against that entity.
			if(mo is Vmomi.ComputeResource && !(mo is Vmomi.ClusterComputeResource)) {
				mo = Helper.GetHostSystemNode(mo).ManagedObject;
			}
			Helper.DestroyAlarm(mEntities, (Vmomi.ManagedEntity)mo);
		}

		private void miResourceGroupSettings_Click(object sender, System.EventArgs e)
		{
			try {
				Vmomi.ResourcePool resPool = (Vmomi.ResourcePool)mEntities[0];
				 // The pool's current summary is fetched so the edit dialog starts from its
				 // existing config and runtime; any failure is shown as an error dialog.
				 Vmomi.ResourcePool.Summary summary = resPool.GetSummary();
				ResourcePool.EditResourcePool(resPool, summary.Config, summary.Runtime);
			} catch (System.Exception e1) {
				Dialogs.ShowException(e1, Resource.GetString("Common.Util.Error"));
			}
		}

		private void miVmAltCtrlDel_Click(object sender, System.EventArgs e)
		{
		  // Ctrl+Alt+Del is sent only when the active property view is the VM console view;
		  // otherwise the click does nothing.
		  if (Globals.TheApp.GetActivePropView().ViewID == ViewID.VMDetailsConsole)
		  {
		     ConsoleView cv = (ConsoleView)Globals.TheApp.GetActivePropView();
		     cv.ConsoleSendCAD();
		  }
		}

		private void mNetworkProperties_Click(object sender, System.EventArgs e)
		{
			mCfgMngr = mNetworkHostSystem.GetConfigManager();

			mCfgMngr.NetworkSystem.GetNetworkConfig();
			Vim.Host.VirtualSwitch vSwitch = null;
			Vim.Host.VirtualNic virtualNic=null;
			Vim.Host.NetworkInfo info;
			Vim.Host.PortGroup pg = null;
			// The host's network info is read once and searched for the port group named
			// mVMnetworkName.
			info = mCfgMngr.NetworkSystem.GetNetworkInfo();
			foreach (Vim.Host.VirtualSwitch VSwitch in info.Vswitch)
			{
				foreach (Vim.Host.PortGroup PG in VSwitch.Portgroup)
				{
					// The first port group with a matching name wins; the inner break and the
					// vSwitch check below stop both loops at that match.
					if (PG.Spec.Name == mVMnetworkName)
					{
						vSwitch = VSwitch;
						// Fills virtualNic by reference for the matched port group; it stays null
						// if the helper sets nothing.
						HostConfig.EthernetVSwitches.Util.GetPortGroupVnic(PG, info, ref virtualNic);
						pg = PG;
						break;
					}
				}
				if (vSwitch != null)
					break;
			}
			{
				// mVMnetworkName must name an existing port group, because vSwitch.Spec is read
				// here with no null check.
				PortListItemTag tag=new PortListItemTag(HostConfig.EthernetVSwitches.Util.PortGroupType.VirtualMachine,
					vSwitch.Spec.Policy, pg, virtualNic, vSwitch);
				{
					FormEditVSwitch f = new FormEditVSwitch(
						mCfgMngr.NetworkSystem, null, tag, info);
					{
						// The dialog title uses the network host's tree node name, set before
						// ShowDialog blocks.
						HostSystemNode node = (HostSystemNode)Globals.Vmomi.InventoryData.GetNodeFromObject(mNetworkHostSystem);
						f.HostName = node.Name;
						f.ShowDialog();
					}
				}
			}
		}

		private void miCompleteVmotion_Click(object sender, System.EventArgs e)
		{
			VMMigration.MigrationFacade.DoCompleteVmotion(mEntities);
		}

		private void miVmStandbyGuest_Click(object sender, System.EventArgs e)
		{
			VirtualMachine.StandbyGuestMulti(mEntities);
		}
	}
}

namespace VpxClient {
	/// <summary>
	/// History management for heterogeneous inventory type used in back/forward navigation.
	/// </summary>
	public class InventoryHistory
	{
		/// <summary>
		/// Lower and upper bounds that the MaxHistorySize setter clamps to.
		/// </summary>
		public const int MIN_HISTORY_SIZE_LIMIT = 1;
		public const int MAX_HISTORY_SIZE_LIMIT = 1200;
		/// <summary>
		/// Initial limit; the constructor also sizes the backing list at twice this value (128).
		/// </summary>
		private const int DEFAULT_HISTORY_SIZE_LIMIT = 64;

		/// <summary>
		/// Set by NavigateBack and NavigateForward just before NavigateTo; the next AddToHistory
		/// call clears it and records nothing, so the flag covers exactly one call.
		/// </summary>
		private bool mNavigating;
		private int mMaxHistorySize;
		/// <summary>
		/// HistoryEntry items, oldest first; the count stays within mMaxHistorySize as entries are
		/// added.
		/// </summary>
		private ArrayList mHistory = null;
		/// <summary>
		/// Index of the current entry; it stays 0 while the list is empty and becomes Count - 1
		/// after each recorded add.
		/// </summary>
		private int mHistoryMarker = 0;

		public InventoryHistory ()
		{
			mNavigating = false;
			mMaxHistorySize = DEFAULT_HISTORY_SIZE_LIMIT;
			mHistory = new ArrayList(2 * DEFAULT_HISTORY_SIZE_LIMIT);
		}

		/// <summary>
		/// Gets or sets the maximum size of history
		/// </summary>
		/// <remarks>
		///		value must be between MIN_HISTORY_SIZE_LIMIT and MAX_HISTORY_SIZE_LIMIT, inclusively
		///		Setting this value otside the boundary will result in MIN or MAX limit respectively.
		/// </remarks>
		public int MaxHistorySize
		{
			get
			{
				return mMaxHistorySize;
			}
			set
			{
				// Out-of-range values are clamped, not rejected: 0 becomes 1 and 5000 becomes
				// 1200. Existing entries are not trimmed when the limit is lowered.
				if (value < MIN_HISTORY_SIZE_LIMIT)
				{
					mMaxHistorySize = MIN_HISTORY_SIZE_LIMIT;
				}
				else if (value > MAX_HISTORY_SIZE_LIMIT)
				{
					mMaxHistorySize = MAX_HISTORY_SIZE_LIMIT;
				}
				else
				{
					mMaxHistorySize = value;
				}
			}
		}

		/// <summary>
		/// Add an inventory object to history.
		/// </summary>
		/// <param name="treeStyle">tree style</param>
		/// <param name="obj"><see cref="VirtualInfrastructure.ManagedObject"/> object</param>
		public void AddToHistory(NavView.TreeStyles treeStyle, VirtualInfrastructure.ManagedObject obj)
		{
			//
			// Here's what we need to do.
			// When user navigated fwd/back, we should mark the situation so that
			// the following AddToHistory won't be added to the list.

			if(mNavigating)
			{
				// Skips the one add caused by our own back/forward step, so moving through history
				// does not rewrite it.
				mNavigating = false;
				return;
			}

			//
			// For each new object added, if the moving back history is not 0,
			// all the history enlisted beyond the marked history gets truncated
			//
			if (
				mHistory.Count == 0    // no history
				|| obj != ((HistoryEntry)mHistory[mHistoryMarker]).ManagedObject
				|| treeStyle != ((HistoryEntry)mHistory[mHistoryMarker]).TreeStyle)
			{
				 // overwrite the future history with the new one
				if (mHistory.Count>0)
					mHistory.RemoveRange(mHistoryMarker + 1, mHistory.Count - 1 - mHistoryMarker);

				// Reached only when the list is empty or the object or tree style differs from the
				// entry at the marker; a repeat of the current entry records nothing and keeps the
				// forward entries. Before this check, the forward entries are cut: with Count 5
				// and marker 2, RemoveRange(3, 2) leaves 3 entries.
				if (mHistory.Count >= mMaxHistorySize)
				{
					// Only one oldest entry is dropped per add, which keeps Count at the limit:
					// with a limit of 64 and 64 entries, Count goes to 63 and then back to 64
					// after the add.
					mHistory.RemoveAt( 0 );
				}

				HistoryEntry newHE = new HistoryEntry ();
				newHE.TreeStyle = treeStyle;
				newHE.ManagedObject = obj;

				// The new entry becomes current: the marker is moved to the last index, so
				// CanNavigateForward turns false.
				mHistory.Add( newHE );

				//
				// Reset the history marker.
				//
				mHistoryMarker = mHistory.Count - 1;
			}
		}


		/// <summary>
		/// Return true if user can log back in history
		/// </summary>
		public bool CanNavigateBack
		{
			get
			{
				// False on an empty list and on the first entry, since the marker is then 0.
				return mHistoryMarker > 0;
			}
		}


		/// <summary>
		/// Return true if user can log forward in history
		/// </summary>
		public bool CanNavigateForward
		{
			get
			{
				// On an empty list this is 0 < -1, so false.
				return mHistoryMarker < mHistory.Count - 1;
			}
		}


		/// <summary>
		/// View to the previous history.
		/// </summary>
		public void NavigateBack()
		{
			InventoryTreeNode node = null;

			// Callers must check CanNavigateBack first; the loop condition repeats the test, so
			// with no earlier entry nothing happens.
			VpxDebug.Assert (this.CanNavigateBack);
			while (node == null && this.CanNavigateBack)
			{
				// Entries whose object no longer has an inventory tree node are removed while
				// stepping back.
				node = Globals.Vmomi.InventoryData.GetNodeFromObject (((HistoryEntry)mHistory[mHistoryMarker - 1]).ManagedObject);
				if (node == null)
				{
					mHistory.RemoveAt (mHistoryMarker - 1);
				}
				// The decrement runs after a removal too, because removing index marker - 1 shifts
				// the current entry down by one. Trace: [A,B,C] with marker 2 and B gone gives
				// [A,C] with marker 1, still on C; A is live, so the marker becomes 0.
				mHistoryMarker--;
			}
			// If every earlier entry was stale, the marker ends at 0 on the unchanged current
			// entry and no navigation happens.
			if (node != null)
			{
				// The flag is set before NavigateTo, so the AddToHistory call that follows the new
				// selection is ignored.
				mNavigating = true;
				this.NavigateTo ((HistoryEntry) mHistory[mHistoryMarker]);
			}
		}


		/// <summary>
		/// View to the next history.
		/// </summary>
		public void NavigateForward()
		{
			InventoryTreeNode node = null;

			VpxDebug.Assert (this.CanNavigateForward);
			// As with NavigateBack, entries whose object has no tree node are removed while
			// stepping. The marker advances only when a live entry is found, because a removal
			// shifts the next entry into the same index.
			while (node == null && this.CanNavigateForward)
			{
				node = Globals.Vmomi.InventoryData.GetNodeFromObject (((HistoryEntry) mHistory[mHistoryMarker + 1]).ManagedObject);
				if (node == null)
				{
					mHistory.RemoveAt (mHistoryMarker + 1);
				}
				else
				{
					mHistoryMarker++;
				}
			}

			// If every forward entry was stale, they have all been removed, the marker is
			// unchanged and nothing is navigated.
			if (node != null)
			{
				mNavigating = true;
				this.NavigateTo ((HistoryEntry) mHistory[mHistoryMarker]);
			}
		}


		private void NavigateTo(HistoryEntry place)
		{
			// The tree style is switched and the tree refreshed before the selection is set, so
			// the object is selected in a tree built for the entry's style.
			if (place.TreeStyle != Globals.TheNavView.TreeStyle)
			{
				Globals.TheNavView.TreeStyle = place.TreeStyle;
				Globals.TheNavView.RefreshTree ();
			}

			// The selection is assigned only when it differs from the entry's object.
			if (place.ManagedObject != Globals.TheNavView.SelectedObject)
			{
				Globals.TheNavView.SelectedObject = place.ManagedObject;
			}
		}


		/// <summary>
		/// Type for history entry
		/// </summary>
		public class HistoryEntry
		{
			/// <summary>
			/// Navigation tree style that was active when the object was recorded; NavigateTo
			/// restores it.
			/// </summary>
			public NavView.TreeStyles TreeStyle;
			/// <summary>
			/// Object to reselect; compared by reference with the entry at the marker when deciding
			/// whether to record a new entry.
			/// </summary>
			public VirtualInfrastructure.ManagedObject ManagedObject;
		}

	}
}
