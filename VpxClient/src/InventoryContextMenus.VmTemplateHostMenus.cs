/*
 * Decides which items of the virtual machine, template and host context menus are present, visible
 * and enabled, and what some of them say, based on the current selection in mEntities. It also
 * shows the template, host and cluster menus at a given point. Each Compute method first rejects
 * an empty or wrongly typed selection by disabling every item of its menu. It then sets the
 * single-selection items from checks on that one entity. Finally it walks every selected entity
 * and ANDs one flag per action, so that action is enabled only if every entity passes. The Show
 * methods run the matching Compute method before displaying, so mEntities must be set first, and
 * host computations leave the resolved host in the shared mHostSystem field.
 */
namespace VpxClient
{
   using System;
   using System.Drawing;
   using System.Windows.Forms;
   using Microsoft.Win32;
   using EvteTo.CustomControls;
   using VirtualInfrastructure;
   using VpxClient.Common.Util;
   using VpxClient.Common.Localization;
   using VpxClient.Common.InventoryData;
   using VpxClient.Common;
   using Vmomi;
   using VmomiSupport;
   using System.Collections.Generic;

   public partial class InventoryContextMenus : System.Windows.Forms.UserControl
   {
      /// <summary>
      /// Sets up contextMenuVm for the selection in mEntities. renameEnabled only matters for a
      /// single selection; with several VMs rename is disabled regardless. Some items are removed
      /// from the menu collection rather than disabled, so whether they appear depends on the host
      /// mode, console hosting and migration state.
      /// </summary>
      public void ComputeVmMenu( bool renameEnabled)
      {
         // Runs before the selection is checked, so on a single-host connection these items are
         // taken out of the menu even when the selection is then rejected below.
         if (Globals.Vmomi.IsSingleHost)
         {
            // This is a single host VC 
            this.contextMenuVm.MenuItems.Remove(this.miVmMigrate);
            this.contextMenuVm.MenuItems.Remove(this.miCompleteVmotion);
            this.contextMenuVm.MenuItems.Remove(this.miVmClone);
            this.contextMenuVm.MenuItems.Remove(this.miVmCloneToTemplate);
            this.contextMenuVm.MenuItems.Remove(this.miVmTemplatize);
            this.contextMenuVm.MenuItems.Remove(this.miTemplateSeparator);
            this.contextMenuVm.MenuItems.Remove(this.miVmAddAlarm);
         }

         // When the control is hosted in a console, the console item is removed from the menu
         // rather than disabled.
         if( mHostedInConsole)
         {
            this.contextMenuVm.MenuItems.Remove( this.miVmConsole);
         }

         // Only the first entity's type is tested here. A non-VM later in a mixed selection is
         // caught by the loop further down, which also disables the whole menu and returns.
         if (mEntities == null || mEntities.Count == 0 || !(mEntities[0] is VirtualMachine))
         {
            DisableVMMenu();
            return;
         }
         if (mEntities.Count > 1)
         {
            // Allow only a subset of commands if more than one VM selected
            miSnapshot.Enabled = false;
            miVmClone.Enabled = false;
            miVmCloneToTemplate.Enabled = false;
            miVmTemplatize.Enabled = false;
            miVmAddAlarm.Enabled = false;
            miVmConsole.Enabled = false;
            miVmAltCtrlDel.Enabled = false;
            miVmAnswerQuestion.Enabled = false;
            miVMPerfReport.Enabled = false;

            // Compute for install tools 
            foreach( ManagedEntity eachMachine in mEntities)
            {
               // The install-tools item is disabled as soon as any selected VM has
               // MountToolsInstaller among its disabled methods. Otherwise its Enabled value is
               // left as it was before this call.
               MethodNameISet disabledMethodList = Directory.Instance.PermissionsManager.MethodsDisabledOnEntity( eachMachine);
               if( disabledMethodList.Contains( VmomiSupport.MetaTypes.Vmomi.VirtualMachine.MountToolsInstaller))
               {
                  // If none.. disable the install tools menu option
                  miVmInstallTools.Enabled = false;
                  break;
               }
            }
            miVmProperties.Enabled = false;
            miVmRename.Enabled = false;

            bool sharedDiskFound = false;
            // CanMigrateArray reports through sharedDiskFound whether a shared disk was found. If
            // migration is possible, only complete vMotion stays in the menu when a shared disk
            // was found; otherwise only plain migrate stays. If migration is not possible, both
            // items are disabled and complete vMotion is removed, leaving a greyed migrate item.
            bool canMigrate = VpxClient.VMMigration.MigrationFacade.CanMigrateArray( mEntities, out sharedDiskFound);
            if( canMigrate == false)
            {
               miCompleteVmotion.Enabled = miVmMigrate.Enabled = false;
               this.contextMenuVm.MenuItems.Remove(this.miCompleteVmotion);
            }
            else
            {
               miCompleteVmotion.Enabled = miVmMigrate.Enabled = true;
               if( sharedDiskFound)
               {
                  this.contextMenuVm.MenuItems.Remove( this.miVmMigrate);
               }
               else
               {
                  this.contextMenuVm.MenuItems.Remove( this.miCompleteVmotion);
               }
            }
         }
         else
         {
            // For one VM, each item is set from its own check. disabledMethodList holds the
            // methods disabled on this VM and is handed to HasPrivilege together with the method
            // that the action calls.
            ManagedEntity vm = (ManagedEntity)mEntities[0];
            MethodNameISet disabledMethodList = Directory.Instance.PermissionsManager.MethodsDisabledOnEntity( vm);
            // The inventory node supplies both the multiple-snapshot support flag and the power
            // state used below. The cast assumes the node for a VirtualMachine is a
            // VirtualMachineNode.
            VirtualMachineNode vmNode = (VirtualMachineNode)Globals.Vmomi.InventoryData.GetNodeFromObject( vm);

            // Passes null for both the disabled list and the method, so only the snapshot
            // privileges and multiple-snapshot support decide the snapshot manager item.
            miSnapshotManager.Enabled = 
               Helper.HasPrivilege(vm, null, null, Globals.Vmomi.PrivilegeIds.SnapshotPrivIds) 
               && vmNode.MultipleSnapshotsSupported;
 
            // Disabled if the method in vm.anyVersion is disabled in vm or vm&folder or vm&datacenter; otherwise enabled only if checkPrivOnEntity().
            miTakeSnapshot.Enabled = 
               Helper.HasPrivilege(vm, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.VirtualMachine.CreateSnapshot, VmomiSupport.PrivilegeIds.VirtualMachine.State.CreateSnapshot)
               && vmNode.MultipleSnapshotsSupported;
             miRevertSnapshot.Enabled = 
               Helper.HasPrivilege(vm, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.VirtualMachine.RevertToCurrentSnapshot, VmomiSupport.PrivilegeIds.VirtualMachine.State.RevertToSnapshot)
               && vmNode.MultipleSnapshotsSupported;
            // The snapshot parent item is enabled when at least one of its three children is. For
            // example, with take and revert both false but the manager true, the parent is still
            // enabled.
            miSnapshot.Enabled = miTakeSnapshot.Enabled || miRevertSnapshot.Enabled || miSnapshotManager.Enabled;

            miVmClone.Enabled = 
               Helper.HasPrivilege(vm, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Clone, VmomiSupport.PrivilegeIds.VirtualMachine.Provisioning.Clone);
            // Clone to template checks the same Clone method as plain clone but a different
            // privilege, so the two items can end up with different states.
            miVmCloneToTemplate.Enabled = 
               Helper.HasPrivilege(vm, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Clone, VmomiSupport.PrivilegeIds.VirtualMachine.Provisioning.CreateTemplateFromVM);
            miVmTemplatize.Enabled = 
               Helper.HasPrivilege(vm, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.VirtualMachine.MarkAsTemplate, VmomiSupport.PrivilegeIds.VirtualMachine.Provisioning.MarkAsTemplate);
            miVmAddAlarm.Enabled = 
               Helper.CheckPrivilegeOnEntity(vm, VmomiSupport.PrivilegeIds.Alarm.Create);
            miVmConsole.Enabled = 
               Helper.CheckPrivilegeOnEntity(vm, VmomiSupport.PrivilegeIds.VirtualMachine.Interact.ConsoleInteract);

            // The Ctrl-Alt-Del item also depends on where the menu was opened: either inside a
            // console or from the active property view showing a host's VMs.
            ViewEx view = Globals.TheApp.GetActivePropView();
            bool hostVm = false;
            if( view != null && view.ViewID == ViewID.HostVMs)
            {
               hostVm = true;
            }
            // All three conditions must hold: console hosting or the HostVMs view, a powered-on
            // VM, and the console interaction privilege. For example, a suspended VM in the
            // HostVMs view leaves the item disabled.
            miVmAltCtrlDel.Enabled = 
               (mHostedInConsole || hostVm) &&
               vmNode.PowerState == VirtualMachine.PowerState.PoweredOn && 
               Helper.CheckPrivilegeOnEntity( vm, VmomiSupport.PrivilegeIds.VirtualMachine.Interact.ConsoleInteract);

            miVmAnswerQuestion.Enabled = 
               Helper.HasPrivilege(vm, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Answer, VmomiSupport.PrivilegeIds.VirtualMachine.Interact.AnswerQuestion);
            // At this point Enabled depends only on the ToolsInstall privilege. The branches below
            // choose the label, or force the item off.
            miVmInstallTools.Enabled = 
               Helper.HasPrivilege(vm, null, null, VmomiSupport.PrivilegeIds.VirtualMachine.Interact.ToolsInstall);

            // If mounting is allowed, the item offers to install tools. If only unmounting is
            // allowed, it offers the end action. With both methods disabled, the item is turned
            // off whatever the privilege check said.
            if( !disabledMethodList.Contains( VmomiSupport.MetaTypes.Vmomi.VirtualMachine.MountToolsInstaller))
            {
               miVmInstallTools.Text = Resource.GetString("vpxClient.InventoryContextMenus.InstallEvteToTools");
            }
            else if( !disabledMethodList.Contains( VmomiSupport.MetaTypes.Vmomi.VirtualMachine.UnmountToolsInstaller))
            {
               miVmInstallTools.Text = Resource.GetString("vpxClient.InventoryContextMenus.EndEvteTo");
            }
            else
            {
               miVmInstallTools.Enabled = false;
            }

            // enable properties only if there's Reconfig.. privilege on each select item. and also VM property is not
            // disabled on the entity hierarchy.
            miVmProperties.Enabled = 
               Helper.HasPrivilege(vm, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Reconfigure, Globals.Vmomi.PrivilegeIds.VmConfigPrivIds);
            // The caller's renameEnabled must be true as well as the rename check, so the caller
            // can veto rename on its own.
            miVmRename.Enabled = renameEnabled &&
               Helper.HasPrivilege(vm, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.ManagedEntity.Rename, VmomiSupport.PrivilegeIds.VirtualMachine.Config.Rename);

            // Power state picks the operation. A powered-on VM needs the Migrate method with the
            // hot-migrate privilege; any other state needs Relocate with the cold-migrate
            // privilege. Both migration items share the result.
            if( vmNode.PowerState == VirtualMachine.PowerState.PoweredOn)
            {
               miCompleteVmotion.Enabled = miVmMigrate.Enabled = 
                  Helper.HasPrivilege(vm, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Migrate, VmomiSupport.PrivilegeIds.Resource.HotMigrate);
            }
            else
            {
               miCompleteVmotion.Enabled = miVmMigrate.Enabled = 
                  Helper.HasPrivilege(vm, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Relocate, VmomiSupport.PrivilegeIds.Resource.ColdMigrate);
            }


            VirtualMachine vmObj = mEntities[ 0] as VirtualMachine;
            // One of the two migration items is removed, chosen by whether this VM needs a
            // complete vMotion. This parallels the shared-disk choice in the multi-selection
            // branch.
            if( VpxClient.VMMigration.MigrationFacade.NeedsCompleteVmotion( vmObj))
            {
               this.contextMenuVm.MenuItems.Remove(this.miVmMigrate);
            }
            else
            {
               this.contextMenuVm.MenuItems.Remove(this.miCompleteVmotion);
            }
         }
         
         // Each flag starts true and is ANDed with every selected VM's check, so an action is
         // enabled only when all VMs pass.
         bool powerOnEnabled = true;
         bool powerOffEnabled = true;
         bool suspendEnabled = true;
         bool standbyGuestEnabled = true;
         bool resetEnabled = true;
         bool shutdownGuestEnabled = true;
         bool rebootGuestEnabled = true;
         bool migrateEnabled = true;
         bool permissionEnabled = true;
         bool removeEnabled = true;
         bool deleteFilesEnabled = true;
         bool upgradeVirtualHardwareEnabled = true;

         // This loop runs for both single and multiple selections. For the actions it covers, its
         // results replace any values set earlier, except that migrate keeps the earlier checks.
         foreach( ManagedEntity obj in mEntities)
         {
            // A non-VM anywhere in the selection disables every item and returns. This overrides
            // whatever the single or multi-selection branch set above.
            if( !(obj is VirtualMachine))
            {
               DisableVMMenu();
               return;
            }

            MethodNameISet disabledMethodList = Directory.Instance.PermissionsManager.MethodsDisabledOnEntity( obj);
            // Within the loop, this node is used only for the power state in the migrate check.
            VirtualMachineNode vmNode = (VirtualMachineNode)Globals.Vmomi.InventoryData.GetNodeFromObject( (VirtualMachine)obj);

            // Disabled if the method in vm.anyVersion is disabled in vm or vm&folder or vm&datacenter; otherwise enabled only if checkPrivOnEntity().
            if( powerOnEnabled)
            {
               // The surrounding if skips further calls once a flag is false. With three VMs where
               // the second fails this check, the third is not checked for power on.
               powerOnEnabled &= Helper.HasPrivilege(obj, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PowerOn, VmomiSupport.PrivilegeIds.VirtualMachine.Interact.PowerOn);
            }
            if( powerOffEnabled)
            {
               powerOffEnabled &= Helper.HasPrivilege(obj, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.VirtualMachine.PowerOff, VmomiSupport.PrivilegeIds.VirtualMachine.Interact.PowerOff);
            }
            if( suspendEnabled)
            {
               suspendEnabled &= Helper.HasPrivilege(obj, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Suspend, VmomiSupport.PrivilegeIds.VirtualMachine.Interact.Suspend);
            }
            if( standbyGuestEnabled)
            {
               // Standby guest reuses the Suspend privilege. Likewise, shutdown guest uses the
               // PowerOff privilege and reboot guest uses the Reset privilege, each paired with
               // its own method.
               standbyGuestEnabled &= Helper.HasPrivilege(obj, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.VirtualMachine.StandbyGuest, VmomiSupport.PrivilegeIds.VirtualMachine.Interact.Suspend);
            }
            if( resetEnabled)
            {
               resetEnabled &= Helper.HasPrivilege(obj, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Reset, VmomiSupport.PrivilegeIds.VirtualMachine.Interact.Reset);
            }
            if( shutdownGuestEnabled)
            {
               shutdownGuestEnabled &= Helper.HasPrivilege(obj, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.VirtualMachine.ShutdownGuest, VmomiSupport.PrivilegeIds.VirtualMachine.Interact.PowerOff);
            }
            if( rebootGuestEnabled)
            {
               rebootGuestEnabled &= Helper.HasPrivilege(obj, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.VirtualMachine.RebootGuest, VmomiSupport.PrivilegeIds.VirtualMachine.Interact.Reset);
            }
            if( migrateEnabled)
            {
               // Each VM is checked against its own power state. In a mix of running and stopped
               // VMs, the running ones need hot-migrate rights and the others need cold-migrate
               // rights.
               if( vmNode.PowerState == VirtualMachine.PowerState.PoweredOn)
               {
                  migrateEnabled &= 
                     Helper.HasPrivilege(obj, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Migrate, VmomiSupport.PrivilegeIds.Resource.HotMigrate);
               }
               else
               {
                  migrateEnabled &= 
                     Helper.HasPrivilege(obj, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Relocate, VmomiSupport.PrivilegeIds.Resource.ColdMigrate);
               }
            }
            if( permissionEnabled)
            {
               // Uses CheckPrivilegeOnEntity without the disabled-method list, so only the
               // privilege decides the permission item.
               permissionEnabled &= 
                  Helper.CheckPrivilegeOnEntity(obj, VmomiSupport.PrivilegeIds.Authorization.ModifyPermissions);
            }
            if( removeEnabled)
            {
               removeEnabled &= 
                  Helper.HasPrivilege(obj, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Unregister, VmomiSupport.PrivilegeIds.VirtualMachine.Inventory.Delete);
            }
            if( deleteFilesEnabled)
            {
               deleteFilesEnabled &= 
                  Helper.HasPrivilege(obj, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.ManagedEntity.Destroy, VmomiSupport.PrivilegeIds.VirtualMachine.Inventory.Delete);
            }
            if( upgradeVirtualHardwareEnabled)
            {
               upgradeVirtualHardwareEnabled &= 
                  Helper.HasPrivilege(obj, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.VirtualMachine.UpgradeVirtualHardware, VmomiSupport.PrivilegeIds.VirtualMachine.Config.UpgradeVirtualHardware);
            }
         }

         // Disabled if the method in vm.anyVersion is disabled in vm or vm&folder or vm&datacenter; otherwise enabled only if checkPrivsOnEntities().
         miVmPowerOn.Enabled = powerOnEnabled;
         miVmPowerOff.Enabled = powerOffEnabled;
         miVmSuspend.Enabled = suspendEnabled;
         miVmStandbyGuest.Enabled = standbyGuestEnabled;
         miVmReset.Enabled = resetEnabled;
         miVmShutDownGuest.Enabled = shutdownGuestEnabled;
         miVmRestartGuest.Enabled = rebootGuestEnabled;
         // Both migrate items get the combined result of the loop and the earlier checks. Whichever
         // item is still in the menu shows it.
         miCompleteVmotion.Enabled = miVmMigrate.Enabled = migrateEnabled && miVmMigrate.Enabled;
         miVmAddPermission.Enabled = permissionEnabled;
         miVmRemove.Enabled = removeEnabled;
         miVmDeleteFiles.Enabled = deleteFilesEnabled;
         // The upgrade item is shown or hidden by the combined check rather than enabled or
         // disabled.
         miVmUpgrade.Visible = upgradeVirtualHardwareEnabled;
      }

