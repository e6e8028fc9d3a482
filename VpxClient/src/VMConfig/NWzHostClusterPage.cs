/*
 * Lets the user pick a cluster or standalone compute resource within the datacenter already chosen
 * in the wizard, and enables Next only when that choice is usable. OnActivate puts the earlier or
 * default choice back into the navigation tree and re-runs the check. Each later selection change
 * goes through UpdateSelection, which calls GoodComputeResource and previews a newly picked
 * resource in the owning wizard. ValidateData runs the check again on leaving the page and commits
 * the resource with EstablishCluster. GoodComputeResource also sets or clears the wizard's
 * EnvBrowser, so the order of these calls decides what the wizard ends up holding.
 */
using System;
using System.Windows.Forms;
using VpxClient.Common;
using VpxClient.Common.InventoryData;
using VpxClient.Common.Util;
using VpxClient.TocWizard;
using Vmomi;

namespace VpxClient.VMConfig {
   public class NWzHostClusterPage : TocWzPage {
      /// <summary>
      /// Owning wizard, set only by the constructor that takes it; the page reads and writes all
      /// wizard state through it.
      /// </summary>
      private NWz   mNWz;

      /// <summary>
      /// The internal setter lets the host check be replaced; setting null makes
      /// GoodComputeResource skip that check for standalone hosts.
      /// </summary>
      internal IHostValidator HostValidator {
         get { return mHostValidator; }
         set { mHostValidator = value; }
      }

      private IHostValidator mHostValidator = new HostValidator();

      /// <summary>
      /// Gates the Trace logging of each rejection reason in GoodComputeResource.
      /// </summary>
      public static bool DebugSpew = true;

      // Currently selected compute resource
      private ComputeResource   mSelCluster = null;
      private NavView           navHosts;

      public NWzHostClusterPage() {
         InitializeComponent();
         navHosts.TreeFilter = NavView.TreeFilters.ComputeResourceFolders |
                               NavView.TreeFilters.HostSystems |
                               NavView.TreeFilters.ComputeResources;
         navHosts.ShowDomainSelector(false);
         navHosts.SelectionOnlyMode = true;
      }

      /// <summary>
      /// The cast throws InvalidCastException if the wizard is not an NWz.
      /// </summary>
      public NWzHostClusterPage(TocWizard.TocWizard myBoss)
         :base(myBoss) {
         InitializeComponent();
         mNWz = (NWz) myBoss;
         mGroupDepth = 0;
         mTitle = Common.Localization.Resource.GetString("NWz.HostClusterPage.Title");
         mSubtitle = Common.Localization.Resource.GetString("NWz.HostClusterPage.Subtitle");
         mTocEntry = Common.Localization.Resource.GetString("NWz.HostClusterPage.TOCentry");
         mPageContextID = 1141;
      }

      public override void OnActivate() {

         // This page gets skipped if we are running forced to make VM
         VpxDebug.Assert(!mNWz.mForceCluster, "Shouldn't get to this page if forced");
         VpxDebug.Assert(mNWz.OutDatacenter != null);
         // Priority: a resource the wizard has already committed wins, then this page's last
         // selection, then the wizard's default.
         if (mNWz.OutCluster != null) {
            mSelCluster = mNWz.OutCluster;
         } else if (mSelCluster == null) {
            mSelCluster = mNWz.mDefaultCluster;
         }

         navHosts.ShowDomainSelector(false);
         navHosts.SelectionOnlyMode = true;
         // Unlike the constructors, this filter leaves out HostSystems, so the tree lists only
         // folders and compute resources, and a standalone host is picked through its compute
         // resource.
         navHosts.TreeFilter = NavView.TreeFilters.ComputeResourceFolders |
                               NavView.TreeFilters.ComputeResources;
         navHosts.InitTree(mNWz.OutDatacenter, false);
         TreeView tv = (TreeView)this.navHosts.NavTree;
         TreeNode tn = tv.Nodes[0];
         if (tn != null) {
            tn.Expand();
         }
         // If we set selection to the cluster first, NavView expands the tree on us.
         navHosts.SelectedObject = null;
         navHosts.SelectedObject = mSelCluster;
         // Recomputes the Next state and the preview for the restored selection.
         UpdateSelection();
         navHosts.Focus();
      }

