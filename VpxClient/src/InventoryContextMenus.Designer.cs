using System;
using System.Drawing;
using System.Windows.Forms;

namespace VpxClient
{
   public partial class InventoryContextMenus : System.Windows.Forms.UserControl {
		
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(InventoryContextMenus));
            this.contextMenuVm = new System.Windows.Forms.ContextMenu();
            this.miVmPowerOn = new System.Windows.Forms.MenuItem();
            this.miVmPowerOff = new System.Windows.Forms.MenuItem();
            this.miVmSuspend = new System.Windows.Forms.MenuItem();
            this.miVmReset = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.miVmShutDownGuest = new System.Windows.Forms.MenuItem();
            this.miVmRestartGuest = new System.Windows.Forms.MenuItem();
            this.miVmUpgrade = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.miSnapshot = new System.Windows.Forms.MenuItem();
            this.miTakeSnapshot = new System.Windows.Forms.MenuItem();
            this.miRevertSnapshot = new System.Windows.Forms.MenuItem();
            this.miSnapshotManager = new System.Windows.Forms.MenuItem();
            this.menuItem13 = new System.Windows.Forms.MenuItem();
            this.miCompleteVmotion = new System.Windows.Forms.MenuItem();
            this.miVmMigrate = new System.Windows.Forms.MenuItem();
            this.miVmClone = new System.Windows.Forms.MenuItem();
            this.miVmCloneToTemplate = new System.Windows.Forms.MenuItem();
            this.miVmTemplatize = new System.Windows.Forms.MenuItem();
            this.miTemplateSeparator = new System.Windows.Forms.MenuItem();
            this.miVmAddAlarm = new System.Windows.Forms.MenuItem();
            this.miVmAddPermission = new System.Windows.Forms.MenuItem();
            this.menuItem20 = new System.Windows.Forms.MenuItem();
            this.miVmConsole = new System.Windows.Forms.MenuItem();
            this.miVmAltCtrlDel = new System.Windows.Forms.MenuItem();
            this.miVmAnswerQuestion = new System.Windows.Forms.MenuItem();
            this.menuItem17 = new System.Windows.Forms.MenuItem();
            this.miVMPerfReport = new System.Windows.Forms.MenuItem();
            this.menuItem16 = new System.Windows.Forms.MenuItem();
            this.miVmInstallTools = new System.Windows.Forms.MenuItem();
            this.miVmProperties = new System.Windows.Forms.MenuItem();
            this.menuItem22 = new System.Windows.Forms.MenuItem();
            this.miVmRename = new System.Windows.Forms.MenuItem();
            this.miVmRemove = new System.Windows.Forms.MenuItem();
            this.miVmDeleteFiles = new System.Windows.Forms.MenuItem();
            this.miHostNewVM = new System.Windows.Forms.MenuItem();
            this.contextMenuHost = new System.Windows.Forms.ContextMenu();
            this.miHostNewResourcePool = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.miHostConnect = new System.Windows.Forms.MenuItem();
            this.miHostDisconnect = new System.Windows.Forms.MenuItem();
            this.miMaintainHost = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.miHostAddAlarm = new System.Windows.Forms.MenuItem();
            this.miHostAddPermission = new System.Windows.Forms.MenuItem();
            this.menuItem24 = new System.Windows.Forms.MenuItem();
            this.miHostShutdown = new System.Windows.Forms.MenuItem();
            this.miHostReboot = new System.Windows.Forms.MenuItem();
            this.miHostRebootSep = new System.Windows.Forms.MenuItem();
            this.miHostReport = new System.Windows.Forms.MenuItem();
            this.miHostPerfReport = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.miHostProperties = new System.Windows.Forms.MenuItem();
            this.miHostRemove = new System.Windows.Forms.MenuItem();
            this.miRelocateVmFiles = new System.Windows.Forms.MenuItem();
            this.miReconfigureDas = new System.Windows.Forms.MenuItem();
            this.contextMenuCluster = new System.Windows.Forms.ContextMenu();
            this.miAddHost = new System.Windows.Forms.MenuItem();
            this.miClusterNewVM = new System.Windows.Forms.MenuItem();
            this.miClusterNewResPool = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.miClusterAddAlarm = new System.Windows.Forms.MenuItem();
            this.miClusterAddPermission = new System.Windows.Forms.MenuItem();
            this.menuItem25 = new System.Windows.Forms.MenuItem();
            this.miClusterSettings = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.miClusterRemove = new System.Windows.Forms.MenuItem();
            this.miClusterRename = new System.Windows.Forms.MenuItem();
            this.contextMenuResourceGroup = new System.Windows.Forms.ContextMenu();
            this.miResourceGroupNewVM = new System.Windows.Forms.MenuItem();
            this.miAddResourceSubGroup = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.miPerfResourceGroup = new System.Windows.Forms.MenuItem();
            this.miPerfSep = new System.Windows.Forms.MenuItem();
            this.miResGrpAddAlarm = new System.Windows.Forms.MenuItem();
            this.miResGrpAddPermission = new System.Windows.Forms.MenuItem();
            this.menuItem26 = new System.Windows.Forms.MenuItem();
            this.miResourceGroupSettings = new System.Windows.Forms.MenuItem();
            this.menuItem11 = new System.Windows.Forms.MenuItem();
            this.miRemoveResourceGroup = new System.Windows.Forms.MenuItem();
            this.miResourceGroupRename = new System.Windows.Forms.MenuItem();
            this.contextMenuFolder = new System.Windows.Forms.ContextMenu();
            this.miNewFolder = new System.Windows.Forms.MenuItem();
            this.miFolderNewDatacenter = new System.Windows.Forms.MenuItem();
            this.miFolderNewCluster = new System.Windows.Forms.MenuItem();
            this.miFolderAddHost = new System.Windows.Forms.MenuItem();
            this.miFolderNewVM = new System.Windows.Forms.MenuItem();
            this.menuItem18 = new System.Windows.Forms.MenuItem();
            this.miFolderAddAlarm = new System.Windows.Forms.MenuItem();
            this.miFolderAddPermission = new System.Windows.Forms.MenuItem();
            this.menuItem27 = new System.Windows.Forms.MenuItem();
            this.miFolderRemove = new System.Windows.Forms.MenuItem();
            this.miFolderRename = new System.Windows.Forms.MenuItem();
            this.contextMenuDatacenter = new System.Windows.Forms.ContextMenu();
            this.miDatacenterNewFolder = new System.Windows.Forms.MenuItem();
            this.miDatacenterNewCluster = new System.Windows.Forms.MenuItem();
            this.miDatacenterAddHost = new System.Windows.Forms.MenuItem();
            this.menuItem23 = new System.Windows.Forms.MenuItem();
            this.miDatacenterAddAlarm = new System.Windows.Forms.MenuItem();
            this.miDatacenterAddPermission = new System.Windows.Forms.MenuItem();
            this.menuItem28 = new System.Windows.Forms.MenuItem();
            this.miDatacenterRemove = new System.Windows.Forms.MenuItem();
            this.miDatacenterRename = new System.Windows.Forms.MenuItem();
            this.contextMenuTemplate = new System.Windows.Forms.ContextMenu();
            this.miTemplateClone = new System.Windows.Forms.MenuItem();
            this.miTemplateConvert = new System.Windows.Forms.MenuItem();
            this.miTemplateDeploy = new System.Windows.Forms.MenuItem();
            this.miSeperator1 = new System.Windows.Forms.MenuItem();
            this.miTemplateAddPermission = new System.Windows.Forms.MenuItem();
            this.miSeperator2 = new System.Windows.Forms.MenuItem();
            this.miTemplateRename = new System.Windows.Forms.MenuItem();
            this.miTemplateRemove = new System.Windows.Forms.MenuItem();
            this.miTemplateDelete = new System.Windows.Forms.MenuItem();
            this.contextMenuScheduledTasks = new System.Windows.Forms.ContextMenu();
            this.miRunScheduledTask = new System.Windows.Forms.MenuItem();
            this.miRemoveScheduledTask = new System.Windows.Forms.MenuItem();
            this.miScheduledTaskProperties = new System.Windows.Forms.MenuItem();
            this.contextMenuPermission = new System.Windows.Forms.ContextMenu();
            this.miDeletePermission = new System.Windows.Forms.MenuItem();
            this.miEditPermission = new System.Windows.Forms.MenuItem();
            this.contextMenuRole = new System.Windows.Forms.ContextMenu();
            this.miRoleAdd = new System.Windows.Forms.MenuItem();
            this.miRoleDuplicate = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.miRoleRename = new System.Windows.Forms.MenuItem();
            this.miRoleRemove = new System.Windows.Forms.MenuItem();
            this.menuItem14 = new System.Windows.Forms.MenuItem();
            this.miRoleSettings = new System.Windows.Forms.MenuItem();
            this.contextMenuDatastore = new System.Windows.Forms.ContextMenu();
            this.miDatastoreBrowse = new System.Windows.Forms.MenuItem();
            this.mDatastoreRename = new System.Windows.Forms.MenuItem();
            this.mDatastoreProps = new System.Windows.Forms.MenuItem();
            this.mRemoveDatastore = new System.Windows.Forms.MenuItem();
            this.miDatastoreSeparator = new System.Windows.Forms.MenuItem();
            this.miDatastoreRefresh = new System.Windows.Forms.MenuItem();
            this.contextMenuNetwork = new System.Windows.Forms.ContextMenu();
            this.mNetworkProperties = new System.Windows.Forms.MenuItem();
            this.mNetworkRemove = new System.Windows.Forms.MenuItem();
            this.contextMenuAlarm = new System.Windows.Forms.ContextMenu();
            this.miAlarmSettings = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.miAlarmRemove = new System.Windows.Forms.MenuItem();
            this.miAlarmRename = new System.Windows.Forms.MenuItem();
            this.miVmStandbyGuest = new System.Windows.Forms.MenuItem();
            // contextMenuVm
            // 
            this.contextMenuVm.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                          this.miVmPowerOn,
                                                                                          this.miVmPowerOff,
                                                                                          this.miVmSuspend,
                                                                                          this.miVmReset,
                                                                                          this.menuItem1,
                                                                                          this.miVmShutDownGuest,
                                                                                          this.miVmStandbyGuest,
                                                                                          this.miVmRestartGuest,
                                                                                          this.miVmUpgrade,
                                                                                          this.menuItem3,
                                                                                          this.miSnapshot,
                                                                                          this.menuItem13,
                                                                                          this.miCompleteVmotion,
                                                                                          this.miVmMigrate,
                                                                                          this.miVmClone,
                                                                                          this.miVmCloneToTemplate,
                                                                                          this.miVmTemplatize,
                                                                                          this.miTemplateSeparator,
                                                                                          this.miVmAddAlarm,
                                                                                          this.miVmAddPermission,
                                                                                          this.menuItem20,
                                                                                          this.miVmConsole,
                                                                                          this.miVmAltCtrlDel,
                                                                                          this.miVmAnswerQuestion,
                                                                                          this.menuItem17,
                                                                                          this.miVMPerfReport,
                                                                                          this.menuItem16,
                                                                                          this.miVmInstallTools,
                                                                                          this.miVmProperties,
                                                                                          this.menuItem22,
                                                                                          this.miVmRename,
                                                                                          this.miVmRemove,
                                                                                          this.miVmDeleteFiles});
            this.contextMenuVm.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contextMenuVm.RightToLeft")));
            // 
            // miVmPowerOn
            // 
            this.miVmPowerOn.Enabled = ((bool)(resources.GetObject("miVmPowerOn.Enabled")));
            this.miVmPowerOn.Index = 0;
            this.miVmPowerOn.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miVmPowerOn.Shortcut")));
            this.miVmPowerOn.ShowShortcut = ((bool)(resources.GetObject("miVmPowerOn.ShowShortcut")));
            this.miVmPowerOn.Text = resources.GetString("miVmPowerOn.Text");
            this.miVmPowerOn.Visible = ((bool)(resources.GetObject("miVmPowerOn.Visible")));
            this.miVmPowerOn.Click += new System.EventHandler(this.miVmPowerOn_Click);
            // 
            // miVmPowerOff
            // 
            this.miVmPowerOff.Enabled = ((bool)(resources.GetObject("miVmPowerOff.Enabled")));
            this.miVmPowerOff.Index = 1;
            this.miVmPowerOff.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miVmPowerOff.Shortcut")));
            this.miVmPowerOff.ShowShortcut = ((bool)(resources.GetObject("miVmPowerOff.ShowShortcut")));
            this.miVmPowerOff.Text = resources.GetString("miVmPowerOff.Text");
            this.miVmPowerOff.Visible = ((bool)(resources.GetObject("miVmPowerOff.Visible")));
            this.miVmPowerOff.Click += new System.EventHandler(this.miVmPowerOff_Click);
            // 
            // miVmSuspend
            // 
            this.miVmSuspend.Enabled = ((bool)(resources.GetObject("miVmSuspend.Enabled")));
            this.miVmSuspend.Index = 2;
            this.miVmSuspend.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miVmSuspend.Shortcut")));
            this.miVmSuspend.ShowShortcut = ((bool)(resources.GetObject("miVmSuspend.ShowShortcut")));
            this.miVmSuspend.Text = resources.GetString("miVmSuspend.Text");
            this.miVmSuspend.Visible = ((bool)(resources.GetObject("miVmSuspend.Visible")));
            this.miVmSuspend.Click += new System.EventHandler(this.miVmSuspend_Click);
            // 
            // miVmReset
            // 
            this.miVmReset.Enabled = ((bool)(resources.GetObject("miVmReset.Enabled")));
            this.miVmReset.Index = 3;
            this.miVmReset.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miVmReset.Shortcut")));
            this.miVmReset.ShowShortcut = ((bool)(resources.GetObject("miVmReset.ShowShortcut")));
            this.miVmReset.Text = resources.GetString("miVmReset.Text");
            this.miVmReset.Visible = ((bool)(resources.GetObject("miVmReset.Visible")));
            this.miVmReset.Click += new System.EventHandler(this.miVmReset_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Enabled = ((bool)(resources.GetObject("menuItem1.Enabled")));
            this.menuItem1.Index = 4;
            this.menuItem1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem1.Shortcut")));
            this.menuItem1.ShowShortcut = ((bool)(resources.GetObject("menuItem1.ShowShortcut")));
            this.menuItem1.Text = resources.GetString("menuItem1.Text");
            this.menuItem1.Visible = ((bool)(resources.GetObject("menuItem1.Visible")));
            // 
            // miVmShutDownGuest
            // 
            this.miVmShutDownGuest.Enabled = ((bool)(resources.GetObject("miVmShutDownGuest.Enabled")));
            this.miVmShutDownGuest.Index = 5;
            this.miVmShutDownGuest.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miVmShutDownGuest.Shortcut")));
            this.miVmShutDownGuest.ShowShortcut = ((bool)(resources.GetObject("miVmShutDownGuest.ShowShortcut")));
            this.miVmShutDownGuest.Text = resources.GetString("miVmShutDownGuest.Text");
            this.miVmShutDownGuest.Visible = ((bool)(resources.GetObject("miVmShutDownGuest.Visible")));
            this.miVmShutDownGuest.Click += new System.EventHandler(this.miVmShutDownGuest_Click);
            // 
            // miVmRestartGuest
            // 
            this.miVmRestartGuest.Enabled = ((bool)(resources.GetObject("miVmRestartGuest.Enabled")));
            this.miVmRestartGuest.Index = 7;
            this.miVmRestartGuest.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miVmRestartGuest.Shortcut")));
            this.miVmRestartGuest.ShowShortcut = ((bool)(resources.GetObject("miVmRestartGuest.ShowShortcut")));
            this.miVmRestartGuest.Text = resources.GetString("miVmRestartGuest.Text");
            this.miVmRestartGuest.Visible = ((bool)(resources.GetObject("miVmRestartGuest.Visible")));
            this.miVmRestartGuest.Click += new System.EventHandler(this.miVmRestartGuest_Click);
            // 
            // miVmUpgrade
            // 
            this.miVmUpgrade.Enabled = ((bool)(resources.GetObject("miVmUpgrade.Enabled")));
            this.miVmUpgrade.Index = 8;
            this.miVmUpgrade.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miVmUpgrade.Shortcut")));
            this.miVmUpgrade.ShowShortcut = ((bool)(resources.GetObject("miVmUpgrade.ShowShortcut")));
            this.miVmUpgrade.Text = resources.GetString("miVmUpgrade.Text");
            this.miVmUpgrade.Visible = ((bool)(resources.GetObject("miVmUpgrade.Visible")));
            this.miVmUpgrade.Click += new System.EventHandler(this.miVmUpgrade_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Enabled = ((bool)(resources.GetObject("menuItem3.Enabled")));
            this.menuItem3.Index = 9;
            this.menuItem3.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem3.Shortcut")));
            this.menuItem3.ShowShortcut = ((bool)(resources.GetObject("menuItem3.ShowShortcut")));
            this.menuItem3.Text = resources.GetString("menuItem3.Text");
            this.menuItem3.Visible = ((bool)(resources.GetObject("menuItem3.Visible")));
            // 
            // miSnapshot
            // 
            this.miSnapshot.Enabled = ((bool)(resources.GetObject("miSnapshot.Enabled")));
            this.miSnapshot.Index = 10;
            this.miSnapshot.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                       this.miTakeSnapshot,
                                                                                       this.miRevertSnapshot,
                                                                                       this.miSnapshotManager});
            this.miSnapshot.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miSnapshot.Shortcut")));
            this.miSnapshot.ShowShortcut = ((bool)(resources.GetObject("miSnapshot.ShowShortcut")));
            this.miSnapshot.Text = resources.GetString("miSnapshot.Text");
            this.miSnapshot.Visible = ((bool)(resources.GetObject("miSnapshot.Visible")));
            // 
            // miTakeSnapshot
            // 
            this.miTakeSnapshot.Enabled = ((bool)(resources.GetObject("miTakeSnapshot.Enabled")));
            this.miTakeSnapshot.Index = 0;
            this.miTakeSnapshot.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miTakeSnapshot.Shortcut")));
            this.miTakeSnapshot.ShowShortcut = ((bool)(resources.GetObject("miTakeSnapshot.ShowShortcut")));
            this.miTakeSnapshot.Text = resources.GetString("miTakeSnapshot.Text");
            this.miTakeSnapshot.Visible = ((bool)(resources.GetObject("miTakeSnapshot.Visible")));
            this.miTakeSnapshot.Click += new System.EventHandler(this.miTakeSnapshot_Click);
            // 
            // miRevertSnapshot
            // 
            this.miRevertSnapshot.Enabled = ((bool)(resources.GetObject("miRevertSnapshot.Enabled")));
            this.miRevertSnapshot.Index = 1;
            this.miRevertSnapshot.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miRevertSnapshot.Shortcut")));
            this.miRevertSnapshot.ShowShortcut = ((bool)(resources.GetObject("miRevertSnapshot.ShowShortcut")));
            this.miRevertSnapshot.Text = resources.GetString("miRevertSnapshot.Text");
            this.miRevertSnapshot.Visible = ((bool)(resources.GetObject("miRevertSnapshot.Visible")));
            this.miRevertSnapshot.Click += new System.EventHandler(this.miRevertSnapshot_Click);
            // 
            // miSnapshotManager
            // 
            this.miSnapshotManager.Enabled = ((bool)(resources.GetObject("miSnapshotManager.Enabled")));
            this.miSnapshotManager.Index = 2;
            this.miSnapshotManager.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miSnapshotManager.Shortcut")));
            this.miSnapshotManager.ShowShortcut = ((bool)(resources.GetObject("miSnapshotManager.ShowShortcut")));
            this.miSnapshotManager.Text = resources.GetString("miSnapshotManager.Text");
            this.miSnapshotManager.Visible = ((bool)(resources.GetObject("miSnapshotManager.Visible")));
            this.miSnapshotManager.Click += new System.EventHandler(this.miSnapshotManager_Click);
            // 
            // menuItem13
            // 
            this.menuItem13.Enabled = ((bool)(resources.GetObject("menuItem13.Enabled")));
            this.menuItem13.Index = 11;
            this.menuItem13.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem13.Shortcut")));
            this.menuItem13.ShowShortcut = ((bool)(resources.GetObject("menuItem13.ShowShortcut")));
            this.menuItem13.Text = resources.GetString("menuItem13.Text");
            this.menuItem13.Visible = ((bool)(resources.GetObject("menuItem13.Visible")));
            // 
            // miCompleteVmotion
            // 
            this.miCompleteVmotion.Enabled = ((bool)(resources.GetObject("miCompleteVmotion.Enabled")));
            this.miCompleteVmotion.Index = 12;
            this.miCompleteVmotion.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miCompleteVmotion.Shortcut")));
            this.miCompleteVmotion.ShowShortcut = ((bool)(resources.GetObject("miCompleteVmotion.ShowShortcut")));
            this.miCompleteVmotion.Text = resources.GetString("miCompleteVmotion.Text");
            this.miCompleteVmotion.Visible = ((bool)(resources.GetObject("miCompleteVmotion.Visible")));
            this.miCompleteVmotion.Click += new System.EventHandler(this.miCompleteVmotion_Click);
            // 
            // miVmMigrate
            // 
            this.miVmMigrate.Enabled = ((bool)(resources.GetObject("miVmMigrate.Enabled")));
            this.miVmMigrate.Index = 13;
            this.miVmMigrate.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miVmMigrate.Shortcut")));
            this.miVmMigrate.ShowShortcut = ((bool)(resources.GetObject("miVmMigrate.ShowShortcut")));
            this.miVmMigrate.Text = resources.GetString("miVmMigrate.Text");
            this.miVmMigrate.Visible = ((bool)(resources.GetObject("miVmMigrate.Visible")));
            this.miVmMigrate.Click += new System.EventHandler(this.miVmMigrate_Click);
            // 
            // miVmClone
            // 
            this.miVmClone.Enabled = ((bool)(resources.GetObject("miVmClone.Enabled")));
            this.miVmClone.Index = 14;
            this.miVmClone.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miVmClone.Shortcut")));
            this.miVmClone.ShowShortcut = ((bool)(resources.GetObject("miVmClone.ShowShortcut")));
            this.miVmClone.Text = resources.GetString("miVmClone.Text");
            this.miVmClone.Visible = ((bool)(resources.GetObject("miVmClone.Visible")));
            this.miVmClone.Click += new System.EventHandler(this.miVmClone_Click);
            // 
            // miVmCloneToTemplate
            // 
            this.miVmCloneToTemplate.Enabled = ((bool)(resources.GetObject("miVmCloneToTemplate.Enabled")));
            this.miVmCloneToTemplate.Index = 15;
            this.miVmCloneToTemplate.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miVmCloneToTemplate.Shortcut")));
            this.miVmCloneToTemplate.ShowShortcut = ((bool)(resources.GetObject("miVmCloneToTemplate.ShowShortcut")));
            this.miVmCloneToTemplate.Text = resources.GetString("miVmCloneToTemplate.Text");
            this.miVmCloneToTemplate.Visible = ((bool)(resources.GetObject("miVmCloneToTemplate.Visible")));
            this.miVmCloneToTemplate.Click += new System.EventHandler(this.miVmCloneToTemplate_Click);
            // 
            // miVmTemplatize
            // 
            this.miVmTemplatize.Enabled = ((bool)(resources.GetObject("miVmTemplatize.Enabled")));
            this.miVmTemplatize.Index = 16;
            this.miVmTemplatize.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miVmTemplatize.Shortcut")));
            this.miVmTemplatize.ShowShortcut = ((bool)(resources.GetObject("miVmTemplatize.ShowShortcut")));
            this.miVmTemplatize.Text = resources.GetString("miVmTemplatize.Text");
            this.miVmTemplatize.Visible = ((bool)(resources.GetObject("miVmTemplatize.Visible")));
            this.miVmTemplatize.Click += new System.EventHandler(this.miVmTemplatize_Click);
            // 
            // miTemplateSeparator
            // 
            this.miTemplateSeparator.Enabled = ((bool)(resources.GetObject("miTemplateSeparator.Enabled")));
            this.miTemplateSeparator.Index = 17;
            this.miTemplateSeparator.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miTemplateSeparator.Shortcut")));
            this.miTemplateSeparator.ShowShortcut = ((bool)(resources.GetObject("miTemplateSeparator.ShowShortcut")));
            this.miTemplateSeparator.Text = resources.GetString("miTemplateSeparator.Text");
            this.miTemplateSeparator.Visible = ((bool)(resources.GetObject("miTemplateSeparator.Visible")));
            // 
            // miVmAddAlarm
            // 
            this.miVmAddAlarm.Enabled = ((bool)(resources.GetObject("miVmAddAlarm.Enabled")));
            this.miVmAddAlarm.Index = 18;
            this.miVmAddAlarm.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miVmAddAlarm.Shortcut")));
            this.miVmAddAlarm.ShowShortcut = ((bool)(resources.GetObject("miVmAddAlarm.ShowShortcut")));
            this.miVmAddAlarm.Text = resources.GetString("miVmAddAlarm.Text");
            this.miVmAddAlarm.Visible = ((bool)(resources.GetObject("miVmAddAlarm.Visible")));
            this.miVmAddAlarm.Click += new System.EventHandler(this.AddAlarm_Click);
            // 
            // miVmAddPermission
            // 
            this.miVmAddPermission.Enabled = ((bool)(resources.GetObject("miVmAddPermission.Enabled")));
            this.miVmAddPermission.Index = 19;
            this.miVmAddPermission.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miVmAddPermission.Shortcut")));
            this.miVmAddPermission.ShowShortcut = ((bool)(resources.GetObject("miVmAddPermission.ShowShortcut")));
            this.miVmAddPermission.Text = resources.GetString("miVmAddPermission.Text");
            this.miVmAddPermission.Visible = ((bool)(resources.GetObject("miVmAddPermission.Visible")));
            this.miVmAddPermission.Click += new System.EventHandler(this.AddPermission_Click);
            // 
            // menuItem20
            // 
            this.menuItem20.Enabled = ((bool)(resources.GetObject("menuItem20.Enabled")));
            this.menuItem20.Index = 20;
            this.menuItem20.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem20.Shortcut")));
            this.menuItem20.ShowShortcut = ((bool)(resources.GetObject("menuItem20.ShowShortcut")));
            this.menuItem20.Text = resources.GetString("menuItem20.Text");
            this.menuItem20.Visible = ((bool)(resources.GetObject("menuItem20.Visible")));
            // 
            // miVmConsole
            // 
            this.miVmConsole.Enabled = ((bool)(resources.GetObject("miVmConsole.Enabled")));
            this.miVmConsole.Index = 21;
            this.miVmConsole.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miVmConsole.Shortcut")));
            this.miVmConsole.ShowShortcut = ((bool)(resources.GetObject("miVmConsole.ShowShortcut")));
            this.miVmConsole.Text = resources.GetString("miVmConsole.Text");
            this.miVmConsole.Visible = ((bool)(resources.GetObject("miVmConsole.Visible")));
            this.miVmConsole.Click += new System.EventHandler(this.miVmConsole_Click);
            // 
            // miVmAltCtrlDel
            // 
            this.miVmAltCtrlDel.Enabled = ((bool)(resources.GetObject("miVmAltCtrlDel.Enabled")));
            this.miVmAltCtrlDel.Index = 22;
            this.miVmAltCtrlDel.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miVmAltCtrlDel.Shortcut")));
            this.miVmAltCtrlDel.ShowShortcut = ((bool)(resources.GetObject("miVmAltCtrlDel.ShowShortcut")));
            this.miVmAltCtrlDel.Text = resources.GetString("miVmAltCtrlDel.Text");
            this.miVmAltCtrlDel.Visible = ((bool)(resources.GetObject("miVmAltCtrlDel.Visible")));
            this.miVmAltCtrlDel.Click += new System.EventHandler(this.miVmAltCtrlDel_Click);
            // 
            // miVmAnswerQuestion
            // 
            this.miVmAnswerQuestion.Enabled = ((bool)(resources.GetObject("miVmAnswerQuestion.Enabled")));
            this.miVmAnswerQuestion.Index = 23;
            this.miVmAnswerQuestion.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miVmAnswerQuestion.Shortcut")));
            this.miVmAnswerQuestion.ShowShortcut = ((bool)(resources.GetObject("miVmAnswerQuestion.ShowShortcut")));
            this.miVmAnswerQuestion.Text = resources.GetString("miVmAnswerQuestion.Text");
            this.miVmAnswerQuestion.Visible = ((bool)(resources.GetObject("miVmAnswerQuestion.Visible")));
            this.miVmAnswerQuestion.Click += new System.EventHandler(this.miVmAnswerQuestion_Click);
            // 
            // menuItem17
            // 
            this.menuItem17.Enabled = ((bool)(resources.GetObject("menuItem17.Enabled")));
            this.menuItem17.Index = 24;
            this.menuItem17.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem17.Shortcut")));
            this.menuItem17.ShowShortcut = ((bool)(resources.GetObject("menuItem17.ShowShortcut")));
            this.menuItem17.Text = resources.GetString("menuItem17.Text");
            this.menuItem17.Visible = ((bool)(resources.GetObject("menuItem17.Visible")));
            // 
            // miVMPerfReport
            // 
            this.miVMPerfReport.Enabled = ((bool)(resources.GetObject("miVMPerfReport.Enabled")));
            this.miVMPerfReport.Index = 25;
            this.miVMPerfReport.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miVMPerfReport.Shortcut")));
            this.miVMPerfReport.ShowShortcut = ((bool)(resources.GetObject("miVMPerfReport.ShowShortcut")));
            this.miVMPerfReport.Text = resources.GetString("miVMPerfReport.Text");
            this.miVMPerfReport.Visible = ((bool)(resources.GetObject("miVMPerfReport.Visible")));
            this.miVMPerfReport.Click += new System.EventHandler(this.miVMPerfReport_Click);
            // 
            // menuItem16
            // 
            this.menuItem16.Enabled = ((bool)(resources.GetObject("menuItem16.Enabled")));
            this.menuItem16.Index = 26;
            this.menuItem16.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem16.Shortcut")));
            this.menuItem16.ShowShortcut = ((bool)(resources.GetObject("menuItem16.ShowShortcut")));
            this.menuItem16.Text = resources.GetString("menuItem16.Text");
            this.menuItem16.Visible = ((bool)(resources.GetObject("menuItem16.Visible")));
            // 
            // miVmInstallTools
            // 
            this.miVmInstallTools.Enabled = ((bool)(resources.GetObject("miVmInstallTools.Enabled")));
            this.miVmInstallTools.Index = 27;
            this.miVmInstallTools.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miVmInstallTools.Shortcut")));
            this.miVmInstallTools.ShowShortcut = ((bool)(resources.GetObject("miVmInstallTools.ShowShortcut")));
            this.miVmInstallTools.Text = resources.GetString("miVmInstallTools.Text");
            this.miVmInstallTools.Visible = ((bool)(resources.GetObject("miVmInstallTools.Visible")));
            this.miVmInstallTools.Click += new System.EventHandler(this.miVmInstallTools_Click);
            // 
            // miVmProperties
            // 
            this.miVmProperties.Enabled = ((bool)(resources.GetObject("miVmProperties.Enabled")));
            this.miVmProperties.Index = 28;
            this.miVmProperties.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miVmProperties.Shortcut")));
            this.miVmProperties.ShowShortcut = ((bool)(resources.GetObject("miVmProperties.ShowShortcut")));
            this.miVmProperties.Text = resources.GetString("miVmProperties.Text");
            this.miVmProperties.Visible = ((bool)(resources.GetObject("miVmProperties.Visible")));
            this.miVmProperties.Click += new System.EventHandler(this.miVmProperties_Click);
            // 
            // menuItem22
            // 
            this.menuItem22.Enabled = ((bool)(resources.GetObject("menuItem22.Enabled")));
            this.menuItem22.Index = 29;
            this.menuItem22.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem22.Shortcut")));
            this.menuItem22.ShowShortcut = ((bool)(resources.GetObject("menuItem22.ShowShortcut")));
            this.menuItem22.Text = resources.GetString("menuItem22.Text");
            this.menuItem22.Visible = ((bool)(resources.GetObject("menuItem22.Visible")));
            // 
            // miVmRename
            // 
            this.miVmRename.Enabled = ((bool)(resources.GetObject("miVmRename.Enabled")));
            this.miVmRename.Index = 30;
            this.miVmRename.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miVmRename.Shortcut")));
            this.miVmRename.ShowShortcut = ((bool)(resources.GetObject("miVmRename.ShowShortcut")));
            this.miVmRename.Text = resources.GetString("miVmRename.Text");
            this.miVmRename.Visible = ((bool)(resources.GetObject("miVmRename.Visible")));
            // 
            // miVmRemove
            // 
            this.miVmRemove.Enabled = ((bool)(resources.GetObject("miVmRemove.Enabled")));
            this.miVmRemove.Index = 31;
            this.miVmRemove.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miVmRemove.Shortcut")));
            this.miVmRemove.ShowShortcut = ((bool)(resources.GetObject("miVmRemove.ShowShortcut")));
            this.miVmRemove.Text = resources.GetString("miVmRemove.Text");
            this.miVmRemove.Visible = ((bool)(resources.GetObject("miVmRemove.Visible")));
            this.miVmRemove.Click += new System.EventHandler(this.miVmRemove_Click);
            // 
            // miVmDeleteFiles
            // 
            this.miVmDeleteFiles.Enabled = ((bool)(resources.GetObject("miVmDeleteFiles.Enabled")));
            this.miVmDeleteFiles.Index = 32;
            this.miVmDeleteFiles.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miVmDeleteFiles.Shortcut")));
            this.miVmDeleteFiles.ShowShortcut = ((bool)(resources.GetObject("miVmDeleteFiles.ShowShortcut")));
            this.miVmDeleteFiles.Text = resources.GetString("miVmDeleteFiles.Text");
            this.miVmDeleteFiles.Visible = ((bool)(resources.GetObject("miVmDeleteFiles.Visible")));
            this.miVmDeleteFiles.Click += new System.EventHandler(this.miVmDeleteFiles_Click);
            // 
            // miHostNewVM
            // 
            this.miHostNewVM.Enabled = ((bool)(resources.GetObject("miHostNewVM.Enabled")));
            this.miHostNewVM.Index = 0;
            this.miHostNewVM.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miHostNewVM.Shortcut")));
            this.miHostNewVM.ShowShortcut = ((bool)(resources.GetObject("miHostNewVM.ShowShortcut")));
            this.miHostNewVM.Text = resources.GetString("miHostNewVM.Text");
            this.miHostNewVM.Visible = ((bool)(resources.GetObject("miHostNewVM.Visible")));
            this.miHostNewVM.Click += new System.EventHandler(this.miHostNewVM_Click);
            // 
            // contextMenuHost
            // 
            this.contextMenuHost.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                            this.miHostNewVM,
                                                                                            this.miHostNewResourcePool,
                                                                                            this.menuItem5,
                                                                                            this.miHostConnect,
                                                                                            this.miHostDisconnect,
                                                                                            this.miMaintainHost,
                                                                                            this.menuItem10,
                                                                                            this.miHostAddAlarm,
                                                                                            this.miHostAddPermission,
                                                                                            this.menuItem24,
                                                                                            this.miHostShutdown,
                                                                                            this.miHostReboot,
                                                                                            this.miHostRebootSep,
                                                                                            this.miHostReport,
                                                                                            this.miHostPerfReport,
                                                                                            this.menuItem4,
                                                                                            this.miHostProperties,
                                                                                            this.miHostRemove,
                                                                                            this.miRelocateVmFiles,
                                                                                            this.miReconfigureDas});
            this.contextMenuHost.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contextMenuHost.RightToLeft")));
            // 
            // miHostNewResourcePool
            // 
            this.miHostNewResourcePool.Enabled = ((bool)(resources.GetObject("miHostNewResourcePool.Enabled")));
            this.miHostNewResourcePool.Index = 1;
            this.miHostNewResourcePool.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miHostNewResourcePool.Shortcut")));
            this.miHostNewResourcePool.ShowShortcut = ((bool)(resources.GetObject("miHostNewResourcePool.ShowShortcut")));
            this.miHostNewResourcePool.Text = resources.GetString("miHostNewResourcePool.Text");
            this.miHostNewResourcePool.Visible = ((bool)(resources.GetObject("miHostNewResourcePool.Visible")));
            this.miHostNewResourcePool.Click += new System.EventHandler(this.miHostNewResourcePool_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Enabled = ((bool)(resources.GetObject("menuItem5.Enabled")));
            this.menuItem5.Index = 2;
            this.menuItem5.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem5.Shortcut")));
            this.menuItem5.ShowShortcut = ((bool)(resources.GetObject("menuItem5.ShowShortcut")));
            this.menuItem5.Text = resources.GetString("menuItem5.Text");
            this.menuItem5.Visible = ((bool)(resources.GetObject("menuItem5.Visible")));
            // 
            // miHostConnect
            // 
            this.miHostConnect.Enabled = ((bool)(resources.GetObject("miHostConnect.Enabled")));
            this.miHostConnect.Index = 3;
            this.miHostConnect.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miHostConnect.Shortcut")));
            this.miHostConnect.ShowShortcut = ((bool)(resources.GetObject("miHostConnect.ShowShortcut")));
            this.miHostConnect.Text = resources.GetString("miHostConnect.Text");
            this.miHostConnect.Visible = ((bool)(resources.GetObject("miHostConnect.Visible")));
            this.miHostConnect.Click += new System.EventHandler(this.miHostConnect_Click);
            // 
            // miHostDisconnect
            // 
            this.miHostDisconnect.Enabled = ((bool)(resources.GetObject("miHostDisconnect.Enabled")));
            this.miHostDisconnect.Index = 4;
            this.miHostDisconnect.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miHostDisconnect.Shortcut")));
            this.miHostDisconnect.ShowShortcut = ((bool)(resources.GetObject("miHostDisconnect.ShowShortcut")));
            this.miHostDisconnect.Text = resources.GetString("miHostDisconnect.Text");
            this.miHostDisconnect.Visible = ((bool)(resources.GetObject("miHostDisconnect.Visible")));
            this.miHostDisconnect.Click += new System.EventHandler(this.miHostDisconnect_Click);
            // 
            // miMaintainHost
            // 
            this.miMaintainHost.Enabled = ((bool)(resources.GetObject("miMaintainHost.Enabled")));
            this.miMaintainHost.Index = 5;
            this.miMaintainHost.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miMaintainHost.Shortcut")));
            this.miMaintainHost.ShowShortcut = ((bool)(resources.GetObject("miMaintainHost.ShowShortcut")));
            this.miMaintainHost.Text = resources.GetString("miMaintainHost.Text");
            this.miMaintainHost.Visible = ((bool)(resources.GetObject("miMaintainHost.Visible")));
            this.miMaintainHost.Click += new System.EventHandler(this.miMaintainHost_Click);
            // 
            // menuItem10
            // 
            this.menuItem10.Enabled = ((bool)(resources.GetObject("menuItem10.Enabled")));
            this.menuItem10.Index = 6;
            this.menuItem10.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem10.Shortcut")));
            this.menuItem10.ShowShortcut = ((bool)(resources.GetObject("menuItem10.ShowShortcut")));
            this.menuItem10.Text = resources.GetString("menuItem10.Text");
            this.menuItem10.Visible = ((bool)(resources.GetObject("menuItem10.Visible")));
            // 
            // miHostAddAlarm
            // 
            this.miHostAddAlarm.Enabled = ((bool)(resources.GetObject("miHostAddAlarm.Enabled")));
            this.miHostAddAlarm.Index = 7;
            this.miHostAddAlarm.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miHostAddAlarm.Shortcut")));
            this.miHostAddAlarm.ShowShortcut = ((bool)(resources.GetObject("miHostAddAlarm.ShowShortcut")));
            this.miHostAddAlarm.Text = resources.GetString("miHostAddAlarm.Text");
            this.miHostAddAlarm.Visible = ((bool)(resources.GetObject("miHostAddAlarm.Visible")));
            this.miHostAddAlarm.Click += new System.EventHandler(this.AddAlarm_Click);
            // 
            // miHostAddPermission
            // 
            this.miHostAddPermission.Enabled = ((bool)(resources.GetObject("miHostAddPermission.Enabled")));
            this.miHostAddPermission.Index = 8;
            this.miHostAddPermission.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miHostAddPermission.Shortcut")));
            this.miHostAddPermission.ShowShortcut = ((bool)(resources.GetObject("miHostAddPermission.ShowShortcut")));
            this.miHostAddPermission.Text = resources.GetString("miHostAddPermission.Text");
            this.miHostAddPermission.Visible = ((bool)(resources.GetObject("miHostAddPermission.Visible")));
            this.miHostAddPermission.Click += new System.EventHandler(this.AddPermission_Click);
            // 
            // menuItem24
            // 
            this.menuItem24.Enabled = ((bool)(resources.GetObject("menuItem24.Enabled")));
            this.menuItem24.Index = 9;
            this.menuItem24.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem24.Shortcut")));
            this.menuItem24.ShowShortcut = ((bool)(resources.GetObject("menuItem24.ShowShortcut")));
            this.menuItem24.Text = resources.GetString("menuItem24.Text");
            this.menuItem24.Visible = ((bool)(resources.GetObject("menuItem24.Visible")));
            // 
            // miHostShutdown
            // 
            this.miHostShutdown.Enabled = ((bool)(resources.GetObject("miHostShutdown.Enabled")));
            this.miHostShutdown.Index = 10;
            this.miHostShutdown.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miHostShutdown.Shortcut")));
            this.miHostShutdown.ShowShortcut = ((bool)(resources.GetObject("miHostShutdown.ShowShortcut")));
            this.miHostShutdown.Text = resources.GetString("miHostShutdown.Text");
            this.miHostShutdown.Visible = ((bool)(resources.GetObject("miHostShutdown.Visible")));
            this.miHostShutdown.Click += new System.EventHandler(this.miHostShutdown_Click);
            // 
            // miHostReboot
            // 
            this.miHostReboot.Enabled = ((bool)(resources.GetObject("miHostReboot.Enabled")));
            this.miHostReboot.Index = 11;
            this.miHostReboot.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miHostReboot.Shortcut")));
            this.miHostReboot.ShowShortcut = ((bool)(resources.GetObject("miHostReboot.ShowShortcut")));
            this.miHostReboot.Text = resources.GetString("miHostReboot.Text");
            this.miHostReboot.Visible = ((bool)(resources.GetObject("miHostReboot.Visible")));
            this.miHostReboot.Click += new System.EventHandler(this.miHostReboot_Click);
            // 
            // miHostRebootSep
            // 
            this.miHostRebootSep.Enabled = ((bool)(resources.GetObject("miHostRebootSep.Enabled")));
            this.miHostRebootSep.Index = 12;
            this.miHostRebootSep.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miHostRebootSep.Shortcut")));
            this.miHostRebootSep.ShowShortcut = ((bool)(resources.GetObject("miHostRebootSep.ShowShortcut")));
            this.miHostRebootSep.Text = resources.GetString("miHostRebootSep.Text");
            this.miHostRebootSep.Visible = ((bool)(resources.GetObject("miHostRebootSep.Visible")));
            // 
            // miHostReport
            // 
            this.miHostReport.Enabled = ((bool)(resources.GetObject("miHostReport.Enabled")));
            this.miHostReport.Index = 13;
            this.miHostReport.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miHostReport.Shortcut")));
            this.miHostReport.ShowShortcut = ((bool)(resources.GetObject("miHostReport.ShowShortcut")));
            this.miHostReport.Text = resources.GetString("miHostReport.Text");
            this.miHostReport.Visible = ((bool)(resources.GetObject("miHostReport.Visible")));
            this.miHostReport.Click += new System.EventHandler(this.miHostReport_Click);
            // 
            // miHostPerfReport
            // 
            this.miHostPerfReport.Enabled = ((bool)(resources.GetObject("miHostPerfReport.Enabled")));
            this.miHostPerfReport.Index = 14;
            this.miHostPerfReport.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miHostPerfReport.Shortcut")));
            this.miHostPerfReport.ShowShortcut = ((bool)(resources.GetObject("miHostPerfReport.ShowShortcut")));
            this.miHostPerfReport.Text = resources.GetString("miHostPerfReport.Text");
            this.miHostPerfReport.Visible = ((bool)(resources.GetObject("miHostPerfReport.Visible")));
            this.miHostPerfReport.Click += new System.EventHandler(this.miHostPerfReport_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Enabled = ((bool)(resources.GetObject("menuItem4.Enabled")));
            this.menuItem4.Index = 15;
            this.menuItem4.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem4.Shortcut")));
            this.menuItem4.ShowShortcut = ((bool)(resources.GetObject("menuItem4.ShowShortcut")));
            this.menuItem4.Text = resources.GetString("menuItem4.Text");
            this.menuItem4.Visible = ((bool)(resources.GetObject("menuItem4.Visible")));
            // 
            // miHostProperties
            // 
            this.miHostProperties.Enabled = ((bool)(resources.GetObject("miHostProperties.Enabled")));
            this.miHostProperties.Index = 16;
            this.miHostProperties.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miHostProperties.Shortcut")));
            this.miHostProperties.ShowShortcut = ((bool)(resources.GetObject("miHostProperties.ShowShortcut")));
            this.miHostProperties.Text = resources.GetString("miHostProperties.Text");
            this.miHostProperties.Visible = ((bool)(resources.GetObject("miHostProperties.Visible")));
            this.miHostProperties.Click += new System.EventHandler(this.miHostProperties_Click);
            // 
            // miHostRemove
            // 
            this.miHostRemove.Enabled = ((bool)(resources.GetObject("miHostRemove.Enabled")));
            this.miHostRemove.Index = 17;
            this.miHostRemove.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miHostRemove.Shortcut")));
            this.miHostRemove.ShowShortcut = ((bool)(resources.GetObject("miHostRemove.ShowShortcut")));
            this.miHostRemove.Text = resources.GetString("miHostRemove.Text");
            this.miHostRemove.Visible = ((bool)(resources.GetObject("miHostRemove.Visible")));
            this.miHostRemove.Click += new System.EventHandler(this.miHostRemove_Click);
            // 
            // miRelocateVmFiles
            // 
            this.miRelocateVmFiles.Enabled = ((bool)(resources.GetObject("miRelocateVmFiles.Enabled")));
            this.miRelocateVmFiles.Index = 18;
            this.miRelocateVmFiles.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miRelocateVmFiles.Shortcut")));
            this.miRelocateVmFiles.ShowShortcut = ((bool)(resources.GetObject("miRelocateVmFiles.ShowShortcut")));
            this.miRelocateVmFiles.Text = resources.GetString("miRelocateVmFiles.Text");
            this.miRelocateVmFiles.Visible = ((bool)(resources.GetObject("miRelocateVmFiles.Visible")));
            this.miRelocateVmFiles.Click += new System.EventHandler(this.miRelocateVmFiles_Click);
            // 
            // miReconfigureDas
            // 
            this.miReconfigureDas.Enabled = ((bool)(resources.GetObject("miReconfigureDas.Enabled")));
            this.miReconfigureDas.Index = 19;
            this.miReconfigureDas.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miReconfigureDas.Shortcut")));
            this.miReconfigureDas.ShowShortcut = ((bool)(resources.GetObject("miReconfigureDas.ShowShortcut")));
            this.miReconfigureDas.Text = resources.GetString("miReconfigureDas.Text");
            this.miReconfigureDas.Visible = ((bool)(resources.GetObject("miReconfigureDas.Visible")));
            this.miReconfigureDas.Click += new System.EventHandler(this.miReconfigureDas_Click);
            // 
            // contextMenuCluster
            // 
            this.contextMenuCluster.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                               this.miAddHost,
                                                                                               this.miClusterNewVM,
                                                                                               this.miClusterNewResPool,
                                                                                               this.menuItem9,
                                                                                               this.miClusterAddAlarm,
                                                                                               this.miClusterAddPermission,
                                                                                               this.menuItem25,
                                                                                               this.miClusterSettings,
                                                                                               this.menuItem6,
                                                                                               this.miClusterRemove,
                                                                                               this.miClusterRename});
            this.contextMenuCluster.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contextMenuCluster.RightToLeft")));
            // 
            // miAddHost
            // 
            this.miAddHost.Enabled = ((bool)(resources.GetObject("miAddHost.Enabled")));
            this.miAddHost.Index = 0;
            this.miAddHost.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miAddHost.Shortcut")));
            this.miAddHost.ShowShortcut = ((bool)(resources.GetObject("miAddHost.ShowShortcut")));
            this.miAddHost.Text = resources.GetString("miAddHost.Text");
            this.miAddHost.Visible = ((bool)(resources.GetObject("miAddHost.Visible")));
            this.miAddHost.Click += new System.EventHandler(this.miAddHost_Click);
            // 
            // miClusterNewVM
            // 
            this.miClusterNewVM.Enabled = ((bool)(resources.GetObject("miClusterNewVM.Enabled")));
            this.miClusterNewVM.Index = 1;
            this.miClusterNewVM.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miClusterNewVM.Shortcut")));
            this.miClusterNewVM.ShowShortcut = ((bool)(resources.GetObject("miClusterNewVM.ShowShortcut")));
            this.miClusterNewVM.Text = resources.GetString("miClusterNewVM.Text");
            this.miClusterNewVM.Visible = ((bool)(resources.GetObject("miClusterNewVM.Visible")));
            this.miClusterNewVM.Click += new System.EventHandler(this.miClusterNewVM_Click);
            // 
            // miClusterNewResPool
            // 
            this.miClusterNewResPool.Enabled = ((bool)(resources.GetObject("miClusterNewResPool.Enabled")));
            this.miClusterNewResPool.Index = 2;
            this.miClusterNewResPool.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miClusterNewResPool.Shortcut")));
            this.miClusterNewResPool.ShowShortcut = ((bool)(resources.GetObject("miClusterNewResPool.ShowShortcut")));
            this.miClusterNewResPool.Text = resources.GetString("miClusterNewResPool.Text");
            this.miClusterNewResPool.Visible = ((bool)(resources.GetObject("miClusterNewResPool.Visible")));
            this.miClusterNewResPool.Click += new System.EventHandler(this.miClusterNewResPool_Click);
            // 
            // menuItem9
            // 
            this.menuItem9.Enabled = ((bool)(resources.GetObject("menuItem9.Enabled")));
            this.menuItem9.Index = 3;
            this.menuItem9.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem9.Shortcut")));
            this.menuItem9.ShowShortcut = ((bool)(resources.GetObject("menuItem9.ShowShortcut")));
            this.menuItem9.Text = resources.GetString("menuItem9.Text");
            this.menuItem9.Visible = ((bool)(resources.GetObject("menuItem9.Visible")));
            // 
            // miClusterAddAlarm
            // 
            this.miClusterAddAlarm.Enabled = ((bool)(resources.GetObject("miClusterAddAlarm.Enabled")));
            this.miClusterAddAlarm.Index = 4;
            this.miClusterAddAlarm.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miClusterAddAlarm.Shortcut")));
            this.miClusterAddAlarm.ShowShortcut = ((bool)(resources.GetObject("miClusterAddAlarm.ShowShortcut")));
            this.miClusterAddAlarm.Text = resources.GetString("miClusterAddAlarm.Text");
            this.miClusterAddAlarm.Visible = ((bool)(resources.GetObject("miClusterAddAlarm.Visible")));
            this.miClusterAddAlarm.Click += new System.EventHandler(this.AddAlarm_Click);
            // 
            // miClusterAddPermission
            // 
            this.miClusterAddPermission.Enabled = ((bool)(resources.GetObject("miClusterAddPermission.Enabled")));
            this.miClusterAddPermission.Index = 5;
            this.miClusterAddPermission.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miClusterAddPermission.Shortcut")));
            this.miClusterAddPermission.ShowShortcut = ((bool)(resources.GetObject("miClusterAddPermission.ShowShortcut")));
            this.miClusterAddPermission.Text = resources.GetString("miClusterAddPermission.Text");
            this.miClusterAddPermission.Visible = ((bool)(resources.GetObject("miClusterAddPermission.Visible")));
            this.miClusterAddPermission.Click += new System.EventHandler(this.AddPermission_Click);
            // 
            // menuItem25
            // 
            this.menuItem25.Enabled = ((bool)(resources.GetObject("menuItem25.Enabled")));
            this.menuItem25.Index = 6;
            this.menuItem25.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem25.Shortcut")));
            this.menuItem25.ShowShortcut = ((bool)(resources.GetObject("menuItem25.ShowShortcut")));
            this.menuItem25.Text = resources.GetString("menuItem25.Text");
            this.menuItem25.Visible = ((bool)(resources.GetObject("menuItem25.Visible")));
            // 
            // miClusterSettings
            // 
            this.miClusterSettings.Enabled = ((bool)(resources.GetObject("miClusterSettings.Enabled")));
            this.miClusterSettings.Index = 7;
            this.miClusterSettings.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miClusterSettings.Shortcut")));
            this.miClusterSettings.ShowShortcut = ((bool)(resources.GetObject("miClusterSettings.ShowShortcut")));
            this.miClusterSettings.Text = resources.GetString("miClusterSettings.Text");
            this.miClusterSettings.Visible = ((bool)(resources.GetObject("miClusterSettings.Visible")));
            this.miClusterSettings.Click += new System.EventHandler(this.miClusterSettings_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Enabled = ((bool)(resources.GetObject("menuItem6.Enabled")));
            this.menuItem6.Index = 8;
            this.menuItem6.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem6.Shortcut")));
            this.menuItem6.ShowShortcut = ((bool)(resources.GetObject("menuItem6.ShowShortcut")));
            this.menuItem6.Text = resources.GetString("menuItem6.Text");
            this.menuItem6.Visible = ((bool)(resources.GetObject("menuItem6.Visible")));
            // 
            // miClusterRemove
            // 
            this.miClusterRemove.Enabled = ((bool)(resources.GetObject("miClusterRemove.Enabled")));
            this.miClusterRemove.Index = 9;
            this.miClusterRemove.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miClusterRemove.Shortcut")));
            this.miClusterRemove.ShowShortcut = ((bool)(resources.GetObject("miClusterRemove.ShowShortcut")));
            this.miClusterRemove.Text = resources.GetString("miClusterRemove.Text");
            this.miClusterRemove.Visible = ((bool)(resources.GetObject("miClusterRemove.Visible")));
            this.miClusterRemove.Click += new System.EventHandler(this.miClusterRemove_Click);
            // 
            // miClusterRename
            // 
            this.miClusterRename.Enabled = ((bool)(resources.GetObject("miClusterRename.Enabled")));
            this.miClusterRename.Index = 10;
            this.miClusterRename.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miClusterRename.Shortcut")));
            this.miClusterRename.ShowShortcut = ((bool)(resources.GetObject("miClusterRename.ShowShortcut")));
            this.miClusterRename.Text = resources.GetString("miClusterRename.Text");
            this.miClusterRename.Visible = ((bool)(resources.GetObject("miClusterRename.Visible")));
            // 
            // contextMenuResourceGroup
            // 
            this.contextMenuResourceGroup.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                                     this.miResourceGroupNewVM,
                                                                                                     this.miAddResourceSubGroup,
                                                                                                     this.menuItem2,
                                                                                                     this.miPerfResourceGroup,
                                                                                                     this.miPerfSep,
                                                                                                     this.miResGrpAddAlarm,
                                                                                                     this.miResGrpAddPermission,
                                                                                                     this.menuItem26,
                                                                                                     this.miResourceGroupSettings,
                                                                                                     this.menuItem11,
                                                                                                     this.miRemoveResourceGroup,
                                                                                                     this.miResourceGroupRename});
            this.contextMenuResourceGroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contextMenuResourceGroup.RightToLeft")));
            // 
            // miResourceGroupNewVM
            // 
            this.miResourceGroupNewVM.Enabled = ((bool)(resources.GetObject("miResourceGroupNewVM.Enabled")));
            this.miResourceGroupNewVM.Index = 0;
            this.miResourceGroupNewVM.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miResourceGroupNewVM.Shortcut")));
            this.miResourceGroupNewVM.ShowShortcut = ((bool)(resources.GetObject("miResourceGroupNewVM.ShowShortcut")));
            this.miResourceGroupNewVM.Text = resources.GetString("miResourceGroupNewVM.Text");
            this.miResourceGroupNewVM.Visible = ((bool)(resources.GetObject("miResourceGroupNewVM.Visible")));
            this.miResourceGroupNewVM.Click += new System.EventHandler(this.miResourceGroupNewVM_Click);
            // 
            // miAddResourceSubGroup
            // 
            this.miAddResourceSubGroup.Enabled = ((bool)(resources.GetObject("miAddResourceSubGroup.Enabled")));
            this.miAddResourceSubGroup.Index = 1;
            this.miAddResourceSubGroup.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miAddResourceSubGroup.Shortcut")));
            this.miAddResourceSubGroup.ShowShortcut = ((bool)(resources.GetObject("miAddResourceSubGroup.ShowShortcut")));
            this.miAddResourceSubGroup.Text = resources.GetString("miAddResourceSubGroup.Text");
            this.miAddResourceSubGroup.Visible = ((bool)(resources.GetObject("miAddResourceSubGroup.Visible")));
            this.miAddResourceSubGroup.Click += new System.EventHandler(this.miAddResourceSubGroup_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Enabled = ((bool)(resources.GetObject("menuItem2.Enabled")));
            this.menuItem2.Index = 2;
            this.menuItem2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem2.Shortcut")));
            this.menuItem2.ShowShortcut = ((bool)(resources.GetObject("menuItem2.ShowShortcut")));
            this.menuItem2.Text = resources.GetString("menuItem2.Text");
            this.menuItem2.Visible = ((bool)(resources.GetObject("menuItem2.Visible")));
            // 
            // miPerfResourceGroup
            // 
            this.miPerfResourceGroup.Enabled = ((bool)(resources.GetObject("miPerfResourceGroup.Enabled")));
            this.miPerfResourceGroup.Index = 3;
            this.miPerfResourceGroup.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miPerfResourceGroup.Shortcut")));
            this.miPerfResourceGroup.ShowShortcut = ((bool)(resources.GetObject("miPerfResourceGroup.ShowShortcut")));
            this.miPerfResourceGroup.Text = resources.GetString("miPerfResourceGroup.Text");
            this.miPerfResourceGroup.Visible = ((bool)(resources.GetObject("miPerfResourceGroup.Visible")));
            this.miPerfResourceGroup.Click += new System.EventHandler(this.miPerfResourceGroup_Click);
            // 
            // miPerfSep
            // 
            this.miPerfSep.Enabled = ((bool)(resources.GetObject("miPerfSep.Enabled")));
            this.miPerfSep.Index = 4;
            this.miPerfSep.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miPerfSep.Shortcut")));
            this.miPerfSep.ShowShortcut = ((bool)(resources.GetObject("miPerfSep.ShowShortcut")));
            this.miPerfSep.Text = resources.GetString("miPerfSep.Text");
            this.miPerfSep.Visible = ((bool)(resources.GetObject("miPerfSep.Visible")));
            // 
            // miResGrpAddAlarm
            // 
            this.miResGrpAddAlarm.Enabled = ((bool)(resources.GetObject("miResGrpAddAlarm.Enabled")));
            this.miResGrpAddAlarm.Index = 5;
            this.miResGrpAddAlarm.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miResGrpAddAlarm.Shortcut")));
            this.miResGrpAddAlarm.ShowShortcut = ((bool)(resources.GetObject("miResGrpAddAlarm.ShowShortcut")));
            this.miResGrpAddAlarm.Text = resources.GetString("miResGrpAddAlarm.Text");
            this.miResGrpAddAlarm.Visible = ((bool)(resources.GetObject("miResGrpAddAlarm.Visible")));
            this.miResGrpAddAlarm.Click += new System.EventHandler(this.AddAlarm_Click);
            // 
            // miResGrpAddPermission
            // 
            this.miResGrpAddPermission.Enabled = ((bool)(resources.GetObject("miResGrpAddPermission.Enabled")));
            this.miResGrpAddPermission.Index = 6;
            this.miResGrpAddPermission.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miResGrpAddPermission.Shortcut")));
            this.miResGrpAddPermission.ShowShortcut = ((bool)(resources.GetObject("miResGrpAddPermission.ShowShortcut")));
            this.miResGrpAddPermission.Text = resources.GetString("miResGrpAddPermission.Text");
            this.miResGrpAddPermission.Visible = ((bool)(resources.GetObject("miResGrpAddPermission.Visible")));
            this.miResGrpAddPermission.Click += new System.EventHandler(this.AddPermission_Click);
            // 
            // menuItem26
            // 
            this.menuItem26.Enabled = ((bool)(resources.GetObject("menuItem26.Enabled")));
            this.menuItem26.Index = 7;
            this.menuItem26.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem26.Shortcut")));
            this.menuItem26.ShowShortcut = ((bool)(resources.GetObject("menuItem26.ShowShortcut")));
            this.menuItem26.Text = resources.GetString("menuItem26.Text");
            this.menuItem26.Visible = ((bool)(resources.GetObject("menuItem26.Visible")));
            // 
            // miResourceGroupSettings
            // 
            this.miResourceGroupSettings.Enabled = ((bool)(resources.GetObject("miResourceGroupSettings.Enabled")));
            this.miResourceGroupSettings.Index = 8;
            this.miResourceGroupSettings.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miResourceGroupSettings.Shortcut")));
            this.miResourceGroupSettings.ShowShortcut = ((bool)(resources.GetObject("miResourceGroupSettings.ShowShortcut")));
            this.miResourceGroupSettings.Text = resources.GetString("miResourceGroupSettings.Text");
            this.miResourceGroupSettings.Visible = ((bool)(resources.GetObject("miResourceGroupSettings.Visible")));
            this.miResourceGroupSettings.Click += new System.EventHandler(this.miResourceGroupSettings_Click);
            // 
            // menuItem11
            // 
            this.menuItem11.Enabled = ((bool)(resources.GetObject("menuItem11.Enabled")));
            this.menuItem11.Index = 9;
            this.menuItem11.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem11.Shortcut")));
            this.menuItem11.ShowShortcut = ((bool)(resources.GetObject("menuItem11.ShowShortcut")));
            this.menuItem11.Text = resources.GetString("menuItem11.Text");
            this.menuItem11.Visible = ((bool)(resources.GetObject("menuItem11.Visible")));
            // 
            // miRemoveResourceGroup
            // 
            this.miRemoveResourceGroup.Enabled = ((bool)(resources.GetObject("miRemoveResourceGroup.Enabled")));
            this.miRemoveResourceGroup.Index = 10;
            this.miRemoveResourceGroup.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miRemoveResourceGroup.Shortcut")));
            this.miRemoveResourceGroup.ShowShortcut = ((bool)(resources.GetObject("miRemoveResourceGroup.ShowShortcut")));
            this.miRemoveResourceGroup.Text = resources.GetString("miRemoveResourceGroup.Text");
            this.miRemoveResourceGroup.Visible = ((bool)(resources.GetObject("miRemoveResourceGroup.Visible")));
            this.miRemoveResourceGroup.Click += new System.EventHandler(this.miRemoveResourceGroup_Click);
            // 
            // miResourceGroupRename
            // 
            this.miResourceGroupRename.Enabled = ((bool)(resources.GetObject("miResourceGroupRename.Enabled")));
            this.miResourceGroupRename.Index = 11;
            this.miResourceGroupRename.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miResourceGroupRename.Shortcut")));
            this.miResourceGroupRename.ShowShortcut = ((bool)(resources.GetObject("miResourceGroupRename.ShowShortcut")));
            this.miResourceGroupRename.Text = resources.GetString("miResourceGroupRename.Text");
            this.miResourceGroupRename.Visible = ((bool)(resources.GetObject("miResourceGroupRename.Visible")));
            // 
            // contextMenuFolder
            // 
            this.contextMenuFolder.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                              this.miNewFolder,
                                                                                              this.miFolderNewDatacenter,
                                                                                              this.miFolderNewCluster,
                                                                                              this.miFolderAddHost,
                                                                                              this.miFolderNewVM,
                                                                                              this.menuItem18,
                                                                                              this.miFolderAddAlarm,
                                                                                              this.miFolderAddPermission,
                                                                                              this.menuItem27,
                                                                                              this.miFolderRemove,
                                                                                              this.miFolderRename});
            this.contextMenuFolder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contextMenuFolder.RightToLeft")));
            // 
            // miNewFolder
            // 
            this.miNewFolder.Enabled = ((bool)(resources.GetObject("miNewFolder.Enabled")));
            this.miNewFolder.Index = 0;
            this.miNewFolder.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miNewFolder.Shortcut")));
            this.miNewFolder.ShowShortcut = ((bool)(resources.GetObject("miNewFolder.ShowShortcut")));
            this.miNewFolder.Text = resources.GetString("miNewFolder.Text");
            this.miNewFolder.Visible = ((bool)(resources.GetObject("miNewFolder.Visible")));
            this.miNewFolder.Click += new System.EventHandler(this.miNewFolder_Click);
            // 
            // miFolderNewDatacenter
            // 
            this.miFolderNewDatacenter.Enabled = ((bool)(resources.GetObject("miFolderNewDatacenter.Enabled")));
            this.miFolderNewDatacenter.Index = 1;
            this.miFolderNewDatacenter.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miFolderNewDatacenter.Shortcut")));
            this.miFolderNewDatacenter.ShowShortcut = ((bool)(resources.GetObject("miFolderNewDatacenter.ShowShortcut")));
            this.miFolderNewDatacenter.Text = resources.GetString("miFolderNewDatacenter.Text");
            this.miFolderNewDatacenter.Visible = ((bool)(resources.GetObject("miFolderNewDatacenter.Visible")));
            this.miFolderNewDatacenter.Click += new System.EventHandler(this.miFolderNewDatacenter_Click);
            // 
            // miFolderNewCluster
            // 
            this.miFolderNewCluster.Enabled = ((bool)(resources.GetObject("miFolderNewCluster.Enabled")));
            this.miFolderNewCluster.Index = 2;
            this.miFolderNewCluster.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miFolderNewCluster.Shortcut")));
            this.miFolderNewCluster.ShowShortcut = ((bool)(resources.GetObject("miFolderNewCluster.ShowShortcut")));
            this.miFolderNewCluster.Text = resources.GetString("miFolderNewCluster.Text");
            this.miFolderNewCluster.Visible = ((bool)(resources.GetObject("miFolderNewCluster.Visible")));
            this.miFolderNewCluster.Click += new System.EventHandler(this.miFolderNewCluster_Click);
            // 
            // miFolderAddHost
            // 
            this.miFolderAddHost.Enabled = ((bool)(resources.GetObject("miFolderAddHost.Enabled")));
            this.miFolderAddHost.Index = 3;
            this.miFolderAddHost.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miFolderAddHost.Shortcut")));
            this.miFolderAddHost.ShowShortcut = ((bool)(resources.GetObject("miFolderAddHost.ShowShortcut")));
            this.miFolderAddHost.Text = resources.GetString("miFolderAddHost.Text");
            this.miFolderAddHost.Visible = ((bool)(resources.GetObject("miFolderAddHost.Visible")));
            this.miFolderAddHost.Click += new System.EventHandler(this.miFolderAddHost_Click);
            // 
            // miFolderNewVM
            // 
            this.miFolderNewVM.Enabled = ((bool)(resources.GetObject("miFolderNewVM.Enabled")));
            this.miFolderNewVM.Index = 4;
            this.miFolderNewVM.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miFolderNewVM.Shortcut")));
            this.miFolderNewVM.ShowShortcut = ((bool)(resources.GetObject("miFolderNewVM.ShowShortcut")));
            this.miFolderNewVM.Text = resources.GetString("miFolderNewVM.Text");
            this.miFolderNewVM.Visible = ((bool)(resources.GetObject("miFolderNewVM.Visible")));
            this.miFolderNewVM.Click += new System.EventHandler(this.miFolderNewVM_Click);
            // 
            // menuItem18
            // 
            this.menuItem18.Enabled = ((bool)(resources.GetObject("menuItem18.Enabled")));
            this.menuItem18.Index = 5;
            this.menuItem18.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem18.Shortcut")));
            this.menuItem18.ShowShortcut = ((bool)(resources.GetObject("menuItem18.ShowShortcut")));
            this.menuItem18.Text = resources.GetString("menuItem18.Text");
            this.menuItem18.Visible = ((bool)(resources.GetObject("menuItem18.Visible")));
            // 
            // miFolderAddAlarm
            // 
            this.miFolderAddAlarm.Enabled = ((bool)(resources.GetObject("miFolderAddAlarm.Enabled")));
            this.miFolderAddAlarm.Index = 6;
            this.miFolderAddAlarm.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miFolderAddAlarm.Shortcut")));
            this.miFolderAddAlarm.ShowShortcut = ((bool)(resources.GetObject("miFolderAddAlarm.ShowShortcut")));
            this.miFolderAddAlarm.Text = resources.GetString("miFolderAddAlarm.Text");
            this.miFolderAddAlarm.Visible = ((bool)(resources.GetObject("miFolderAddAlarm.Visible")));
            this.miFolderAddAlarm.Click += new System.EventHandler(this.AddAlarm_Click);
            // 
            // miFolderAddPermission
            // 
            this.miFolderAddPermission.Enabled = ((bool)(resources.GetObject("miFolderAddPermission.Enabled")));
            this.miFolderAddPermission.Index = 7;
            this.miFolderAddPermission.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miFolderAddPermission.Shortcut")));
            this.miFolderAddPermission.ShowShortcut = ((bool)(resources.GetObject("miFolderAddPermission.ShowShortcut")));
            this.miFolderAddPermission.Text = resources.GetString("miFolderAddPermission.Text");
            this.miFolderAddPermission.Visible = ((bool)(resources.GetObject("miFolderAddPermission.Visible")));
            this.miFolderAddPermission.Click += new System.EventHandler(this.AddPermission_Click);
            // 
            // menuItem27
            // 
            this.menuItem27.Enabled = ((bool)(resources.GetObject("menuItem27.Enabled")));
            this.menuItem27.Index = 8;
            this.menuItem27.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem27.Shortcut")));
            this.menuItem27.ShowShortcut = ((bool)(resources.GetObject("menuItem27.ShowShortcut")));
            this.menuItem27.Text = resources.GetString("menuItem27.Text");
            this.menuItem27.Visible = ((bool)(resources.GetObject("menuItem27.Visible")));
            // 
            // miFolderRemove
            // 
            this.miFolderRemove.Enabled = ((bool)(resources.GetObject("miFolderRemove.Enabled")));
            this.miFolderRemove.Index = 9;
            this.miFolderRemove.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miFolderRemove.Shortcut")));
            this.miFolderRemove.ShowShortcut = ((bool)(resources.GetObject("miFolderRemove.ShowShortcut")));
            this.miFolderRemove.Text = resources.GetString("miFolderRemove.Text");
            this.miFolderRemove.Visible = ((bool)(resources.GetObject("miFolderRemove.Visible")));
            this.miFolderRemove.Click += new System.EventHandler(this.miFolderRemove_Click);
            // 
            // miFolderRename
            // 
            this.miFolderRename.Enabled = ((bool)(resources.GetObject("miFolderRename.Enabled")));
            this.miFolderRename.Index = 10;
            this.miFolderRename.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miFolderRename.Shortcut")));
            this.miFolderRename.ShowShortcut = ((bool)(resources.GetObject("miFolderRename.ShowShortcut")));
            this.miFolderRename.Text = resources.GetString("miFolderRename.Text");
            this.miFolderRename.Visible = ((bool)(resources.GetObject("miFolderRename.Visible")));
            // 
            // contextMenuDatacenter
            // 
            this.contextMenuDatacenter.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                                  this.miDatacenterNewFolder,
                                                                                                  this.miDatacenterNewCluster,
                                                                                                  this.miDatacenterAddHost,
                                                                                                  this.menuItem23,
                                                                                                  this.miDatacenterAddAlarm,
                                                                                                  this.miDatacenterAddPermission,
                                                                                                  this.menuItem28,
                                                                                                  this.miDatacenterRemove,
                                                                                                  this.miDatacenterRename});
            this.contextMenuDatacenter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contextMenuDatacenter.RightToLeft")));
            // 
            // miDatacenterNewFolder
            // 
            this.miDatacenterNewFolder.Enabled = ((bool)(resources.GetObject("miDatacenterNewFolder.Enabled")));
            this.miDatacenterNewFolder.Index = 0;
            this.miDatacenterNewFolder.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miDatacenterNewFolder.Shortcut")));
            this.miDatacenterNewFolder.ShowShortcut = ((bool)(resources.GetObject("miDatacenterNewFolder.ShowShortcut")));
            this.miDatacenterNewFolder.Text = resources.GetString("miDatacenterNewFolder.Text");
            this.miDatacenterNewFolder.Visible = ((bool)(resources.GetObject("miDatacenterNewFolder.Visible")));
            this.miDatacenterNewFolder.Click += new System.EventHandler(this.miDatacenterNewFolder_Click);
            // 
            // miDatacenterNewCluster
            // 
            this.miDatacenterNewCluster.Enabled = ((bool)(resources.GetObject("miDatacenterNewCluster.Enabled")));
            this.miDatacenterNewCluster.Index = 1;
            this.miDatacenterNewCluster.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miDatacenterNewCluster.Shortcut")));
            this.miDatacenterNewCluster.ShowShortcut = ((bool)(resources.GetObject("miDatacenterNewCluster.ShowShortcut")));
            this.miDatacenterNewCluster.Text = resources.GetString("miDatacenterNewCluster.Text");
            this.miDatacenterNewCluster.Visible = ((bool)(resources.GetObject("miDatacenterNewCluster.Visible")));
            this.miDatacenterNewCluster.Click += new System.EventHandler(this.miDatacenterNewCluster_Click);
            // 
            // miDatacenterAddHost
            // 
            this.miDatacenterAddHost.Enabled = ((bool)(resources.GetObject("miDatacenterAddHost.Enabled")));
            this.miDatacenterAddHost.Index = 2;
            this.miDatacenterAddHost.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miDatacenterAddHost.Shortcut")));
            this.miDatacenterAddHost.ShowShortcut = ((bool)(resources.GetObject("miDatacenterAddHost.ShowShortcut")));
            this.miDatacenterAddHost.Text = resources.GetString("miDatacenterAddHost.Text");
            this.miDatacenterAddHost.Visible = ((bool)(resources.GetObject("miDatacenterAddHost.Visible")));
            this.miDatacenterAddHost.Click += new System.EventHandler(this.miDatacenterAddHost_Click);
            // 
            // menuItem23
            // 
            this.menuItem23.Enabled = ((bool)(resources.GetObject("menuItem23.Enabled")));
            this.menuItem23.Index = 3;
            this.menuItem23.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem23.Shortcut")));
            this.menuItem23.ShowShortcut = ((bool)(resources.GetObject("menuItem23.ShowShortcut")));
            this.menuItem23.Text = resources.GetString("menuItem23.Text");
            this.menuItem23.Visible = ((bool)(resources.GetObject("menuItem23.Visible")));
            // 
            // miDatacenterAddAlarm
            // 
            this.miDatacenterAddAlarm.Enabled = ((bool)(resources.GetObject("miDatacenterAddAlarm.Enabled")));
            this.miDatacenterAddAlarm.Index = 4;
            this.miDatacenterAddAlarm.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miDatacenterAddAlarm.Shortcut")));
            this.miDatacenterAddAlarm.ShowShortcut = ((bool)(resources.GetObject("miDatacenterAddAlarm.ShowShortcut")));
            this.miDatacenterAddAlarm.Text = resources.GetString("miDatacenterAddAlarm.Text");
            this.miDatacenterAddAlarm.Visible = ((bool)(resources.GetObject("miDatacenterAddAlarm.Visible")));
            this.miDatacenterAddAlarm.Click += new System.EventHandler(this.AddAlarm_Click);
            // 
            // miDatacenterAddPermission
            // 
            this.miDatacenterAddPermission.Enabled = ((bool)(resources.GetObject("miDatacenterAddPermission.Enabled")));
            this.miDatacenterAddPermission.Index = 5;
            this.miDatacenterAddPermission.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miDatacenterAddPermission.Shortcut")));
            this.miDatacenterAddPermission.ShowShortcut = ((bool)(resources.GetObject("miDatacenterAddPermission.ShowShortcut")));
            this.miDatacenterAddPermission.Text = resources.GetString("miDatacenterAddPermission.Text");
            this.miDatacenterAddPermission.Visible = ((bool)(resources.GetObject("miDatacenterAddPermission.Visible")));
            this.miDatacenterAddPermission.Click += new System.EventHandler(this.AddPermission_Click);
            // 
            // menuItem28
            // 
            this.menuItem28.Enabled = ((bool)(resources.GetObject("menuItem28.Enabled")));
            this.menuItem28.Index = 6;
            this.menuItem28.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem28.Shortcut")));
            this.menuItem28.ShowShortcut = ((bool)(resources.GetObject("menuItem28.ShowShortcut")));
            this.menuItem28.Text = resources.GetString("menuItem28.Text");
            this.menuItem28.Visible = ((bool)(resources.GetObject("menuItem28.Visible")));
            // 
            // miDatacenterRemove
            // 
            this.miDatacenterRemove.Enabled = ((bool)(resources.GetObject("miDatacenterRemove.Enabled")));
            this.miDatacenterRemove.Index = 7;
            this.miDatacenterRemove.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miDatacenterRemove.Shortcut")));
            this.miDatacenterRemove.ShowShortcut = ((bool)(resources.GetObject("miDatacenterRemove.ShowShortcut")));
            this.miDatacenterRemove.Text = resources.GetString("miDatacenterRemove.Text");
            this.miDatacenterRemove.Visible = ((bool)(resources.GetObject("miDatacenterRemove.Visible")));
            this.miDatacenterRemove.Click += new System.EventHandler(this.miDatacenterRemove_Click);
            // 
            // miDatacenterRename
            // 
            this.miDatacenterRename.Enabled = ((bool)(resources.GetObject("miDatacenterRename.Enabled")));
            this.miDatacenterRename.Index = 8;
            this.miDatacenterRename.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miDatacenterRename.Shortcut")));
            this.miDatacenterRename.ShowShortcut = ((bool)(resources.GetObject("miDatacenterRename.ShowShortcut")));
            this.miDatacenterRename.Text = resources.GetString("miDatacenterRename.Text");
            this.miDatacenterRename.Visible = ((bool)(resources.GetObject("miDatacenterRename.Visible")));
            // 
            // contextMenuTemplate
            // 
            this.contextMenuTemplate.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                                this.miTemplateClone,
                                                                                                this.miTemplateConvert,
                                                                                                this.miTemplateDeploy,
                                                                                                this.miSeperator1,
                                                                                                this.miTemplateAddPermission,
                                                                                                this.miSeperator2,
                                                                                                this.miTemplateRename,
                                                                                                this.miTemplateRemove,
                                                                                                this.miTemplateDelete});
            this.contextMenuTemplate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contextMenuTemplate.RightToLeft")));
            // 
            // miTemplateClone
            // 
            this.miTemplateClone.Enabled = ((bool)(resources.GetObject("miTemplateClone.Enabled")));
            this.miTemplateClone.Index = 0;
            this.miTemplateClone.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miTemplateClone.Shortcut")));
            this.miTemplateClone.ShowShortcut = ((bool)(resources.GetObject("miTemplateClone.ShowShortcut")));
            this.miTemplateClone.Text = resources.GetString("miTemplateClone.Text");
            this.miTemplateClone.Visible = ((bool)(resources.GetObject("miTemplateClone.Visible")));
            this.miTemplateClone.Click += new System.EventHandler(this.miTemplateClone_Click);
            // 
            // miTemplateConvert
            // 
            this.miTemplateConvert.Enabled = ((bool)(resources.GetObject("miTemplateConvert.Enabled")));
            this.miTemplateConvert.Index = 1;
            this.miTemplateConvert.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miTemplateConvert.Shortcut")));
            this.miTemplateConvert.ShowShortcut = ((bool)(resources.GetObject("miTemplateConvert.ShowShortcut")));
            this.miTemplateConvert.Text = resources.GetString("miTemplateConvert.Text");
            this.miTemplateConvert.Visible = ((bool)(resources.GetObject("miTemplateConvert.Visible")));
            this.miTemplateConvert.Click += new System.EventHandler(this.miTemplateConvert_Click);
            // 
            // miTemplateDeploy
            // 
            this.miTemplateDeploy.Enabled = ((bool)(resources.GetObject("miTemplateDeploy.Enabled")));
            this.miTemplateDeploy.Index = 2;
            this.miTemplateDeploy.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miTemplateDeploy.Shortcut")));
            this.miTemplateDeploy.ShowShortcut = ((bool)(resources.GetObject("miTemplateDeploy.ShowShortcut")));
            this.miTemplateDeploy.Text = resources.GetString("miTemplateDeploy.Text");
            this.miTemplateDeploy.Visible = ((bool)(resources.GetObject("miTemplateDeploy.Visible")));
            this.miTemplateDeploy.Click += new System.EventHandler(this.miTemplateDeploy_Click);
            // 
            // miSeperator1
            // 
            this.miSeperator1.Enabled = ((bool)(resources.GetObject("miSeperator1.Enabled")));
            this.miSeperator1.Index = 3;
            this.miSeperator1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miSeperator1.Shortcut")));
            this.miSeperator1.ShowShortcut = ((bool)(resources.GetObject("miSeperator1.ShowShortcut")));
            this.miSeperator1.Text = resources.GetString("miSeperator1.Text");
            this.miSeperator1.Visible = ((bool)(resources.GetObject("miSeperator1.Visible")));
            // 
            // miTemplateAddPermission
            // 
            this.miTemplateAddPermission.Enabled = ((bool)(resources.GetObject("miTemplateAddPermission.Enabled")));
            this.miTemplateAddPermission.Index = 4;
            this.miTemplateAddPermission.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miTemplateAddPermission.Shortcut")));
            this.miTemplateAddPermission.ShowShortcut = ((bool)(resources.GetObject("miTemplateAddPermission.ShowShortcut")));
            this.miTemplateAddPermission.Text = resources.GetString("miTemplateAddPermission.Text");
            this.miTemplateAddPermission.Visible = ((bool)(resources.GetObject("miTemplateAddPermission.Visible")));
            this.miTemplateAddPermission.Click += new System.EventHandler(this.AddPermission_Click);
            // 
            // miSeperator2
            // 
            this.miSeperator2.Enabled = ((bool)(resources.GetObject("miSeperator2.Enabled")));
            this.miSeperator2.Index = 5;
            this.miSeperator2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miSeperator2.Shortcut")));
            this.miSeperator2.ShowShortcut = ((bool)(resources.GetObject("miSeperator2.ShowShortcut")));
            this.miSeperator2.Text = resources.GetString("miSeperator2.Text");
            this.miSeperator2.Visible = ((bool)(resources.GetObject("miSeperator2.Visible")));
            // 
            // miTemplateRename
            // 
            this.miTemplateRename.Enabled = ((bool)(resources.GetObject("miTemplateRename.Enabled")));
            this.miTemplateRename.Index = 6;
            this.miTemplateRename.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miTemplateRename.Shortcut")));
            this.miTemplateRename.ShowShortcut = ((bool)(resources.GetObject("miTemplateRename.ShowShortcut")));
            this.miTemplateRename.Text = resources.GetString("miTemplateRename.Text");
            this.miTemplateRename.Visible = ((bool)(resources.GetObject("miTemplateRename.Visible")));
            // 
            // miTemplateRemove
            // 
            this.miTemplateRemove.Enabled = ((bool)(resources.GetObject("miTemplateRemove.Enabled")));
            this.miTemplateRemove.Index = 7;
            this.miTemplateRemove.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miTemplateRemove.Shortcut")));
            this.miTemplateRemove.ShowShortcut = ((bool)(resources.GetObject("miTemplateRemove.ShowShortcut")));
            this.miTemplateRemove.Text = resources.GetString("miTemplateRemove.Text");
            this.miTemplateRemove.Visible = ((bool)(resources.GetObject("miTemplateRemove.Visible")));
            this.miTemplateRemove.Click += new System.EventHandler(this.miTemplateRemove_Click);
            // 
            // miTemplateDelete
            // 
            this.miTemplateDelete.Enabled = ((bool)(resources.GetObject("miTemplateDelete.Enabled")));
            this.miTemplateDelete.Index = 8;
            this.miTemplateDelete.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miTemplateDelete.Shortcut")));
            this.miTemplateDelete.ShowShortcut = ((bool)(resources.GetObject("miTemplateDelete.ShowShortcut")));
            this.miTemplateDelete.Text = resources.GetString("miTemplateDelete.Text");
            this.miTemplateDelete.Visible = ((bool)(resources.GetObject("miTemplateDelete.Visible")));
            this.miTemplateDelete.Click += new System.EventHandler(this.miTemplateDelete_Click);
            // 
            // contextMenuScheduledTasks
            // 
            this.contextMenuScheduledTasks.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                                      this.miRunScheduledTask,
                                                                                                      this.miRemoveScheduledTask,
                                                                                                      this.miScheduledTaskProperties});
            this.contextMenuScheduledTasks.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contextMenuScheduledTasks.RightToLeft")));
            // 
            // miRunScheduledTask
            // 
            this.miRunScheduledTask.Enabled = ((bool)(resources.GetObject("miRunScheduledTask.Enabled")));
            this.miRunScheduledTask.Index = 0;
            this.miRunScheduledTask.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miRunScheduledTask.Shortcut")));
            this.miRunScheduledTask.ShowShortcut = ((bool)(resources.GetObject("miRunScheduledTask.ShowShortcut")));
            this.miRunScheduledTask.Text = resources.GetString("miRunScheduledTask.Text");
            this.miRunScheduledTask.Visible = ((bool)(resources.GetObject("miRunScheduledTask.Visible")));
            this.miRunScheduledTask.Click += new System.EventHandler(this.miRunScheduledTask_Click);
            // 
            // miRemoveScheduledTask
            // 
            this.miRemoveScheduledTask.Enabled = ((bool)(resources.GetObject("miRemoveScheduledTask.Enabled")));
            this.miRemoveScheduledTask.Index = 1;
            this.miRemoveScheduledTask.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miRemoveScheduledTask.Shortcut")));
            this.miRemoveScheduledTask.ShowShortcut = ((bool)(resources.GetObject("miRemoveScheduledTask.ShowShortcut")));
            this.miRemoveScheduledTask.Text = resources.GetString("miRemoveScheduledTask.Text");
            this.miRemoveScheduledTask.Visible = ((bool)(resources.GetObject("miRemoveScheduledTask.Visible")));
            this.miRemoveScheduledTask.Click += new System.EventHandler(this.miRemoveScheduledTask_Click);
            // 
            // miScheduledTaskProperties
            // 
            this.miScheduledTaskProperties.Enabled = ((bool)(resources.GetObject("miScheduledTaskProperties.Enabled")));
            this.miScheduledTaskProperties.Index = 2;
            this.miScheduledTaskProperties.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miScheduledTaskProperties.Shortcut")));
            this.miScheduledTaskProperties.ShowShortcut = ((bool)(resources.GetObject("miScheduledTaskProperties.ShowShortcut")));
            this.miScheduledTaskProperties.Text = resources.GetString("miScheduledTaskProperties.Text");
            this.miScheduledTaskProperties.Visible = ((bool)(resources.GetObject("miScheduledTaskProperties.Visible")));
            this.miScheduledTaskProperties.Click += new System.EventHandler(this.miScheduledTaskProperties_Click);
            // 
            // contextMenuPermission
            // 
            this.contextMenuPermission.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                                  this.miDeletePermission,
                                                                                                  this.miEditPermission});
            this.contextMenuPermission.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contextMenuPermission.RightToLeft")));
            // 
            // miDeletePermission
            // 
            this.miDeletePermission.Enabled = ((bool)(resources.GetObject("miDeletePermission.Enabled")));
            this.miDeletePermission.Index = 0;
            this.miDeletePermission.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miDeletePermission.Shortcut")));
            this.miDeletePermission.ShowShortcut = ((bool)(resources.GetObject("miDeletePermission.ShowShortcut")));
            this.miDeletePermission.Text = resources.GetString("miDeletePermission.Text");
            this.miDeletePermission.Visible = ((bool)(resources.GetObject("miDeletePermission.Visible")));
            this.miDeletePermission.Click += new System.EventHandler(this.miDeletePermission_Click);
            // 
            // miEditPermission
            // 
            this.miEditPermission.Enabled = ((bool)(resources.GetObject("miEditPermission.Enabled")));
            this.miEditPermission.Index = 1;
            this.miEditPermission.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miEditPermission.Shortcut")));
            this.miEditPermission.ShowShortcut = ((bool)(resources.GetObject("miEditPermission.ShowShortcut")));
            this.miEditPermission.Text = resources.GetString("miEditPermission.Text");
            this.miEditPermission.Visible = ((bool)(resources.GetObject("miEditPermission.Visible")));
            this.miEditPermission.Click += new System.EventHandler(this.miEditPermission_Click);
            // 
            // contextMenuRole
            // 
            this.contextMenuRole.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                            this.miRoleAdd,
                                                                                            this.miRoleDuplicate,
                                                                                            this.menuItem8,
                                                                                            this.miRoleRename,
                                                                                            this.miRoleRemove,
                                                                                            this.menuItem14,
                                                                                            this.miRoleSettings});
            this.contextMenuRole.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contextMenuRole.RightToLeft")));
            // 
            // miRoleAdd
            // 
            this.miRoleAdd.Enabled = ((bool)(resources.GetObject("miRoleAdd.Enabled")));
            this.miRoleAdd.Index = 0;
            this.miRoleAdd.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miRoleAdd.Shortcut")));
            this.miRoleAdd.ShowShortcut = ((bool)(resources.GetObject("miRoleAdd.ShowShortcut")));
            this.miRoleAdd.Text = resources.GetString("miRoleAdd.Text");
            this.miRoleAdd.Visible = ((bool)(resources.GetObject("miRoleAdd.Visible")));
            this.miRoleAdd.Click += new System.EventHandler(this.miRoleAdd_Click);
            // 
            // miRoleDuplicate
            // 
            this.miRoleDuplicate.Enabled = ((bool)(resources.GetObject("miRoleDuplicate.Enabled")));
            this.miRoleDuplicate.Index = 1;
            this.miRoleDuplicate.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miRoleDuplicate.Shortcut")));
            this.miRoleDuplicate.ShowShortcut = ((bool)(resources.GetObject("miRoleDuplicate.ShowShortcut")));
            this.miRoleDuplicate.Text = resources.GetString("miRoleDuplicate.Text");
            this.miRoleDuplicate.Visible = ((bool)(resources.GetObject("miRoleDuplicate.Visible")));
            this.miRoleDuplicate.Click += new System.EventHandler(this.miRoleDuplicate_Click);
            // 
            // menuItem8
            // 
            this.menuItem8.Enabled = ((bool)(resources.GetObject("menuItem8.Enabled")));
            this.menuItem8.Index = 2;
            this.menuItem8.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem8.Shortcut")));
            this.menuItem8.ShowShortcut = ((bool)(resources.GetObject("menuItem8.ShowShortcut")));
            this.menuItem8.Text = resources.GetString("menuItem8.Text");
            this.menuItem8.Visible = ((bool)(resources.GetObject("menuItem8.Visible")));
            // 
            // miRoleRename
            // 
            this.miRoleRename.Enabled = ((bool)(resources.GetObject("miRoleRename.Enabled")));
            this.miRoleRename.Index = 3;
            this.miRoleRename.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miRoleRename.Shortcut")));
            this.miRoleRename.ShowShortcut = ((bool)(resources.GetObject("miRoleRename.ShowShortcut")));
            this.miRoleRename.Text = resources.GetString("miRoleRename.Text");
            this.miRoleRename.Visible = ((bool)(resources.GetObject("miRoleRename.Visible")));
            // 
            // miRoleRemove
            // 
            this.miRoleRemove.Enabled = ((bool)(resources.GetObject("miRoleRemove.Enabled")));
            this.miRoleRemove.Index = 4;
            this.miRoleRemove.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miRoleRemove.Shortcut")));
            this.miRoleRemove.ShowShortcut = ((bool)(resources.GetObject("miRoleRemove.ShowShortcut")));
            this.miRoleRemove.Text = resources.GetString("miRoleRemove.Text");
            this.miRoleRemove.Visible = ((bool)(resources.GetObject("miRoleRemove.Visible")));
            this.miRoleRemove.Click += new System.EventHandler(this.miRoleRemove_Click);
            // 
            // menuItem14
            // 
            this.menuItem14.Enabled = ((bool)(resources.GetObject("menuItem14.Enabled")));
            this.menuItem14.Index = 5;
            this.menuItem14.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem14.Shortcut")));
            this.menuItem14.ShowShortcut = ((bool)(resources.GetObject("menuItem14.ShowShortcut")));
            this.menuItem14.Text = resources.GetString("menuItem14.Text");
            this.menuItem14.Visible = ((bool)(resources.GetObject("menuItem14.Visible")));
            // 
            // miRoleSettings
            // 
            this.miRoleSettings.Enabled = ((bool)(resources.GetObject("miRoleSettings.Enabled")));
            this.miRoleSettings.Index = 6;
            this.miRoleSettings.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miRoleSettings.Shortcut")));
            this.miRoleSettings.ShowShortcut = ((bool)(resources.GetObject("miRoleSettings.ShowShortcut")));
            this.miRoleSettings.Text = resources.GetString("miRoleSettings.Text");
            this.miRoleSettings.Visible = ((bool)(resources.GetObject("miRoleSettings.Visible")));
            this.miRoleSettings.Click += new System.EventHandler(this.miRoleSettings_Click);
            // 
            // contextMenuDatastore
            // 
            this.contextMenuDatastore.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                                  this.miDatastoreBrowse,
                                                                                                  this.mDatastoreRename,
                                                                                                  this.mDatastoreProps,
                                                                                                  this.mRemoveDatastore,
                                                                                                  this.miDatastoreSeparator,
                                                                                                  this.miDatastoreRefresh});
            this.contextMenuDatastore.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contextMenuDatastore.RightToLeft")));
            // 
            // miDatastoreBrowse
            // 
            this.miDatastoreBrowse.Enabled = ((bool)(resources.GetObject("miDatastoreBrowse.Enabled")));
            this.miDatastoreBrowse.Index = 0;
            this.miDatastoreBrowse.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miDatastoreBrowse.Shortcut")));
            this.miDatastoreBrowse.ShowShortcut = ((bool)(resources.GetObject("miDatastoreBrowse.ShowShortcut")));
            this.miDatastoreBrowse.Text = resources.GetString("miDatastoreBrowse.Text");
            this.miDatastoreBrowse.Visible = ((bool)(resources.GetObject("miDatastoreBrowse.Visible")));
            this.miDatastoreBrowse.Click += new System.EventHandler(this.miDatastoreBrowse_Click);
            // 
            // mDatastoreRename
            // 
            this.mDatastoreRename.Enabled = ((bool)(resources.GetObject("mDatastoreRename.Enabled")));
            this.mDatastoreRename.Index = 1;
            this.mDatastoreRename.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mDatastoreRename.Shortcut")));
            this.mDatastoreRename.ShowShortcut = ((bool)(resources.GetObject("mDatastoreRename.ShowShortcut")));
            this.mDatastoreRename.Text = resources.GetString("mDatastoreRename.Text");
            this.mDatastoreRename.Visible = ((bool)(resources.GetObject("mDatastoreRename.Visible")));
            // 
            // mDatastoreProps
            // 
            this.mDatastoreProps.Enabled = ((bool)(resources.GetObject("mDatastoreProps.Enabled")));
            this.mDatastoreProps.Index = 2;
            this.mDatastoreProps.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mDatastoreProps.Shortcut")));
            this.mDatastoreProps.ShowShortcut = ((bool)(resources.GetObject("mDatastoreProps.ShowShortcut")));
            this.mDatastoreProps.Text = resources.GetString("mDatastoreProps.Text");
            this.mDatastoreProps.Visible = ((bool)(resources.GetObject("mDatastoreProps.Visible")));
            this.mDatastoreProps.Click += new System.EventHandler(this.mDatastoreProps_Click);
            // 
            // mRemoveDatastore
            // 
            this.mRemoveDatastore.Enabled = ((bool)(resources.GetObject("mRemoveDatastore.Enabled")));
            this.mRemoveDatastore.Index = 3;
            this.mRemoveDatastore.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mRemoveDatastore.Shortcut")));
            this.mRemoveDatastore.ShowShortcut = ((bool)(resources.GetObject("mRemoveDatastore.ShowShortcut")));
            this.mRemoveDatastore.Text = resources.GetString("mRemoveDatastore.Text");
            this.mRemoveDatastore.Visible = ((bool)(resources.GetObject("mRemoveDatastore.Visible")));
            this.mRemoveDatastore.Click += new System.EventHandler(this.mRemoveDatastore_Click);
            // 
            // miDatastoreSeparator
            // 
            this.miDatastoreSeparator.Enabled = ((bool)(resources.GetObject("miDatastoreSeparator.Enabled")));
            this.miDatastoreSeparator.Index = 4;
            this.miDatastoreSeparator.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miDatastoreSeparator.Shortcut")));
            this.miDatastoreSeparator.ShowShortcut = ((bool)(resources.GetObject("miDatastoreSeparator.ShowShortcut")));
            this.miDatastoreSeparator.Text = resources.GetString("miDatastoreSeparator.Text");
            this.miDatastoreSeparator.Visible = ((bool)(resources.GetObject("miDatastoreSeparator.Visible")));
            // 
            // miDatastoreRefresh
            // 
            this.miDatastoreRefresh.Enabled = ((bool)(resources.GetObject("miDatastoreRefresh.Enabled")));
            this.miDatastoreRefresh.Index = 5;
            this.miDatastoreRefresh.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miDatastoreRefresh.Shortcut")));
            this.miDatastoreRefresh.ShowShortcut = ((bool)(resources.GetObject("miDatastoreRefresh.ShowShortcut")));
            this.miDatastoreRefresh.Text = resources.GetString("miDatastoreRefresh.Text");
            this.miDatastoreRefresh.Visible = ((bool)(resources.GetObject("miDatastoreRefresh.Visible")));
            this.miDatastoreRefresh.Click += new System.EventHandler(this.miDatastoreRefresh_Click);
            // 
            // contextMenuNetwork
            // 
            this.contextMenuNetwork.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                               this.mNetworkProperties,
                                                                                               this.mNetworkRemove});
            this.contextMenuNetwork.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contextMenuNetwork.RightToLeft")));
            // 
            // mNetworkProperties
            // 
            this.mNetworkProperties.Enabled = ((bool)(resources.GetObject("mNetworkProperties.Enabled")));
            this.mNetworkProperties.Index = 0;
            this.mNetworkProperties.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mNetworkProperties.Shortcut")));
            this.mNetworkProperties.ShowShortcut = ((bool)(resources.GetObject("mNetworkProperties.ShowShortcut")));
            this.mNetworkProperties.Text = resources.GetString("mNetworkProperties.Text");
            this.mNetworkProperties.Visible = ((bool)(resources.GetObject("mNetworkProperties.Visible")));
            this.mNetworkProperties.Click += new System.EventHandler(this.mNetworkProperties_Click);
            // 
            // mNetworkRemove
            // 
            this.mNetworkRemove.Enabled = ((bool)(resources.GetObject("mNetworkRemove.Enabled")));
            this.mNetworkRemove.Index = 1;
            this.mNetworkRemove.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mNetworkRemove.Shortcut")));
            this.mNetworkRemove.ShowShortcut = ((bool)(resources.GetObject("mNetworkRemove.ShowShortcut")));
            this.mNetworkRemove.Text = resources.GetString("mNetworkRemove.Text");
            this.mNetworkRemove.Visible = ((bool)(resources.GetObject("mNetworkRemove.Visible")));
            this.mNetworkRemove.Click += new System.EventHandler(this.mNetworkRemove_Click);
            // 
            // contextMenuAlarm
            // 
            this.contextMenuAlarm.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                             this.miAlarmSettings,
                                                                                             this.menuItem7,
                                                                                             this.miAlarmRemove,
                                                                                             this.miAlarmRename});
            this.contextMenuAlarm.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contextMenuAlarm.RightToLeft")));
            // 
            // miAlarmSettings
            // 
            this.miAlarmSettings.Enabled = ((bool)(resources.GetObject("miAlarmSettings.Enabled")));
            this.miAlarmSettings.Index = 0;
            this.miAlarmSettings.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miAlarmSettings.Shortcut")));
            this.miAlarmSettings.ShowShortcut = ((bool)(resources.GetObject("miAlarmSettings.ShowShortcut")));
            this.miAlarmSettings.Text = resources.GetString("miAlarmSettings.Text");
            this.miAlarmSettings.Visible = ((bool)(resources.GetObject("miAlarmSettings.Visible")));
            this.miAlarmSettings.Click += new System.EventHandler(this.miAlarmSettings_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.Enabled = ((bool)(resources.GetObject("menuItem7.Enabled")));
            this.menuItem7.Index = 1;
            this.menuItem7.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem7.Shortcut")));
            this.menuItem7.ShowShortcut = ((bool)(resources.GetObject("menuItem7.ShowShortcut")));
            this.menuItem7.Text = resources.GetString("menuItem7.Text");
            this.menuItem7.Visible = ((bool)(resources.GetObject("menuItem7.Visible")));
            // 
            // miAlarmRemove
            // 
            this.miAlarmRemove.Enabled = ((bool)(resources.GetObject("miAlarmRemove.Enabled")));
            this.miAlarmRemove.Index = 2;
            this.miAlarmRemove.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miAlarmRemove.Shortcut")));
            this.miAlarmRemove.ShowShortcut = ((bool)(resources.GetObject("miAlarmRemove.ShowShortcut")));
            this.miAlarmRemove.Text = resources.GetString("miAlarmRemove.Text");
            this.miAlarmRemove.Visible = ((bool)(resources.GetObject("miAlarmRemove.Visible")));
            this.miAlarmRemove.Click += new System.EventHandler(this.miAlarmRemove_Click);
            // 
            // miAlarmRename
            // 
            this.miAlarmRename.Enabled = ((bool)(resources.GetObject("miAlarmRename.Enabled")));
            this.miAlarmRename.Index = 3;
            this.miAlarmRename.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miAlarmRename.Shortcut")));
            this.miAlarmRename.ShowShortcut = ((bool)(resources.GetObject("miAlarmRename.ShowShortcut")));
            this.miAlarmRename.Text = resources.GetString("miAlarmRename.Text");
            this.miAlarmRename.Visible = ((bool)(resources.GetObject("miAlarmRename.Visible")));
            // 
            // miVmStandbyGuest
            // 
            this.miVmStandbyGuest.Enabled = ((bool)(resources.GetObject("miVmStandbyGuest.Enabled")));
            this.miVmStandbyGuest.Index = 6;
            this.miVmStandbyGuest.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("miVmStandbyGuest.Shortcut")));
            this.miVmStandbyGuest.ShowShortcut = ((bool)(resources.GetObject("miVmStandbyGuest.ShowShortcut")));
            this.miVmStandbyGuest.Text = resources.GetString("miVmStandbyGuest.Text");
            this.miVmStandbyGuest.Visible = ((bool)(resources.GetObject("miVmStandbyGuest.Visible")));
            this.miVmStandbyGuest.Click += new System.EventHandler(this.miVmStandbyGuest_Click);
            // 
            // InventoryContextMenus
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "InventoryContextMenus";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
        }
    }
}
