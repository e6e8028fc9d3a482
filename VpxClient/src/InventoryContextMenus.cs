/*
 * Holds the right-click menus for the inventory's object kinds and hands each menu, and several of
 * its items, to callers through properties. A caller first stores the current selection, through
 * the list constructor or SelectedObjects, and then calls a Show method. The Show method runs the
 * matching Compute method and pops the menu up at a point. The Compute methods read the first
 * selected entity and set each item's Enabled or Visible state from that entity's kind and the
 * user's privileges. When nothing is selected, or the first entity is the wrong kind, they fall
 * back to a Disable method that greys out every top-level item. One instance is reused across
 * calls, so state set by one Compute call carries into the next unless another call overwrites it.
 */
namespace VpxClient
{
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
    using VpxClient.Common.Localization;
    using System.Security.Cryptography;
    using VpxClient.Common.Util;
	using System.Text;
    using static VpxClient.Common.UiCommands;
    using VpxClient.Common;
    using VirtualInfrastructure;
    using VmomiSupport;
    using PrivilegeIds = VmomiSupport.PrivilegeIds;
    using static DatastoreList;
    using Vmomi;
    using HostSystem = Vmomi.HostSystem;

	public partial class InventoryContextMenus : System.Windows.Forms.UserControl
	{
		#region Fields
		/// <summary>
		/// The current selection, shared by every Compute method. Each method reads only index 0,
		/// and a null or empty list makes it disable its whole menu.
		/// </summary>
		private System.Collections.ArrayList mEntities;
		private System.Windows.Forms.ContextMenu contextMenuVm;
		private System.Windows.Forms.MenuItem miVmPowerOn;
		private System.Windows.Forms.MenuItem miVmPowerOff;
		private System.Windows.Forms.MenuItem miVmSuspend;
		private System.Windows.Forms.MenuItem miHostNewVM;
		private System.Windows.Forms.MenuItem miVmMigrate;
		private System.Windows.Forms.MenuItem miVmRemove;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem miVmAnswerQuestion;
		private System.Windows.Forms.MenuItem miVmClone;
		private System.Windows.Forms.ContextMenu contextMenuHost;
		private System.Windows.Forms.MenuItem miHostConnect;
		private System.Windows.Forms.MenuItem miHostDisconnect;
		private System.Windows.Forms.MenuItem miHostRemove;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem miAddHost;
		private System.Windows.Forms.MenuItem miVmTemplatize;
		private System.Windows.Forms.MenuItem miNewFolder;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem miHostProperties;
		private System.Windows.Forms.MenuItem miVmReset;
		private System.Windows.Forms.MenuItem miVmRename;
		private System.Windows.Forms.MenuItem miVmProperties;
        private System.Windows.Forms.MenuItem miVmConsole;
        private System.Windows.Forms.MenuItem menuItem16;
        private System.Windows.Forms.MenuItem menuItem17;
        private System.Windows.Forms.MenuItem miVmInstallTools;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem18;
        private System.Windows.Forms.MenuItem miVmShutDownGuest;
        private System.Windows.Forms.MenuItem miVmRestartGuest;
        private System.Windows.Forms.MenuItem miVmAltCtrlDel;
        private System.Windows.Forms.MenuItem menuItem20;
        private System.Windows.Forms.MenuItem menuItem22;
        private System.Windows.Forms.MenuItem miVmDeleteFiles;
        private System.Windows.Forms.MenuItem miHostReport;
        private System.Windows.Forms.MenuItem miVMPerfReport;
        private System.Windows.Forms.MenuItem miHostPerfReport;
        private System.Windows.Forms.MenuItem miAddResourceSubGroup;
        private System.Windows.Forms.MenuItem miRemoveResourceGroup;
        private System.Windows.Forms.MenuItem miResourceGroupRename;
        private System.Windows.Forms.ContextMenu contextMenuResourceGroup;
		private System.Windows.Forms.ContextMenu contextMenuCluster;
		private System.Windows.Forms.MenuItem miClusterNewVM;
		private System.Windows.Forms.MenuItem miClusterRemove;
		private System.Windows.Forms.MenuItem miClusterRename;
		private System.Windows.Forms.ContextMenu contextMenuFolder;
		private System.Windows.Forms.MenuItem miFolderRemove;
		private System.Windows.Forms.MenuItem miFolderRename;
		private System.Windows.Forms.MenuItem miFolderAddHost;
		private System.Windows.Forms.MenuItem miFolderNewDatacenter;
		private System.Windows.Forms.MenuItem miFolderNewVM;
		private System.Windows.Forms.ContextMenu contextMenuDatacenter;
		private System.Windows.Forms.MenuItem miDatacenterNewFolder;
		private System.Windows.Forms.MenuItem miDatacenterAddHost;
		private System.Windows.Forms.MenuItem menuItem23;
		private System.Windows.Forms.MenuItem miDatacenterRemove;
		private System.Windows.Forms.MenuItem miDatacenterRename;
		private HostSystem mHostSystem;
		private System.Windows.Forms.MenuItem miFolderNewCluster;
		private System.Windows.Forms.MenuItem miDatacenterNewCluster;
		private System.Windows.Forms.ContextMenu contextMenuTemplate;
		private System.Windows.Forms.MenuItem miTemplateClone;
		private System.Windows.Forms.MenuItem miTemplateConvert;
		private System.Windows.Forms.MenuItem miTemplateDeploy;
		private System.Windows.Forms.MenuItem miTemplateRemove;
		private System.Windows.Forms.MenuItem miTemplateDelete;
		private System.Windows.Forms.MenuItem miSnapshot;
		private System.Windows.Forms.MenuItem menuItem13;
		private System.Windows.Forms.MenuItem miTakeSnapshot;
		private System.Windows.Forms.MenuItem miRevertSnapshot;
		private System.Windows.Forms.MenuItem miSnapshotManager;
		private System.Windows.Forms.ContextMenu contextMenuPermission;
		private System.Windows.Forms.MenuItem miDeletePermission;
		private System.Windows.Forms.MenuItem miEditPermission;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem miPerfResourceGroup;
		private System.Windows.Forms.MenuItem miPerfSep;
		private System.Windows.Forms.ContextMenu contextMenuScheduledTasks;
		private System.Windows.Forms.MenuItem miRunScheduledTask;
		private System.Windows.Forms.MenuItem miRemoveScheduledTask;
		private System.Windows.Forms.MenuItem miScheduledTaskProperties;
		private System.Windows.Forms.ContextMenu contextMenuRole;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem menuItem14;
		private System.Windows.Forms.MenuItem miRoleAdd;
		private System.Windows.Forms.MenuItem miRoleDuplicate;
		private System.Windows.Forms.MenuItem miRoleRename;
		private System.Windows.Forms.MenuItem miRoleRemove;
		private System.Windows.Forms.MenuItem miRoleSettings;
		private System.Windows.Forms.MenuItem miVmCloneToTemplate;
		private System.Windows.Forms.ContextMenu contextMenuDatastore;
		private System.Windows.Forms.MenuItem miDatastoreBrowse;
		private System.Windows.Forms.MenuItem miDatastoreRefresh;
		private System.Windows.Forms.MenuItem miDatastoreSeparator;
		private System.Windows.Forms.MenuItem miClusterNewResPool;
		private System.Windows.Forms.MenuItem miHostNewResourcePool;
		private System.Windows.Forms.MenuItem miHostReboot;
		private System.Windows.Forms.MenuItem miHostRebootSep;
		private System.Windows.Forms.MenuItem miClusterSettings;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem miVmUpgrade;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem miRelocateVmFiles;
		private System.Windows.Forms.ContextMenu contextMenuNetwork;
		private System.Windows.Forms.MenuItem mRemoveDatastore;
		private System.Windows.Forms.MenuItem mDatastoreRename;
		private System.Windows.Forms.MenuItem mNetworkRemove;
		private System.Windows.Forms.MenuItem miResourceGroupNewVM;
		private System.Windows.Forms.MenuItem mDatastoreProps;
		/// <summary>
		/// Arrives only through the write-only DatastoreSystem property. The constructors never set
		/// it, so it stays null until a caller assigns it.
		/// </summary>
		private Vmomi.Host.DatastoreSystem mDatastoreSystem;
		private DatastoreItemInfo mDsInfo;
		private HostSystem mDataStoreHostSystem = null;
		private HostSystem mNetworkHostSystem = null;
		private Vmomi.Host.ConfigManager mCfgMngr;
        /// <summary>
        /// Backs IsHostedInConsole and starts as false. A menu therefore counts as not shown over a
        /// console unless a caller sets the property.
        /// </summary>
        private bool mHostedInConsole = false;
		private MenuItem miTemplateRename;
		private ContextMenu contextMenuAlarm;
		private MenuItem miAlarmSettings;
		private MenuItem menuItem7;
		private MenuItem miAlarmRemove;
        private MenuItem miAlarmRename;
        private MenuItem menuItem11;
        private MenuItem miResourceGroupSettings;
        private MenuItem mNetworkProperties;
		private string mVMnetworkName;
		private MenuItem miMaintainHost;
		private MenuItem miHostShutdown;
        private MenuItem menuItem10;
        private MenuItem miHostAddAlarm;
        private MenuItem miHostAddPermission;
        private MenuItem menuItem24;
        private MenuItem miClusterAddAlarm;
        private MenuItem miClusterAddPermission;
        private MenuItem menuItem25;
        private MenuItem miResGrpAddAlarm;
        private MenuItem miResGrpAddPermission;
        private MenuItem menuItem26;
        private MenuItem miFolderAddAlarm;
        private MenuItem miFolderAddPermission;
        private MenuItem menuItem27;
        private MenuItem miDatacenterAddAlarm;
        private MenuItem miDatacenterAddPermission;
        private MenuItem menuItem28;
        private MenuItem miVmAddAlarm;
        private MenuItem miVmAddPermission;
        private MenuItem miTemplateSeparator;
        /// <summary>
        /// Arrives only through the write-only ArrDiskPartitions property, so it stays null until a
        /// caller assigns it.
        /// </summary>
        private Vmomi.Host.DiskPartitionInfoArray mArrDiskPartitions;
        private MenuItem miReconfigureDas;
        private MenuItem miTemplateAddPermission;
		private MenuItem miSeperator1;
        private MenuItem miSeperator2;
        private MenuItem miCompleteVmotion;
        private MenuItem miVmStandbyGuest;
        private System.ComponentModel.Container components = null;

