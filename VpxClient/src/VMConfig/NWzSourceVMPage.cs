/*
 * Lets the user pick the source virtual machine for the wizard: a regular VM when cloning, or a
 * template when deploying. The constructor chooses the title text by wizard mode and subscribes to
 * the navigation tree's selection event. OnActivate sets up the tree with a mode-specific filter
 * and reselects any earlier choice. The selection handler records the picked VM and enables Next
 * only when it suits the mode. ValidateData passes that VM to the wizard with EstablishOriginalVm,
 * and AddSummaryItems later reads it back as OriginalVM.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;

using VmomiNative = Vmomi;
using VpxClient.Common;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient.Common.InventoryData;
using VpxClient.TocWizard;
using VpxClient.TaskScheduler;

namespace VpxClient.VMConfig
{
    /// <summary>
    ///    Source VM selection page.
    /// </summary>
    public class NWzSourceVMPage : TocWzPage
    {
        /// <summary>
        /// Written by the selection handler; if it is set before the page activates, OnActivate
        /// reselects that VM in the tree.
        /// </summary>
        public VmomiNative.VirtualMachine SourceVM
        {
            get { return mSourceVM; }
            set { mSourceVM = value; }
        }

        private  NWz                    mNWz;        // Wizard we are contained in
        private  NavView                mNavView;
        /// <summary>
        /// Keeps the last VM picked; it is not cleared when the selection moves to a non-VM node,
        /// which only disables Next.
        /// </summary>
        private  VmomiNative.VirtualMachine      mSourceVM;

        private System.ComponentModel.Container components = null;

        public NWzSourceVMPage(TocWizard.TocWizard wizard) : base(wizard)
        {
            // Must run before the event hookup below, because mNavView is created inside
            // InitializeComponent and would still be null otherwise.
            InitializeComponent();

            // The explicit cast throws InvalidCastException if the page is hosted by any wizard
            // other than NWz.
            mNWz = (NWz)wizard;

            // Only Clone gets the clone text; every other mode, Deploy included, falls through to
            // the deploy text.
            if (mNWz.Mode == NWzModes.Clone)
            {
                mTitle = Resource.GetString("NWz.NWzSourceVMPage.TitleClone");
                mSubtitle = Resource.GetString("NWz.NWzSourceVMPage.SubTitleClone");
            }
            else
            {
                mTitle = Resource.GetString("VMConfig.NWzSourceVMPage.TitleDeploy");
                mSubtitle = Resource.GetString("NWz.NWzSourceVMPage.SubTitleDeploy");
            }

            mTocEntry = Resource.GetString("NWz.NWzSourceVMPage.Toc");

            mNavView.SelectionChanged += new SelectionChangedEventHandler(mNavView_SelectionChanged);
            mPageContextID = 1134;
        }

        // Fill in the tree with all valid entries
        void FillFromFolder(VmomiNative.Folder f, TreeNodeCollection nodes)
        {
            // Recursive walk of the inventory. Datacenters descend into both their VM folder and
            // their host folder, and plain folders descend into themselves. A datacenter or folder
            // left with no child nodes is removed from the tree.
            VmomiNative.ManagedEntityArray children = f.GetChildEntity();

            for (int i = 0; i < children.Count; i++)
            {
                VmomiNative.ManagedEntity entity = children[i];

                if (entity.GetType() == typeof(VmomiNative.Datacenter))
                {
                    VmomiNative.Datacenter ds = (VmomiNative.Datacenter)entity;
                    TreeNode newDCNode = new TreeNode(entity.GetName(), 5, 5);
                    nodes.Add(newDCNode);

                    FillFromFolder(ds.GetVmFolder(), newDCNode.Nodes);
                    FillFromFolder(ds.GetHostFolder(), newDCNode.Nodes);

                    // if there is no host/vm, delete it from treeview
                    if (newDCNode.Nodes.Count == 0)
                    {
                        nodes.Remove(newDCNode);
                    }

                    // if there is only one child of type Folder and its name is the same as dc name, remove the duplicate name
                    if ((newDCNode.Nodes.Count == 1) && (newDCNode.Text == newDCNode.Nodes[0].Text))
                    {
                        TreeNode newFolderNode = newDCNode.Nodes[0];
                        newDCNode.Nodes.RemoveAt(0);
                        foreach (TreeNode tn in newFolderNode.Nodes)
                            newDCNode.Nodes.Add(tn);
                    }
                    newDCNode.Tag = null;
                }
                else if (entity.GetType() == typeof(VmomiNative.Folder))
                {

                    TreeNode newFolderNode = new TreeNode(entity.GetName(), 1, 1);
                    nodes.Add(newFolderNode);
                    FillFromFolder((VmomiNative.Folder)entity, newFolderNode.Nodes);

                    // if there is no child, remove it from treeview
                    if (newFolderNode.Nodes.Count == 0)
                        nodes.Remove(newFolderNode);   
                    newFolderNode.Tag = null;
                }
                else if (entity.GetType() == typeof(VmomiNative.VirtualMachine))
                {
                    // should now check, if it's eligible
                    VmomiNative.VirtualMachine vm = (VmomiNative.VirtualMachine)entity;
                    // A VM whose config comes back null is skipped entirely.
                    VmomiNative.Vm.ConfigInfo config = vm.GetConfig();
                    if (config != null)
                    {
                        // Eligibility matches the selection handler: Clone accepts non-templates
                        // and Deploy accepts templates.
                        if (((mNWz.Mode == NWzModes.Clone) && (!config.Template)) ||
                            ((mNWz.Mode == NWzModes.Deploy) && (config.Template)))
                        {
                            mNavView.SelectedObject = vm;
                        }
                    }
                }
            }
        }

        public override void OnActivate()
        {
            // Defaults
            mNWz.NextEnabled = false;

            try
            {
                VmomiNative.ServiceInstanceContent sic = Globals.Vmomi.ServiceContent;
                VmomiNative.Folder rootFolder = sic.RootFolder;

                mNavView.ShowDomainSelector(false);
                mNavView.SelectionOnlyMode = true;
                mNavView.TreeStyle = NavView.TreeStyles.Custom;
                // These filters replace the Physical style and filter set in InitializeComponent:
                // Deploy lists templates and Clone lists VMs, both shown with their VM folders.
                if (mNWz.Mode == NWzModes.Deploy)
                    mNavView.TreeFilter = NavView.TreeFilters.VirtualMachineFolders | NavView.TreeFilters.Templates;
                else
                    mNavView.TreeFilter = NavView.TreeFilters.VirtualMachineFolders | NavView.TreeFilters.VirtualMachines; 
                
                
                // The style and filter are set before the tree is built and fully expanded.
                mNavView.InitTree(true);
                mNavView.mTree.ExpandAll();

                if (mSourceVM != null)
                {
                    // Restores the previous choice when the user returns to this page.
                    mNavView.SelectedObject = mSourceVM;
                }
            }
            catch (Exception e)
            {
                // Any failure while building the tree is shown in a dialog titled with the page
                // title, and Next stays disabled.
                Dialogs.ShowException(e, mTitle);
            }
        }

        public override TocWizard.TocWizard.PageValidationResult ValidateData()
        {
            // Performs no checks and always returns OK. It relies on Next having been enabled only
            // for an eligible, permitted VM.
            mNWz.EstablishOriginalVm(mSourceVM);
            return TocWizard.TocWizard.PageValidationResult.OK;
        }

        // Add summary items for this page
        public override void AddSummaryItems(ListView list)
        {
            ListViewItem item;
            // Clone labels the source by whether the inventory reports it as a template. Deploy
            // always uses a single label.
            if (mNWz.Mode == NWzModes.Clone)
            {
                if (!Globals.Vmomi.InventoryData.IsVirtualMachineTemplate(mNWz.OriginalVM))
                {
                    item = new ListViewItem(Resource.GetString("NWz.Summary.SourceClone"));
                }
                else
                {
                    item = new ListViewItem(Resource.GetString("NWz.Summary.SourceCloneTemplate"));
                }
            }
            else
            {
                item = new ListViewItem(Resource.GetString("NWz.Summary.SourceDeploy"));
            }
           
            // Needs OriginalVM to have been set by ValidateData; a null value would throw here.
            item.SubItems.Add(mNWz.OriginalVM.GetName());
            list.Items.Add(item);
        }

        //=====================================================================
        // Component initialization etc.
        //=====================================================================

        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on an explicit Dispose, not when called from a
            // finalizer.
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NWzSourceVMPage));
            mNavView = new VpxClient.NavView();
            this.SuspendLayout();
            // 
            // mNavView
            // 
            this.mNavView.AccessibleDescription = resources.GetString("mNavView.AccessibleDescription");
            this.mNavView.AccessibleName = resources.GetString("mNavView.AccessibleName");
            this.mNavView.Active = false;
            this.mNavView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNavView.Anchor")));
            this.mNavView.AutoArrangeButtons = true;
            this.mNavView.AutoScroll = ((bool)(resources.GetObject("mNavView.AutoScroll")));
            this.mNavView.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mNavView.AutoScrollMargin")));
            this.mNavView.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mNavView.AutoScrollMinSize")));
            this.mNavView.BackColor = System.Drawing.SystemColors.Control;
            this.mNavView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mNavView.BackgroundImage")));
            this.mNavView.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.mNavView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mNavView.BottomSeparator = false;
            this.mNavView.ButtonsStartPosition = new System.Drawing.Point(4, 6);
            this.mNavView.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.None;
            this.mNavView.CanHideToolbar = true;
            this.mNavView.CanShowButtonsTextOptions = true;
            this.mNavView.CanShowVMs = true;
            this.mNavView.ControlIndex = 0;
            this.mNavView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNavView.Dock")));
            this.mNavView.DockPaddingExtend = 6;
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
            this.mNavView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNavView.RightToLeft")));
            this.mNavView.SelectedObject = null;
            this.mNavView.SelectionOnlyMode = true;
            this.mNavView.Size = ((System.Drawing.Size)(resources.GetObject("mNavView.Size")));
            this.mNavView.SlidingBtnText = "";
            this.mNavView.StyleEx = 0;
            this.mNavView.TabIndex = ((int)(resources.GetObject("mNavView.TabIndex")));
            this.mNavView.TabStyleButtons = false;
            this.mNavView.ToolbarProp = "";
            this.mNavView.TopSeparator = false;
            this.mNavView.TreeFilter = ((VpxClient.NavView.TreeFilters)((((VpxClient.NavView.TreeFilters.ComputeResourceFolders | VpxClient.NavView.TreeFilters.HostSystems)
                        | VpxClient.NavView.TreeFilters.VirtualMachines)
                        | VpxClient.NavView.TreeFilters.ComputeResources)
                        | VpxClient.NavView.TreeFilters.ResourcePools));
            this.mNavView.TreeStyle = VpxClient.NavView.TreeStyles.Physical;
            this.mNavView.ViewID = EvteTo.CustomControls.ViewID.None;
            this.mNavView.ViewType = EvteTo.CustomControls.ViewType.Explorer;
            this.mNavView.Visible = ((bool)(resources.GetObject("mNavView.Visible")));
            // 
            // NWzSourceVMPage
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.mNavView);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "NWzSourceVMPage";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false);

        }

        #region mNavView Events
        private void mNavView_SelectionChanged(object sender)
        {
            // Cleared first, so every early exit below leaves Next disabled.
            mNWz.NextEnabled = false;
            VmomiNative.VirtualMachine newVM = mNavView.SelectedObject as VmomiNative.VirtualMachine;
            if (newVM != null)
            {
                mNWz.NextEnabled = false;

                // Stored before the privilege check, so a VM the user lacks rights for still
                // becomes mSourceVM while Next stays off.
                mSourceVM = newVM;
                if (mSourceVM != null)
                {
                    // The privilege check applies only when the wizard is a SchedulableTocWizard
                    // that is currently scheduling.
                    SchedulableTocWizard schedulableWizard = mWizard as SchedulableTocWizard;
                    if (schedulableWizard != null
                        && schedulableWizard.IsScheduling
                        && !schedulableWizard.HasPrivilegesForEntity(mSourceVM))
                    {
                        return;
                    }
                    
                    // If the inventory has no VirtualMachineNode for this object, Next stays
                    // disabled.
                    VirtualMachineNode node = Globals.Vmomi.InventoryData.GetNodeFromObject(mSourceVM) as VirtualMachineNode;
                            
                    if (node != null)
                    {
                        // Example: a template picked in Clone mode fails both tests and leaves
                        // Next off, while the same template in Deploy mode enables it.
                        if ((!node.IsTemplate && mNWz.Mode == NWzModes.Clone) || (node.IsTemplate && mNWz.Mode == NWzModes.Deploy))
                        {
                            mWizard.NextEnabled = true;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
