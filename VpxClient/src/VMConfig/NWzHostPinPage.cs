/*
 * Lets the user choose which host of the wizard's cluster the machine is pinned to. The cluster
 * must already be set in OutCluster before the page is activated. On activation the page resolves
 * which host to preselect and loads the cluster into the tree, showing only compute resources and
 * hosts. Hosts the validator rejects are greyed. The same validator decides whether Next is
 * enabled, both on activation and on every selection change. ValidateData applies the same check
 * again, remembers the host and hands it to the wizard with EstablishPinHost. The wizard then
 * exposes it as OutPinHost for the summary.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common;
using VpxClient.Common.Util;
using VpxClient.TocWizard;
using Vmomi;

namespace VpxClient.VMConfig {
   /// <summary>
   /// Wizard page that picks the host of the chosen cluster the virtual machine runs on, for
   /// clusters that need one (ClusterNeedsPin). Hosts the host validator rejects are greyed and
   /// cannot be chosen.
   /// </summary>
   public class NWzHostPinPage : TocWzPage {
      private NWz mNWz;
      private NavView navHosts;
      private System.Windows.Forms.Label staticHosts;

      /// <summary>
      /// One validator is used for greying, enabling Next and validating, so all three give the
      /// same answer.
      /// </summary>
      private IHostValidator mHostValidator = new HostValidator();

      // Currently selected host
      private HostSystem mSelHost = null;
      // The host to preselect the first time, as from a scheduled task being edited
      private HostSystem mInitialHost = null;

      public NWzHostPinPage(TocWizard.TocWizard myBoss)
         : base(myBoss) {
         InitializeComponent();
         mNWz = (NWz) myBoss;
         mGroupDepth = 1;
         mTitle = Common.Localization.Resource.GetString("NWz.HostPinPage.Title");
         mSubtitle = Common.Localization.Resource.GetString("NWz.HostPinPage.Subtitle");
         mTocEntry = Common.Localization.Resource.GetString("NWz.HostPinPage.TOCentry");
         mPageContextID = 1141;
      }

      /// <summary>
      /// The host selected when the page is first shown.
      /// </summary>
      public HostSystem InitialHost {
         get { return mInitialHost; }
         set { mInitialHost = value; }
      }

      public override void OnActivate() {
         VpxDebug.Assert(mNWz.OutCluster != null);
         // The confirmed choice comes first, then this page's earlier pick, then the initial host,
         // then the wizard default.
         if (mNWz.OutPinHost != null) {
            mSelHost = mNWz.OutPinHost;
         } else if (mSelHost == null) {
            // With no confirmed host and no earlier pick, an initial host set by the caller is
            // used; without one, the wizard's mDefaultPinHost is used.
            mSelHost = (mInitialHost != null) ? mInitialHost : mNWz.mDefaultPinHost;
         }

         navHosts.ShowDomainSelector(false);
         navHosts.SelectionOnlyMode = true;
         navHosts.TreeFilter = NavView.TreeFilters.ComputeResources | NavView.TreeFilters.HostSystems;
         navHosts.InitTree(mNWz.OutCluster, false);
         // The root is the node for OutCluster; only its direct children are checked for greying.
         TreeNode rootNode = navHosts.NavTree.Nodes.Count > 0 ? navHosts.NavTree.Nodes[0] : null;
         if (rootNode != null) {
            rootNode.Expand();
            foreach (TreeNode hostNode in rootNode.Nodes) {
               NodeInfo ln = hostNode.Tag as NodeInfo;
               // Nodes without NodeInfo, or with an object that is not a HostSystem, are left as
               // they are.
               HostSystem host = (ln != null && ln.node != null) ? ln.node.ManagedObject as HostSystem : null;
               if (host != null && !mHostValidator.Validate(host)) {
                  // Greying alone does not block selection; Next stays disabled and ValidateData
                  // rejects such a host.
                  hostNode.ForeColor = SystemColors.GrayText;
               }
            }
         }
         navHosts.SelectedObject = null;
         navHosts.SelectedObject = mSelHost;
         UpdateSelection();
         navHosts.Focus();
      }

      public override TocWizard.TocWizard.PageValidationResult ValidateData() {
         HostSystem host = navHosts.SelectedObject as HostSystem;
         // A null result covers both an empty selection and a selected node that is not a host,
         // such as the cluster itself.
         if (host == null || !mHostValidator.Validate(host)) {
            return TocWizard.TocWizard.PageValidationResult.Invalid;
         }
         mSelHost = host;
         mNWz.EstablishPinHost(host);
         return TocWizard.TocWizard.PageValidationResult.OK;
      }

      public override void AddSummaryItems(ListView list) {
         mSummaryOption = Common.Localization.Resource.GetString("NWz.Summary.Host");
         mSummaryValue = Common.Inventory.GetName(mNWz.OutPinHost);
         base.AddSummaryItems(list);
      }

      private void UpdateSelection() {
         HostSystem host = navHosts.SelectedObject as HostSystem;
         mNWz.NextEnabled = (host != null && mHostValidator.Validate(host));
      }

      private void navHosts_SelectionChanged(object sender) {
         // Skipped at design time, where there is no wizard to update.
         if (!base.DesignMode) {
            UpdateSelection();
         }
      }

      protected override void Dispose(bool disposing) {
         base.Dispose(disposing);
      }

      #region Windows controls
      private void InitializeComponent() {
         this.staticHosts = new System.Windows.Forms.Label();
         this.navHosts = new VpxClient.NavView();
         this.SuspendLayout();
         //
         // staticHosts
         //
         this.staticHosts.Location = new System.Drawing.Point(8, 8);
         this.staticHosts.Name = "staticHosts";
         this.staticHosts.Size = new System.Drawing.Size(400, 16);
         this.staticHosts.TabIndex = 0;
         this.staticHosts.Text = "Choose the host in the cluster that runs the virtual machine.";
         //
         // navHosts
         //
         this.navHosts.Active = false;
         this.navHosts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                     | System.Windows.Forms.AnchorStyles.Left)
                     | System.Windows.Forms.AnchorStyles.Right)));
         this.navHosts.AutoArrangeButtons = false;
         this.navHosts.BackColor = System.Drawing.SystemColors.Control;
         this.navHosts.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.navHosts.Location = new System.Drawing.Point(8, 28);
         this.navHosts.Name = "navHosts";
         this.navHosts.SelectedObject = null;
         this.navHosts.SelectionOnlyMode = true;
         this.navHosts.Size = new System.Drawing.Size(400, 260);
         this.navHosts.StyleEx = ((long)(0));
         this.navHosts.TabIndex = 1;
         this.navHosts.TreeFilter = (VpxClient.NavView.TreeFilters.ComputeResources |
                                     VpxClient.NavView.TreeFilters.HostSystems);
         this.navHosts.TreeStyle = VpxClient.NavView.TreeStyles.Physical;
         this.navHosts.ViewID = EvteTo.CustomControls.ViewID.VIEW_HOSTSANDCLUSTERS;
         this.navHosts.ViewType = EvteTo.CustomControls.ViewType.PhysicalView;
         this.navHosts.SelectionChanged += new VpxClient.SelectionChangedEventHandler(this.navHosts_SelectionChanged);
         //
         // NWzHostPinPage
         //
         this.Controls.Add(this.staticHosts);
         this.Controls.Add(this.navHosts);
         this.Name = "NWzHostPinPage";
         this.Size = new System.Drawing.Size(416, 296);
         this.ResumeLayout(false);
      }
      #endregion
   }
}
