/*
 * A wizard page lets the user choose the destination datastore for a legacy template upgrade. Each
 * time the page is shown, the DatastoreView is reloaded for the wizard's HostSystem. A selection
 * handler then keeps Next enabled only while a row is selected. ValidateData copies the first
 * selected row's datastore into the wizard, and AddSummaryItems shows that row's name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.TocWizard;
using VpxClient.Common;

namespace VpxClient.LegacyTemplateUpgrade
{
	/// <summary>
	/// Summary description for WzSelectDatastore.
	/// </summary>
   public class WzSelectDatastore : TocWizard.TocWzPage {
      /// <summary>
      /// Each list row maps back, through GetDSItemInfo, to an entry holding the datastore and its
      /// summary.
      /// </summary>
      private DatastoreView mDatastoreView;

      private System.ComponentModel.Container components = null;

      /// <summary>
      /// Used by the designer. Titles and the selection handler stay unset.
      /// </summary>
      public WzSelectDatastore()
      {
         InitializeComponent();
      }

      /// <summary>
      /// The TOC entry and the title use the same resource string.
      /// </summary>
      public WzSelectDatastore(TocWizard.TocWizard myBoss) : base (myBoss) {
         InitializeComponent();
         mGroupDepth = 0;
         mTocEntry = Resource.GetString("LegacyTemplateUpgrade.WzSelectDatastore.SelectDatastore");
         mTitle    = Resource.GetString("LegacyTemplateUpgrade.WzSelectDatastore.SelectDatastore");
         mSubtitle = Resource.GetString("LegacyTemplateUpgrade.WzSelectDatastore.DestDatastoreTemplates");
         // Hooked once here so that Next follows every selection change in the list.
         mDatastoreView.List.SelectedIndexChanged += new EventHandler(List_SelectedIndexChanged);
      }

      public override void OnActivate() {
         // Base activation runs before the list is rebuilt.
         base.OnActivate();
         // Reloads the list for the wizard's current HostSystem each time the page is shown.
         mDatastoreView.SetObject(((Wz)mWizard).HostSystem);
         // Fills the rows for the object set on the line before, so SetObject must come first.
         mDatastoreView.List.AddItems();
         RefreshNextButton();
      }

      private void RefreshNextButton() {
         // Next is enabled only while a row is selected. ValidateData and AddSummaryItems read
         // SelectedItems[0] and depend on this.
         mWizard.NextEnabled = mDatastoreView.List.SelectedItems.Count > 0;
      }

      /// <summary>
      /// Stores the datastore of the first selected row in the wizard before base validation runs.
      /// </summary>
      public override TocWizard.TocWizard.PageValidationResult ValidateData() {
         ((Wz)mWizard).Datastore = mDatastoreView.GetDSItemInfo(mDatastoreView.List.SelectedItems[0]).datastore;
         // The datastore is already stored in the wizard before the base decides the result.
         return base.ValidateData();
      }

      public override void AddSummaryItems(ListView list) {
         ListViewItem lvCluster = new ListViewItem(Resource.GetString("NWz.DatastorePage.TOCentry"));
         // Shows the name of the same first selected row that ValidateData stored.
         lvCluster.SubItems.Add(mDatastoreView.GetDSItemInfo(mDatastoreView.List.SelectedItems[0]).summary.Name);
         list.Items.Add(lvCluster);
      }

      /// <summary>
      /// The designer container is disposed only on an explicit Dispose, before the base cleans up.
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
            ResourceManager resources = new ResourceManager(typeof(WzSelectDatastore));
            this.mDatastoreView = new VpxClient.DatastoreView();
            this.SuspendLayout();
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
            this.mDatastoreView.BackColor = System.Drawing.SystemColors.Control;
            this.mDatastoreView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDatastoreView.BackgroundImage")));
            this.mDatastoreView.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.mDatastoreView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mDatastoreView.BottomSeparator = false;
            this.mDatastoreView.ButtonsStartPosition = new System.Drawing.Point(4, 6);
            this.mDatastoreView.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.Default;
            this.mDatastoreView.CanHideToolbar = true;
            this.mDatastoreView.CanShowButtonsTextOptions = true;
            this.mDatastoreView.ControlIndex = 0;
            this.mDatastoreView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDatastoreView.Dock")));
            this.mDatastoreView.DockPadding.All = 4;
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
            this.mDatastoreView.StyleEx = 0;
            this.mDatastoreView.TabIndex = ((int)(resources.GetObject("mDatastoreView.TabIndex")));
            this.mDatastoreView.TabStyleButtons = false;
            this.mDatastoreView.TopSeparator = false;
            this.mDatastoreView.ViewID = EvteTo.CustomControls.ViewID.Empty;
            this.mDatastoreView.ViewType = EvteTo.CustomControls.ViewType.DetailsView;
            this.mDatastoreView.Visible = ((bool)(resources.GetObject("mDatastoreView.Visible")));
            // 
            // WzSelectDatastore
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.mDatastoreView);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "WzSelectDatastore";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false);

      }
   #endregion
      #region Event handlers
      /// <summary>
      /// Runs on every selection change, including clearing one, so Next turns off again when no
      /// row is selected.
      /// </summary>
      private void List_SelectedIndexChanged(object sender, EventArgs e) {
         RefreshNextButton();
      }
      #endregion
   }
}