		#endregion

		#region Construction

		/// <summary>
		/// Builds all menus through InitializeComponent and then swaps in localized texts for the
		/// Clone and Reboot items. It sets no selection, so mEntities stays null and every Compute
		/// call disables its menu until SelectedObjects is assigned.
		/// </summary>
		public InventoryContextMenus()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Runs after InitializeComponent so that the localized text replaces whatever text the
			// designer code gave these two items.
			this.miVmClone.Text = Resource.GetString( "vpxClient.InventoryContextMenus.Clone" );
			this.miHostReboot.Text = Resource.GetString( "vpxClient.InventoryContextMenus.Reboot" );
		}

		/// <summary>
		/// Works like the parameterless constructor but also stores the selection. The reference
		/// itself is kept, so the caller and this control share one list, and later changes by the
		/// caller show up in the next Compute call.
		/// </summary>
		public InventoryContextMenus(System.Collections.ArrayList selectedEntities)
		{
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
			this.miVmClone.Text = Resource.GetString( "vpxClient.InventoryContextMenus.Clone" );
            this.miHostReboot.Text = Resource.GetString("vpxClient.InventoryContextMenus.Reboot");
			mEntities = selectedEntities;
        }

        /// <summary>
        /// Write-only: the value is stored in mArrDiskPartitions and cannot be read back through
        /// this property.
        /// </summary>
        public Vmomi.Host.DiskPartitionInfoArray ArrDiskPartitions
        {
            set { mArrDiskPartitions = value; }
        }
		/// <summary>
		/// Reads or replaces the shared selection list. Assigning it does not recompute any menu;
		/// the new list takes effect at the next Show or Compute call.
		/// </summary>
		public ArrayList SelectedObjects
		{
			get
			{
				return mEntities;
			}
			set
			{
				mEntities = value;
			}
		}

