/*
 * Lists a host's datastores, shows VMFS or NFS details for the selected one, and drives the add,
 * remove, properties, refresh and upgrade links from that selection.
 * RefreshManagedObjectRelatedData caches the storage, datastore and diagnostic systems from the
 * host's config manager, fills the list, and creates a property filter. Through that filter,
 * Updates keeps the latest device info in mStorage. Selection changes run RenderDetails, which
 * sets Refresh and Remove and builds the details control, and then ChangeLinkState, which sets
 * Properties and Upgrade. mStorage and mArrDiskPartitions are shared between the render path, the
 * add wizard and the property dialog. Cleanup and Dispose detach the property-changed handler and
 * remove the filter.
 */
using System;
using vim = Vmomi;

using VpxClient.Common;
using VpxClient.Common.Util;
using static VpxClient.Common.UiCommands;
using VpxClient.Common.Localization;
using VpxClient.Common.InventoryData;

namespace VpxClient.HostConfig.DatastoresAndVolumes
{
    /// <summary>
    /// Host configuration page that lists a host's datastores, shows details for the selected one,
    /// and links to add, remove, edit, refresh and upgrade. Device info comes from a property
    /// filter on the host's storage system.
    /// </summary>
    public class DatastoresAndVolumes : HostConfigPage
    {
        /// <summary>
        /// Each read runs the privilege check again instead of caching it, so every recomputation
        /// of Add, Remove, Refresh and Properties uses the current result.
        /// </summary>
        public bool HasModifyPrivilege
        {
           get {
                // The privilege check needs a managed object; without one the answer is false.
                return (ManagedObject != null &&
                    Helper.CheckPrivilegeOnEntity(ManagedObject as Vmomi.ManagedEntity, VmomiSupport.PrivilegeIds.Host.Config.Storage));
           }
        }

        private const string FILESYSTEM_VMFS = "vmfs";
        private const string FILESYSTEM_NFS = "nfs";
        private VpxClient.HostConfig.LinkButton mAddLinkButton;
        private System.Windows.Forms.Label staticTitle;
        private System.Windows.Forms.Label staticDetails;
        private System.Windows.Forms.Panel mDetailsPanel;
        private VpxClient.HostConfig.LinkButton mPropertiesLinkButton;
        private System.Windows.Forms.Panel mTopPanel;
        private System.Windows.Forms.Panel mBottomPanel;
        /// <summary>
        /// Set in RefreshManagedObjectRelatedData. It is the object the filter watches, and it is
        /// also passed to VMFS detail rendering, the add wizard, the property dialog, Refresh and
        /// UpgradeVmfs.
        /// </summary>
        private Vmomi.Host.StorageSystem mStorageSystem = null;
        
        private static VirtualInfrastructure.PropertyPath STORAGE_PROP = VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.ConfigManager.StorageSystem;
        private static VirtualInfrastructure.PropertyPath DATASTORE_PROP = VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.ConfigManager.DatastoreSystem;
        /// <summary>
        /// Passed to the add wizard, the property dialog and Datastore.RemoveMulti.
        /// </summary>
        private Vmomi.Host.DatastoreSystem mDatastoreSystem = null;
        /// <summary>
        /// Used only by the add wizard.
        /// </summary>
        private Vmomi.Host.DiagnosticSystem mDiagnosticSystem = null;
        private DatastoreView mDatastoreView;
        private VpxClient.HostConfig.LinkButton mRemoveLinkButton;
        private VpxClient.HostConfig.LinkButton mUpgradeLink;
        /// <summary>
        /// The host cast from ManagedObject. The upgrade handler looks up its inventory node to
        /// read maintenance mode.
        /// </summary>
        private Vmomi.HostSystem mHostSystem;
        /// <summary>
        /// Latest device info delivered by the property filter. It is null until the first update,
        /// so until then VMFS details stay empty and GetMPLogicalUnit returns null.
        /// </summary>
        private Vmomi.Host.StorageDeviceInfo mStorage;
        private VpxClient.HostConfig.LinkButton mRefreshBtn;
        /// <summary>
        /// Written only when VMFS details render, so it keeps the value from the last VMFS
        /// datastore rendered until the next one.
        /// </summary>
        private Vmomi.Host.DiskPartitionInfoArray mArrDiskPartitions;

        public DatastoresAndVolumes()
        {            
            InitializeComponent();
            // The link area spans the whole localized text, so the entire label is clickable
            // whatever its length.
            mPropertiesLinkButton.LinkArea = new System.Windows.Forms.LinkArea(0, mPropertiesLinkButton.Text.Length); 
            mAddLinkButton.LinkArea = new System.Windows.Forms.LinkArea(0, mAddLinkButton.Text.Length); 
            mRemoveLinkButton.LinkArea = new System.Windows.Forms.LinkArea(0, mRemoveLinkButton.Text.Length);
            mUpgradeLink.LinkArea = new System.Windows.Forms.LinkArea(0, mUpgradeLink.Text.Length); 
            // Selection changes go through DoListSelectionChanged, so details and all four links
            // are recomputed together.
            mDatastoreView.List.SelectedIndexChanged += new System.EventHandler(List_SelectedIndexChanged);
            mDatastoreView.List.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            // The minimum size is taken after InitializeComponent has applied the resource size.
            mMinSize = base.Size;

            // The delegate is kept in a field so that the exact instance subscribed to ItemAdded
            // can be removed again in DatastoreListItemAdded.
            mDatastoreListEventHander = new System.EventHandler(DatastoreListItemAdded);

            mAddLinkButton.Enabled = false;
        }

        /// <summary>
        /// Runs the selection path once, so the details and link states match whatever is already
        /// selected when the page is shown.
        /// </summary>
        public override void InitPage()
        {
            if (mDatastoreView.FilteringVisible()) mDatastoreView.ShowFiltering();

            DoListSelectionChanged();
        }