      public override TocWizard.TocWizard.PageValidationResult ValidateData() {
         VirtualInfrastructure.ManagedObject          mo      = navHosts.SelectedObject;
         ComputeResource   inCluster   = mo as ComputeResource;
         // The "as" cast gives null for anything that is not a ComputeResource, and
         // GoodComputeResource rejects null.
         if (GoodComputeResource(inCluster)) {
            mNWz.EstablishCluster(inCluster);
            return TocWizard.TocWizard.PageValidationResult.OK;
         }
         mNWz.EnvBrowser = null;
         return TocWizard.TocWizard.PageValidationResult.Invalid;
      }

      /// <summary>
      /// Depth-first search that returns true once this pool or any pool below it grants
      /// AssignVMToPool. For example, a root pool without the privilege, whose child also lacks it,
      /// but whose grandchild has it, still returns true through the child.
      /// </summary>
      protected bool FindGoodPool(ResourcePool pool) {
         if (Helper.CheckPrivilegeOnEntity(pool, VmomiSupport.PrivilegeIds.Resource.AssignVMToPool)) {
            return true;
         }
         // Double check we don't have it on a child pool.  If we don't have at least
         // one assign permission then we're out of luck.
         InventoryTreeNode   rpNode = Globals.Vmomi.InventoryData.GetNodeFromObject(pool);
         // Child nodes that are not resource pools give null from the cast and are skipped.
         foreach (InventoryTreeNode subFolderNode in rpNode.childNodes) {
            ResourcePool    subPool = subFolderNode.ManagedObject as ResourcePool;
            if (subPool != null && FindGoodPool(subPool)) {
               return true;
            }
         }
         return false;
      }

      /// <summary>
      /// Starts the privilege search at the compute resource's root resource pool.
      /// </summary>
      protected bool FindGoodPool(ComputeResource cr) {
         return FindGoodPool(Globals.Vmomi.InventoryData.ResourcePoolFor[cr]);
      }

      /// <summary>
      /// Checks run in order: not null, pool privilege, then either an environment browser
      /// (clusters) or a host plus the validator (everything else). EnvBrowser is cleared first, so
      /// after this call it is non-null only for an accepted cluster; an accepted standalone
      /// resource leaves it null.
      /// </summary>
      protected virtual bool GoodComputeResource(ComputeResource computeResource) {
         mNWz.EnvBrowser = null;
         if (computeResource == null) {
            if (DebugSpew) {
               VirtualInfrastructure.Utils.Log.Trace(String.Format("GoodComputeResource: Rejecting null compute resource."));
            }
            return false;
         }
         if (!FindGoodPool(computeResource)) {
            if (DebugSpew) {
               VirtualInfrastructure.Utils.Log.Trace(String.Format("GoodComputeResource: Rejecting {0} because of privileges.",
                                          Globals.Vmomi.InventoryData.GetObjectName(computeResource)));
            }
            return false;
         }
         if (computeResource is ClusterComputeResource) {
            mNWz.EnvBrowser = computeResource.GetEnvironmentBrowser();
            if (mNWz.EnvBrowser == null) {
               // Because UpdateSelection calls this method, the error dialog appears on each
               // selection of such a cluster, not only on Next.
               Dialogs.ShowError(Common.Localization.Resource.GetString("NWz.Startup.EmptyCluster"),
                                 Common.Localization.Resource.GetString("NWz.Startup.Caption"));
               return false;
            }
         } else {
            HostSystem     host = Globals.Vmomi.InventoryData.HostFor[computeResource];
            if (host == null) {
               if (DebugSpew) {
                  VirtualInfrastructure.Utils.Log.Trace(String.Format("GoodComputeResource: Rejecting {0} because it is not a cluster but has not HostSystem.",
                                             Globals.Vmomi.InventoryData.GetObjectName(computeResource)));
               }
               return false;
            }
            if (mHostValidator != null && !mHostValidator.Validate(host)) {
               if (DebugSpew) {
                  VirtualInfrastructure.Utils.Log.Trace(String.Format("GoodComputeResource: Rejecting {0} per validator result.",
                                             Globals.Vmomi.InventoryData.GetObjectName(computeResource)));
               }
               return false;
            }
         }
         return true;
      }

      public override void AddSummaryItems(ListView list) {
         mSummaryOption   = Common.Localization.Resource.GetString("NWz.Summary.HostCluster");
         // Shows the resource committed by ValidateData, not the one currently highlighted.
         mSummaryValue    = Common.Inventory.GetName(mNWz.OutCluster);
         base.AddSummaryItems(list);
      }

