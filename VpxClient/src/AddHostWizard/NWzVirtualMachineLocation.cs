/*
 * Shows an inventory tree of virtual machine folders under the wizard's datacenter and turns the
 * user's pick into the folder stored on the wizard. The constructor loads the page's
 * table-of-contents entry, title and subtitle from resources. OnActivate builds the tree and
 * preselects the datacenter. ValidateData then reads the tree's selection and writes VMFolder on
 * the NWz wizard. OnActivate must run before ValidateData, since the tree is only built there.
 */
using System.ComponentModel;
using System.Drawing;

using EvteTo.CustomControls;
using VpxClient.Common.Util;
using VpxClient.Common;
using VpxClient.Common.Localization;

// fully qualified names to disambiguate from the local namespace
using WinForms = System.Windows.Forms;

namespace VpxClient.AddHostWizard
{
   /// <summary>
   /// Summary description for NWzVirtualMachineLocation.
   /// </summary>
   public class NWzVirtualMachineLocation : TocWizard.TocWzPage
   {
      private WinForms.Label mLabelDescription;
      private NavView mNavView;

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

      /// <summary>
      /// Constructor for the wizard panel which allows the user to select
      /// a location (folder) to place the virtual machine within.
      /// </summary>
      public NWzVirtualMachineLocation()
      {
         InitializeComponent();
      }

      /// <summary>Initializes a new instance of NWzVirtualMachineLocation.</summary>
      /// <param name="myBoss">Containing wizard.</param>
      public NWzVirtualMachineLocation( TocWizard.TocWizard myBoss ) : base( myBoss )
      {
         InitializeComponent();

         mGroupDepth = 0;
         mTocEntry   = Resource.GetString( "AddHostWizard.PageVMLocation.TOCEntry") ;
         mTitle      = Resource.GetString( "AddHostWizard.PageVMLocation.Title" );
         mSubtitle   = Resource.GetString( "AddHostWizard.PageVMLocation.Subtitle" );
      }

      /// <summary>
      /// Called when the page is shown. The tree is rebuilt from the wizard's Datacenter each time,
      /// and the datacenter itself is preselected so ValidateData has a selection even if the user
      /// picks nothing.
      /// </summary>
      public override void OnActivate()
      {
         mNavView.TreeStyle   = NavView.TreeStyles.Virtual;
         mNavView.TreeFilter = NavView.TreeFilters.VirtualMachineFolders;

         mNavView.SelectionOnlyMode  = true;
         mNavView.ShowDomainSelector(false); // no need to show them
         mNavView.InitTree(((NWz)mWizard).Datacenter, false);

         //do selection
         mNavView.SelectedObject = ((NWz)mWizard).Datacenter;

         mWizard.FocusNext(); // fix tab order
      }

      public override TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         // If a datacenter was selected, use its root virutal folder instead
         if (mNavView.SelectedObject is Vmomi.Datacenter)
         {
            // A datacenter is not a folder, so its inventory node is looked up to reach the root
            // virtual machine folder. The cast assumes the node for a Datacenter is a
            // DatacenterNode.
            Common.InventoryData.DatacenterNode node = (Common.InventoryData.DatacenterNode) Common.Globals.Vmomi.InventoryData.GetNodeFromObject(mNavView.SelectedObject);

            // A null root folder is reported as a missing permission. The page stays invalid and
            // VMFolder keeps its previous value.
            if (node.RootVirtualMachineFolder == null) 
            {
               Dialogs.ShowError(Resource.GetString("AddHostWizard.NWzVirtualMachineLocation.NoPermissionVMDatacenter"), Resource.GetString("Common.Util.Error"));
               return TocWizard.TocWizard.PageValidationResult.Invalid; 
            }

            ((NWz)mWizard).VMFolder = (Vmomi.Folder) node.RootVirtualMachineFolder.ManagedObject;
         }
         else
         {
            ((NWz)mWizard).VMFolder = (Vmomi.Folder) mNavView.SelectedObject;
         }

         // VMFolder is already written before the base check runs.
         return base.ValidateData();
      }

