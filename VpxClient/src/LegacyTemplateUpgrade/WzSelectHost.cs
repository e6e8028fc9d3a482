/*
 * Wizard page that lets the user pick one host from the inventory tree and hands it to the owning
 * wizard. The constructor narrows the tree to datacenters, compute resource folders and compute
 * resources. Each activation builds the tree, hooks selection changes and refreshes the Next
 * button. Next is enabled only while a host or a non-cluster compute resource is selected. On
 * validation the chosen object is resolved to a HostSystem and stored on the wizard, and the
 * summary shows the selected node's text.
 */
namespace VpxClient.LegacyTemplateUpgrade {
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;
    using VpxClient.Common;
    using VpxClient.Common.InventoryData;
    using VpxClient.Common.Localization;
    using VpxClient.TocWizard;

    public class WzSelectHost : TocWzPage {

        private NavView mNavView;
        private Label staticHelp;
        private Container components = null;

        /// <summary>
        /// constructor
        /// </summary>
        public WzSelectHost() {
            InitializeComponent();
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="myBoss">reference to the Wizard representing this dialog</param>
        public WzSelectHost(TocWizard myBoss) : base (myBoss) {
            // Must run first, because it creates mNavView, which the lines below configure.
            InitializeComponent();

            mGroupDepth = 0;
            // name that shows up in the left pane of the wizard
            mTocEntry = Resource.GetString("VMMigration.MigrationWizardDest.SelectHost");
            // title and tooltip on the top of the wizard
            mTitle = Resource.GetString("VMMigration.MigrationWizardDest.SelectHost");
            // subtitle under the tooltip
            mSubtitle = Resource.GetString("VMMigration.MigrationWizardDest.SelectHostTemplates");

            mNavView.ShowDomainSelector(false);
            // Replaces the designer's filter, which also listed hosts, virtual machines and
            // resource pools.
            mNavView.TreeFilter = NavView.TreeFilters.Datacenters |
                NavView.TreeFilters.ComputeResourceFolders |
                NavView.TreeFilters.ComputeResources;
        }

        public override void OnActivate() {
            base.OnActivate();
            mNavView.InitTree(false);
            // Keeps the Next button in step as the user clicks through the tree.
            mNavView.SelectionChanged += new SelectionChangedEventHandler(mNavView_SelectionChanged);
            RefreshNextButton();
        }

        void RefreshNextButton() {
            bool enabled = false;
            // A null selection or a non-entity object gives null here, so both tests fail and Next
            // stays disabled.
            Vmomi.ManagedEntity me = mNavView.SelectedObject as Vmomi.ManagedEntity;
            // Pick a stand-alone host or a non-cluster compute resource (a.k.a. a "standalone host" for migration purposes).
            if (me is Vmomi.HostSystem || (me is Vmomi.ComputeResource && !(me is Vmomi.ClusterComputeResource))) { 
                enabled = true;
            }
            mWizard.NextEnabled = enabled;
        }

        public override void AddSummaryItems(ListView list) {
            ListViewItem item = new ListViewItem(Resource.GetString("VMMigration.MigrationWizardDest.Host_C"));
            item.SubItems.Add(mNavView.SelectedNode.Text);
            list.Items.Add(item);
        }

        public override TocWizard.PageValidationResult ValidateData() {
            Vmomi.ManagedEntity me = mNavView.SelectedObject as Vmomi.ManagedEntity;
            // If the selection is neither a host nor a compute resource, the wizard's HostSystem
            // keeps its previous value.
            if (me is Vmomi.HostSystem) {
                ((Wz)mWizard).HostSystem = me as Vmomi.HostSystem;
            } else if (me is Vmomi.ComputeResource) {
                // A non-cluster compute resource is resolved through its inventory node to the
                // host it wraps.
                ComputeResourceNode computeResourceNode = (ComputeResourceNode) Globals.Vmomi.InventoryData.GetNodeFromObject(me);
                ((Wz)mWizard).HostSystem = computeResourceNode.GetHostSystemNode().ManagedObject as Vmomi.HostSystem;
            }
            return base.ValidateData();
        }

        protected override void Dispose(bool disposing) {
            if(disposing) {
                if( components != null ) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WzSelectHost));
            this.mNavView = new NavView();
            this.staticHelp = new Label();
            this.SuspendLayout();
            // 
            // mNavView
            // 
            this.mNavView.AccessibleDescription = ((string)(resources.GetObject("mNavView.AccessibleDescription")));
            this.mNavView.AccessibleName = ((string)(resources.GetObject("mNavView.AccessibleName")));
            this.mNavView.Active = false;
            this.mNavView.Anchor = ((AnchorStyles)(resources.GetObject("mNavView.Anchor")));
            this.mNavView.AutoArrangeButtons = false;
            this.mNavView.AutoScroll = ((bool)(resources.GetObject("mNavView.AutoScroll")));
            this.mNavView.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mNavView.AutoScrollMargin")));
            this.mNavView.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mNavView.AutoScrollMinSize")));
            this.mNavView.BackColor = System.Drawing.SystemColors.Control;
            this.mNavView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mNavView.BackgroundImage")));
            this.mNavView.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.mNavView.BorderStyle = BorderStyle.None;
            this.mNavView.BottomSeparator = false;
            this.mNavView.ButtonsStartPosition = new System.Drawing.Point(4, 6);
            this.mNavView.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.TextAndImageOnAllViews;
            this.mNavView.CanHideToolbar = true;
            this.mNavView.CanShowButtonsTextOptions = true;
            this.mNavView.ControlIndex = 0;
            this.mNavView.Dock = ((DockStyle)(resources.GetObject("mNavView.Dock")));
            this.mNavView.Enabled = ((bool)(resources.GetObject("mNavView.Enabled")));
            this.mNavView.Font = ((System.Drawing.Font)(resources.GetObject("mNavView.Font")));
            this.mNavView.GapBetweenButtons = 4;
            this.mNavView.HasBorder = false;
            this.mNavView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNavView.ImeMode")));
            this.mNavView.InsertControl = false;
            this.mNavView.LeftSeparator = false;
            this.mNavView.Location = ((System.Drawing.Point)(resources.GetObject("mNavView.Location")));
            this.mNavView.Name = "mNavView";
            this.mNavView.RightSeparator = false;
            this.mNavView.RightToLeft = ((RightToLeft)(resources.GetObject("mNavView.RightToLeft")));
            this.mNavView.SelectedObject = null;
            this.mNavView.SelectionOnlyMode = false;
            this.mNavView.Size = ((System.Drawing.Size)(resources.GetObject("mNavView.Size")));
            this.mNavView.SlidingBtnText = "";
            this.mNavView.StyleEx = 0;
            this.mNavView.TabIndex = ((int)(resources.GetObject("mNavView.TabIndex")));
            this.mNavView.TabStyleButtons = false;
            this.mNavView.TopSeparator = false;
            this.mNavView.TreeFilter = NavView.TreeFilters.ComputeResourceFolders | NavView.TreeFilters.HostSystems | NavView.TreeFilters.VirtualMachines | NavView.TreeFilters.ComputeResources | NavView.TreeFilters.ResourcePools;
            this.mNavView.TreeStyle = NavView.TreeStyles.Physical;
            this.mNavView.ViewID = EvteTo.CustomControls.ViewID.HostsAndClusters;
            this.mNavView.ViewType = EvteTo.CustomControls.ViewType.FlatView;
            this.mNavView.Visible = ((bool)(resources.GetObject("mNavView.Visible")));
            // 
            // staticHelp
            // 
            this.staticHelp.AccessibleDescription = ((string)(resources.GetObject("staticHelp.AccessibleDescription")));
            this.staticHelp.AccessibleName = ((string)(resources.GetObject("staticHelp.AccessibleName")));
            this.staticHelp.Anchor = ((AnchorStyles)(resources.GetObject("staticHelp.Anchor")));
            this.staticHelp.AutoSize = ((bool)(resources.GetObject("staticHelp.AutoSize")));
            this.staticHelp.Dock = ((DockStyle)(resources.GetObject("staticHelp.Dock")));
            this.staticHelp.Enabled = ((bool)(resources.GetObject("staticHelp.Enabled")));
            this.staticHelp.Font = ((System.Drawing.Font)(resources.GetObject("staticHelp.Font")));
            this.staticHelp.Image = ((System.Drawing.Image)(resources.GetObject("staticHelp.Image")));
            this.staticHelp.ImageAlign = ((ContentAlignment)(resources.GetObject("staticHelp.ImageAlign")));
            this.staticHelp.ImageIndex = ((int)(resources.GetObject("staticHelp.ImageIndex")));
            this.staticHelp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticHelp.ImeMode")));
            this.staticHelp.Location = ((System.Drawing.Point)(resources.GetObject("staticHelp.Location")));
            this.staticHelp.Name = "staticHelp";
            this.staticHelp.RightToLeft = ((RightToLeft)(resources.GetObject("staticHelp.RightToLeft")));
            this.staticHelp.Size = ((System.Drawing.Size)(resources.GetObject("staticHelp.Size")));
            this.staticHelp.TabIndex = ((int)(resources.GetObject("staticHelp.TabIndex")));
            this.staticHelp.Text = ((string)(resources.GetObject("staticHelp.Text")));
            this.staticHelp.TextAlign = ((ContentAlignment)(resources.GetObject("staticHelp.TextAlign")));
            this.staticHelp.Visible = ((bool)(resources.GetObject("staticHelp.Visible")));
            // 
            // WzSelectHost
            // 
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.staticHelp);
            this.Controls.Add(this.mNavView);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "WzSelectHost";
            this.RightToLeft = ((RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false);
        }

        private void mNavView_SelectionChanged(object sender) {
            RefreshNextButton();
        }

    }
}