      private void UpdateSelection() {
         // if wiz was canceled during this function, mNWz.OutCluster could be null.
         // We should catch all case of mo is null - re-validate mo before anything.
         VirtualInfrastructure.ManagedObject mo = navHosts.SelectedObject;
         if (mo == null || !(mo is ComputeResource)) {
            mNWz.NextEnabled = false;
            return;
         }
         if (!GoodComputeResource(mo as ComputeResource)) {
            mNWz.NextEnabled = false;
            return;
         }
         mNWz.NextEnabled = true;
         // Previews only when the selection moves to a different object, so picking the same
         // resource again triggers no new preview.
         if (!ReferenceEquals(mo, mSelCluster)) {
            mSelCluster = mo as ComputeResource;
            mNWz.PreviewCluster(mSelCluster);
         }
      }

      protected override void Dispose(bool disposing) {
         base.Dispose(disposing);
      }

      #region Windows controls
      private void InitializeComponent() {
         System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager("VpxClient.VMConfig.NWzHostClusterPage", assembly);
         this.navHosts = new VpxClient.NavView();
         this.SuspendLayout();
         // 
         // navHosts
         // 
         this.navHosts.AccessibleDescription = resources.GetString("navHosts.AccessibleDescription");
         this.navHosts.AccessibleName = resources.GetString("navHosts.AccessibleName");
         this.navHosts.Active = false;
         this.navHosts.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("navHosts.Anchor")));
         this.navHosts.AutoArrangeButtons = false;
         this.navHosts.AutoScroll = ((bool)(resources.GetObject("navHosts.AutoScroll")));
         this.navHosts.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("navHosts.AutoScrollMargin")));
         this.navHosts.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("navHosts.AutoScrollMinSize")));
         this.navHosts.BackColor = System.Drawing.SystemColors.Control;
         this.navHosts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("navHosts.BackgroundImage")));
         this.navHosts.BorderColor = System.Drawing.SystemColors.ControlDark;
         this.navHosts.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.navHosts.BottomSeparator = false;
         this.navHosts.ButtonsStartPosition = new System.Drawing.Point(4, 6);
         this.navHosts.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.AllButtons;
         this.navHosts.CanHideToolbar = true;
         this.navHosts.CanShowButtonsTextOptions = true;
         this.navHosts.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("navHosts.Dock")));
         this.navHosts.Enabled = ((bool)(resources.GetObject("navHosts.Enabled")));
         this.navHosts.Font = ((System.Drawing.Font)(resources.GetObject("navHosts.Font")));
         this.navHosts.GapBetweenButtons = 4;
         this.navHosts.HasBorder = false;
         this.navHosts.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("navHosts.ImeMode")));
         this.navHosts.Location = ((System.Drawing.Point)(resources.GetObject("navHosts.Location")));
         this.navHosts.Name = "navHosts";
         this.navHosts.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("navHosts.RightToLeft")));
         this.navHosts.SelectedObject = null;
         this.navHosts.SelectionOnlyMode = true;
         this.navHosts.Size = ((System.Drawing.Size)(resources.GetObject("navHosts.Size")));
         this.navHosts.SlidingBtnText = "";
         this.navHosts.StyleEx = ((long)(0));
         this.navHosts.TabIndex = ((int)(resources.GetObject("navHosts.TabIndex")));
         this.navHosts.TabStyleButtons = false;
         this.navHosts.TopSeparator = false;
         this.navHosts.TreeFilter = (VpxClient.NavView.TreeFilters.ComputeResourceFolders |
                                     VpxClient.NavView.TreeFilters.HostSystems |
                                     VpxClient.NavView.TreeFilters.VirtualMachines |
                                     VpxClient.NavView.TreeFilters.ComputeResources |
                                     VpxClient.NavView.TreeFilters.ResourcePools);
         this.navHosts.TreeStyle = VpxClient.NavView.TreeStyles.Physical;
         this.navHosts.ViewID = EvteTo.CustomControls.ViewID.VIEW_HOSTSANDCLUSTERS;
         this.navHosts.ViewType = EvteTo.CustomControls.ViewType.PhysicalView;
         this.navHosts.Visible = ((bool)(resources.GetObject("navHosts.Visible")));
         this.navHosts.SelectionChanged += new VpxClient.SelectionChangedEventHandler(this.navHosts_SelectionChanged);
         // 
         // $this
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.navHosts);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "NWzHostClusterPage";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);
      }

      /// <summary>
      /// The DesignMode check keeps the designer from running inventory and privilege lookups.
      /// </summary>
      private void navHosts_SelectionChanged(object sender) {
         if (!base.DesignMode) {
            UpdateSelection();
         }
      }
      #endregion
   }
}