		/// <summary>
		/// The menu getters return the live ContextMenu instances rather than copies. Anything a
		/// caller changes on them, and anything a Compute method changes, such as the items removed
		/// in ComputeResourceGroupMenu, is seen by both sides.
		/// </summary>
		public ContextMenu DatacenterMenu
		{
			get { return contextMenuDatacenter; }
		}
		public ContextMenu FolderMenu
		{
			get { return contextMenuFolder; }
		}
		public ContextMenu ClusterMenu
		{
			get { return contextMenuCluster; }
		}
		public ContextMenu HostMenu
		{
			get { return contextMenuHost; }
		}
		public ContextMenu ResourceGroupMenu
		{
			get { return contextMenuResourceGroup; }
		}
		public ContextMenu VmMenu
		{
			get { return contextMenuVm; }
		}
        public ContextMenu ScheduledTaskMenu
        {
            get { return contextMenuScheduledTasks; }
        }
        public ContextMenu TemplateMenu
        {
            get { return contextMenuTemplate; }
        }
        public ContextMenu PermissionMenu
        {
            get { return contextMenuPermission; }
        }
        public ContextMenu RoleMenu
        {
            get { return contextMenuRole; }
        }
        public ContextMenu DatastoreMenu
		{
			get { return contextMenuDatastore; }
		}
		public ContextMenu NetworkMenu
		{
			get { return contextMenuNetwork; }
        }
        public ContextMenu AlarmMenu
        {
            get { return contextMenuAlarm; }
        }

