/*
 * Wraps a NavView inventory tree in a user control that wizards host, and turns its selection
 * changes into typed events. Initialize puts the tree into selection-only mode with a custom style
 * and a filter, subscribes to SelectionChanged and then loads the tree from a root entity, so no
 * selection events are raised before that call. mNavView_SelectionChanged sorts each new selection
 * by type and looks up related objects, such as the root resource pool, through
 * Globals.Vmomi.InventoryData. It then raises one of the four events, passing a NavViewEventArgs
 * to the three typed ones. SetSelectedObject pushes a selection the other way and refuses objects
 * the inventory has no node for.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using EvteTo.CustomControls;

using VpxClient.Common;
using VpxClient.Common.Localization;
using VpxClient.Common.InventoryData;
using VpxClient.Common.Util;

namespace VpxClient.VMMigration
{   
    /// <summary>
    /// Signature of the three typed selection events; the args say which host, cluster, compute
    /// resource or pool was picked.
    /// </summary>
    public delegate void NavViewEventHandler(object sender, NavViewEventArgs e);
    
    /// <summary>
    /// NavView UserControl, used by the various Wizards, for Host/VM selection etc.
    /// </summary>
    public class UserControlNavView : UserControl, INavViewEvents
    {
        /// <summary>
        /// The wrapped tree is created in InitializeComponent, so every forwarding property below
        /// needs the constructor to have run first.
        /// </summary>
        private NavView mNavView;
        /// <summary>
        /// Last selection seen by mNavView_SelectionChanged, compared by reference because the
        /// field is typed object; it starts null, so a first change to nothing raises no event.
        /// </summary>
        private object mLastSelection = null;
        
        /// <summary>
        /// Raised with the cluster and its root resource pool.
        /// </summary>
        public event NavViewEventHandler ClusterComputeResourceSelected;
        /// <summary>
        /// Raised for a host, or for a compute resource whose node leads to a host; the args carry
        /// the host, its compute resource and its root pool.
        /// </summary>
        public event NavViewEventHandler HostSystemSelected;
        /// <summary>
        /// Raised for a resource pool selection, with only the pool and its node filled in.
        /// </summary>
        public event NavViewEventHandler ResourcePoolSelected;
        /// <summary>
        /// Raised when the selection becomes null, a datacenter or a folder.
        /// </summary>
        public event System.EventHandler NothingSelected;
        
        private System.ComponentModel.Container components = null;

        #region Settings of the tree view

        // The pages that host this control set these as on the tree view itself; they are
        // passed through to it.

        public System.Drawing.Color BorderColor
        {
            get { return mNavView.BorderColor; }
            set { mNavView.BorderColor = value; }
        }

        public bool BottomSeparator
        {
            get { return mNavView.BottomSeparator; }
            set { mNavView.BottomSeparator = value; }
        }

        public System.Drawing.Point ButtonsStartPosition
        {
            get { return mNavView.ButtonsStartPosition; }
            set { mNavView.ButtonsStartPosition = value; }
        }

        public EvteTo.CustomControls.ButtonTextOptions ButtonTextOptions
        {
            get { return mNavView.ButtonTextOptions; }
            set { mNavView.ButtonTextOptions = value; }
        }

        public bool CanHideToolbar
        {
            get { return mNavView.CanHideToolbar; }
            set { mNavView.CanHideToolbar = value; }
        }

        public bool CanShowButtonsTextOptions
        {
            get { return mNavView.CanShowButtonsTextOptions; }
            set { mNavView.CanShowButtonsTextOptions = value; }
        }

        public bool CanShowVMs
        {
            get { return mNavView.CanShowVMs; }
            set { mNavView.CanShowVMs = value; }
        }

        public int DockPaddingExtend
        {
            get { return mNavView.DockPaddingExtend; }
            set { mNavView.DockPaddingExtend = value; }
        }

        public int GapBetweenButtons
        {
            get { return mNavView.GapBetweenButtons; }
            set { mNavView.GapBetweenButtons = value; }
        }

        public bool HasBorder
        {
            get { return mNavView.HasBorder; }
            set { mNavView.HasBorder = value; }
        }

        public bool InsertControl
        {
            get { return mNavView.InsertControl; }
            set { mNavView.InsertControl = value; }
        }

        public bool LeftSeparator
        {
            get { return mNavView.LeftSeparator; }
            set { mNavView.LeftSeparator = value; }
        }

        public bool RightSeparator
        {
            get { return mNavView.RightSeparator; }
            set { mNavView.RightSeparator = value; }
        }

        /// <summary>
        /// Setting this directly skips the inventory check that SetSelectedObject performs.
        /// </summary>
        public VirtualInfrastructure.ManagedObject SelectedObject
        {
            get { return mNavView.SelectedObject; }
            set { mNavView.SelectedObject = value; }
        }

        public bool SelectionOnlyMode
        {
            get { return mNavView.SelectionOnlyMode; }
            set { mNavView.SelectionOnlyMode = value; }
        }

        public string SlidingBtnText
        {
            get { return mNavView.SlidingBtnText; }
            set { mNavView.SlidingBtnText = value; }
        }

        public long StyleEx
        {
            get { return mNavView.StyleEx; }
            set { mNavView.StyleEx = value; }
        }

        public bool TabStyleButtons
        {
            get { return mNavView.TabStyleButtons; }
            set { mNavView.TabStyleButtons = value; }
        }

        public string ToolbarProp
        {
            get { return mNavView.ToolbarProp; }
            set { mNavView.ToolbarProp = value; }
        }

        public bool TopSeparator
        {
            get { return mNavView.TopSeparator; }
            set { mNavView.TopSeparator = value; }
        }

        public NavView.TreeFilters TreeFilter
        {
            get { return mNavView.TreeFilter; }
            set { mNavView.TreeFilter = value; }
        }

        public NavView.TreeStyles TreeStyle
        {
            get { return mNavView.TreeStyle; }
            set { mNavView.TreeStyle = value; }
        }

        public EvteTo.CustomControls.ViewID ViewID
        {
            get { return mNavView.ViewID; }
            set { mNavView.ViewID = value; }
        }

        public EvteTo.CustomControls.ViewType ViewType
        {
            get { return mNavView.ViewType; }
            set { mNavView.ViewType = value; }
        }

        public int ControlIndex
        {
            get { return mNavView.ControlIndex; }
            set { mNavView.ControlIndex = value; }
        }

        #endregion

        public UserControlNavView()
        {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null ) components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        
        /// <summary>
        /// Many values come from the resource file, keyed by control and property name. The tree
        /// starts in the physical style with a filter that includes folders, hosts, VMs, compute
        /// resources and pools; Initialize later replaces the style and the filter.
        /// </summary>
        private void InitializeComponent()
        {
            ResourceManager resources = new ResourceManager(typeof(UserControlNavView));
            this.mNavView = new VpxClient.NavView();
            this.SuspendLayout();
            // 
            // mNavView
            // 
            this.mNavView.AccessibleDescription = resources.GetString("mNavView.AccessibleDescription");
            this.mNavView.AccessibleName = resources.GetString("mNavView.AccessibleName");
            this.mNavView.Active = false;
            this.mNavView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNavView.Anchor")));
            this.mNavView.AutoArrangeButtons = false;
            this.mNavView.AutoScroll = ((bool)(resources.GetObject("mNavView.AutoScroll")));
            this.mNavView.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mNavView.AutoScrollMargin")));
            this.mNavView.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mNavView.AutoScrollMinSize")));
            this.mNavView.BackColor = System.Drawing.SystemColors.Control;
            this.mNavView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mNavView.BackgroundImage")));
            this.mNavView.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.mNavView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mNavView.BottomSeparator = false;
            this.mNavView.ButtonsStartPosition = new System.Drawing.Point(4, 6);
            this.mNavView.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.OnlyImages;
            this.mNavView.CanHideToolbar = true;
            this.mNavView.CanShowButtonsTextOptions = true;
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
            this.mNavView.SelectionOnlyMode = false;
            this.mNavView.Size = ((System.Drawing.Size)(resources.GetObject("mNavView.Size")));
            this.mNavView.SlidingBtnText = "";
            this.mNavView.StyleEx = ((System.Int64)(0));
            this.mNavView.TabIndex = ((int)(resources.GetObject("mNavView.TabIndex")));
            this.mNavView.TabStyleButtons = false;
            this.mNavView.TopSeparator = false;
            this.mNavView.TreeFilter = (((((NavView.TreeFilters.ComputeResourceFolders | NavView.TreeFilters.HostSystems)
                | NavView.TreeFilters.VirtualMachines)
                | NavView.TreeFilters.ComputeResources)
                | NavView.TreeFilters.ResourcePools));
            this.mNavView.TreeStyle = NavView.TreeStyles.Physical;
            this.mNavView.ViewID = EvteTo.CustomControls.ViewID.NavigatorView;
            this.mNavView.ViewType = EvteTo.CustomControls.ViewType.NavigatorMode;
            this.mNavView.Visible = ((bool)(resources.GetObject("mNavView.Visible")));
            // 
            // UserControlNavView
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
            this.Name = "UserControlNavView";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false);

        }
        #endregion


        /// <summary>
        /// Runs only once Initialize has subscribed it. The tests run in order, and the cluster
        /// case must come before the general ComputeResource case: NavViewEventArgs assigns a
        /// cluster to a ComputeResource field, so a cluster is a ComputeResource too and would
        /// otherwise take that branch.
        /// </summary>
        private void mNavView_SelectionChanged(object sender)
        {
            VirtualInfrastructure.ManagedObject managedObject = mNavView.SelectedObject;

            // Reference comparison, so picking the same object again, or null after null, returns
            // here without any event.
            if (mLastSelection == managedObject)
            {
                return; // don't generate redundant events
            }
            
            // Recorded before any branch runs, so the object counts as the last selection even
            // when no event follows, as on the assertion path.
            mLastSelection = managedObject;

            if (managedObject == null)
            {
                FireNothingSelected();
                return;
            }
            else if (managedObject is Vmomi.Datacenter)
            {
                // Datacenters and folders are reported the same way as an empty selection.
                FireNothingSelected();
                return;
            }
            else if (managedObject is Vmomi.Folder)
            {
                FireNothingSelected();
                return;
            }

            else if (managedObject is Vmomi.ClusterComputeResource)
            {
                Vmomi.ClusterComputeResource cluster = managedObject as Vmomi.ClusterComputeResource;
                // The root pool is read from the cluster's ClusterNode and is null when that node
                // has no root pool.
                Vmomi.ResourcePool rootPool = GetRootResourcePool(cluster);
                FireClusterSelected(cluster, rootPool);
                return;
            }
            else if (managedObject is Vmomi.ResourcePool)
            {
                FireResourcePoolSelected(managedObject as Vmomi.ResourcePool);
                return;
            }
            else if (managedObject is Vmomi.HostSystem)
            {
                Vmomi.HostSystem hostSystem = (Vmomi.HostSystem)managedObject;
                Vmomi.ResourcePool rootPool = GetRootResourcePool(hostSystem);
                // The compute resource is found by looking up the host's root pool in
                // ComputeResourceFor, not from the host itself.
                Vmomi.ComputeResource computeResource = Globals.Vmomi.InventoryData.ComputeResourceFor[rootPool];
                FireHostSystemSelected(hostSystem, computeResource, rootPool);
                return;
            }
            else if (managedObject is Vmomi.ComputeResource)
            {
                Vmomi.ComputeResource computeResource = managedObject as Vmomi.ComputeResource;

                // The host is reached through the inventory node; if the node is not a
                // ComputeResourceNode, or it has no host, control falls through to the assertion
                // below.
                ComputeResourceNode computeResourceNode = Globals.Vmomi.InventoryData.GetNodeFromObject(computeResource) as ComputeResourceNode;
                if (computeResourceNode != null)
                {
                    Vmomi.HostSystem hostSystem = (Vmomi.HostSystem)computeResourceNode.GetHostSystemNode().ManagedObject;

                    if (hostSystem != null)
                    {
                        // The pool is taken from the host, so the event carries the same pool that
                        // selecting that host directly would give.
                        Vmomi.ResourcePool rootPool = GetRootResourcePool(hostSystem);
                        FireHostSystemSelected(hostSystem, computeResource, rootPool);
                        return;
                    }
                }
            }

            // Reached only when no branch returned: an object of another type, or a compute
            // resource whose host could not be found. No event is raised, and mLastSelection
            // already holds the object.
            VpxDebug.Assert(false);
        }

        /// <summary>
        /// This default filter includes folders, hosts and compute resources only, leaving out the
        /// VMs and resource pools that the designer filter includes.
        /// </summary>
        public void Initialize(Vmomi.ManagedEntity root)
        {
            NavView.TreeFilters treeFilter = NavView.TreeFilters.ComputeResourceFolders | NavView.TreeFilters.HostSystems |
                 NavView.TreeFilters.ComputeResources;
            Initialize(root, treeFilter);
        }

        public void Initialize(Vmomi.ManagedEntity root, NavView.TreeFilters treeFilter)
        {
            // The wait cursor is set back to the arrow in finally, even if loading the tree
            // throws.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                mNavView.ShowDomainSelector(false);
                mNavView.SelectionOnlyMode = true;
                mNavView.TreeStyle = NavView.TreeStyles.Custom;
                mNavView.TreeFilter = treeFilter;

                // connect the selection change event after the filter change, so
                // we don't generate events for an non-interesting selection
                mNavView.SelectionChanged += new SelectionChangedEventHandler(mNavView_SelectionChanged);

                // Called last, so the tree is filled with the style and filter set above already
                // in force.
                mNavView.InitTree(root, false);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Looks up the host's HostSystemNode and returns the ManagedObject of its root pool node;
        /// returns null for a null host, a missing pool node or a pool object that is not a
        /// ResourcePool.
        /// </summary>
        private Vmomi.ResourcePool GetRootResourcePool(Vmomi.HostSystem hostSystem)
        {
            Vmomi.ResourcePool rootPool = null;

            if (hostSystem != null)
            {
                HostSystemNode hostNode = Globals.Vmomi.InventoryData.GetNodeFromObject(hostSystem) as HostSystemNode;
                ResourcePoolNode poolNode = hostNode.GetRootResourcePool();

                if (poolNode != null)
                {
                    rootPool = poolNode.ManagedObject as Vmomi.ResourcePool;
                }
            }

            return rootPool;
        }

        /// <summary>
        /// Same lookup as for a host, but through the cluster's ClusterNode.
        /// </summary>
        private Vmomi.ResourcePool GetRootResourcePool(Vmomi.ClusterComputeResource cluster)
        {
            Vmomi.ResourcePool rootPool = null;

            if (cluster != null)
            {
                ClusterNode clusterNode = Globals.Vmomi.InventoryData.GetNodeFromObject(cluster) as ClusterNode;
                ResourcePoolNode poolNode = clusterNode.GetRootResourcePool();

                if (poolNode != null)
                {
                    rootPool = poolNode.ManagedObject as Vmomi.ResourcePool;
                }
            }

            return rootPool;
        }

        /// <summary>
        /// Same lookup through a ComputeResourceNode, reading its RootResourcePool property instead
        /// of calling a method.
        /// </summary>
        private Vmomi.ResourcePool GetRootResourcePool(Vmomi.ComputeResource computeResource)
        {
            Vmomi.ResourcePool rootPool = null;

            if (computeResource != null)
            {
                ComputeResourceNode computeResourceNode = Globals.Vmomi.InventoryData.GetNodeFromObject(computeResource) as
                                                          ComputeResourceNode;

                ResourcePoolNode rootPoolNode = computeResourceNode.RootResourcePool;

                if (rootPoolNode != null)
                {
                    rootPool = rootPoolNode.ManagedObject as Vmomi.ResourcePool;
                }
            }

            return rootPool;
        }

        /// <summary>
        /// Each Fire method checks for subscribers first, because raising an event that has no
        /// handlers attached would throw NullReferenceException.
        /// </summary>
        private void FireClusterSelected(Vmomi.ClusterComputeResource cluster, Vmomi.ResourcePool rootPool)
        {
            if (ClusterComputeResourceSelected != null)
            {
                ClusterComputeResourceSelected(this, new NavViewEventArgs(cluster, rootPool));
            }
        }

        private void FireHostSystemSelected(Vmomi.HostSystem hostSystem, Vmomi.ComputeResource computeResource,
                                            Vmomi.ResourcePool rootPool)
        {
            if (HostSystemSelected != null)
            {
                // The host constructor leaves ComputeResource null, so it is filled in here before
                // the event is raised.
                NavViewEventArgs nvea = new NavViewEventArgs(hostSystem, rootPool);
                nvea.ComputeResource = computeResource;
                HostSystemSelected(this, nvea);
            }
        }

        private void FireResourcePoolSelected(Vmomi.ResourcePool resourcePool)
        {
            if (ResourcePoolSelected != null)
            {
                ResourcePoolSelected(this, new NavViewEventArgs(resourcePool));
            }
        }

        private void FireNothingSelected()
        {
            if (NothingSelected != null)
            {
                NothingSelected(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Selects obSelect only if the inventory has a node for it. An unknown object shows an
        /// error dialog and clears the selection to null, while passing null clears it with no
        /// dialog.
        /// </summary>
        public void SetSelectedObject(VirtualInfrastructure.ManagedObject obSelect)
        {
            VirtualInfrastructure.ManagedObject obFound = null;

            if (obSelect != null)
            {
                InventoryTreeNode obNode = Globals.Vmomi.InventoryData.GetNodeFromObject(obSelect);

                if (obNode != null)
                {
                    obFound = obSelect;
                }
            }

            if (obSelect != null && obFound == null)
            {
                ShowNotInInventoryError(obSelect);
            }

            mNavView.SelectedObject = obFound;
        }

        /// <summary>
        /// Shows the localized not-in-inventory message and does nothing for null.
        /// </summary>
        private void ShowNotInInventoryError(VirtualInfrastructure.ManagedObject managedObject)
        {
            if (managedObject != null)
            {
                string strMessage = Resource.GetString("UserControlNavView.ObjectNotInInventory");
                
                Dialogs.ShowError(strMessage);
            }
        }

        /// <summary>
        /// Returns the same value as the getter of the SelectedObject property.
        /// </summary>
        public VirtualInfrastructure.ManagedObject GetSelectedObject()
        {
            return this.mNavView.SelectedObject;
        }
    }

    /// <summary>
    /// Payload for the selection events. Each constructor fills a different subset of the public
    /// fields and leaves the rest null, and each one also looks up the inventory node for its main
    /// object.
    /// </summary>
    public class NavViewEventArgs : EventArgs
    {
        public Vmomi.HostSystem HostSystem = null;
        public Vmomi.ClusterComputeResource ClusterComputeResource = null;
        public Vmomi.ComputeResource ComputeResource = null;
        public Vmomi.ResourcePool ResourcePool = null;
        public InventoryTreeNode InventoryTreeNode = null;

        /// <summary>
        /// Host selection sets HostSystem and the root pool; the caller sets ComputeResource
        /// afterwards.
        /// </summary>
        public NavViewEventArgs(Vmomi.HostSystem hostSystem, Vmomi.ResourcePool rootPool)
        {
            VpxDebug.Assert(null != hostSystem);
            this.HostSystem = hostSystem;
            this.ResourcePool = rootPool;
            this.InventoryTreeNode = Globals.Vmomi.InventoryData.GetNodeFromObject(hostSystem);
        }

        public NavViewEventArgs(Vmomi.ClusterComputeResource cluster, Vmomi.ResourcePool rootPool)
        {
            VpxDebug.Assert(null != cluster);
            // A cluster fills both the ComputeResource and ClusterComputeResource fields, so
            // handlers reading either field find it.
            this.ComputeResource = this.ClusterComputeResource = cluster;
            this.ResourcePool = rootPool;
            this.InventoryTreeNode = Globals.Vmomi.InventoryData.GetNodeFromObject(cluster);
        }

        public NavViewEventArgs(Vmomi.ResourcePool resourcePool)
        {
            // Pool selection sets only ResourcePool and its node.
            VpxDebug.Assert(null != resourcePool);
            this.ResourcePool = resourcePool;
            this.InventoryTreeNode = Globals.Vmomi.InventoryData.GetNodeFromObject(resourcePool);
        }

    }
}