      /// <summary>
      /// Disables every item currently in contextMenuVm. Items already removed from the collection
      /// are not affected, and Visible flags are left as they are.
      /// </summary>
      public void DisableVMMenu()
      {
         foreach( MenuItem eachMenu in this.contextMenuVm.MenuItems)
         {
            eachMenu.Enabled = false;
         }
      }

      /// <summary>
      /// Recomputes the template menu from mEntities before showing it. The point is passed through
      /// DoPointToClient and the menu is shown relative to this control.
      /// </summary>
      public void ShowTemplateMenu( System.Drawing.Point pt, bool renameEnabled)
      {
         // Show the template Context menu, with the entities as those passed in
         ComputeTemplateMenu( renameEnabled);

         contextMenuTemplate.Show( this, this.DoPointToClient(pt));
      }

      /// <summary>
      /// Sets up contextMenuTemplate for the selection. Rename, clone, convert and deploy are first
      /// cleared, and only a selection of exactly one entity sets them again, so a multi-selection
      /// leaves all four disabled.
      /// </summary>
      public void ComputeTemplateMenu( bool renameEnabled)
      {
         if (mEntities == null || mEntities.Count == 0 || !(mEntities[0] is VirtualMachine))
         {
            DisableTemplateMenu();
            return;
         }

         miTemplateRename.Enabled = false;
         miTemplateClone.Enabled = false;
         miTemplateConvert.Enabled = false;
         miTemplateDeploy.Enabled = false;

         if( mEntities.Count == 1)
         {
            ManagedEntity template = (ManagedEntity)mEntities[0];
            MethodNameISet disabledMethodList = 
               Directory.Instance.PermissionsManager.MethodsDisabledOnEntity( template);

            // The guard above ensures the first entity is a VirtualMachine, so this as cast yields
            // a non-null object for the single selection.
            VirtualMachine vmObj = template as VirtualMachine;
            if( vmObj != null)
            {
	            // Check if it is a template
               bool isTemplate = 
                  Globals.Vmomi.InventoryData.IsVirtualMachineTemplate( vmObj);

               // Clone is offered for any single VM, but convert and deploy only when the
               // inventory marks the VM as a template. Otherwise they keep the false set above.
               miTemplateClone.Enabled = Helper.HasPrivilege(vmObj, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Clone,  VmomiSupport.PrivilegeIds.VirtualMachine.Provisioning.CloneTemplate);
                  
               if( isTemplate)
               {
                  miTemplateConvert.Enabled = Helper.HasPrivilege(vmObj, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.VirtualMachine.MarkAsVirtualMachine,  VmomiSupport.PrivilegeIds.VirtualMachine.Provisioning.MarkAsVM);
                  miTemplateDeploy.Enabled = Helper.HasPrivilege(vmObj, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Clone,  VmomiSupport.PrivilegeIds.VirtualMachine.Provisioning.DeployTemplate);
               }
            }

            // Disabled if the method in managedEntity.anyTypes is disabled in vm or vm&folder or vm&datacenter; otherwise enabled only if checkPrivOnEntity().
            miTemplateRename.Enabled = renameEnabled &&
               Helper.HasPrivilege(template, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.ManagedEntity.Rename, VmomiSupport.PrivilegeIds.VirtualMachine.Config.Rename);
         }

         // As in the VM menu, each flag is ANDed over every entity. Here, though, every check runs
         // for every entity, with no early skip once a flag is false.
         bool addPermissionEnabled = true;
         bool removeEnabled = true;
         bool deleteEnabled = true;

         foreach( ManagedEntity obj in mEntities)
         {
            // A non-VM in the selection disables the whole template menu, including the
            // single-selection items set above.
            if( !(obj is VirtualMachine))
            {
               DisableTemplateMenu();
               return;
            }
            MethodNameISet disabledMethodList = Directory.Instance.PermissionsManager.MethodsDisabledOnEntity( obj);

            // Disabled if the method in managedEntity.anyTypes is disabled in vm or vm&folder or vm&datacenter; otherwise enabled only if checkPrivsOnEntities().
            addPermissionEnabled &= Helper.CheckPrivilegeOnEntity( obj, VmomiSupport.PrivilegeIds.Authorization.ModifyPermissions);
            removeEnabled &= Helper.HasPrivilege(obj, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.VirtualMachine.Unregister, VmomiSupport.PrivilegeIds.VirtualMachine.Inventory.Delete);
            deleteEnabled &= Helper.HasPrivilege(obj, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.ManagedEntity.Destroy, VmomiSupport.PrivilegeIds.VirtualMachine.Inventory.Delete);
         }
         
         // Disabled if the method in managedEntity.anyTypes is disabled in vm or vm&folder or vm&datacenter; otherwise enabled only if checkPrivsOnEntities().
         miTemplateAddPermission.Enabled = addPermissionEnabled;
         miTemplateRemove.Enabled = removeEnabled;
         miTemplateDelete.Enabled = deleteEnabled;
      }

