/*
 * Hosts a license list and a host license view, separated by a splitter, and keeps both in step
 * with the admin view. Activation signals from the grandparent AdminView and AfterViewActivated
 * each lead into Refresh. Refresh fans out to both children unless an Enabled change is under way.
 * Init must run before AfterViewActivated, which calls the AdminPropView parent that Init stores.
 * Filtering requests go to whichever list has focus.
 */
namespace VpxClient.Admin {
   using System;
   using System.ComponentModel;
   using System.Drawing;
   using System.Text;
   using System.Windows.Forms;
   using DrawingPoint = System.Drawing.Point;


   public class LicenseView : ViewData {
      // Constructor
      public LicenseView(AdminView grandParent) {
         // Creates the child controls first; Init and OnFirstActive call into mLicenseListControl
         // and mHostLicenseView, which are null until this runs.
         InitializeComponent();
         // Both handlers go on the same activation signal and run in this order, so ViewActivated
         // runs before the refresh in OnLicenseViewActivated.
         grandParent.OnViewActivated += new VirtualInfrastructure.SignalRecipient(ViewActivated);
         grandParent.OnViewActivated += new VirtualInfrastructure.SignalRecipient(OnLicenseViewActivated);
      }

      private void OnLicenseViewActivated()
      {
         // Calls the override below, so every activation refreshes both child views as well.
         Refresh();

      }


      /// <summary>
      /// The parent must be an AdminPropView; any other control type makes this cast throw.
      /// </summary>
      public override void Init(Form main, Control parent, long styleEx) {
         mParent  = (AdminPropView)parent;
         mlStyleEx = styleEx;

         // Initialize the 1st child view
         mLicenseListControl.Init(main, this, styleEx);
      }


      /// <summary>
      /// Each child view is bound to its server object (license manager, root folder) before its
      /// own OnFirstActive runs.
      /// </summary>
      public override void OnFirstActive() {
         base.OnFirstActive();

         mHostListItems = new VpxClient.Common.HostSystem2ListViewItem();

         mLicenseListControl.SetObject(VpxClient.Common.Globals.Vmomi.ServiceContent.LicenseManager);
         mHostLicenseView.SetObject(VpxClient.Common.Globals.Vmomi.ServiceContent.RootFolder);

         mLicenseListControl.OnFirstActive();
         mHostLicenseView.OnFirstActive();
      }

      /// <summary>
      /// Most placement values (Dock, Size, Location, TabIndex) come from the resource set for
      /// LicenseView, so layout changes are made there; Views receives both child views.
      /// </summary>
      private void InitializeComponent() {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LicenseView));
         this.mLicenseListControl = new VpxClient.Admin.LicenseListControl();
         this.mSplitter = new System.Windows.Forms.Splitter();
         this.mHostLicenseView = new VpxClient.Admin.HostLicenseView();