        /// <summary>
        /// The item getters likewise return live MenuItem objects. Enabled states set by the
        /// Compute methods and any changes made by callers act on the same objects.
        /// </summary>
        public MenuItem GroupRename
        {
            get { return miFolderRename; }
        }
        public MenuItem ClusterRename
        {
            get { return miClusterRename; }
        }
        public MenuItem ResourceGroupRename
        {
            get { return miResourceGroupRename; }
        }
        public MenuItem VmRename
        {
            get { return miVmRename; }
        }
        public MenuItem RoleRename
        {
            get { return miRoleRename; }
        }
        public MenuItem TemplateRename
        {
            get { return miTemplateRename; }
        }
        public MenuItem DatastoreRename
        {
            get { return mDatastoreRename; }
        }
        public MenuItem AlarmRename
        {
            get { return miAlarmRename; }
        }
        public MenuItem GroupRemove
        {
            get { return miFolderRemove; }
        }
        public MenuItem DatacenterRename
        {
            get { return miDatacenterRename; }
        }
        /// <summary>
        /// Write-only: the value is stored in mDatastoreSystem and cannot be read back here.
        /// </summary>
        public Vmomi.Host.DatastoreSystem DatastoreSystem
        {
            set { mDatastoreSystem = value; }
        }
        /// <summary>
        /// Set when the menu is shown over a machine's console: the console item goes and
        /// Ctrl-Alt-Del can be sent.
        /// </summary>
        public bool IsHostedInConsole
        {
            get { return mHostedInConsole; }
            set { mHostedInConsole = value; }
        }
        /// <summary>
        /// Returns the Ctrl-Alt-Del item from the VM menu, the same object as miVmAltCtrlDel.
        /// </summary>
        public MenuItem SendCADToConsole
        {
            get { return miVmAltCtrlDel; }
        }
		#endregion

		#region Private Methods

        /// <summary>
        /// Turns a screen point into a point relative to this control. An empty point means "use
        /// where the mouse is now". Point.IsEmpty is true only when X and Y are both 0, so a real
        /// screen point at (0,0) is also replaced by the cursor position; a point such as (250,40)
        /// is converted as given.
        /// </summary>
        private Point DoPointToClient(Point pt)
        {
            if (pt.IsEmpty)
                pt = this.PointToClient(System.Windows.Forms.Cursor.Position);
            else
                pt = this.PointToClient(pt);

            return pt;
        }