        /// <summary>
        /// Binds the view to the host, caches its configuration subsystems, fills the list and
        /// starts watching device info. A failure while reading the config manager is shown in a
        /// dialog, and the method still continues with the list and the filter.
        /// </summary>
        protected override void RefreshManagedObjectRelatedData()
        {
            try
            {
                mDatastoreView.SetObject(ManagedObject);
                // The explicit cast throws if ManagedObject is not a HostSystem. That exception
                // lands in the catch below, after SetObject has already run.
                mHostSystem = (Vmomi.HostSystem)ManagedObject;
                Vmomi.Host.ConfigManager configManager = ((Vmomi.HostSystem)ManagedObject).GetConfigManager();
                mStorageSystem = configManager.StorageSystem;
                mDatastoreSystem = configManager.DatastoreSystem;
                mDiagnosticSystem = configManager.DiagnosticSystem;
            }
            catch (Exception e)
            {
                Dialogs.ShowException(e);
            }
            
            // This must be subscribed before AddItems, or the first added item would not be
            // selected automatically.
            mDatastoreView.List.ItemAdded += mDatastoreListEventHander;
            // A new delegate is created here. UndoHostNodeHandlers removes it with another new
            // delegate on the same method and instance, and the two compare equal.
            mDatastoreView.List.DatastorePropertyChanged += new DatastoreList.DatastoreProperty(List_DatastorePropertyChanged);

            mDatastoreView.List.AddItems();

            // The filter watches mStorageSystem, so it must be created after that field is set
            // above. If the try block failed, mStorageSystem may still be null here.
            CreateFilter();

            base.RefreshManagedObjectRelatedData();
        }

        /// <summary>
        /// Builds a filter spec with one object, the storage system, and one property path,
        /// StorageDeviceInfo. It registers Updates as the handler, so device info arrives only
        /// through that callback.
        /// </summary>
        private void CreateFilter()
        {
            VirtualInfrastructure.UpdatesManager updateMgr = Vmomi.Directory.Instance.UpdatesManager;
            Vmomi.ServiceInstance si = Globals.Vmomi.ServiceInstance;

            Vmomi.Core.PropertyCollector.FilterSpec fSpec = Vmomi.Core.PropertyCollector.FilterSpec.NewInstance();
            Vmomi.Core.PropertyCollector.ObjectSpec objSpec = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();
            objSpec.Obj = (VirtualInfrastructure.ManagedObject)mStorageSystem;
            Vmomi.Core.PropertyCollector.PropertySpec propSpec = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
            propSpec.Type = typeof(Vmomi.Host.StorageSystem);
            propSpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.Host.StorageSystem.PropertyPath.StorageDeviceInfo);
            fSpec.ObjectSet.Append(objSpec);
            fSpec.PropSet.Append(propSpec);
            // Updates is wrapped in a new delegate. UndoHostNodeHandlers removes the filter by
            // passing an equal delegate on the same method.
            updateMgr.CreateFilter(null, si, fSpec, false, new VirtualInfrastructure.UpdatesHandler(Updates));
        }

        // This will be THE fastest way to detect datastore adds/removes
        private void Updates(Vmomi.Core.PropertyCollector.FilterUpdateArray fUpdates)
        {
            // Only a StorageDeviceInfo change replaces mStorage. RenderDetails still runs once per
            // batch, after all changes are applied, even when the batch held no matching change.
            foreach (Vmomi.Core.PropertyCollector.FilterUpdate fUpdate in fUpdates)
            {
                Vmomi.Core.PropertyCollector.ObjectUpdateArray updates = fUpdate.ObjectSet;
                foreach (Vmomi.Core.PropertyCollector.ObjectUpdate update in updates)
                {
                    foreach (Vmomi.Core.PropertyCollector.Change change in update.ChangeSet)
                    {
                        if (change.Name == VmomiSupport.MetaTypes.Vmomi.Host.StorageSystem.PropertyPath.StorageDeviceInfo)
                        {
                            // The stored reference is replaced as a whole on each matching change,
                            // so later reads see only the newest value.
                            mStorage = (Vmomi.Host.StorageDeviceInfo)change.Val;
                            // Add stays disabled from construction until the first device info
                            // arrives, because the wizard needs mStorage.
                            mAddLinkButton.Enabled = HasModifyPrivilege && IsHostConnected;
                        }
                    }
                }
            }
            RenderDetails();
        }

        /// <summary>
        /// Each render adds a fresh details control. Clearing first keeps only one control in the
        /// panel at a time.
        /// </summary>
        private void ClearDetailsDisplay()
        {
            mDetailsPanel.Controls.Clear();
        }

        /// <summary>
        /// Recomputes Refresh and Remove from connection and privilege, then rebuilds the details
        /// panel for the first selected item. VMFS items need mStorage, NFS items need only the
        /// item info, and any other info type leaves the panel empty. Exceptions are shown in a
        /// dialog and not rethrown.
        /// </summary>
        protected void RenderDetails()
        {
            try
            {
                mRefreshBtn.Enabled = IsHostConnected && HasModifyPrivilege;

                ClearDetailsDisplay();

                // With no selection the details are cleared and Remove is disabled. Refresh, set
                // above, does not depend on selection.
                if (mDatastoreView.List.SelectedItems.Count == 0)
                {
                    mRemoveLinkButton.Enabled = false;
                    return;
                }
                mRemoveLinkButton.Enabled = IsHostConnected && HasModifyPrivilege;

                // Only the first selected item is rendered, even when several rows are selected.
                DatastoreList.DatastoreItemInfo datastoreItemInfo = mDatastoreView.GetDSItemInfo(mDatastoreView.List.SelectedItems[0]);
                // For an inaccessible datastore the details stay cleared, but Remove stays
                // enabled.
                if (!datastoreItemInfo.summary.Accessible)
                {
                    return;
                }

                // VMFS is tested first and NAS second. An info object of neither type falls
                // through with the panel left cleared.
                if (datastoreItemInfo.info is Vmomi.Host.VmfsDatastoreInfo)
                {
                    // VMFS details need device info. Until the first update arrives, the panel
                    // stays empty and mArrDiskPartitions is not refreshed.
                    if (mStorage != null)
                    {
                        /* Get the Vmfs host specific Info that is to be rendered in the detailsPanel */
                        DetailsVmfsDatastore details = new DetailsVmfsDatastore();
                        details.RenderVmfsDetails(mStorageSystem, datastoreItemInfo, mStorage);
                        // The partitions are stored here and shared with the list, because
                        // EditDatastore passes them to the property dialog.
                        mArrDiskPartitions = details.ArrDiskPartitions;
                        mDatastoreView.List.ArrDiskPartitions = mArrDiskPartitions;
                        details.Location = new System.Drawing.Point(4, 4);
                        mDetailsPanel.Controls.Add(details);
                    }
                }
                /* if volume type is NFS Datastore */
                else if (datastoreItemInfo.info is Vmomi.Host.NasDatastoreInfo)
                {
                    //Render NFS related details
                    DetailsNasDatastore details = new DetailsNasDatastore();
                    details.RenderNasDetails(datastoreItemInfo);
                    details.Location = new System.Drawing.Point(4, 4);
                    mDetailsPanel.Controls.Add(details);
                }
            }
            catch (Exception exception)
            {
                Dialogs.ShowException(exception);
            }
        }
        /// <summary>
        /// Returns the first LUN whose canonical name matches, or null when no device info has
        /// arrived yet or nothing matches.
        /// </summary>
        private Vmomi.Host.MultipathInfo.LogicalUnit GetMPLogicalUnit(string sScsiDiskName)
        {
            if (mStorage != null)
            {
                foreach (Vmomi.Host.MultipathInfo.LogicalUnit lun in mStorage.MultipathInfo.Lun)
                {
                    // String equality here is exact and case-sensitive, so a canonical name that
                    // differs only in case does not match.
                    if (lun.Lun.CanonicalName == sScsiDiskName) return lun;
                }
            }

            return null;
        }