         this.SuspendLayout();
         // 
         // this.mLicenseListControl
         // 
         this.mLicenseListControl.AccessibleDescription = resources.GetString("mLicenseListControl.AccessibleDescription");
         this.mLicenseListControl.AccessibleName = resources.GetString("mLicenseListControl.AccessibleName");
         this.mLicenseListControl.Active = false;
         this.mLicenseListControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLicenseListControl.Anchor")));
         this.mLicenseListControl.AutoArrangeButtons = false;
         this.mLicenseListControl.AutoScroll = ((bool)(resources.GetObject("mLicenseListControl.AutoScroll")));
         this.mLicenseListControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mLicenseListControl.AutoScrollMargin")));
         this.mLicenseListControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mLicenseListControl.AutoScrollMinSize")));
         this.mLicenseListControl.BackColor = System.Drawing.Color.White;
         this.mLicenseListControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mLicenseListControl.BackgroundImage")));
         this.mLicenseListControl.BorderColor = System.Drawing.SystemColors.ControlDark;
         this.mLicenseListControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.mLicenseListControl.BottomSeparator = false;
         this.mLicenseListControl.ButtonsStartPosition = new System.Drawing.Point(4, 6);
         this.mLicenseListControl.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.ShowImageOnly;
         this.mLicenseListControl.CanHideToolbar = true;
         this.mLicenseListControl.CanShowButtonsTextOptions = true;
         this.mLicenseListControl.ControlIndex = 0;
         this.mLicenseListControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLicenseListControl.Dock")));
         this.mLicenseListControl.DockPaddingExtend = 6;
         this.mLicenseListControl.Enabled = ((bool)(resources.GetObject("mLicenseListControl.Enabled")));
         this.mLicenseListControl.Font = ((System.Drawing.Font)(resources.GetObject("mLicenseListControl.Font")));
         this.mLicenseListControl.GapBetweenButtons = 4;
         this.mLicenseListControl.HasBorder = false;
         this.mLicenseListControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLicenseListControl.ImeMode")));
         this.mLicenseListControl.InsertControl = false;
         this.mLicenseListControl.LeftSeparator = false;
         this.mLicenseListControl.Location = ((System.Drawing.Point)(resources.GetObject("mLicenseListControl.Location")));
         this.mLicenseListControl.Name = "mLicenseListControl";
         this.mLicenseListControl.RightSeparator = false;
         this.mLicenseListControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLicenseListControl.RightToLeft")));
         this.mLicenseListControl.Size = ((System.Drawing.Size)(resources.GetObject("mLicenseListControl.Size")));
         this.mLicenseListControl.SlidingBtnText = "";
         this.mLicenseListControl.StyleEx = ((System.Int64)(0));
         this.mLicenseListControl.TabIndex = ((int)(resources.GetObject("mLicenseListControl.TabIndex")));
         this.mLicenseListControl.TabStyleButtons = false;
         this.mLicenseListControl.TopSeparator = false;
         this.mLicenseListControl.ViewID = EvteTo.CustomControls.ViewID.Undefined;
         this.mLicenseListControl.ViewType = EvteTo.CustomControls.ViewType.None;
         this.mLicenseListControl.Visible = ((bool)(resources.GetObject("mLicenseListControl.Visible")));
         // 
         // this.mSplitter
         // 
         this.mSplitter.AccessibleDescription = resources.GetString("mSplitter.AccessibleDescription");
         this.mSplitter.AccessibleName = resources.GetString("mSplitter.AccessibleName");
         this.mSplitter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSplitter.Anchor")));
         this.mSplitter.BackColor = System.Drawing.SystemColors.Window;
         this.mSplitter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mSplitter.BackgroundImage")));
         this.mSplitter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSplitter.Dock")));
         this.mSplitter.Enabled = ((bool)(resources.GetObject("mSplitter.Enabled")));
         this.mSplitter.Font = ((System.Drawing.Font)(resources.GetObject("mSplitter.Font")));
         this.mSplitter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSplitter.ImeMode")));
         this.mSplitter.Location = ((System.Drawing.Point)(resources.GetObject("mSplitter.Location")));
         this.mSplitter.MinExtra = ((int)(resources.GetObject("mSplitter.MinExtra")));
         this.mSplitter.MinSize = ((int)(resources.GetObject("mSplitter.MinSize")));
         this.mSplitter.Name = "mSplitter";
         this.mSplitter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSplitter.RightToLeft")));
         this.mSplitter.Size = ((System.Drawing.Size)(resources.GetObject("mSplitter.Size")));
         this.mSplitter.TabIndex = ((int)(resources.GetObject("mSplitter.TabIndex")));
         this.mSplitter.TabStop = false;
         this.mSplitter.Visible = ((bool)(resources.GetObject("mSplitter.Visible")));
         // 
         // this.mHostLicenseView
         // 
         this.mHostLicenseView.AccessibleDescription = resources.GetString("mHostLicenseView.AccessibleDescription");
         this.mHostLicenseView.AccessibleName = resources.GetString("mHostLicenseView.AccessibleName");
         this.mHostLicenseView.Active = false;
         this.mHostLicenseView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mHostLicenseView.Anchor")));
         this.mHostLicenseView.AutoArrangeButtons = false;
         this.mHostLicenseView.AutoScroll = ((bool)(resources.GetObject("mHostLicenseView.AutoScroll")));
         this.mHostLicenseView.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mHostLicenseView.AutoScrollMargin")));
         this.mHostLicenseView.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mHostLicenseView.AutoScrollMinSize")));
         this.mHostLicenseView.BackColor = System.Drawing.Color.White;
         this.mHostLicenseView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mHostLicenseView.BackgroundImage")));
         this.mHostLicenseView.BorderColor = System.Drawing.SystemColors.ControlDark;
         this.mHostLicenseView.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.mHostLicenseView.BottomSeparator = false;
         this.mHostLicenseView.ButtonsStartPosition = new System.Drawing.Point(4, 6);
         this.mHostLicenseView.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.ShowImageOnly;
         this.mHostLicenseView.CanHideToolbar = true;
         this.mHostLicenseView.CanShowButtonsTextOptions = true;
         this.mHostLicenseView.ControlIndex = 0;
         this.mHostLicenseView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mHostLicenseView.Dock")));
         this.mHostLicenseView.DockPaddingExtend = 6;
         this.mHostLicenseView.Enabled = ((bool)(resources.GetObject("mHostLicenseView.Enabled")));
         this.mHostLicenseView.Font = ((System.Drawing.Font)(resources.GetObject("mHostLicenseView.Font")));
         this.mHostLicenseView.GapBetweenButtons = 4;
         this.mHostLicenseView.HasBorder = false;
         this.mHostLicenseView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mHostLicenseView.ImeMode")));
         this.mHostLicenseView.InsertControl = false;
         this.mHostLicenseView.LeftSeparator = false;
         this.mHostLicenseView.Location = ((System.Drawing.Point)(resources.GetObject("mHostLicenseView.Location")));
         this.mHostLicenseView.Name = "mHostLicenseView";
         this.mHostLicenseView.RightSeparator = false;
         this.mHostLicenseView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHostLicenseView.RightToLeft")));
         this.mHostLicenseView.Size = ((System.Drawing.Size)(resources.GetObject("mHostLicenseView.Size")));
         this.mHostLicenseView.SlidingBtnText = "";
         this.mHostLicenseView.StyleEx = ((System.Int64)(0));
         this.mHostLicenseView.TabIndex = ((int)(resources.GetObject("mHostLicenseView.TabIndex")));
         this.mHostLicenseView.TabStyleButtons = false;
         this.mHostLicenseView.TopSeparator = false;
         this.mHostLicenseView.ViewID = EvteTo.CustomControls.ViewID.Undefined;
         this.mHostLicenseView.ViewType = EvteTo.CustomControls.ViewType.None;
         this.mHostLicenseView.Visible = ((bool)(resources.GetObject("mHostLicenseView.Visible")));
         // 
         // LicenseView
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackColor = System.Drawing.Color.White;
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mHostLicenseView);
         this.Controls.Add(this.mSplitter);
         this.Controls.Add(this.mLicenseListControl);
         this.DockPadding.All = 4;
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "LicenseView";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.Views.Add(this.mHostLicenseView);
         this.Views.Add(this.mLicenseListControl);
         this.ResumeLayout(false);
      }

      public override void AfterViewActivated()
      {
         // The parent is told of the new view before the content is refreshed.
         mParent.NewViewActivated();
         Refresh();
      }

      /// <summary>
      /// Under Mono a control whose Enabled changes (as when a dialog opens or closes over the
      /// form) is repainted through Refresh; that repaint does not query the server again.
      /// </summary>
      protected override void OnEnabledChanged(EventArgs e) {
         mEnabledChanging = true;
         try {
            base.OnEnabledChanged(e);
         } finally {
            // Cleared in finally so an exception in the base handler cannot leave Refresh stuck on
            // the repaint-only path.
            mEnabledChanging = false;
         }
      }

      public override void Refresh() {
         if (mEnabledChanging) {
            base.Refresh();
            return;
         }
         // The wait cursor is put back only once both child refreshes have returned.
         this.Cursor = Cursors.WaitCursor;
         base.Refresh();
         mLicenseListControl.Refresh();
         mHostLicenseView.Refresh();
         this.Cursor = Cursors.Default;
      }

      /// <summary>
      /// Only the list that has focus gets the filter bar; with neither focused, nothing is shown.
      /// </summary>
      public override void ShowFiltering()
      {
         if (mLicenseListControl.List.Focused)
         {
            mLicenseListControl.ShowFiltering();
         }
         else if (mHostLicenseView.ListView.List.Focused)
         {
            mHostLicenseView.ListView.ShowFiltering();
         }
      }

      /// <summary>
      /// Answers for the focused list only, and false when neither list has focus.
      /// </summary>
      public override bool FilteringVisible()
      {
         if (mLicenseListControl.List.Focused)
            return mLicenseListControl.FilteringVisible();

         if (mHostLicenseView.ListView.List.Focused)
            return mHostLicenseView.ListView.FilteringVisible();

         return false;
      }


      private AdminPropView               mParent;
      private VpxClient.Common.HostSystem2ListViewItem  mHostListItems;
      private LicenseListControl          mLicenseListControl;
      private HostLicenseView             mHostLicenseView;
      private System.Windows.Forms.Splitter mSplitter;
      private long                        mlStyleEx;   // View style
      /// <summary>
      /// True only while OnEnabledChanged runs.
      /// </summary>
      private bool                        mEnabledChanging;
   }
}
