/*
 * A wizard page lets the user choose the destination folder for a legacy template upgrade from a
 * tree of datacenters and virtual machine folders. The constructor hides the domain selector and
 * narrows the tree filter. OnActivate roots the tree at the datacenter holding the wizard's
 * HostSystem and hooks selection changes to RefreshNextButton, which gates Next. ValidateData
 * stores a Folder in the wizard, turning a selected datacenter into its root virtual machine
 * folder. AddSummaryItems lists the selected object's name.
 */
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using VpxClient.Common;
using VpxClient.Common.InventoryData;
using VpxClient.Common.Localization;
using VpxClient.TocWizard;

namespace VpxClient.LegacyTemplateUpgrade
{
	/// <summary>
	/// Summary description for WzSelectFolder.
	/// </summary>
   public class WzSelectFolder : TocWizard.TocWzPage {
      /// <summary>
      /// Its SelectedObject drives both the Next button and the folder stored in ValidateData.
      /// </summary>
      private NavView mNavView;

      private System.ComponentModel.Container components = null;

      /// <summary>
      /// Used by the designer. The tree filter and titles stay at their designer values.
      /// </summary>
      public WzSelectFolder()
      {
         InitializeComponent();
      }

      /// <summary>
      /// The TOC entry and the title share one resource string.
      /// </summary>
      public WzSelectFolder(TocWizard.TocWizard myBoss) : base (myBoss) {
         InitializeComponent();
         mGroupDepth = 0;
         mTocEntry = Resource.GetString("LegacyTemplateUpgrade.WzSelectFolder.SelectFolder");
         mTitle    = Resource.GetString("LegacyTemplateUpgrade.WzSelectFolder.SelectFolder");
         mSubtitle = Resource.GetString("LegacyTemplateUpgrade.WzSelectFolder.DestFolderTemplate");
         // Must run after InitializeComponent, or the designer's TreeFilter would replace this
         // one.
         mNavView.ShowDomainSelector(false);
         // Only datacenters and virtual machine folders are offered, so ValidateData gets one or
         // the other.
         mNavView.TreeFilter = NavView.TreeFilters.Datacenters | NavView.TreeFilters.VirtualMachineFolders;
      }

      public override void OnActivate() {
         // Base activation runs before the tree is rebuilt.
         base.OnActivate();
         // Roots the tree at the datacenter that holds the wizard's HostSystem.
         mNavView.InitTree((Vmomi.ManagedEntity)Globals.Vmomi.InventoryData.DatacenterFor[((Wz)mWizard).HostSystem], false);
         // From here on, each selection change in the tree updates Next.
         mNavView.SelectionChanged += new SelectionChangedEventHandler(mNavView_SelectionChanged);
         // Sets Next from the selection of the rebuilt tree right away, without waiting for a
         // change event.
         RefreshNextButton();
      }

      private void RefreshNextButton() {
         // Next stays disabled until a tree node is selected.
         mWizard.NextEnabled = mNavView.SelectedObject != null;
      }

      public override void AddSummaryItems(ListView list) {
         ListViewItem lvCluster = new ListViewItem(Resource.GetString("LegacyTemplateUpgrade.WzSelectFolder.DestinationFolder"));
         // Requires a selection, which the Next rule enforces.
         lvCluster.SubItems.Add(Globals.Vmomi.InventoryData.GetObjectName(mNavView.SelectedObject));
         list.Items.Add(lvCluster);
      }

      public override TocWizard.TocWizard.PageValidationResult ValidateData() {
         // as gives null when the selection is not a ManagedEntity.
         Vmomi.ManagedEntity mo = mNavView.SelectedObject as Vmomi.ManagedEntity;
         // A datacenter is not a folder, so its root virtual machine folder becomes the
         // destination instead.
         if(mo is Vmomi.Datacenter) {
            // The inventory node of the datacenter gives access to its root virtual machine
            // folder.
            DatacenterNode dcNode = (DatacenterNode)Globals.Vmomi.InventoryData.GetNodeFromObject(mo);
            ((Wz)mWizard).Folder = (Vmomi.Folder) dcNode.RootVirtualMachineFolder.ManagedObject;
         } else {
            ((Wz)mWizard).Folder = (Vmomi.Folder) mo;
         }
         // The Folder is stored in the wizard before the base decides the result.
         return base.ValidateData();
      }

      /// <summary>
      /// The designer container is disposed only on an explicit Dispose. The base then releases the
      /// tree control.
      /// </summary>
      protected override void Dispose( bool disposing ) {
         if( disposing ) {
            if(components != null) {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

   #region Component Designer generated code
   /// <summary>
   /// Required method for Designer support - do not modify
   /// the contents of this method with the code editor.
   /// </summary>
   private void InitializeComponent()
   {
            ResourceManager resources = new ResourceManager(typeof(WzSelectFolder));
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
            this.mNavView.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.Default;
            this.mNavView.CanHideToolbar = true;
            this.mNavView.CanShowButtonsTextOptions = true;
            this.mNavView.ControlIndex = 0;
            this.mNavView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNavView.Dock")));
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
            this.mNavView.StyleEx = 0;
            this.mNavView.TabIndex = ((int)(resources.GetObject("mNavView.TabIndex")));
            this.mNavView.TabStyleButtons = false;
            this.mNavView.TopSeparator = false;
            this.mNavView.TreeFilter = ((VpxClient.NavView.TreeFilters)(((((VpxClient.NavView.TreeFilters.ComputeResourceFolders | VpxClient.NavView.TreeFilters.HostSystems) 
            | VpxClient.NavView.TreeFilters.VirtualMachines) 
            | VpxClient.NavView.TreeFilters.ComputeResources) 
            | VpxClient.NavView.TreeFilters.ResourcePools)));
            this.mNavView.TreeStyle = VpxClient.NavView.TreeStyles.Physical;
            this.mNavView.ViewID = EvteTo.CustomControls.ViewID.Empty;
            this.mNavView.ViewType = EvteTo.CustomControls.ViewType.TreeView;
            this.mNavView.Visible = ((bool)(resources.GetObject("mNavView.Visible")));
            // 
            // WzSelectFolder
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
            this.Name = "WzSelectFolder";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false);

      }
   #endregion
      #region Events

      /// <summary>
      /// Reruns the Next check so that clearing the tree selection disables Next again.
      /// </summary>
      private void mNavView_SelectionChanged(object sender) {
         RefreshNextButton();
      }

      #endregion
   }
}