        /// <summary>
        /// Handlers are detached before the base cleanup runs. UndoHostNodeHandlers does nothing
        /// once ManagedObject is null.
        /// </summary>
        protected override void CleanupManagedObjectRelatedData()
        {            
            UndoHostNodeHandlers();
            base.CleanupManagedObjectRelatedData();
        }

        private void UndoHostNodeHandlers()
        {
            // With no managed object, nothing is unsubscribed. DatastorePropertyChanged is
            // detached here, and the filter made by CreateFilter is removed by its handler.
            if (ManagedObject == null)
                return;

            // The freshly built delegate equals the one subscribed in
            // RefreshManagedObjectRelatedData, because both have the same method and target, so -=
            // finds and removes it.
            mDatastoreView.List.DatastorePropertyChanged -= new DatastoreList.DatastoreProperty(List_DatastorePropertyChanged);
            // The handler delegate passed here matches the one given to CreateFilter, which is how
            // this call locates that filter.
            Vmomi.Directory.Instance.UpdatesManager.RemoveAssociatedFiltersAsync(new VirtualInfrastructure.UpdatesHandler(Updates));
        }

        protected override void Dispose( bool disposing )
        {
            if(disposing && ( components != null ))
            {
                components.Dispose();
            }
            // Handlers are detached on every Dispose call, not only when disposing is true.
            UndoHostNodeHandlers();
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Most layout values, text and sizes are read from the class's localized resources, so
        /// positions and captions vary with culture. mTopPanel holds the datastore view with Add,
        /// Remove and Refresh, and mBottomPanel holds the details panel with Properties and
        /// Upgrade.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DatastoresAndVolumes));
            this.staticTitle = new System.Windows.Forms.Label();
            this.mAddLinkButton = new VpxClient.HostConfig.LinkButton();
            this.mDetailsPanel = new System.Windows.Forms.Panel();
            this.staticDetails = new System.Windows.Forms.Label();
            this.mPropertiesLinkButton = new VpxClient.HostConfig.LinkButton();
            this.mTopPanel = new System.Windows.Forms.Panel();
            this.mRefreshBtn = new VpxClient.HostConfig.LinkButton();
            this.mRemoveLinkButton = new VpxClient.HostConfig.LinkButton();
            this.mDatastoreView = new VpxClient.DatastoreView();
            this.mBottomPanel = new System.Windows.Forms.Panel();
            this.mUpgradeLink = new VpxClient.HostConfig.LinkButton();
            this.mTopPanel.SuspendLayout();
            this.mBottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // staticTitle
            // 
            this.staticTitle.AccessibleDescription = resources.GetString("staticTitle.AccessibleDescription");
            this.staticTitle.AccessibleName = resources.GetString("staticTitle.AccessibleName");
            this.staticTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticTitle.Anchor")));
            this.staticTitle.AutoSize = ((bool)(resources.GetObject("staticTitle.AutoSize")));
            this.staticTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticTitle.Dock")));
            this.staticTitle.Enabled = ((bool)(resources.GetObject("staticTitle.Enabled")));
            this.staticTitle.Font = ((System.Drawing.Font)(resources.GetObject("staticTitle.Font")));
            this.staticTitle.Image = ((System.Drawing.Image)(resources.GetObject("staticTitle.Image")));
            this.staticTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTitle.ImageAlign")));
            this.staticTitle.ImageIndex = ((int)(resources.GetObject("staticTitle.ImageIndex")));
            this.staticTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticTitle.ImeMode")));
            this.staticTitle.Location = ((System.Drawing.Point)(resources.GetObject("staticTitle.Location")));
            this.staticTitle.Name = "staticTitle";
            this.staticTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticTitle.RightToLeft")));
            this.staticTitle.Size = ((System.Drawing.Size)(resources.GetObject("staticTitle.Size")));
            this.staticTitle.TabIndex = ((int)(resources.GetObject("staticTitle.TabIndex")));
            this.staticTitle.Text = resources.GetString("staticTitle.Text");
            this.staticTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTitle.TextAlign")));
            this.staticTitle.Visible = ((bool)(resources.GetObject("staticTitle.Visible")));
            // 
            // mAddLinkButton
            // 
            this.mAddLinkButton.AccessibleDescription = resources.GetString("mAddLinkButton.AccessibleDescription");
            this.mAddLinkButton.AccessibleName = resources.GetString("mAddLinkButton.AccessibleName");
            this.mAddLinkButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAddLinkButton.Anchor")));
            this.mAddLinkButton.AutoSize = ((bool)(resources.GetObject("mAddLinkButton.AutoSize")));
            this.mAddLinkButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAddLinkButton.Dock")));
            this.mAddLinkButton.Enabled = ((bool)(resources.GetObject("mAddLinkButton.Enabled")));
            this.mAddLinkButton.Font = ((System.Drawing.Font)(resources.GetObject("mAddLinkButton.Font")));
            this.mAddLinkButton.Image = ((System.Drawing.Image)(resources.GetObject("mAddLinkButton.Image")));
            this.mAddLinkButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAddLinkButton.ImageAlign")));
            this.mAddLinkButton.ImageIndex = ((int)(resources.GetObject("mAddLinkButton.ImageIndex")));
            this.mAddLinkButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAddLinkButton.ImeMode")));
            this.mAddLinkButton.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mAddLinkButton.LinkArea")));
            this.mAddLinkButton.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.mAddLinkButton.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(255)))));
            this.mAddLinkButton.Location = ((System.Drawing.Point)(resources.GetObject("mAddLinkButton.Location")));
            this.mAddLinkButton.Name = "mAddLinkButton";
            this.mAddLinkButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAddLinkButton.RightToLeft")));
            this.mAddLinkButton.Size = ((System.Drawing.Size)(resources.GetObject("mAddLinkButton.Size")));
            this.mAddLinkButton.TabIndex = ((int)(resources.GetObject("mAddLinkButton.TabIndex")));
            this.mAddLinkButton.TabStop = true;
            this.mAddLinkButton.Text = resources.GetString("mAddLinkButton.Text");
            this.mAddLinkButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAddLinkButton.TextAlign")));
            this.mAddLinkButton.Visible = ((bool)(resources.GetObject("mAddLinkButton.Visible")));
            this.mAddLinkButton.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(255)))));
            this.mAddLinkButton.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mAddLinkButton_LinkClicked);
            // 
            // mDetailsPanel
            // 
            this.mDetailsPanel.AccessibleDescription = resources.GetString("mDetailsPanel.AccessibleDescription");
            this.mDetailsPanel.AccessibleName = resources.GetString("mDetailsPanel.AccessibleName");
            this.mDetailsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDetailsPanel.Anchor")));
            this.mDetailsPanel.AutoScroll = ((bool)(resources.GetObject("mDetailsPanel.AutoScroll")));
            this.mDetailsPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mDetailsPanel.AutoScrollMargin")));
            this.mDetailsPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mDetailsPanel.AutoScrollMinSize")));
            this.mDetailsPanel.BackColor = System.Drawing.Color.White;
            this.mDetailsPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDetailsPanel.BackgroundImage")));
            this.mDetailsPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mDetailsPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDetailsPanel.Dock")));
            this.mDetailsPanel.Enabled = ((bool)(resources.GetObject("mDetailsPanel.Enabled")));
            this.mDetailsPanel.Font = ((System.Drawing.Font)(resources.GetObject("mDetailsPanel.Font")));
            this.mDetailsPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDetailsPanel.ImeMode")));
            this.mDetailsPanel.Location = ((System.Drawing.Point)(resources.GetObject("mDetailsPanel.Location")));
            this.mDetailsPanel.Name = "mDetailsPanel";
            this.mDetailsPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDetailsPanel.RightToLeft")));
            this.mDetailsPanel.Size = ((System.Drawing.Size)(resources.GetObject("mDetailsPanel.Size")));
            this.mDetailsPanel.TabIndex = ((int)(resources.GetObject("mDetailsPanel.TabIndex")));
            this.mDetailsPanel.Text = resources.GetString("mDetailsPanel.Text");
            this.mDetailsPanel.Visible = ((bool)(resources.GetObject("mDetailsPanel.Visible")));
            // 
            // staticDetails
            // 
            this.staticDetails.AccessibleDescription = resources.GetString("staticDetails.AccessibleDescription");
            this.staticDetails.AccessibleName = resources.GetString("staticDetails.AccessibleName");
            this.staticDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticDetails.Anchor")));
            this.staticDetails.AutoSize = ((bool)(resources.GetObject("staticDetails.AutoSize")));
            this.staticDetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticDetails.Dock")));
            this.staticDetails.Enabled = ((bool)(resources.GetObject("staticDetails.Enabled")));
            this.staticDetails.Font = ((System.Drawing.Font)(resources.GetObject("staticDetails.Font")));
            this.staticDetails.Image = ((System.Drawing.Image)(resources.GetObject("staticDetails.Image")));
            this.staticDetails.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDetails.ImageAlign")));
            this.staticDetails.ImageIndex = ((int)(resources.GetObject("staticDetails.ImageIndex")));
            this.staticDetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticDetails.ImeMode")));
            this.staticDetails.Location = ((System.Drawing.Point)(resources.GetObject("staticDetails.Location")));
            this.staticDetails.Name = "staticDetails";
            this.staticDetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticDetails.RightToLeft")));
            this.staticDetails.Size = ((System.Drawing.Size)(resources.GetObject("staticDetails.Size")));
            this.staticDetails.TabIndex = ((int)(resources.GetObject("staticDetails.TabIndex")));
            this.staticDetails.Text = resources.GetString("staticDetails.Text");
            this.staticDetails.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDetails.TextAlign")));
            this.staticDetails.Visible = ((bool)(resources.GetObject("staticDetails.Visible")));
            // 
            // mPropertiesLinkButton
            // 
            this.mPropertiesLinkButton.AccessibleDescription = resources.GetString("mPropertiesLinkButton.AccessibleDescription");
            this.mPropertiesLinkButton.AccessibleName = resources.GetString("mPropertiesLinkButton.AccessibleName");
            this.mPropertiesLinkButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPropertiesLinkButton.Anchor")));
            this.mPropertiesLinkButton.AutoSize = ((bool)(resources.GetObject("mPropertiesLinkButton.AutoSize")));
            this.mPropertiesLinkButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPropertiesLinkButton.Dock")));
            this.mPropertiesLinkButton.Enabled = ((bool)(resources.GetObject("mPropertiesLinkButton.Enabled")));
            this.mPropertiesLinkButton.Font = ((System.Drawing.Font)(resources.GetObject("mPropertiesLinkButton.Font")));
            this.mPropertiesLinkButton.Image = ((System.Drawing.Image)(resources.GetObject("mPropertiesLinkButton.Image")));
            this.mPropertiesLinkButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPropertiesLinkButton.ImageAlign")));
            this.mPropertiesLinkButton.ImageIndex = ((int)(resources.GetObject("mPropertiesLinkButton.ImageIndex")));
            this.mPropertiesLinkButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPropertiesLinkButton.ImeMode")));
            this.mPropertiesLinkButton.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mPropertiesLinkButton.LinkArea")));
            this.mPropertiesLinkButton.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.mPropertiesLinkButton.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(255)))));
            this.mPropertiesLinkButton.Location = ((System.Drawing.Point)(resources.GetObject("mPropertiesLinkButton.Location")));
            this.mPropertiesLinkButton.Name = "mPropertiesLinkButton";
            this.mPropertiesLinkButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPropertiesLinkButton.RightToLeft")));
            this.mPropertiesLinkButton.Size = ((System.Drawing.Size)(resources.GetObject("mPropertiesLinkButton.Size")));
            this.mPropertiesLinkButton.TabIndex = ((int)(resources.GetObject("mPropertiesLinkButton.TabIndex")));
            this.mPropertiesLinkButton.TabStop = true;
            this.mPropertiesLinkButton.Text = resources.GetString("mPropertiesLinkButton.Text");
            this.mPropertiesLinkButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPropertiesLinkButton.TextAlign")));
            this.mPropertiesLinkButton.Visible = ((bool)(resources.GetObject("mPropertiesLinkButton.Visible")));
            this.mPropertiesLinkButton.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(255)))));
            this.mPropertiesLinkButton.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mPropertiesLinkButton_LinkClicked);
            // 
            // mTopPanel
            // 
            this.mTopPanel.AccessibleDescription = resources.GetString("mTopPanel.AccessibleDescription");
            this.mTopPanel.AccessibleName = resources.GetString("mTopPanel.AccessibleName");
            this.mTopPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTopPanel.Anchor")));
            this.mTopPanel.AutoScroll = ((bool)(resources.GetObject("mTopPanel.AutoScroll")));
            this.mTopPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mTopPanel.AutoScrollMargin")));
            this.mTopPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mTopPanel.AutoScrollMinSize")));
            this.mTopPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTopPanel.BackgroundImage")));
            this.mTopPanel.Controls.Add(this.mRefreshBtn);
            this.mTopPanel.Controls.Add(this.mRemoveLinkButton);
            this.mTopPanel.Controls.Add(this.staticTitle);
            this.mTopPanel.Controls.Add(this.mAddLinkButton);
            this.mTopPanel.Controls.Add(this.mDatastoreView);
            this.mTopPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTopPanel.Dock")));
            this.mTopPanel.DockPadding.Top = 16;
            this.mTopPanel.Enabled = ((bool)(resources.GetObject("mTopPanel.Enabled")));
            this.mTopPanel.Font = ((System.Drawing.Font)(resources.GetObject("mTopPanel.Font")));
            this.mTopPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTopPanel.ImeMode")));
            this.mTopPanel.Location = ((System.Drawing.Point)(resources.GetObject("mTopPanel.Location")));
            this.mTopPanel.Name = "mTopPanel";
            this.mTopPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTopPanel.RightToLeft")));
            this.mTopPanel.Size = ((System.Drawing.Size)(resources.GetObject("mTopPanel.Size")));
            this.mTopPanel.TabIndex = ((int)(resources.GetObject("mTopPanel.TabIndex")));
            this.mTopPanel.Text = resources.GetString("mTopPanel.Text");
            this.mTopPanel.Visible = ((bool)(resources.GetObject("mTopPanel.Visible")));
            // 
            // mRefreshBtn
            // 
            this.mRefreshBtn.AccessibleDescription = resources.GetString("mRefreshBtn.AccessibleDescription");
            this.mRefreshBtn.AccessibleName = resources.GetString("mRefreshBtn.AccessibleName");
            this.mRefreshBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRefreshBtn.Anchor")));
            this.mRefreshBtn.AutoSize = ((bool)(resources.GetObject("mRefreshBtn.AutoSize")));
            this.mRefreshBtn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRefreshBtn.Dock")));
            this.mRefreshBtn.Enabled = ((bool)(resources.GetObject("mRefreshBtn.Enabled")));
            this.mRefreshBtn.Font = ((System.Drawing.Font)(resources.GetObject("mRefreshBtn.Font")));
            this.mRefreshBtn.Image = ((System.Drawing.Image)(resources.GetObject("mRefreshBtn.Image")));
            this.mRefreshBtn.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRefreshBtn.ImageAlign")));
            this.mRefreshBtn.ImageIndex = ((int)(resources.GetObject("mRefreshBtn.ImageIndex")));
            this.mRefreshBtn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRefreshBtn.ImeMode")));
            this.mRefreshBtn.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mRefreshBtn.LinkArea")));
            this.mRefreshBtn.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.mRefreshBtn.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(255)))));
            this.mRefreshBtn.Location = ((System.Drawing.Point)(resources.GetObject("mRefreshBtn.Location")));
            this.mRefreshBtn.Name = "mRefreshBtn";
            this.mRefreshBtn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRefreshBtn.RightToLeft")));
            this.mRefreshBtn.Size = ((System.Drawing.Size)(resources.GetObject("mRefreshBtn.Size")));
            this.mRefreshBtn.TabIndex = ((int)(resources.GetObject("mRefreshBtn.TabIndex")));
            this.mRefreshBtn.TabStop = true;
            this.mRefreshBtn.Text = resources.GetString("mRefreshBtn.Text");
            this.mRefreshBtn.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRefreshBtn.TextAlign")));
            this.mRefreshBtn.Visible = ((bool)(resources.GetObject("mRefreshBtn.Visible")));
            this.mRefreshBtn.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(255)))));
            this.mRefreshBtn.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mRefreshBtn_LinkClicked);
            // 
            // mRemoveLinkButton
            // 
            this.mRemoveLinkButton.AccessibleDescription = resources.GetString("mRemoveLinkButton.AccessibleDescription");
            this.mRemoveLinkButton.AccessibleName = resources.GetString("mRemoveLinkButton.AccessibleName");
            this.mRemoveLinkButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRemoveLinkButton.Anchor")));
            this.mRemoveLinkButton.AutoSize = ((bool)(resources.GetObject("mRemoveLinkButton.AutoSize")));
            this.mRemoveLinkButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRemoveLinkButton.Dock")));
            this.mRemoveLinkButton.Enabled = ((bool)(resources.GetObject("mRemoveLinkButton.Enabled")));
            this.mRemoveLinkButton.Font = ((System.Drawing.Font)(resources.GetObject("mRemoveLinkButton.Font")));
            this.mRemoveLinkButton.Image = ((System.Drawing.Image)(resources.GetObject("mRemoveLinkButton.Image")));
            this.mRemoveLinkButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRemoveLinkButton.ImageAlign")));
            this.mRemoveLinkButton.ImageIndex = ((int)(resources.GetObject("mRemoveLinkButton.ImageIndex")));
            this.mRemoveLinkButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRemoveLinkButton.ImeMode")));
            this.mRemoveLinkButton.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mRemoveLinkButton.LinkArea")));
            this.mRemoveLinkButton.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.mRemoveLinkButton.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(255)))));
            this.mRemoveLinkButton.Location = ((System.Drawing.Point)(resources.GetObject("mRemoveLinkButton.Location")));
            this.mRemoveLinkButton.Name = "mRemoveLinkButton";
            this.mRemoveLinkButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRemoveLinkButton.RightToLeft")));
            this.mRemoveLinkButton.Size = ((System.Drawing.Size)(resources.GetObject("mRemoveLinkButton.Size")));
            this.mRemoveLinkButton.TabIndex = ((int)(resources.GetObject("mRemoveLinkButton.TabIndex")));
            this.mRemoveLinkButton.TabStop = true;
            this.mRemoveLinkButton.Text = resources.GetString("mRemoveLinkButton.Text");
            this.mRemoveLinkButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRemoveLinkButton.TextAlign")));
            this.mRemoveLinkButton.Visible = ((bool)(resources.GetObject("mRemoveLinkButton.Visible")));
            this.mRemoveLinkButton.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(255)))));
            this.mRemoveLinkButton.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mRemoveLinkButton_LinkClicked);
            // 
            // mDatastoreView
            // 
            this.mDatastoreView.AccessibleDescription = resources.GetString("mDatastoreView.AccessibleDescription");
            this.mDatastoreView.AccessibleName = resources.GetString("mDatastoreView.AccessibleName");
            this.mDatastoreView.Active = false;
            this.mDatastoreView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDatastoreView.Anchor")));
            this.mDatastoreView.AutoArrangeButtons = true;
            this.mDatastoreView.AutoResizeVertical = false;
            this.mDatastoreView.AutoScroll = ((bool)(resources.GetObject("mDatastoreView.AutoScroll")));
            this.mDatastoreView.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mDatastoreView.AutoScrollMargin")));
            this.mDatastoreView.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mDatastoreView.AutoScrollMinSize")));
            this.mDatastoreView.BackColor = System.Drawing.Color.White;
            this.mDatastoreView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDatastoreView.BackgroundImage")));
            this.mDatastoreView.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.mDatastoreView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mDatastoreView.BottomSeparator = false;
            this.mDatastoreView.ButtonsStartPosition = new System.Drawing.Point(4, 6);
            this.mDatastoreView.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.Text;
            this.mDatastoreView.CanHideToolbar = true;
            this.mDatastoreView.CanShowButtonsTextOptions = true;
            this.mDatastoreView.ControlIndex = 0;
            this.mDatastoreView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDatastoreView.Dock")));
            this.mDatastoreView.DockPadding.All = 4;
            this.mDatastoreView.DockPaddingExtend = 6;
            this.mDatastoreView.Enabled = ((bool)(resources.GetObject("mDatastoreView.Enabled")));
            this.mDatastoreView.Font = ((System.Drawing.Font)(resources.GetObject("mDatastoreView.Font")));
            this.mDatastoreView.GapBetweenButtons = 4;
            this.mDatastoreView.HasBorder = false;
            this.mDatastoreView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDatastoreView.ImeMode")));
            this.mDatastoreView.InsertControl = false;
            this.mDatastoreView.LeftSeparator = false;
            this.mDatastoreView.Location = ((System.Drawing.Point)(resources.GetObject("mDatastoreView.Location")));
            this.mDatastoreView.Name = "mDatastoreView";
            this.mDatastoreView.RightSeparator = false;
            this.mDatastoreView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDatastoreView.RightToLeft")));
            this.mDatastoreView.Size = ((System.Drawing.Size)(resources.GetObject("mDatastoreView.Size")));
            this.mDatastoreView.SlidingBtnText = "";
            this.mDatastoreView.StyleEx = ((long)(0));
            this.mDatastoreView.TabIndex = ((int)(resources.GetObject("mDatastoreView.TabIndex")));
            this.mDatastoreView.TabStyleButtons = false;
            this.mDatastoreView.ToolbarProp = "";
            this.mDatastoreView.TopSeparator = false;
            this.mDatastoreView.ViewID = EvteTo.CustomControls.ViewID.Menu;
            this.mDatastoreView.ViewType = EvteTo.CustomControls.ViewType.Details;
            this.mDatastoreView.Visible = ((bool)(resources.GetObject("mDatastoreView.Visible")));
            // 
            // mBottomPanel
            // 
            this.mBottomPanel.AccessibleDescription = resources.GetString("mBottomPanel.AccessibleDescription");
            this.mBottomPanel.AccessibleName = resources.GetString("mBottomPanel.AccessibleName");
            this.mBottomPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBottomPanel.Anchor")));
            this.mBottomPanel.AutoScroll = ((bool)(resources.GetObject("mBottomPanel.AutoScroll")));
            this.mBottomPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mBottomPanel.AutoScrollMargin")));
            this.mBottomPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mBottomPanel.AutoScrollMinSize")));
            this.mBottomPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBottomPanel.BackgroundImage")));
            this.mBottomPanel.Controls.Add(this.mUpgradeLink);
            this.mBottomPanel.Controls.Add(this.mPropertiesLinkButton);
            this.mBottomPanel.Controls.Add(this.mDetailsPanel);
            this.mBottomPanel.Controls.Add(this.staticDetails);
            this.mBottomPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBottomPanel.Dock")));
            this.mBottomPanel.DockPadding.Top = 20;
            this.mBottomPanel.Enabled = ((bool)(resources.GetObject("mBottomPanel.Enabled")));
            this.mBottomPanel.Font = ((System.Drawing.Font)(resources.GetObject("mBottomPanel.Font")));
            this.mBottomPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBottomPanel.ImeMode")));
            this.mBottomPanel.Location = ((System.Drawing.Point)(resources.GetObject("mBottomPanel.Location")));
            this.mBottomPanel.Name = "mBottomPanel";
            this.mBottomPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBottomPanel.RightToLeft")));
            this.mBottomPanel.Size = ((System.Drawing.Size)(resources.GetObject("mBottomPanel.Size")));
            this.mBottomPanel.TabIndex = ((int)(resources.GetObject("mBottomPanel.TabIndex")));
            this.mBottomPanel.Text = resources.GetString("mBottomPanel.Text");
            this.mBottomPanel.Visible = ((bool)(resources.GetObject("mBottomPanel.Visible")));
            // 
            // mUpgradeLink
            // 
            this.mUpgradeLink.AccessibleDescription = resources.GetString("mUpgradeLink.AccessibleDescription");
            this.mUpgradeLink.AccessibleName = resources.GetString("mUpgradeLink.AccessibleName");
            this.mUpgradeLink.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUpgradeLink.Anchor")));
            this.mUpgradeLink.AutoSize = ((bool)(resources.GetObject("mUpgradeLink.AutoSize")));
            this.mUpgradeLink.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mUpgradeLink.Dock")));
            this.mUpgradeLink.Enabled = ((bool)(resources.GetObject("mUpgradeLink.Enabled")));
            this.mUpgradeLink.Font = ((System.Drawing.Font)(resources.GetObject("mUpgradeLink.Font")));
            this.mUpgradeLink.Image = ((System.Drawing.Image)(resources.GetObject("mUpgradeLink.Image")));
            this.mUpgradeLink.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUpgradeLink.ImageAlign")));
            this.mUpgradeLink.ImageIndex = ((int)(resources.GetObject("mUpgradeLink.ImageIndex")));
            this.mUpgradeLink.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mUpgradeLink.ImeMode")));
            this.mUpgradeLink.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mUpgradeLink.LinkArea")));
            this.mUpgradeLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.mUpgradeLink.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(255)))));
            this.mUpgradeLink.Location = ((System.Drawing.Point)(resources.GetObject("mUpgradeLink.Location")));
            this.mUpgradeLink.Name = "mUpgradeLink";
            this.mUpgradeLink.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUpgradeLink.RightToLeft")));
            this.mUpgradeLink.Size = ((System.Drawing.Size)(resources.GetObject("mUpgradeLink.Size")));
            this.mUpgradeLink.TabIndex = ((int)(resources.GetObject("mUpgradeLink.TabIndex")));
            this.mUpgradeLink.TabStop = true;
            this.mUpgradeLink.Text = resources.GetString("mUpgradeLink.Text");
            this.mUpgradeLink.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUpgradeLink.TextAlign")));
            this.mUpgradeLink.Visible = ((bool)(resources.GetObject("mUpgradeLink.Visible")));
            this.mUpgradeLink.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(255)))));
            this.mUpgradeLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mUpgradeLink_LinkClicked);
            // 
            // DatastoresAndVolumes
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.mTopPanel);
            this.Controls.Add(this.mBottomPanel);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "DatastoresAndVolumes";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.mTopPanel.ResumeLayout(false);
            this.mBottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Created once in the constructor and subscribed to ItemAdded on each refresh.
        /// DatastoreListItemAdded removes this same instance after the first item arrives.
        /// </summary>
        private EventHandler mDatastoreListEventHander = null;

        /// <summary>
        /// Hands the wizard both systems, the latest device info and the diagnostic system. Any
        /// exception from building or running the wizard is shown in a dialog.
        /// </summary>
        private void mAddLinkButton_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                AddDatastoreWizard wizard = new AddDatastoreWizard(mStorageSystem, mDatastoreSystem, false);
                wizard.StorageInfo = mStorage;
                wizard.DiagnosticSystem = mDiagnosticSystem;
                wizard.Run(Globals.TheApp);
            }
            catch (Exception exception)
            {
                Dialogs.ShowException(exception);
            }
        }

        /// <summary>
        /// Redraws only the details and does not recompute Properties or Upgrade.
        /// </summary>
        private void DatastoreList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            RenderDetails();
        }

        private void mPropertiesLinkButton_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            EditDatastore();
        }

        private void EditDatastore()
        {
            // This assumes a selection exists. The Properties link is only enabled when a VMFS
            // item is selected.
            DatastoreList.DatastoreItemInfo datastoreItemInfo = mDatastoreView.GetDSItemInfo(mDatastoreView.List.SelectedItems[0]);
            // The partitions passed here are the array stored by the last VMFS render. Properties
            // is enabled only for a VMFS selection.
            Util.ShowDatastoreProperty(mDatastoreSystem, mStorageSystem, datastoreItemInfo, mArrDiskPartitions);
        }

        /// <summary>
        /// Opens the same property dialog as the Properties link, for the first selected item.
        /// </summary>
        private void DatastoreList_ItemActivate(object sender, System.EventArgs e)
        {
            EditDatastore();
        }

        /// <summary>
        /// Each step reads the current selection on its own. RenderDetails sets Refresh and Remove,
        /// and ChangeLinkState sets Properties and Upgrade.
        /// </summary>
        private void DoListSelectionChanged()
        {
            RenderDetails();
            ChangeLinkState();
        }

        /// <summary>
        /// Properties and Upgrade apply only to VMFS volumes. The version's major number decides
        /// whether Upgrade is shown. For example, "3.31" splits to {"3","31"} and 3 is not below 3,
        /// so Upgrade is hidden. "2.11" gives 2, so Upgrade is shown. A non-numeric major part
        /// makes Convert.ToInt32 throw. With no VMFS selection, Upgrade visibility keeps its
        /// previous value.
        /// </summary>
        private void ChangeLinkState()
        {
            /// check the type of volume, if volume is VMFS type, mUpgradeLink = true else mUpgradeLink = false
            bool bVmfs = false;
            if (mDatastoreView.List.SelectedItems.Count > 0)
            {
                DatastoreList.DatastoreItemInfo datastoreItemInfo = mDatastoreView.GetDSItemInfo(mDatastoreView.List.SelectedItems[0]);
                // An item with no volume info, or with a non-VMFS volume, counts as non-VMFS, so
                // Properties and Upgrade are disabled.
                if (datastoreItemInfo.fsv != null && datastoreItemInfo.fsv is Vmomi.Host.VmfsVolume)
                {
                    bVmfs = true;  //this volume is vmfs type.
                    string datastoreVersion = ((Vmomi.Host.VmfsVolume)datastoreItemInfo.fsv).Version;//always in the form 3.31
                    string[] versionTokens = datastoreVersion.Split('.');
                    if (versionTokens.Length > 0)
                    {
                        if (Convert.ToInt32(versionTokens[0]) < 3)
                            mUpgradeLink.Visible = true;
                        else
                            mUpgradeLink.Visible = false;
                    }
                }
            }

            // Properties needs all three: a connected host, a VMFS selection and the storage
            // privilege.
            mPropertiesLinkButton.Enabled = IsHostConnected && bVmfs && HasModifyPrivilege;
            // Upgrade enabling depends only on connection and VMFS type. Privilege is not part of
            // this test.
            mUpgradeLink.Enabled = !IsHostConnected? false: bVmfs;
        }

        /// <summary>
        /// Wired to the view's list in the constructor. This is the handler that keeps details and
        /// links in step with the selection.
        /// </summary>
        private void List_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            DoListSelectionChanged();
        }

        private void mRemoveLinkButton_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Every selected datastore is removed in one call, not only the first.
            System.Collections.ArrayList datastores = new System.Collections.ArrayList();
            foreach (System.Windows.Forms.ListViewItem lvi in mDatastoreView.List.SelectedItems)
            {
                datastores.Add(mDatastoreView.GetDSItemInfo(lvi).datastore);
            }
            // Receives the datastore objects taken from each row's item info, not the list items
            // themselves.
            Datastore.RemoveMulti(mDatastoreSystem, datastores);
        }

        /// <summary>
        /// Checks a chain of gates in order: a cached host, its inventory node, maintenance mode,
        /// user confirmation, and a selection. Only after all of them is the first selected volume
        /// sent for upgrade. Exceptions thrown while issuing the call are shown with a localized
        /// caption.
        /// </summary>
        private void mUpgradeLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (mHostSystem != null)
                {
                    // The explicit cast throws if the node is not a HostSystemNode. That exception
                    // is caught below and shown.
                    HostSystemNode hostSystemNode = (HostSystemNode)Globals.Vmomi.InventoryData.GetNodeFromObject(mHostSystem);
                    if (hostSystemNode != null)
                    {
                        // An upgrade is only offered while the host is in maintenance mode.
                        // Otherwise an error is shown and nothing is sent.
                        if (!hostSystemNode.InMaintenanceMode)
                        {
                            Dialogs.ShowError(VpxClient.Common.Localization.Resource.GetString("DatastoresAndVolumes.DatastoresAndVolumes.MaintainenceMode"), VpxClient.Common.Localization.Resource.GetString("Common.Util.Error"));
                        }
                        else
                        {
                            // Button2, the No button, is the default, so pressing Enter without
                            // choosing cancels the upgrade.
                            if (Dialogs.ShowWarning(VpxClient.Common.Localization.Resource.GetString("DatastoresAndVolumes.DatastoresAndVolumes.VmfsUpgrade"),
                                VpxClient.Common.Localization.Resource.GetString("DatastoresAndVolumes.DatastoresAndVolumes.VmfsUpgradeConfirm"),
                                System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                            {
                                if (mDatastoreView.List.SelectedItems.Count > 0)
                                {
                                    DatastoreList.DatastoreItemInfo datastoreItemInfo = mDatastoreView.GetDSItemInfo(mDatastoreView.List.SelectedItems[0]);
                                    // The wait cursor covers only issuing the asynchronous call.
                                    // Failures are reported later through AsyncError.Handler, not
                                    // through the catch below.
                                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                                    // The upgrade targets the mount path of the first selected
                                    // item only.
                                    mStorageSystem.UpgradeVmfs(datastoreItemInfo.mountInfo.Path, new VirtualInfrastructure.MethodInvocationReturnHandler(VpxClient.Common.Util.AsyncError.Handler));
                                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception upgradeException)
            {
                Dialogs.ShowException(upgradeException, VpxClient.Common.Localization.Resource.GetString("DatastoresAndVolumes.DatastoresAndVolumes.Exception"));
            }
        }

        /// <summary>
        /// Runs for the first item only: it selects the top row, then unsubscribes so later
        /// additions never move the user's selection. It relies on the same delegate instance
        /// subscribed in RefreshManagedObjectRelatedData.
        /// </summary>
        private void DatastoreListItemAdded(object sender, System.EventArgs e)
        {
            // Items[0] below requires at least one item, and the event is expected only after one
            // has been added.
            VpxDebug.Assert((mDatastoreView.List.Items.Count > 0));
            // Selection goes through the item's tag, which raises the list's selection change and
            // so runs DoListSelectionChanged.
            mDatastoreView.List.SelectItem(mDatastoreView.List.GetItemTag(mDatastoreView.List.Items[0]));
            mDatastoreView.List.ItemAdded -= mDatastoreListEventHander;

        }
        private void List_DatastorePropertyChanged(System.Windows.Forms.ListViewItem item, object sender)
        {
            // Property changes on unselected rows do not redraw the details or links.
            if (mDatastoreView.List.SelectedItems.Contains(item))
            {
                // The same two steps as DoListSelectionChanged, run only when the changed row is
                // selected.
                RenderDetails();
                ChangeLinkState();
            }
        }
        /// <summary>
        /// This can only turn links off when the host disconnects, never on. The links are
        /// re-enabled by Updates, RenderDetails and ChangeLinkState, which recompute them from
        /// connection and privilege.
        /// </summary>
        protected override void SetLinkState()
        {
            // Each link keeps its current state while connected. A disconnect forces it off.
            mAddLinkButton.Enabled = mAddLinkButton.Enabled && IsHostConnected;
            mRemoveLinkButton.Enabled = mRemoveLinkButton.Enabled && IsHostConnected;
            mPropertiesLinkButton.Enabled = mPropertiesLinkButton.Enabled && IsHostConnected;
            base.SetLinkState();
        }

        private void mRefreshBtn_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Refresh is asynchronous. New device info arrives through Updates, not from this
            // call.
            if (mStorageSystem != null)
                mStorageSystem.Refresh(new VirtualInfrastructure.MethodInvocationReturnHandler(VpxClient.Common.Util.AsyncError.Handler));
        }
        };
}