		#endregion

		#region Public Methods

		/// <summary>
		/// Unlike ShowDatacenterMenu and ShowVmMenu, this calls PointToClient directly. Passing
		/// Point.Empty here therefore maps the screen origin and does not fall back to the cursor
		/// position.
		/// </summary>
		public void ShowFolderMenu(System.Drawing.Point pt)
		{
            ComputeFolderMenu();
            contextMenuFolder.Show(this, PointToClient(pt));
		}

        /// <summary>
        /// Sets the folder menu for the first selected entity. The folder's kind decides which
        /// creation commands are visible, each visible command is enabled by its own privilege or
        /// helper check, and the items shared by all folder kinds are set at the end.
        /// </summary>
        public void ComputeFolderMenu()
        {
            // A missing or empty selection leaves every folder item disabled, so the menu can
            // still be shown without offering any command.
            if (this.mEntities is null || this.mEntities.Count == 0)
            {
                DisableFolderMenu();
                return;
            }

            // Anything other than a Folder at index 0 is handled the same way as an empty
            // selection.
            if ((this.mEntities[0] is Vmomi.Folder) == false)
            {
                DisableFolderMenu();
                return;
            }

            ManagedEntity entity = (ManagedEntity)(this.mEntities[0]);
            // Each folder kind hides the commands that make no sense for its children. All these
            // items are made visible first, so one instance can be reused for a different folder
            // kind.
            this.miFolderNewCluster.Visible = this.miFolderAddHost.Visible = this.miFolderNewDatacenter.Visible = this.miFolderNewVM.Visible = true;
            // Example: for a datacenter folder only New Datacenter remains among the four creation
            // items, and it is enabled only when the user holds Datacenter.Create on that folder.
            switch (Inventory.GetType(entity))
            {
                case Inventory.Types.DataCenterFolder:
                    this.miFolderNewCluster.Visible = false;
                    this.miFolderAddHost.Visible = false;
                    this.miFolderNewVM.Visible = false;
                    this.miFolderNewDatacenter.Enabled = Helper.HasPrivilege(entity, null, null, PrivilegeIds.Datacenter.Create);
                    break;
                // A folder of compute resources keeps New Cluster and Add Host. Each one's Enabled
                // state comes from its own helper, so one can be greyed out while the other is
                // usable.
                case Inventory.Types.ComputeResourceFolder:
                    this.miFolderNewDatacenter.Visible = false;
                    this.miFolderNewVM.Visible = false;
                    this.miFolderNewCluster.Enabled = Helper.ShowNewClusterCommandInFolder(entity);
                    this.miFolderAddHost.Enabled = Helper.ShowAddHostCommandInFolder(entity);
                    break;
                case Inventory.Types.VirtualMachineFolder:
                    this.miFolderNewCluster.Visible = false;
                    this.miFolderAddHost.Visible = false;
                    this.miFolderNewDatacenter.Visible = false;
                    this.miFolderNewVM.Enabled = Helper.ShowNewVmCommandInFolder(entity);
                    break;
                // A folder of unknown kind shows every creation command except New VM. The three
                // that stay visible get the same checks they get in their own folder kinds.
                case Inventory.Types.Unknown:
                default:
                    this.miFolderNewDatacenter.Enabled = Helper.HasPrivilege(entity, null, null, PrivilegeIds.Datacenter.Create);
                    this.miFolderNewCluster.Enabled = Helper.ShowNewClusterCommandInFolder(entity);
                    this.miFolderAddHost.Enabled = Helper.ShowAddHostCommandInFolder(entity);
                    this.miFolderNewVM.Visible = false;
                    break;
            }
            
            // These five items are set the same way for every folder kind. They come after the
            // switch, so no kind can skip them.
            this.miNewFolder.Enabled = Helper.HasPrivilege(entity, null, null, PrivilegeIds.Folder.Create);
            this.miFolderAddAlarm.Enabled = Helper.CheckPrivilegeOnEntity(entity, PrivilegeIds.Alarm.Create);
            this.miFolderAddPermission.Enabled = Helper.CheckPrivilegeOnEntity(entity, PrivilegeIds.Authorization.ModifyPermissions);
            this.miFolderRemove.Enabled = Helper.HasRemoveEnabled(entity);
            this.miFolderRename.Enabled = Helper.HasRenameEnabled(entity);
        }

