/*
 * Shows the hosts of the object set on this view and, for the one selected host, its license
 * edition, two feature lists and a link to that host's licensed features page. The constructor
 * trims the embedded host list to a single selectable description column. OnFirstActive registers
 * that list as a child view and creates a property collector filter on the license manager, whose
 * updates arrive in OnUpdates. Selection changes and explicit Refresh calls both go through
 * OnHostListSelectionChanged, which passes the license manager and the selected host to both
 * feature lists, restacks them and sets the edition text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

using VirtualInfrastructure;
using VmomiSupport;

using static Vmomi.Core.PropertyCollector;
using EvteTo.CustomControls;

using Button = System.Windows.Forms.Button;
using CheckBox = System.Windows.Forms.CheckBox;

using VpxClient.Common.Localization;
using VpxClient.Common;
using VpxClient.Common.Util;
using VpxClient.HostConfig;


namespace VpxClient.Admin
{
   /// <summary>
   /// Overrides the ViewData hooks SetObject, OnUpdates, OnFirstActive and Refresh to tie the host
   /// list to the license display.
   /// </summary>
   public class HostLicenseView : ViewData
   {
      /// <summary>
      /// Host whose license data is shown; null when no row is selected or the selected host is
      /// legacy.
      /// </summary>
      private Vmomi.HostSystem mSelectedHost = null;
      /// <summary>
      /// Last SourceAvailable value delivered for the license manager by OnUpdates; false until the
      /// first update.
      /// </summary>
      private bool mLicenseSrcAvailable;
      /// <summary>
      /// True only while base.OnEnabledChanged runs, which lets Refresh tell a repaint caused by an
      /// Enabled change from an explicit refresh.
      /// </summary>
      private bool mEnabledChanging;
      /// <summary>
      /// Last Source value delivered by OnUpdates; null until the first update.
      /// </summary>
      private Vmomi.LicenseManager.LicenseSource mLicenseSrc;
      /// <summary>
      /// License manager passed to both feature lists on every selection change.
      /// </summary>
      private Vmomi.LicenseManager mLicenseManager;

      private System.Windows.Forms.Label staticHostEdition;
      private System.Windows.Forms.LinkLabel mHostConfigLinkLabel;
      /// <summary>
      /// Feature list stacked below mImplicitFeatureList by AdjustFeatureListPosition; its
      /// EditionName supplies the edition label.
      /// </summary>
      private VpxClient.HostConfig.LicenseFeatureList mLicenseFeaturesList;
      private EvteTo.CustomControls.LabelEx mHostEdition;
      private System.Windows.Forms.Panel mHostViewContainer;
      /// <summary>
      /// Embedded host list, docked in mHostViewContainer; its selection drives the rest of the
      /// page.
      /// </summary>
      private HostView mHostView;
      private VpxClient.HostConfig.LicenseFeatureList mImplicitFeatureList;
      private System.Windows.Forms.Panel panelEdition;

      public HostLicenseView()
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();
         // Makes the whole localized label text clickable, whatever its length in the loaded
         // resources.
         this.mHostConfigLinkLabel.LinkArea = new System.Windows.Forms.LinkArea(0, this.mHostConfigLinkLabel.Text.Length);

         // Hide unnecessary columns
         this.mHostView.List.HideColumn( (int) HostView.ColumnId.VMs, true );
         this.mHostView.List.HideColumn( (int) HostView.ColumnId.CPU, true );
         this.mHostView.List.HideColumn( (int) HostView.ColumnId.Memory, true );
         this.mHostView.List.HideColumn( (int) HostView.ColumnId.Version, true );
         this.mHostView.List.HideColumn( (int) HostView.ColumnId.BuildNumber, true );
         this.mHostView.List.HideColumn( (int) HostView.ColumnId.CurrUsuage, true );
         this.mHostView.List.HideColumn( (int) HostView.ColumnId.cltrLbl, true );
         this.mHostView.List.HideColumn( (int) HostView.ColumnId.hostModel, true );
         // Single selection, because the edition and features shown belong to exactly one host.
         mHostView.List.MultiSelect = false;
         // Delete, the context menu and saving edited properties are turned off, so the list is
         // used only to pick a host.
         mHostView.List.EnableDelete = false;
         mHostView.List.EnableContextMenu = false;
         mHostView.List.SavePropWhenModified = false;
         // Every selection change in the list goes to OnHostListSelectionChanged.
         mHostView.List.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChanged);

         // Remove unnecessary fiters
         EvteTo.CustomControls.ColumnHeaderCollection filterColumns = new EvteTo.CustomControls.ColumnHeaderCollection();
         // Only the description and state columns are offered for filtering, and the filter bar
         // starts hidden.
         filterColumns.Add( mHostView.ColumnDescription );
         filterColumns.Add( mHostView.ColumnState );
         this.mHostView.List.DefaultFilterColumns = filterColumns;

         this.mHostView.List.DefaultShowFiltering = false;
         
         // Add images to the description column
         this.mHostView.ColumnDescription.AddColumnImage( Resource.GetImage( "icons/host" ) );
         this.mHostView.ColumnDescription.AddColumnImage( Resource.GetImage( "icons/host-x" ) );
         this.mHostView.ColumnDescription.AddColumnImage( Resource.GetImage( "icons/host-maintenance-mode" ) );
         // The count must match the three images added above, in that order.
         this.mHostView.ColumnDescription.ColumnImageCount = 3;
         // Stretches the first column to the full list width; OnSizeChanged repeats this so it
         // keeps up with resizing.
         this.mHostView.List.ColumnsEx[0].Width = this.mHostView.List.Width;
         this.mHostView.List.ColumnsEx[0].WidthEx = this.mHostView.List.Width;
         // Built after DefaultFilterColumns and DefaultShowFiltering are set above.
         mHostView.MakeFilterControl();

         // Disable config link by default
         mHostConfigLinkLabel.Enabled = false;

         // Of the two feature lists, only this one shows implicit features; mLicenseFeaturesList
         // keeps its default.
         mImplicitFeatureList.ShowImplicitFeatures = true;
      }

      public HostView ListView
      {
         // Gives callers the embedded host list.
         get { return mHostView; }
      }
      
      //
      // Events
      //
      public override void SetObject(ManagedObject obj)
      {
         // Setting the same object again is skipped, so the host list is not reloaded needlessly.
         if( obj == this.ManagedObject )
         {
            return;
         }

         // The base records the new object first, then the host list is given the same object.
         base.SetObject(obj);
         this.mHostView.SetObject( obj );
      }

      protected override void OnSizeChanged( System.EventArgs e)
      {
         base.OnSizeChanged (e);
         // Guards calls that arrive before InitializeComponent has created mHostView.
         if( this.mHostView != null )
         {
            this.mHostView.List.ColumnsEx[0].Width = this.mHostView.List.Width;
            this.mHostView.List.ColumnsEx[0].WidthEx = this.mHostView.List.Width;
         }
      }

      //
      // PropertyCollectors
      //
      private void InitPropertyCollector()
      {
         // watch the license manager's source properties
         FilterSpec spec = FilterSpec.NewInstance();
         
         // The object spec names only the license manager, so the filter watches that one object.
         ObjectSpec oSpec =  ObjectSpec.NewInstance();
         var serviceInst = Globals.Vmomi.ServiceContent;

         // Kept in a field because the feature lists take it in SetObjects; until OnFirstActive
         // runs it is null.
         mLicenseManager = serviceInst.LicenseManager;
         oSpec.Obj = mLicenseManager;
         spec.ObjectSet.Append(oSpec);

         // Only changes to the two paths appended below reach OnUpdates.
         PropertySpec pSpec = PropertySpec.NewInstance ();
         pSpec.Type = typeof(Vmomi.LicenseManager);

         pSpec.PathSet.Append( (VmomiSupport.MetaTypes.Vmomi.LicenseManager.PropertyPath.SourceAvailable) );
         pSpec.PathSet.Append( (VmomiSupport.MetaTypes.Vmomi.LicenseManager.PropertyPath.Source) );
         spec.PropSet.Append(pSpec);

         // Registers the filter; its updates come back through OnUpdates.
         CreateFilter(spec);
     }

      protected override void OnUpdates(Vmomi.Core.PropertyCollector.FilterUpdateArray fUpdates)
      {

         // Only the first filter update is read, which holds because InitPropertyCollector creates
         // a single filter, on the license manager.
         foreach (ObjectUpdate oUpdate in fUpdates[0].ObjectSet)
         {
            // Updates for any other object are skipped, and changes whose name matches neither
            // path are ignored.
            if (oUpdate.Obj is Vmomi.LicenseManager)
            {
               foreach (Change change in oUpdate.ChangeSet)
               {
                  if (change.Name == (VmomiSupport.MetaTypes.Vmomi.LicenseManager.PropertyPath.SourceAvailable) )
                  {
                     // These fields are only recorded here; the page is not redrawn when the
                     // licensing source changes.
                     mLicenseSrcAvailable = (bool) change.Val;
                  }
                  else if (change.Name == (VmomiSupport.MetaTypes.Vmomi.LicenseManager.PropertyPath.Source) )
                  {
                     // Takes the changed value as a LicenseSource; it is stored but not shown.
                     mLicenseSrc = (Vmomi.LicenseManager.LicenseSource) change.Val;
                  }
               }
            }
         }
      }
      
      /// <summary>
      /// Under Mono a control whose Enabled changes (as when a dialog opens or closes over the
      /// form) is repainted through Refresh; that repaint does not query the server again.
      /// </summary>
      protected override void OnEnabledChanged(EventArgs e)
      {
         mEnabledChanging = true;
         try
         {
            base.OnEnabledChanged(e);
         }
         finally
         {
            // Reset in finally so an exception from the base handler cannot leave Refresh stuck on
            // the repaint-only path.
            mEnabledChanging = false;
         }
      }

      public override void Refresh()
      {
         // During an Enabled change only the base repaint runs; otherwise the license display is
         // rebuilt for the current selection.
         if (mEnabledChanging)
         {
            base.Refresh();
            return;
         }
         // Refresh re-reads the current selection rather than reloading the host list.
         this.OnHostListSelectionChanged();
      }
      
      public override void OnFirstActive ()
      {
         // Runs once when the page is first shown, which is when the license manager field is set.
         base.OnFirstActive();
         // Registering the host list with Views before creating the filter lets it be driven as a
         // child view of this page.
         this.Views.Add( this.mHostView );
         InitPropertyCollector();
      }

      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HostLicenseView));
         this.staticHostEdition = new System.Windows.Forms.Label();
         this.mHostEdition = new EvteTo.CustomControls.LabelEx();
         this.mHostConfigLinkLabel = new System.Windows.Forms.LinkLabel();
         this.mLicenseFeaturesList = new VpxClient.HostConfig.LicenseFeatureList();
         this.mHostViewContainer = new System.Windows.Forms.Panel();
         this.mHostView = new VpxClient.HostView();
         this.mImplicitFeatureList = new VpxClient.HostConfig.LicenseFeatureList();
         this.panelEdition = new System.Windows.Forms.Panel();
         this.mHostViewContainer.SuspendLayout();
         this.panelEdition.SuspendLayout();
         this.SuspendLayout();
         //
         // staticHostEdition
         //
         this.staticHostEdition.AccessibleDescription = resources.GetString("staticHostEdition.AccessibleDescription");
         this.staticHostEdition.AccessibleName = resources.GetString("staticHostEdition.AccessibleName");
         this.staticHostEdition.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticHostEdition.Anchor")));
         this.staticHostEdition.AutoSize = ((bool)(resources.GetObject("staticHostEdition.AutoSize")));
         this.staticHostEdition.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticHostEdition.Dock")));
         this.staticHostEdition.Enabled = ((bool)(resources.GetObject("staticHostEdition.Enabled")));
         this.staticHostEdition.Font = ((System.Drawing.Font)(resources.GetObject("staticHostEdition.Font")));
         this.staticHostEdition.Image = ((System.Drawing.Image)(resources.GetObject("staticHostEdition.Image")));
         this.staticHostEdition.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticHostEdition.ImageAlign")));
         this.staticHostEdition.ImageIndex = ((int)(resources.GetObject("staticHostEdition.ImageIndex")));
         this.staticHostEdition.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticHostEdition.ImeMode")));
         this.staticHostEdition.Location = ((System.Drawing.Point)(resources.GetObject("staticHostEdition.Location")));
         this.staticHostEdition.Name = "staticHostEdition";
         this.staticHostEdition.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticHostEdition.RightToLeft")));
         this.staticHostEdition.Size = ((System.Drawing.Size)(resources.GetObject("staticHostEdition.Size")));
         this.staticHostEdition.TabIndex = ((int)(resources.GetObject("staticHostEdition.TabIndex")));
         this.staticHostEdition.Text = resources.GetString("staticHostEdition.Text");
         this.staticHostEdition.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticHostEdition.TextAlign")));
         this.staticHostEdition.Visible = ((bool)(resources.GetObject("staticHostEdition.Visible")));
         //
         // mHostEdition
         //
         this.mHostEdition.AccessibleDescription = resources.GetString("mHostEdition.AccessibleDescription");
         this.mHostEdition.AccessibleName = resources.GetString("mHostEdition.AccessibleName");
         this.mHostEdition.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mHostEdition.Anchor")));
         this.mHostEdition.AntiAliasedText = false;
         this.mHostEdition.AutoSize = ((bool)(resources.GetObject("mHostEdition.AutoSize")));
         this.mHostEdition.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mHostEdition.Dock")));
         this.mHostEdition.Enabled = ((bool)(resources.GetObject("mHostEdition.Enabled")));
         this.mHostEdition.Font = ((System.Drawing.Font)(resources.GetObject("mHostEdition.Font")));
         this.mHostEdition.Image = ((System.Drawing.Image)(resources.GetObject("mHostEdition.Image")));
         this.mHostEdition.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHostEdition.ImageAlign")));
         this.mHostEdition.ImageIndex = ((int)(resources.GetObject("mHostEdition.ImageIndex")));
         this.mHostEdition.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mHostEdition.ImeMode")));
         this.mHostEdition.Location = ((System.Drawing.Point)(resources.GetObject("mHostEdition.Location")));
         this.mHostEdition.Name = "mHostEdition";
         this.mHostEdition.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHostEdition.RightToLeft")));
         this.mHostEdition.Size = ((System.Drawing.Size)(resources.GetObject("mHostEdition.Size")));
         this.mHostEdition.TabIndex = ((int)(resources.GetObject("mHostEdition.TabIndex")));
         this.mHostEdition.Text = resources.GetString("mHostEdition.Text");
         this.mHostEdition.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHostEdition.TextAlign")));
         this.mHostEdition.Visible = ((bool)(resources.GetObject("mHostEdition.Visible")));
         //
         // mHostConfigLinkLabel
         //
         this.mHostConfigLinkLabel.AccessibleDescription = resources.GetString("mHostConfigLinkLabel.AccessibleDescription");
         this.mHostConfigLinkLabel.AccessibleName = resources.GetString("mHostConfigLinkLabel.AccessibleName");
         this.mHostConfigLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mHostConfigLinkLabel.Anchor")));
         this.mHostConfigLinkLabel.AutoSize = ((bool)(resources.GetObject("mHostConfigLinkLabel.AutoSize")));
         this.mHostConfigLinkLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mHostConfigLinkLabel.Dock")));
         this.mHostConfigLinkLabel.Enabled = ((bool)(resources.GetObject("mHostConfigLinkLabel.Enabled")));
         this.mHostConfigLinkLabel.Font = ((System.Drawing.Font)(resources.GetObject("mHostConfigLinkLabel.Font")));
         this.mHostConfigLinkLabel.Image = ((System.Drawing.Image)(resources.GetObject("mHostConfigLinkLabel.Image")));
         this.mHostConfigLinkLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHostConfigLinkLabel.ImageAlign")));
         this.mHostConfigLinkLabel.ImageIndex = ((int)(resources.GetObject("mHostConfigLinkLabel.ImageIndex")));
         this.mHostConfigLinkLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mHostConfigLinkLabel.ImeMode")));
         this.mHostConfigLinkLabel.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mHostConfigLinkLabel.LinkArea")));
         this.mHostConfigLinkLabel.Location = ((System.Drawing.Point)(resources.GetObject("mHostConfigLinkLabel.Location")));
         this.mHostConfigLinkLabel.Name = "mHostConfigLinkLabel";
         this.mHostConfigLinkLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHostConfigLinkLabel.RightToLeft")));
         this.mHostConfigLinkLabel.Size = ((System.Drawing.Size)(resources.GetObject("mHostConfigLinkLabel.Size")));
         this.mHostConfigLinkLabel.TabIndex = ((int)(resources.GetObject("mHostConfigLinkLabel.TabIndex")));
         this.mHostConfigLinkLabel.TabStop = true;
         this.mHostConfigLinkLabel.Text = resources.GetString("mHostConfigLinkLabel.Text");
         this.mHostConfigLinkLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHostConfigLinkLabel.TextAlign")));
         this.mHostConfigLinkLabel.Visible = ((bool)(resources.GetObject("mHostConfigLinkLabel.Visible")));
         this.mHostConfigLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mHostConfigLinkLabel_LinkClicked);
         //
         // mLicenseFeaturesList
         //
         this.mLicenseFeaturesList.AccessibleDescription = resources.GetString("mLicenseFeaturesList.AccessibleDescription");
         this.mLicenseFeaturesList.AccessibleName = resources.GetString("mLicenseFeaturesList.AccessibleName");
         this.mLicenseFeaturesList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLicenseFeaturesList.Anchor")));
         this.mLicenseFeaturesList.AutoScroll = ((bool)(resources.GetObject("mLicenseFeaturesList.AutoScroll")));
         this.mLicenseFeaturesList.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mLicenseFeaturesList.AutoScrollMargin")));
         this.mLicenseFeaturesList.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mLicenseFeaturesList.AutoScrollMinSize")));
         this.mLicenseFeaturesList.BackColor = System.Drawing.SystemColors.Window;
         this.mLicenseFeaturesList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mLicenseFeaturesList.BackgroundImage")));
         this.mLicenseFeaturesList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLicenseFeaturesList.Dock")));
         this.mLicenseFeaturesList.Enabled = ((bool)(resources.GetObject("mLicenseFeaturesList.Enabled")));
         this.mLicenseFeaturesList.Font = ((System.Drawing.Font)(resources.GetObject("mLicenseFeaturesList.Font")));
         this.mLicenseFeaturesList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLicenseFeaturesList.ImeMode")));
         this.mLicenseFeaturesList.LicenseUsageInfo = null;
         this.mLicenseFeaturesList.Location = ((System.Drawing.Point)(resources.GetObject("mLicenseFeaturesList.Location")));
         this.mLicenseFeaturesList.Name = "mLicenseFeaturesList";
         this.mLicenseFeaturesList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLicenseFeaturesList.RightToLeft")));
         this.mLicenseFeaturesList.Size = ((System.Drawing.Size)(resources.GetObject("mLicenseFeaturesList.Size")));
         this.mLicenseFeaturesList.TabIndex = ((int)(resources.GetObject("mLicenseFeaturesList.TabIndex")));
         this.mLicenseFeaturesList.Visible = ((bool)(resources.GetObject("mLicenseFeaturesList.Visible")));
         //
         // mHostViewContainer
         //
         this.mHostViewContainer.AccessibleDescription = resources.GetString("mHostViewContainer.AccessibleDescription");
         this.mHostViewContainer.AccessibleName = resources.GetString("mHostViewContainer.AccessibleName");
         this.mHostViewContainer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mHostViewContainer.Anchor")));
         this.mHostViewContainer.AutoScroll = ((bool)(resources.GetObject("mHostViewContainer.AutoScroll")));
         this.mHostViewContainer.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mHostViewContainer.AutoScrollMargin")));
         this.mHostViewContainer.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mHostViewContainer.AutoScrollMinSize")));
         this.mHostViewContainer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mHostViewContainer.BackgroundImage")));
         this.mHostViewContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.mHostViewContainer.Controls.Add(this.mHostView);
         this.mHostViewContainer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mHostViewContainer.Dock")));
         this.mHostViewContainer.DockPadding.All = -4;
         this.mHostViewContainer.Enabled = ((bool)(resources.GetObject("mHostViewContainer.Enabled")));
         this.mHostViewContainer.Font = ((System.Drawing.Font)(resources.GetObject("mHostViewContainer.Font")));
         this.mHostViewContainer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mHostViewContainer.ImeMode")));
         this.mHostViewContainer.Location = ((System.Drawing.Point)(resources.GetObject("mHostViewContainer.Location")));
         this.mHostViewContainer.Name = "mHostViewContainer";
         this.mHostViewContainer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHostViewContainer.RightToLeft")));
         this.mHostViewContainer.Size = ((System.Drawing.Size)(resources.GetObject("mHostViewContainer.Size")));
         this.mHostViewContainer.TabIndex = ((int)(resources.GetObject("mHostViewContainer.TabIndex")));
         this.mHostViewContainer.Text = resources.GetString("mHostViewContainer.Text");
         this.mHostViewContainer.Visible = ((bool)(resources.GetObject("mHostViewContainer.Visible")));
         //
         // mHostView
         //
         this.mHostView.AccessibleDescription = resources.GetString("mHostView.AccessibleDescription");
         this.mHostView.AccessibleName = resources.GetString("mHostView.AccessibleName");
         this.mHostView.Active = false;
         this.mHostView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mHostView.Anchor")));
         this.mHostView.AutoArrangeButtons = true;
         this.mHostView.AutoScroll = ((bool)(resources.GetObject("mHostView.AutoScroll")));
         this.mHostView.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mHostView.AutoScrollMargin")));
         this.mHostView.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mHostView.AutoScrollMinSize")));
         this.mHostView.BackColor = System.Drawing.Color.White;
         this.mHostView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mHostView.BackgroundImage")));
         this.mHostView.BorderColor = System.Drawing.SystemColors.ControlDark;
         this.mHostView.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.mHostView.BottomSeparator = false;
         this.mHostView.ButtonsStartPosition = new System.Drawing.Point(4, 6);
         this.mHostView.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.ShowTextAndImage;
         this.mHostView.CanHideToolbar = true;
         this.mHostView.CanShowButtonsTextOptions = true;
         this.mHostView.ControlIndex = 0;
         this.mHostView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mHostView.Dock")));
         this.mHostView.DockPadding.All = 4;
         this.mHostView.DockPaddingExtend = 6;
         this.mHostView.Enabled = ((bool)(resources.GetObject("mHostView.Enabled")));
         this.mHostView.Font = ((System.Drawing.Font)(resources.GetObject("mHostView.Font")));
         this.mHostView.GapBetweenButtons = 4;
         this.mHostView.HasBorder = false;
         this.mHostView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mHostView.ImeMode")));
         this.mHostView.InsertControl = false;
         this.mHostView.LeftSeparator = false;
         this.mHostView.Location = ((System.Drawing.Point)(resources.GetObject("mHostView.Location")));
         this.mHostView.Name = "mHostView";
         this.mHostView.Path = "";
         this.mHostView.RightSeparator = false;
         this.mHostView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHostView.RightToLeft")));
         this.mHostView.Size = ((System.Drawing.Size)(resources.GetObject("mHostView.Size")));
         this.mHostView.SlidingBtnText = "";
         this.mHostView.StyleEx = 0L;
         this.mHostView.TabIndex = ((int)(resources.GetObject("mHostView.TabIndex")));
         this.mHostView.TabStyleButtons = false;
         this.mHostView.TopSeparator = false;
         this.mHostView.ViewID = EvteTo.CustomControls.ViewID.List;
         this.mHostView.ViewType = EvteTo.CustomControls.ViewType.List;
         this.mHostView.Visible = ((bool)(resources.GetObject("mHostView.Visible")));
         //
         // mImplicitFeatureList
         //
         this.mImplicitFeatureList.AccessibleDescription = resources.GetString("mImplicitFeatureList.AccessibleDescription");
         this.mImplicitFeatureList.AccessibleName = resources.GetString("mImplicitFeatureList.AccessibleName");
         this.mImplicitFeatureList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mImplicitFeatureList.Anchor")));
         this.mImplicitFeatureList.AutoScroll = ((bool)(resources.GetObject("mImplicitFeatureList.AutoScroll")));
         this.mImplicitFeatureList.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mImplicitFeatureList.AutoScrollMargin")));
         this.mImplicitFeatureList.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mImplicitFeatureList.AutoScrollMinSize")));
         this.mImplicitFeatureList.BackColor = System.Drawing.SystemColors.Window;
         this.mImplicitFeatureList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mImplicitFeatureList.BackgroundImage")));
         this.mImplicitFeatureList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mImplicitFeatureList.Dock")));
         this.mImplicitFeatureList.Enabled = ((bool)(resources.GetObject("mImplicitFeatureList.Enabled")));
         this.mImplicitFeatureList.Font = ((System.Drawing.Font)(resources.GetObject("mImplicitFeatureList.Font")));
         this.mImplicitFeatureList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mImplicitFeatureList.ImeMode")));
         this.mImplicitFeatureList.LicenseUsageInfo = null;
         this.mImplicitFeatureList.Location = ((System.Drawing.Point)(resources.GetObject("mImplicitFeatureList.Location")));
         this.mImplicitFeatureList.Name = "mImplicitFeatureList";
         this.mImplicitFeatureList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mImplicitFeatureList.RightToLeft")));
         this.mImplicitFeatureList.Size = ((System.Drawing.Size)(resources.GetObject("mImplicitFeatureList.Size")));
         this.mImplicitFeatureList.TabIndex = ((int)(resources.GetObject("mImplicitFeatureList.TabIndex")));
         this.mImplicitFeatureList.Visible = ((bool)(resources.GetObject("mImplicitFeatureList.Visible")));
         //
         // panelEdition
         //
         this.panelEdition.AccessibleDescription = resources.GetString("panelEdition.AccessibleDescription");
         this.panelEdition.AccessibleName = resources.GetString("panelEdition.AccessibleName");
         this.panelEdition.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelEdition.Anchor")));
         this.panelEdition.AutoScroll = ((bool)(resources.GetObject("panelEdition.AutoScroll")));
         this.panelEdition.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelEdition.AutoScrollMargin")));
         this.panelEdition.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelEdition.AutoScrollMinSize")));
         this.panelEdition.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelEdition.BackgroundImage")));
         this.panelEdition.Controls.Add(this.staticHostEdition);
         this.panelEdition.Controls.Add(this.mHostEdition);
         this.panelEdition.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelEdition.Dock")));
         this.panelEdition.Enabled = ((bool)(resources.GetObject("panelEdition.Enabled")));
         this.panelEdition.Font = ((System.Drawing.Font)(resources.GetObject("panelEdition.Font")));
         this.panelEdition.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelEdition.ImeMode")));
         this.panelEdition.Location = ((System.Drawing.Point)(resources.GetObject("panelEdition.Location")));
         this.panelEdition.Name = "panelEdition";
         this.panelEdition.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelEdition.RightToLeft")));
         this.panelEdition.Size = ((System.Drawing.Size)(resources.GetObject("panelEdition.Size")));
         this.panelEdition.TabIndex = ((int)(resources.GetObject("panelEdition.TabIndex")));
         this.panelEdition.Text = resources.GetString("panelEdition.Text");
         this.panelEdition.Visible = ((bool)(resources.GetObject("panelEdition.Visible")));
         //
         // $this
         //
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackColor = System.Drawing.Color.White;
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.BorderColor = System.Drawing.SystemColors.Control;
         this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.Controls.Add(this.panelEdition);
         this.Controls.Add(this.mImplicitFeatureList);
         this.Controls.Add(this.mHostViewContainer);
         this.Controls.Add(this.mLicenseFeaturesList);
         this.Controls.Add(this.mHostConfigLinkLabel);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "HostLicenseView";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.mHostViewContainer.ResumeLayout(false);
         this.panelEdition.ResumeLayout(false);
         this.ResumeLayout(false);

      }

      private void mHostConfigLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
      {
         try
         {
            // With no row selected the click does nothing.
            if (0 < mHostView.List.SelectedItems.Count)
            {
               // The selected row's Tag holds an ItemInfo whose own Tag is the host.
               Vmomi.HostSystem host = (Vmomi.HostSystem)((ItemInfo)mHostView.List.SelectedItems[0].Tag).Tag;
               // The result of NavigateTo is cast to HostConfig, so any failure to navigate or
               // cast is shown by the catch below.
               HostConfig.HostConfig hostConfigView =
                              (HostConfig.HostConfig)Globals.TheApp.NavigateTo(host, ViewID.ConfigurationView);
               // Opens the host's configuration view straight on its licensed features page.
               hostConfigView.SwitchSoftwareLink(HostConfig.HostConfig.SoftwareConfigPage.LicensedFeatures);
            }
         }
         catch (System.Exception ex)
         {
            // Any failure in navigation is reported in a dialog rather than thrown out of the
            // click handler.
            Dialogs.ShowException(ex);
         }
      }

      private void OnSelectedIndexChanged(object sender, System.EventArgs e)
      {
         // Host list selection events and Refresh share this handler.
         OnHostListSelectionChanged();
      }

      private void AdjustFeatureListPosition()
      {
         // The explicit feature list sits 8 pixels below the implicit one, so it must be
         // repositioned after each SetObjects, which can change the implicit list's height; e.g. Y
         // 40 and height 100 put it at Y 148.
         mLicenseFeaturesList.Location = new Point(mLicenseFeaturesList.Location.X, 
                                                   mImplicitFeatureList.Location.Y + mImplicitFeatureList.Height + 8);
      }

      /// <summary>
      /// Three outcomes: no selection or a legacy host clears the lists and edition text and leaves
      /// the link disabled; a normal host loads both lists, enables the link and shows its edition.
      /// </summary>
      private void OnHostListSelectionChanged()
      {
         try
         {
            // The link starts disabled on every pass and is only enabled once a non-legacy host is
            // found, so every early return and every exception leaves it off.
            mHostConfigLinkLabel.Enabled = false;
            if (mHostView.List.SelectedItems.Count > 0) 
            {
               // Only the first selected row is used, which matches the single-selection setting
               // in the constructor.
               mSelectedHost = (Vmomi.HostSystem)((ItemInfo)mHostView.List.SelectedItems[0].Tag).Tag;
               var hostNode = Globals.Vmomi.InventoryData.GetNodeFromObject(mSelectedHost) as VpxClient.Common.InventoryData.HostSystemNode;
               // The node is cast with "as", so a node of another type yields null and the call
               // throws; the catch below reports it unless it is a NotSupported fault.
               if (hostNode.IsLegacy())
               {
                  // Legacy hosts are shown with no features: clearing mSelectedHost before
                  // SetObjects empties both lists, the edition text is blanked and the config link
                  // stays disabled.
                  mSelectedHost = null;
                  mLicenseFeaturesList.SetObjects(mLicenseManager, mSelectedHost);
                  mImplicitFeatureList.SetObjects(mLicenseManager, mSelectedHost);
                  AdjustFeatureListPosition();
                  mHostEdition.Text = "";
                  return;
               }
            }
            else
            {
               // No row selected: same clearing as the legacy branch, e.g. after the selected host
               // disappears from the list.
               mSelectedHost = null;
               mLicenseFeaturesList.SetObjects(mLicenseManager, mSelectedHost);
               mImplicitFeatureList.SetObjects(mLicenseManager, mSelectedHost);
               AdjustFeatureListPosition();
               mHostEdition.Text = "";
               return;
            }
            // Reached only when a row is selected and its host is not legacy.
            mHostConfigLinkLabel.Enabled = true;

            // Both lists get the same manager and host; the implicit one differs only by
            // ShowImplicitFeatures, set in the constructor.
            mLicenseFeaturesList.SetObjects(mLicenseManager, mSelectedHost);
            mImplicitFeatureList.SetObjects(mLicenseManager, mSelectedHost);
            AdjustFeatureListPosition();
            // Read after SetObjects, since the edition name comes from the features list for the
            // host just set.
            mHostEdition.Text = mLicenseFeaturesList.EditionName;
         }
         catch (System.Exception e)
         {
            // NotSupported faults are ignored silently; any other failure is shown to the user.
            if (!(e is Vmomi.Fault.NotSupported))
               Dialogs.ShowException(e);
         }
      }
   }
}