      /// <summary>
      /// Adds nothing to the wizard summary.
      /// </summary>
      public override void AddSummaryItems( WinForms.ListView list )
      {
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if ( disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NWzVirtualMachineLocation));
         this.mLabelDescription = new System.Windows.Forms.Label();
         this.mNavView = new NavView();
         this.SuspendLayout();
         // 
         // mLabelDescription
         // 
         this.mLabelDescription.AccessibleDescription = resources.GetString("mLabelDescription.AccessibleDescription");
         this.mLabelDescription.AccessibleName = resources.GetString("mLabelDescription.AccessibleName");
         this.mLabelDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelDescription.Anchor")));
         this.mLabelDescription.AutoSize = ((bool)(resources.GetObject("mLabelDescription.AutoSize")));
         this.mLabelDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelDescription.Dock")));
         this.mLabelDescription.Enabled = ((bool)(resources.GetObject("mLabelDescription.Enabled")));
         this.mLabelDescription.Font = ((System.Drawing.Font)(resources.GetObject("mLabelDescription.Font")));
         this.mLabelDescription.Image = ((System.Drawing.Image)(resources.GetObject("mLabelDescription.Image")));
         this.mLabelDescription.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelDescription.ImageAlign")));
         this.mLabelDescription.ImageIndex = ((int)(resources.GetObject("mLabelDescription.ImageIndex")));
         this.mLabelDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelDescription.ImeMode")));
         this.mLabelDescription.Location = ((System.Drawing.Point)(resources.GetObject("mLabelDescription.Location")));
         this.mLabelDescription.Name = "mLabelDescription";
         this.mLabelDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelDescription.RightToLeft")));
         this.mLabelDescription.Size = ((System.Drawing.Size)(resources.GetObject("mLabelDescription.Size")));
         this.mLabelDescription.TabIndex = ((int)(resources.GetObject("mLabelDescription.TabIndex")));
         this.mLabelDescription.Text = resources.GetString("mLabelDescription.Text");
         this.mLabelDescription.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelDescription.TextAlign")));
         this.mLabelDescription.Visible = ((bool)(resources.GetObject("mLabelDescription.Visible")));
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
         this.mNavView.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.AllViews;
         this.mNavView.CanHideToolbar = true;
         this.mNavView.CanShowButtonsTextOptions = true;
         this.mNavView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNavView.Dock")));
         this.mNavView.Enabled = ((bool)(resources.GetObject("mNavView.Enabled")));
         this.mNavView.Font = ((System.Drawing.Font)(resources.GetObject("mNavView.Font")));
         this.mNavView.GapBetweenButtons = 4;
         this.mNavView.HasBorder = false;
         this.mNavView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNavView.ImeMode")));
         this.mNavView.LeftSeparator = false;
         this.mNavView.Location = ((System.Drawing.Point)(resources.GetObject("mNavView.Location")));
         this.mNavView.Name = "mNavView";
         this.mNavView.RightSeparator = false;
         this.mNavView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNavView.RightToLeft")));
         this.mNavView.SelectedObject = null;
         this.mNavView.SelectionOnlyMode = true;
         this.mNavView.Size = ((System.Drawing.Size)(resources.GetObject("mNavView.Size")));
         this.mNavView.SlidingBtnText = "";
         this.mNavView.StyleEx = ((long)(0));
         this.mNavView.TabIndex = ((int)(resources.GetObject("mNavView.TabIndex")));
         this.mNavView.TabStyleButtons = false;
         this.mNavView.TopSeparator = false;
         this.mNavView.TreeFilter = NavView.TreeFilters.All;
         this.mNavView.TreeStyle = NavView.TreeStyles.Custom;
         this.mNavView.ViewID = EvteTo.CustomControls.ViewID.ResourcesGeneral;
         this.mNavView.ViewType = EvteTo.CustomControls.ViewType.Custom;
         this.mNavView.Visible = ((bool)(resources.GetObject("mNavView.Visible")));
         // 
         // NWzVirtualMachineLocation
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mNavView);
         this.Controls.Add(this.mLabelDescription);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "NWzVirtualMachineLocation";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }
      #endregion
   }
}
