/*
 * Shows a managed object's datastores in a filterable list inside a view, and opens the datastore
 * browser for a selected row. Init must run after construction: it makes all five columns the
 * default filter columns and only then builds the filter control. With AutoResizeVertical on,
 * OnItemAdded, OnItemRemoved and the list's scroll bar event all go through SetHeight, so the view
 * stays as tall as its rows. A double-click checks the browse privilege on the list's host, or on
 * the host running its virtual machine, before ExploreSelectedDatastore hands the first selected
 * datastore to the browser.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using EvteTo.CustomControls;
using EvteTo.CustomControls.Win32;
using VpxClient.Common;
using VpxClient.Common.Localization;
using VpxClient.Common.InventoryData;
using VpxClient.Common.Util;

namespace VpxClient
{
	/// <summary>
	/// Wraps one DatastoreList and forwards selection, item info, focus and hit-test sizing to it.
	/// </summary>
	public class DatastoreView : ViewData
	{
		private DatastoreList mDatastoreList;
		private ColumnHeaderEx mIDColumnHeader;
		private ColumnHeaderEx mDeviceColumnID;
		private ColumnHeaderEx mCapacityColumnHeader;
		private ColumnHeaderEx mFreeColumnHeader;
		private ColumnHeaderEx mTypeColumnHeader;

		public DatastoreView()
		{
			// InitImages sets an icon on a header that InitializeComponent creates, so it must
			// come second.
			InitializeComponent();
         InitImages();
		}

      /// <summary>
      /// Exposes the inner list, whose header, scroll bar and row metrics SetHeight reads.
      /// </summary>
      public DatastoreList List
      {
         get { return mDatastoreList; }
      }

      /// <summary>
      /// Off by default; OnItemAdded and OnItemRemoved read it to decide whether to recompute the
      /// height.
      /// </summary>
      private bool mResizeVertical = false;
      /// <summary>
      /// Property to determine if this view should automatically adjust its height to fit what
      /// items it contains.
      /// </summary>
      public bool AutoResizeVertical
      {
         get { return mResizeVertical; }
         set
         {
            mResizeVertical = value;
            // Turning the setting off neither clears the list's own flag nor unhooks the scroll
            // bar handler. Setting it to true twice subscribes the handler twice.
            if (mResizeVertical)
            {
               mDatastoreList.AutoResizeVertical = true;
               mDatastoreList.HScrollBarVisibleChanged += new HScrollBarVisibleChangedEventHandler(OnListHScrollBarVisibleChanged);
            }
         }
      }

      #region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DatastoreView));
         this.mDatastoreList = new VpxClient.DatastoreList();
         this.mIDColumnHeader = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mDeviceColumnID = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mCapacityColumnHeader = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mFreeColumnHeader = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mTypeColumnHeader = new EvteTo.CustomControls.ColumnHeaderEx();
         this.SuspendLayout();
         // 
         // mDatastoreList
         // 
         this.mDatastoreList.AccessibleDescription = resources.GetString("mDatastoreList.AccessibleDescription");
         this.mDatastoreList.AccessibleName = resources.GetString("mDatastoreList.AccessibleName");
         this.mDatastoreList.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mDatastoreList.Alignment")));
         this.mDatastoreList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDatastoreList.Anchor")));
         this.mDatastoreList.AntiAliasedText = false;
         this.mDatastoreList.AutoResizeVertical = false;
         this.mDatastoreList.AutoSize = false;
         this.mDatastoreList.BackColor = System.Drawing.Color.White;
         this.mDatastoreList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDatastoreList.BackgroundImage")));
         this.mDatastoreList.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.mDatastoreList.CacheFilteredItems = false;
         this.mDatastoreList.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.mDatastoreList.CenterDraw = true;
         this.mDatastoreList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                          this.mIDColumnHeader,
                                                                                          this.mDeviceColumnID,
                                                                                          this.mCapacityColumnHeader,
                                                                                          this.mFreeColumnHeader,
                                                                                          this.mTypeColumnHeader});
         this.mDatastoreList.ColumnsEx.Add(this.mIDColumnHeader);
         this.mDatastoreList.ColumnsEx.Add(this.mDeviceColumnID);
         this.mDatastoreList.ColumnsEx.Add(this.mCapacityColumnHeader);
         this.mDatastoreList.ColumnsEx.Add(this.mFreeColumnHeader);
         this.mDatastoreList.ColumnsEx.Add(this.mTypeColumnHeader);
         this.mDatastoreList.DefaultFilterColumns = null;
         this.mDatastoreList.DefaultShowFiltering = false;
         this.mDatastoreList.DesignProp = true;
         this.mDatastoreList.DisplayMessage = "";
         this.mDatastoreList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDatastoreList.Dock")));
         this.mDatastoreList.DoubleBuffer = true;
         this.mDatastoreList.DrawGrid = false;
         this.mDatastoreList.EnableContextMenu = true;
         this.mDatastoreList.Enabled = ((bool)(resources.GetObject("mDatastoreList.Enabled")));
         this.mDatastoreList.EnableDelete = false;
         this.mDatastoreList.EnableDrag = true;
         this.mDatastoreList.EnableRename = true;
         this.mDatastoreList.EnableSetRedraw = true;
         this.mDatastoreList.EnableSubitemSelection = false;
         this.mDatastoreList.EndDrag = false;
         this.mDatastoreList.EndTrack = false;
         this.mDatastoreList.EscapeEdit = false;
         this.mDatastoreList.Filtered = false;
         this.mDatastoreList.Font = ((System.Drawing.Font)(resources.GetObject("mDatastoreList.Font")));
         this.mDatastoreList.FullRowSelect = true;
         this.mDatastoreList.HeaderColumnsWidthProp = "";
         this.mDatastoreList.HeaderControlHeight = 17;
         this.mDatastoreList.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Default;
         this.mDatastoreList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDatastoreList.ImeMode")));
         this.mDatastoreList.InsertItems = false;
         this.mDatastoreList.IntegralHeight = false;
         this.mDatastoreList.ItemHeight = 17;
         this.mDatastoreList.LabelWrap = ((bool)(resources.GetObject("mDatastoreList.LabelWrap")));
         this.mDatastoreList.Loading = false;
         this.mDatastoreList.Location = ((System.Drawing.Point)(resources.GetObject("mDatastoreList.Location")));
         this.mDatastoreList.Name = "mDatastoreList";
         this.mDatastoreList.OwnerDraw = false;
         this.mDatastoreList.Path = "";
         this.mDatastoreList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDatastoreList.RightToLeft")));
         this.mDatastoreList.SavePropWhenDestroyed = false;
         this.mDatastoreList.SavePropWhenModified = true;
         this.mDatastoreList.Size = ((System.Drawing.Size)(resources.GetObject("mDatastoreList.Size")));
         this.mDatastoreList.SortedColumnProp = "";
         this.mDatastoreList.SubitemSelectionIndex = -1;
         this.mDatastoreList.TabIndex = ((int)(resources.GetObject("mDatastoreList.TabIndex")));
         this.mDatastoreList.Text = resources.GetString("mDatastoreList.Text");
         this.mDatastoreList.UseHeaderFont = true;
         this.mDatastoreList.View = System.Windows.Forms.View.Details;
         this.mDatastoreList.Visible = ((bool)(resources.GetObject("mDatastoreList.Visible")));
         this.mDatastoreList.DoubleClick += new System.EventHandler(this.mDatastoreList_DoubleClick);
         // 
         // mIDColumnHeader
         // 
         this.mIDColumnHeader.AllowDuplicateText = true;
         this.mIDColumnHeader.AntiAliasedText = false;
         this.mIDColumnHeader.CanDrag = true;
         this.mIDColumnHeader.CanEdit = true;
         this.mIDColumnHeader.CanResize = true;
         this.mIDColumnHeader.CanSort = true;
         this.mIDColumnHeader.ColumnImage = null;
         this.mIDColumnHeader.ColumnImageCount = 1;
         this.mIDColumnHeader.ColumnImageCountEx = 1;
         this.mIDColumnHeader.ColumnImageEx = null;
         this.mIDColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Image;
         this.mIDColumnHeader.Custom = false;
         this.mIDColumnHeader.Disabled = false;
         this.mIDColumnHeader.HeaderImage = null;
         this.mIDColumnHeader.Hidden = false;
         this.mIDColumnHeader.ImageOffset = 4;
         this.mIDColumnHeader.IntegralHeight = false;
         this.mIDColumnHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
         this.mIDColumnHeader.LinkColor = System.Drawing.Color.Blue;
         this.mIDColumnHeader.LinkLabel = false;
         this.mIDColumnHeader.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mIDColumnHeader.Tag = null;
         this.mIDColumnHeader.Text = resources.GetString("mIDColumnHeader.Text");
         this.mIDColumnHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mIDColumnHeader.TextAlign")));
         this.mIDColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.mIDColumnHeader.TransparentColor = System.Drawing.Color.Empty;
         this.mIDColumnHeader.ValidateValue = false;
         this.mIDColumnHeader.Width = ((int)(resources.GetObject("mIDColumnHeader.Width")));
         this.mIDColumnHeader.WidthEx = 136;
         // 
         // mDeviceColumnID
         // 
         this.mDeviceColumnID.AllowDuplicateText = true;
         this.mDeviceColumnID.AntiAliasedText = false;
         this.mDeviceColumnID.CanDrag = true;
         this.mDeviceColumnID.CanEdit = false;
         this.mDeviceColumnID.CanResize = true;
         this.mDeviceColumnID.CanSort = true;
         this.mDeviceColumnID.ColumnImage = null;
         this.mDeviceColumnID.ColumnImageCount = 1;
         this.mDeviceColumnID.ColumnImageCountEx = 1;
         this.mDeviceColumnID.ColumnImageEx = null;
         this.mDeviceColumnID.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Image;
         this.mDeviceColumnID.Custom = false;
         this.mDeviceColumnID.Disabled = false;
         this.mDeviceColumnID.HeaderImage = null;
         this.mDeviceColumnID.Hidden = false;
         this.mDeviceColumnID.ImageOffset = 4;
         this.mDeviceColumnID.IntegralHeight = false;
         this.mDeviceColumnID.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
         this.mDeviceColumnID.LinkColor = System.Drawing.Color.Blue;
         this.mDeviceColumnID.LinkLabel = false;
         this.mDeviceColumnID.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mDeviceColumnID.Tag = null;
         this.mDeviceColumnID.Text = resources.GetString("mDeviceColumnID.Text");
         this.mDeviceColumnID.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mDeviceColumnID.TextAlign")));
         this.mDeviceColumnID.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.mDeviceColumnID.TransparentColor = System.Drawing.Color.Empty;
         this.mDeviceColumnID.ValidateValue = false;
         this.mDeviceColumnID.Width = ((int)(resources.GetObject("mDeviceColumnID.Width")));
         this.mDeviceColumnID.WidthEx = 106;
         // 
         // mCapacityColumnHeader
         // 
         this.mCapacityColumnHeader.AllowDuplicateText = true;
         this.mCapacityColumnHeader.AntiAliasedText = false;
         this.mCapacityColumnHeader.CanDrag = true;
         this.mCapacityColumnHeader.CanEdit = false;
         this.mCapacityColumnHeader.CanResize = true;
         this.mCapacityColumnHeader.CanSort = true;
         this.mCapacityColumnHeader.ColumnImage = null;
         this.mCapacityColumnHeader.ColumnImageCount = 1;
         this.mCapacityColumnHeader.ColumnImageCountEx = 1;
         this.mCapacityColumnHeader.ColumnImageEx = null;
         this.mCapacityColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.RightAlign;
         this.mCapacityColumnHeader.Custom = false;
         this.mCapacityColumnHeader.Disabled = false;
         this.mCapacityColumnHeader.HeaderImage = null;
         this.mCapacityColumnHeader.Hidden = false;
         this.mCapacityColumnHeader.ImageOffset = 4;
         this.mCapacityColumnHeader.IntegralHeight = false;
         this.mCapacityColumnHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
         this.mCapacityColumnHeader.LinkColor = System.Drawing.Color.Blue;
         this.mCapacityColumnHeader.LinkLabel = false;
         this.mCapacityColumnHeader.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mCapacityColumnHeader.Tag = null;
         this.mCapacityColumnHeader.Text = resources.GetString("mCapacityColumnHeader.Text");
         this.mCapacityColumnHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mCapacityColumnHeader.TextAlign")));
         this.mCapacityColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.mCapacityColumnHeader.TransparentColor = System.Drawing.Color.Empty;
         this.mCapacityColumnHeader.ValidateValue = false;
         this.mCapacityColumnHeader.Width = ((int)(resources.GetObject("mCapacityColumnHeader.Width")));
         this.mCapacityColumnHeader.WidthEx = 100;
         // 
         // mFreeColumnHeader
         // 
         this.mFreeColumnHeader.AllowDuplicateText = true;
         this.mFreeColumnHeader.AntiAliasedText = false;
         this.mFreeColumnHeader.CanDrag = true;
         this.mFreeColumnHeader.CanEdit = false;
         this.mFreeColumnHeader.CanResize = true;
         this.mFreeColumnHeader.CanSort = true;
         this.mFreeColumnHeader.ColumnImage = null;
         this.mFreeColumnHeader.ColumnImageCount = 1;
         this.mFreeColumnHeader.ColumnImageCountEx = 1;
         this.mFreeColumnHeader.ColumnImageEx = null;
         this.mFreeColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.RightAlign;
         this.mFreeColumnHeader.Custom = false;
         this.mFreeColumnHeader.Disabled = false;
         this.mFreeColumnHeader.HeaderImage = null;
         this.mFreeColumnHeader.Hidden = false;
         this.mFreeColumnHeader.ImageOffset = 4;
         this.mFreeColumnHeader.IntegralHeight = false;
         this.mFreeColumnHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
         this.mFreeColumnHeader.LinkColor = System.Drawing.Color.Blue;
         this.mFreeColumnHeader.LinkLabel = false;
         this.mFreeColumnHeader.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mFreeColumnHeader.Tag = null;
         this.mFreeColumnHeader.Text = resources.GetString("mFreeColumnHeader.Text");
         this.mFreeColumnHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mFreeColumnHeader.TextAlign")));
         this.mFreeColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.mFreeColumnHeader.TransparentColor = System.Drawing.Color.Empty;
         this.mFreeColumnHeader.ValidateValue = false;
         this.mFreeColumnHeader.Width = ((int)(resources.GetObject("mFreeColumnHeader.Width")));
         this.mFreeColumnHeader.WidthEx = 100;
         // 
         // mTypeColumnHeader
         // 
         this.mTypeColumnHeader.AllowDuplicateText = true;
         this.mTypeColumnHeader.AntiAliasedText = false;
         this.mTypeColumnHeader.CanDrag = true;
         this.mTypeColumnHeader.CanEdit = false;
         this.mTypeColumnHeader.CanResize = true;
         this.mTypeColumnHeader.CanSort = true;
         this.mTypeColumnHeader.ColumnImage = null;
         this.mTypeColumnHeader.ColumnImageCount = 1;
         this.mTypeColumnHeader.ColumnImageCountEx = 1;
         this.mTypeColumnHeader.ColumnImageEx = null;
         this.mTypeColumnHeader.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Image;
         this.mTypeColumnHeader.Custom = false;
         this.mTypeColumnHeader.Disabled = false;
         this.mTypeColumnHeader.HeaderImage = null;
         this.mTypeColumnHeader.Hidden = false;
         this.mTypeColumnHeader.ImageOffset = 4;
         this.mTypeColumnHeader.IntegralHeight = false;
         this.mTypeColumnHeader.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
         this.mTypeColumnHeader.LinkColor = System.Drawing.Color.Blue;
         this.mTypeColumnHeader.LinkLabel = false;
         this.mTypeColumnHeader.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mTypeColumnHeader.Tag = null;
         this.mTypeColumnHeader.Text = resources.GetString("mTypeColumnHeader.Text");
         this.mTypeColumnHeader.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTypeColumnHeader.TextAlign")));
         this.mTypeColumnHeader.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.mTypeColumnHeader.TransparentColor = System.Drawing.Color.Empty;
         this.mTypeColumnHeader.ValidateValue = false;
         this.mTypeColumnHeader.Width = ((int)(resources.GetObject("mTypeColumnHeader.Width")));
         this.mTypeColumnHeader.WidthEx = 60;
         // 
         // DatastoreView
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackColor = System.Drawing.Color.White;
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mDatastoreList);
         this.DockPadding.All = 4;
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "DatastoreView";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }

      #endregion

      /// <summary>
      /// The cast to Bitmap throws if the loaded resource is some other kind of image.
      /// </summary>
      private void InitImages ()
      {
         mIDColumnHeader.ColumnImage = (Bitmap)Resource.GetImage ("icons/datastore");
         // The ID column shows a single datastore icon.
         mIDColumnHeader.ColumnImageCount = 1;
      }
      #region overriden methods
      public override void Init(Form main, Control parent, long styleEx)
      {
         base.Init (main, parent, styleEx);

         //save all column names as default
         ColumnHeaderCollection cols = new ColumnHeaderCollection ();
         cols.Add (mIDColumnHeader);
         cols.Add (mDeviceColumnID);
         cols.Add (mCapacityColumnHeader);
         cols.Add (mFreeColumnHeader);
         cols.Add (mTypeColumnHeader);
         // Filtering is shown by default and filtered items are cached, with all five columns as
         // the default filter columns.
         mDatastoreList.DefaultFilterColumns = cols;
         mDatastoreList.DefaultShowFiltering = true;
         mDatastoreList.CacheFilteredItems = true;
         // The defaults must be set before the filter control is created from the list.
         CreateFilterControl (mDatastoreList);
      }

      /// <summary>
      /// May return null for a row with no item info, a case GetSelectedDatastore allows for.
      /// </summary>
      public DatastoreList.DatastoreItemInfo GetDSItemInfo(ListViewItem item)
      {
         return mDatastoreList.GetDSItemInfo(item);
      }

      public ArrayList GetSelection()
      {
         // Unlike GetCurrSelectionObject, this returns the selection whether or not the list has
         // focus.
         return mDatastoreList.GetSelection();
      }

      public override void ViewActivated()
      {
         base.ViewActivated ();
         // Activating the view moves keyboard focus to the list.
         mDatastoreList.Select();
      }

      /// <summary>
      /// Set hit test sizing in main form's WndProc to support
      /// sizing resource list view
      /// </summary>
      /// <param name="hitTest"></param>
      public override void SetHitTestSizing(HitTestSizing hitTest)
      {
         mDatastoreList.SetHitTestSizing(hitTest);
      }

      public override Control Selectable(bool ignoreCount)
      {
         // The list can only take focus when it has rows, unless the caller asks to ignore the
         // count.
         return ignoreCount || 0 < mDatastoreList.Items.Count ? mDatastoreList :
            null;
      }

      private void SetHeight()
      {
         // Height is the header, an optional horizontal scroll bar and one fixed-height row per
         // item, plus 10 pixels of slack. With a 17-pixel header, no scroll bar and 3 items at 17
         // pixels each, that is 17 + 0 + 51 + 10 = 78.
         this.Height = List.HeaderControlHeight + List.HScrollBarHeight +
            (List.ItemHeight * List.Items.Count) + 10;
      }

      /// <summary>
      /// This method is called when an item has been added. If we are dynamically
      /// sizing ourselves then we need to do something.
      /// </summary>
      public void OnItemAdded()
      {
         // Without auto-resize the view's height is left to its layout.
         if (mResizeVertical)
            SetHeight();
      }

      /// <summary>
      /// Keeps the self-sized height in step when a row goes away.
      /// </summary>
      public void OnItemRemoved()
      {
         if (mResizeVertical)
            SetHeight();
      }

      #endregion

      private void mMenuItemExplore_Click(object sender, System.EventArgs e)
      {
         ExploreSelectedDatastore ();
      }

      private Vmomi.Datastore GetSelectedDatastore ()
      {
         // A null list or an empty selection yields no datastore.
         if (mDatastoreList != null && mDatastoreList.SelectedItems.Count > 0)
         {
            // Only the first selected row is used when several are selected. A row with no item
            // info yields no datastore.
            DatastoreList.DatastoreItemInfo info = mDatastoreList.GetDSItemInfo(mDatastoreList.SelectedItems [0]);
            if (info != null)
               return info.datastore;
         }

         return null;
      }

      private void ExploreSelectedDatastore ()
      {
         Vmomi.Datastore ds = GetSelectedDatastore ();
         // With no datastore found, nothing opens.
         if (ds != null)
            VpxClient.DatastoreBrowserClient.DatastoreBrowserUserInterface.Explore(ds);
      }

      private void mDatastoreList_DoubleClick(object sender, System.EventArgs e)
      {
         // A double-click with no selected row is ignored.
         if (mDatastoreList != null && mDatastoreList.SelectedItems.Count > 0)
         {
            bool allow = false;
            // The browse privilege is checked on a host directly. For a virtual machine it is
            // checked on the host that runs it, found through its inventory node. Any other owner
            // type leaves the browser closed.
            if (mDatastoreList.ManagedObject is Vmomi.HostSystem)
            {
               allow = Helper.CheckPrivilegeOnEntity (mDatastoreList.ManagedObject as Vmomi.ManagedEntity, VmomiSupport.PrivilegeIds.Datastore.Browse);
            }
            else if (mDatastoreList.ManagedObject is Vmomi.VirtualMachine)
            {
               // The cast throws if the inventory node for this object is some other node type.
               VirtualMachineNode node = (VirtualMachineNode)Globals.Vmomi.InventoryData.GetNodeFromObject (mDatastoreList.ManagedObject);
               // If the virtual machine has no inventory node, the privilege is not checked and
               // the double-click does nothing.
               if (node != null)
                  allow = Helper.CheckPrivilegeOnEntity (node.Host, VmomiSupport.PrivilegeIds.Datastore.Browse);
            }

            if (allow)
               ExploreSelectedDatastore();
         }
      }

      /// <summary>
      /// This event handler is called when the HScrollBar property for our list view
      /// has changed. This can happen if it becomes visible or invisible. Our height
      /// needs to adjust for this.
      /// </summary>
      private void OnListHScrollBarVisibleChanged()
      {
         // A scroll bar that appears or disappears changes the height the list needs.
         SetHeight();
      }

      public override ArrayList GetCurrSelectionObject(bool ignoreFocus)
      {
         // A selection is only reported while the list has focus, unless the caller passes
         // ignoreFocus.
         return ignoreFocus || mDatastoreList.Focused ?
            mDatastoreList.GetSelection() : null;
      }
   }
}