        /// <summary>
        /// Sets Enabled to false on each top-level item and leaves Visible alone. Items hidden by
        /// an earlier ComputeFolderMenu call stay hidden until the next Compute call makes them
        /// visible again. Submenu entries are not touched one by one, but they cannot be reached
        /// while their parent item is disabled.
        /// </summary>
        public void DisableFolderMenu()
        {
            foreach (MenuItem item in this.contextMenuFolder.MenuItems)
            {
                item.Enabled = false;
            }
        }

		/// <summary>
		/// Uses DoPointToClient, so passing Point.Empty opens the menu at the current mouse
		/// position.
		/// </summary>
		public void ShowDatacenterMenu(System.Drawing.Point pt)
		{
            ComputeDatacenterMenu();
            contextMenuDatacenter.Show(this, DoPointToClient(pt));
		}

        /// <summary>
        /// Sets the datacenter menu for the first selected entity, which must be a Datacenter;
        /// otherwise every item is disabled. Each item's Enabled state comes from its own privilege
        /// or helper check on that datacenter.
        /// </summary>
        public void ComputeDatacenterMenu()
        {
            if (this.mEntities is null || this.mEntities.Count == 0)
            {
                DisableDatacenterMenu();
                return;
            }

            if ((this.mEntities[0] is Vmomi.Datacenter) == false)
            {
                DisableDatacenterMenu();
                return;
            }

            ManagedEntity entity = (ManagedEntity)(this.mEntities[0]);
            // New Folder needs both the Folder.Create privilege and the datacenter's consent to a
            // Folder child. If either check is false, the item is greyed out.
            this.miDatacenterNewFolder.Enabled = Helper.HasPrivilege(entity, null, null, PrivilegeIds.Folder.Create) &&
                                                 VpxClient.Common.UiCommands.Datacenter.IsNewOfChildTypePermitted((Vmomi.Datacenter)entity, typeof(Vmomi.Folder));
            this.miDatacenterAddHost.Enabled = Helper.ShowAddHostCommandInDatacenter(entity);
            this.miDatacenterNewCluster.Enabled = Helper.ShowNewClusterCommandInDatacenter(entity);
            this.miDatacenterAddAlarm.Enabled = Helper.CheckPrivilegeOnEntity(entity, PrivilegeIds.Alarm.Create);
            this.miDatacenterAddPermission.Enabled = Helper.CheckPrivilegeOnEntity(entity, PrivilegeIds.Authorization.ModifyPermissions);
            this.miDatacenterRemove.Enabled = Helper.HasPrivilege(entity, null, null, PrivilegeIds.Datacenter.Delete);
            this.miDatacenterRename.Enabled = Helper.HasPrivilege(entity, null, null, PrivilegeIds.Datacenter.Rename);
        }

        /// <summary>
        /// Greys out every top-level datacenter item without changing whether it is visible.
        /// </summary>
        public void DisableDatacenterMenu()
        {
            foreach (MenuItem item in this.contextMenuDatacenter.MenuItems)
            {
                item.Enabled = false;
            }
        }

		/// <summary>
		/// Like ShowFolderMenu, this converts the point directly, so an empty point is not replaced
		/// by the mouse position.
		/// </summary>
		public void ShowResourceGroupMenu(System.Drawing.Point pt)
		{
            ComputeResourceGroupMenu();
			contextMenuResourceGroup.Show(this, PointToClient(pt));
		}