      /// <summary>
      /// Disables every item currently in contextMenuTemplate without changing visibility.
      /// </summary>
      public void DisableTemplateMenu()
      {
         foreach( MenuItem eachMenu in this.contextMenuTemplate.MenuItems)
         {
            eachMenu.Enabled = false;
         }
      }

      /// <summary>
      /// Recomputes the host menu from mEntities, then shows it at the point passed through
      /// DoPointToClient.
      /// </summary>
      public void ShowHostMenu( System.Drawing.Point pt)
      {
         // Show the host Context menu, with the entities as those passed in
         ComputeHostMenu();

         contextMenuHost.Show( this, this.DoPointToClient(pt));
      }

      /// <summary>
      /// Sets up contextMenuHost for selected hosts or standalone compute resources. A compute
      /// resource is resolved to the host from its node's GetHostSystemNode, and the resolved host
      /// is written to mHostSystem; after the loop, that field holds the last entity's host.
      /// Missing capabilities only ever hide items here, and this method never makes them visible
      /// again.
      /// </summary>
      public void ComputeHostMenu()
      {
         // On a single-host connection, the connection, removal, properties, alarm and DAS items
         // are taken out of the menu before any selection check.
         if (Globals.Vmomi.IsSingleHost)
         {
            // This is a single host VC 
            this.contextMenuHost.MenuItems.Remove(this.miHostConnect);
            this.contextMenuHost.MenuItems.Remove(this.miHostDisconnect);
            this.contextMenuHost.MenuItems.Remove(this.miHostRemove);
            this.contextMenuHost.MenuItems.Remove(this.miHostProperties);
            this.contextMenuHost.MenuItems.Remove(this.miHostAddAlarm);
            this.contextMenuHost.MenuItems.Remove(this.miReconfigureDas);
         }

         // Only an empty selection is rejected at this point. Entity types are checked in the
         // branches and in the loop below.
         if (mEntities == null || mEntities.Count == 0)
         {
            DisableHostMenu();
            return;
         }

         if (mEntities.Count > 1)
         {
            // Allow only a subset of commands if more than one host selected
            miHostNewVM.Enabled = false;
            miHostNewResourcePool.Enabled = false;
            miHostAddAlarm.Enabled = false;
            miHostReport.Enabled = false;
            miHostPerfReport.Enabled = false;
            miHostProperties.Enabled = false;
         }
         else
         {
            // Operator precedence makes this (neither a host nor a compute resource) or a cluster.
            // Clusters are rejected even though they are compute resources, so only a host or a
            // standalone compute resource passes.
            if( !(mEntities[0] is HostSystem) && !(mEntities[0] is ComputeResource) || (mEntities[0] is ClusterComputeResource))
            {
               DisableHostMenu();
               return;
            }
            
            ComputeResourceNode computeResourceNode = null;
            if( mEntities[0] is ComputeResource)
            {
               // A compute resource is represented by the host system behind its inventory node,
               // and later privilege checks run against that host.
               computeResourceNode = (ComputeResourceNode)Globals.Vmomi.InventoryData.GetNodeFromObject((ManagedObject)mEntities[0]);
               mHostSystem = (HostSystem)computeResourceNode.GetHostSystemNode().ManagedObject;
            }
            else if( mEntities[0] is HostSystem)
            {
               mHostSystem = (HostSystem)mEntities[0];
            }
            else
            {
               DisableHostMenu();
               return;
            }

            HostSystemNode hostSystemNode =  (HostSystemNode)Globals.Vmomi.InventoryData.GetNodeFromObject((ManagedObject)mHostSystem);
            Vmomi.Host.Capability host46Capability = hostSystemNode.Capability;

            Directory.Instance.PermissionsManager.MethodsDisabledOnEntity(mHostSystem);
            bool isConnected = hostSystemNode.ConnectionState == HostSystem.ConnectionState.Connected;

            miHostNewVM.Enabled = Helper.ShowNewVmCommandInHost(hostSystemNode);
            // A missing capability record counts the same as an unsupported feature and hides the
            // new resource pool item. Only a visible item gets its Enabled value computed.
            if( host46Capability == null || host46Capability.RecursiveResourcePoolsSupported == false)
            {
               miHostNewResourcePool.Visible = false;
            }

            if( miHostNewResourcePool.Visible)
            {
               miHostNewResourcePool.Enabled = Helper.ShowNewResPoolCommandInHost( (VirtualInfrastructure.ManagedObject)mEntities[0], hostSystemNode);
            }

            miHostAddAlarm.Enabled = Helper.CheckPrivilegeOnEntity(mHostSystem, VmomiSupport.PrivilegeIds.Alarm.Create);
            // The properties item is shown only for legacy hosts. There it needs both the
            // advanced-config privilege and a connected host; the leading true does not change the
            // result.
            if ( ! hostSystemNode.IsLegacy() )
            {
               miHostProperties.Visible = false;
            }
            else
            {
               miHostProperties.Enabled = true &&
                  Helper.HasPrivilege(mHostSystem, null, null, VmomiSupport.PrivilegeIds.Host.Config.AdvancedConfig) &&
                  isConnected;
            }
            if (isConnected == false)
            {
               miHostReport.Enabled = false;
               miHostPerfReport.Enabled = false;
               miRelocateVmFiles.Enabled = false;
            }
         }  

         // These flags are ANDed over every selected entity. isInMaintenance is different: it is
         // replaced with the first entity's state on the first pass.
         bool connectEnabled = true;
         bool disconnectEnabled = true;
         bool shutdownEnabled = true;
         bool rebootEnabled = true;
         bool removeEnabled = true;
         bool maintainEnabled = true;
         bool isInMaintenance = true; // default case
         bool permissionEnabled = true;
         bool relocateFilesEnabled = true;
         bool reconfigureDasEnabled = true;
         bool reportEnabled = true;
         bool perfChartEnabled = true;

         foreach ( ManagedEntity eachEntity in mEntities)
	      {
            // The same type test as above is repeated for each entity, so a multi-selection
            // containing a cluster or any other type disables the whole menu.
            if( !(eachEntity is HostSystem) && !(eachEntity is ComputeResource) || (eachEntity is ClusterComputeResource))
            {
               DisableHostMenu();
               return;
            }
            
            ComputeResourceNode computeResourceNode = null;
            if( eachEntity is ComputeResource)
            {
               computeResourceNode = (ComputeResourceNode)Globals.Vmomi.InventoryData.GetNodeFromObject(eachEntity);
               // mHostSystem is overwritten on each pass, so the checks below always use the
               // current entity's host.
               mHostSystem = (HostSystem)computeResourceNode.GetHostSystemNode().ManagedObject;
            }
            else if( eachEntity is HostSystem)
            {
               mHostSystem = (HostSystem)eachEntity;
            }
            else
            {
               DisableHostMenu();
               return;
            }
            
            Vmomi.Host.Capability host46Capability = ((HostSystemNode)Globals.Vmomi.InventoryData.GetNodeFromObject(mHostSystem)).Capability;
            HostSystemNode hostSystemNode =  (HostSystemNode)Globals.Vmomi.InventoryData.GetNodeFromObject(mHostSystem);
            MethodNameISet disabledMethodList = Directory.Instance.PermissionsManager.MethodsDisabledOnEntity(mHostSystem);
            bool isConnected = hostSystemNode.ConnectionState == HostSystem.ConnectionState.Connected;

            // Any selected host without maintenance, shutdown or reboot support hides that item
            // for the whole selection.
            if( host46Capability == null || host46Capability.MaintenanceModeSupported == false)
            {
                  miMaintainHost.Visible = false;
            }
      
            if( host46Capability == null || host46Capability.ShutdownSupported == false)
            {
               miHostShutdown.Visible = false;
            }

            if( host46Capability == null || host46Capability.RebootSupported == false)
            {
               miHostReboot.Visible = false;
            }

            if( connectEnabled)
            {
               // Disabled if the method in anyType is disabled in host or host&folder or host&datacenter; otherwise enabled only if checkPrivOnEntity().
               connectEnabled &= 
                  Helper.HasPrivilege(mHostSystem, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.HostSystem.Reconnect, VmomiSupport.PrivilegeIds.Host.Config.Connection);
            }

            if( disconnectEnabled)
            {
               disconnectEnabled &= 
                  Helper.HasPrivilege(mHostSystem, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.HostSystem.Disconnect, VmomiSupport.PrivilegeIds.Host.Config.Connection);
            }

            if( shutdownEnabled)
            {
               shutdownEnabled &= 
                  Helper.HasPrivilege(mHostSystem, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.HostSystem.Shutdown, VmomiSupport.PrivilegeIds.Host.Config.Maintenance);
            }

            if( rebootEnabled)
            {
               rebootEnabled &=
                  Helper.HasPrivilege(mHostSystem, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.HostSystem.Reboot, VmomiSupport.PrivilegeIds.Host.Config.Maintenance);
            }

            if( removeEnabled)
            {
               removeEnabled &= 
                  Helper.HasPrivilege(mHostSystem, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.ManagedEntity.Destroy, VmomiSupport.PrivilegeIds.Host.Inventory.RemoveHostFromCluster);
            }

            if( permissionEnabled)
            {
               permissionEnabled &= 
                  Helper.CheckPrivilegeOnEntity(mHostSystem, VmomiSupport.PrivilegeIds.Authorization.ModifyPermissions);
            }

            if( reconfigureDasEnabled)
            {
               reconfigureDasEnabled &= 
                  Helper.HasPrivilege(mHostSystem, disabledMethodList, VmomiSupport.MetaTypes.Vmomi.HostSystem.ReconfigureDAS, VmomiSupport.PrivilegeIds.Host.Config.Connection);
            }
                 
            if( maintainEnabled)
            {
               // Host should be connected and not in disabled methods list
               maintainEnabled &= isConnected && Helper.HasPrivilege(mHostSystem, null, null, VmomiSupport.PrivilegeIds.Host.Config.Maintenance);
               // If EnterMaintenanceMode and ExitMaintenanceMode are both disabled, the flag is
               // forced off even when the connection and privilege checks passed.
               if( disabledMethodList.Contains( VmomiSupport.MetaTypes.Vmomi.HostSystem.EnterMaintenanceMode) &&
                  disabledMethodList.Contains( VmomiSupport.MetaTypes.Vmomi.HostSystem.ExitMaintenanceMode))
               {
                  // if both methods are disabled, then act as if no permissions for the host at all.  hence disable
                  maintainEnabled = false;
               }
            }

            // Toggle the maintain host menu for greyed selections in group mode
            if( eachEntity == mEntities[0])
            {
               // A host whose EnterMaintenanceMode is disabled is taken to be in maintenance mode.
               // The first entity's state sets the label for the whole menu.
               isInMaintenance = disabledMethodList.Contains( VmomiSupport.MetaTypes.Vmomi.HostSystem.EnterMaintenanceMode);
            }

            // if initial host mode != current host mode, hide the menu item 
            if( (!isInMaintenance && disabledMethodList.Contains( VmomiSupport.MetaTypes.Vmomi.HostSystem.EnterMaintenanceMode)) ||
               (isInMaintenance && disabledMethodList.Contains( VmomiSupport.MetaTypes.Vmomi.HostSystem.ExitMaintenanceMode )))
            {
               // Hides the item when a later host shows the opposite maintenance state from the
               // first. For example, if the first host has EnterMaintenanceMode disabled,
               // isInMaintenance is true, and a later host with ExitMaintenanceMode disabled hides
               // the item.
               miMaintainHost.Visible = false;
            }
            
            // Legacy hosts hide relocate VM files and leave its flag unchanged. Non-legacy hosts
            // AND the flag with their connection state and the storage privilege, and hide the
            // properties item.
            if( hostSystemNode.IsLegacy() == true)
            {
               miRelocateVmFiles.Visible = false;
            }
            else
            {
               if( relocateFilesEnabled)
               {
                  relocateFilesEnabled &= isConnected
                     && Helper.HasPrivilege(mHostSystem, null, null, VmomiSupport.PrivilegeIds.Host.Config.Storage);
               }
               miHostProperties.Visible = false;
            }

            // The report flags are ANDed without a skip, so both helpers run for every selected
            // host.
            reportEnabled &= Helper.CanEnableHostSummaryReporting(mHostSystem);
            perfChartEnabled &= Helper.CanEnablePerformanceReporting(mHostSystem);
         }

         // The separator copies the reboot item's visibility, so the two are shown or hidden
         // together.
         miHostRebootSep.Visible = miHostReboot.Visible;

         miHostConnect.Enabled = connectEnabled;
         miHostDisconnect.Enabled = disconnectEnabled;
         miHostShutdown.Enabled = shutdownEnabled;
         miHostReboot.Enabled = rebootEnabled;
         miHostRemove.Enabled = removeEnabled;
         miHostAddPermission.Enabled = permissionEnabled;
         // The DAS item is shown or hidden, not disabled, by the combined check.
         miReconfigureDas.Visible = reconfigureDasEnabled;
         
         // Enabled and the label are set only while the item is visible; a hidden item keeps its
         // previous values.
         if( miMaintainHost.Visible)             
         {
            miMaintainHost.Enabled = maintainEnabled;

            // if not in maintenance mode, then give the "Enable maintenance mode title" else show the change maintenance mode title.
            if( isInMaintenance)
            {
               miMaintainHost.Text = Resource.GetString("vpxClient.InventoryContextMenus.ExitMaintenanceMode");
            }
            else
            {
               miMaintainHost.Text = Resource.GetString("vpxClient.InventoryContextMenus.EnterMaintenanceMode");
            }
         }
         
         miRelocateVmFiles.Enabled = relocateFilesEnabled;
         miHostReport.Enabled = reportEnabled;
         miHostPerfReport.Enabled = perfChartEnabled;
      }

      /// <summary>
      /// Disables every item currently in contextMenuHost without changing visibility.
      /// </summary>
      public void DisableHostMenu()
      {
         foreach( MenuItem eachMenu in this.contextMenuHost.MenuItems)
         {
            eachMenu.Enabled = false;
         }
      }

      /// <summary>
      /// Recomputes the cluster menu from the current selection, then shows it at the point passed
      /// through DoPointToClient.
      /// </summary>
      public void ShowClusterMenu( System.Drawing.Point pt)
      {
         // Show the cluster Context menu, with the entities as those passed in
         ComputeClusterMenu();

         contextMenuCluster.Show( this, this.DoPointToClient(pt));
      }
   }
}