        /// <summary>
        /// Sets the resource-pool menu for the first selected entity, which must be a ResourcePool;
        /// otherwise every item is disabled. Each item gets its own privilege check, and Remove
        /// also depends on whether the pool is its tree's root.
        /// </summary>
        public void ComputeResourceGroupMenu()
        {
            if (this.mEntities is null || this.mEntities.Count == 0)
            {
                DisableResourceGroupMenu();
                return;
            }

            if ((this.mEntities[0] is Vmomi.ResourcePool) == false)
            {
                DisableResourceGroupMenu();
                return;
            }

            ManagedEntity entity = (ManagedEntity)(this.mEntities[0]);
            
            // With a single-host connection, the performance item, its separator and the alarm
            // item are taken out of the menu itself. Nothing here puts them back, so they stay
            // gone for the life of this instance, even if it is later used with another
            // connection.
            if (Globals.Vmomi.IsSingleHost)
            {
                this.contextMenuResourceGroup.MenuItems.Remove(miPerfResourceGroup);
                this.contextMenuResourceGroup.MenuItems.Remove(miPerfSep);
                this.contextMenuResourceGroup.MenuItems.Remove(miResGrpAddAlarm);
            }
			// The New VM check gets the entity cast as a ManagedObject, while the checks below use
			// the ManagedEntity variable.
			this.miResourceGroupNewVM.Enabled = Helper.ShowNewVmCommandInResPool((ManagedObject)(this.mEntities[0]));
            this.miAddResourceSubGroup.Enabled = Helper.HasPrivilege(entity, null, null, PrivilegeIds.Resource.CreatePool);
            this.miResGrpAddAlarm.Enabled = Helper.CheckPrivilegeOnEntity(entity, PrivilegeIds.Alarm.Create);
            this.miResGrpAddPermission.Enabled = Helper.CheckPrivilegeOnEntity(entity, PrivilegeIds.Authorization.ModifyPermissions);
            this.miResourceGroupSettings.Enabled = Helper.HasPrivilege(entity, null, null, PrivilegeIds.Resource.EditPool);
            // The test below casts both sides to object, so == compares references and ignores any
            // operator overload on the pool type. The selected pool counts as the root only when
            // the lookup returns that very same instance.
            Vmomi.ResourcePool rootPool = Globals.Vmomi.InventoryData.GetRootResourcePool((Vmomi.ResourcePool)entity);
            // Removal is switched off for a root pool or a pool without the delete privilege, and
            // switched on for any other pool.
            if ((object)rootPool == (object)entity || !Helper.HasPrivilege(entity, null, null, PrivilegeIds.Resource.DeletePool))
            {
                this.miRemoveResourceGroup.Enabled = false;
            }
            else
            {
                this.miRemoveResourceGroup.Enabled = true;
            }
            this.miResourceGroupRename.Enabled = Helper.HasPrivilege(entity, null, null, PrivilegeIds.Resource.RenamePool);
        }

        /// <summary>
        /// Greys out every top-level item still in the resource-pool menu, which excludes any items
        /// already removed for a single-host connection.
        /// </summary>
        public void DisableResourceGroupMenu()
        {
            foreach (MenuItem item in this.contextMenuResourceGroup.MenuItems)
            {
                item.Enabled = false;
            }
        }

        /// <summary>
        /// Expects mEntities to hold a VirtualMachine at index 0. Templates are VirtualMachine
        /// objects too, so the inventory data is asked first, and a template gets the template menu
        /// with the same point and rename flag instead of the VM menu.
        /// </summary>
        public void ShowVmMenu(System.Drawing.Point pt, bool renameEnabled)
		{
            if (Globals.Vmomi.InventoryData.IsVirtualMachineTemplate((Vmomi.VirtualMachine)mEntities[0]))
            {
                ShowTemplateMenu(pt, renameEnabled);
                return;
            }
            else
            {
                // Only ordinary VMs reach this branch. The menu is computed with the caller's
                // rename flag and then shown with DoPointToClient, so an empty point opens it at
                // the mouse position.
                ComputeVmMenu(renameEnabled);
                contextMenuVm.Show(this, DoPointToClient(pt));
            }
		}
		#endregion
	}
}
