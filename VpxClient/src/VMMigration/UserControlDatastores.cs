/*
 * Lists datastores so that one can be chosen, and reports changes of the choice to the hosting
 * page. Attach keeps the given entries except read-only ones, and ShowVmfs3PlusOnly decides
 * whether a capability filter applies. Initialize then rebuilds the rows from the kept entries and
 * raises SelectedDatastoreChanged. Each row carries its DatastoreInfo as the item tag. The
 * selection getters read that tag back and unwrap it to a summary or datastore, giving null at any
 * missing link. A user's change of selection raises the same event through the list's
 * SelectedIndexChanged handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VirtualInfrastructure;
using EvteTo.CustomControls;
using VpxClient.Common;
using Vim = Vmomi;
using Vmbeans = Vmomi.Vm;

namespace VpxClient.VMMigration
   {
	#region UserControlDatastores
	/// <summary>
	/// State lives in two fields, the kept entry array and the filter flag, and the list view is
	/// rebuilt from both on every Initialize.
	/// </summary>
	public class UserControlDatastores : UserControl
	{
	  public UserControlDatastores()
		 {
			InitializeComponent();
		 }

	  /// <summary>
	  /// A null array throws on the foreach. A null entry throws inside DatastoreMode.ReadOnly,
	  /// which reads Mode without a check.
	  /// </summary>
	  public void Attach( Vmbeans.DatastoreInfoArray datastoreInfoArray )
		 {
			// Attach replaces any earlier set instead of merging with it, and read-only entries
			// are dropped before they are stored. The list is not refreshed here; Initialize must
			// be called afterwards.
			mDatastoreInfoArray = new Vmbeans.DatastoreInfoArray();
			foreach ( Vmbeans.DatastoreInfo datastoreInfo in datastoreInfoArray )
			   {
				  if ( !DatastoreMode.ReadOnly( datastoreInfo ) )
				  {
					 mDatastoreInfoArray.Append( datastoreInfo );
				  }
			   }
		 }

	  /// <summary>
	  /// Changing this leaves the current rows as they are; the flag is read only while
	  /// PopulateListViewEx runs.
	  /// </summary>
	  public bool ShowVmfs3PlusOnly
	  {
		 get
		 {
			return mShowVmfs3PlusOnly;
		 }
		set
		 {
			mShowVmfs3PlusOnly = value;
		 }
	  }

	  public void Initialize()
		 {
			PopulateListViewEx();
			// Listeners are notified even when nothing is selected, so a page reading
			// GetSelectedDatastore at this point may get null.
			FireSelectedDatastoreChanged();
		 }

	  /// <summary>
	  /// Does nothing when the list has no rows, for example when every entry was filtered out or
	  /// was not Accessible.
	  /// </summary>
	  public void SelectFirstDatastore()
		 {
			if ( null != mListViewEx && mListViewEx.Items.Count > 0 )
			   {
				  mListViewEx.Items[0].Selected = true;
			   }
		 }

	  /// <summary>
	  /// When no row matches, the current selection is left unchanged.
	  /// </summary>
	  public void SetSelectedDatastore( Vmbeans.DatastoreInfo datastoreInfo )
		 {
			if ( null != mListViewEx )
			   {
				  foreach ( ListViewItem item in mListViewEx.Items )
				  {
					 object tag = mListViewEx.GetItemTag( item );
					 Vmbeans.DatastoreInfo _datastoreInfo = tag as Vmbeans.DatastoreInfo;
					 // Matching is by reference, so an equal DatastoreInfo that is not the same
					 // instance given to Attach selects nothing.
					 if ( _datastoreInfo == datastoreInfo )
						{
						   item.Selected = true;
						   break;
						}
				  }
			   }
		 }

	  /// <summary>
	  /// Each row's tag is unwrapped through GetSafeDatastore and compared with the argument, and
	  /// the first matching row is selected.
	  /// </summary>
	  public void SetSelectedDatastore( Vim.Datastore datastore )
		 {
			if ( null != mListViewEx )
			   {
				  foreach ( ListViewItem item in mListViewEx.Items )
				  {
					 object tag = mListViewEx.GetItemTag( item );
					 Vmbeans.DatastoreInfo _datastoreInfo = tag as Vmbeans.DatastoreInfo;
					 // An item whose tag has no summary or datastore gives null here. Passing null
					 // would then select the first such item.
					 if ( GetSafeDatastore( _datastoreInfo ) == datastore )
						{
						   item.Selected = true;
						   break;
						}
				  }
			   }
		 }

	  /// <summary>
	  /// Walks from DatastoreInfo to its Summary and then to the Datastore, returning null at the
	  /// first null link instead of throwing.
	  /// </summary>
	  Vim.Datastore GetSafeDatastore( Vmbeans.DatastoreInfo datastoreInfo )
		 {
			Vim.Datastore safeDatastore = null;
			if ( null != datastoreInfo )
			   {
				  Vim.Datastore.Summary datastoreSummary = datastoreInfo.Datastore;
				  if ( null != datastoreSummary )
				  {
					 safeDatastore = datastoreSummary.Datastore;
				  }
			   }
			return safeDatastore;
		 }

	  /// <summary>
	  /// The count includes entries hidden by ShowVmfs3PlusOnly, so a nonzero count does not
	  /// promise a visible row.
	  /// </summary>
	  public int GetDatastoreCount()
		 {
			return mDatastoreInfoArray.Count;
		 }

	  /// <summary>
	  /// Returns null when nothing is selected, or when the selected tag lacks a summary or
	  /// datastore.
	  /// </summary>
	  public Vim.Datastore GetSelectedDatastore()
		 {
			Vmbeans.DatastoreInfo datastoreInfo = GetSelectedDatastoreInfo();
			return GetSafeDatastore( datastoreInfo );
		 }

	  /// <summary>
	  /// This can be non-null while GetSelectedDatastore returns null, namely when the summary's
	  /// Datastore is null.
	  /// </summary>
	  public Vim.Datastore.Summary GetSelectedDatastoreSummary()
		 {
			Vim.Datastore.Summary datastoreSummary = null;
			Vmbeans.DatastoreInfo datastoreInfo = GetSelectedDatastoreInfo();
			if ( null != datastoreInfo )
			   {
				  datastoreSummary = datastoreInfo.Datastore;
			   }
			return datastoreSummary;
		 }

	  public Vmbeans.DatastoreInfo GetSelectedDatastoreInfo()
		 {
			Vmbeans.DatastoreInfo datastoreInfo = null;
			// With MultiSelect off, at most one item is selected, so index 0 is the whole
			// selection. Nothing selected returns null.
			if ( mListViewEx.SelectedItems.Count > 0 )
			   {
				  ListViewItem item = mListViewEx.SelectedItems[ 0 ];
				  datastoreInfo = mListViewEx.GetItemTag( item ) as Vmbeans.DatastoreInfo;
			   }
			return datastoreInfo;
		 }

	  #region Event handling
	  /// <summary>
	  /// Raised from Initialize and from the list's SelectedIndexChanged, with this control as
	  /// sender and EventArgs.Empty.
	  /// </summary>
	  public event EventHandler SelectedDatastoreChanged;
	  #endregion

	  /// <summary>
	  /// BeginUpdate and EndUpdate bracket the adds so that the list repaints once after all rows
	  /// exist rather than once per row.
	  /// </summary>
	  private void PopulateListViewEx()
		 {
			// The list is cleared first so that a second call to Initialize, for example after
			// ShowVmfs3PlusOnly changes, rebuilds the rows instead of appending duplicates.
			mListViewEx.RemoveItems( false );
			mListViewEx.BeginUpdate();
			foreach ( Vmbeans.DatastoreInfo datastoreInfo in mDatastoreInfoArray )
			   {
				  if ( null != datastoreInfo && ShowDatastore( datastoreInfo ) )
				  {
					 CreateListViewItem( datastoreInfo );
				  }
			   }
			mListViewEx.EndUpdate();
		 }

	  /// <summary>
	  /// With the filter off every entry passes, including ones whose capability could not be read.
	  /// </summary>
	  private bool ShowDatastore( Vmbeans.DatastoreInfo datastoreInfo )
		 {
			bool showDatastore = true;
			// With the filter on, a volume is shown only when its capability is present and
			// reports directory hierarchy support. A missing capability hides the volume and does
			// not fail.
			if ( mShowVmfs3PlusOnly )
			   {
				  showDatastore = false;
				  Vim.Datastore.Capability datastoreCapability = GetDatastoreCapability( datastoreInfo );
				  if ( null != datastoreCapability && datastoreCapability.DirectoryHierarchySupported )
				  {
					 showDatastore = true;
				  }
			   }
			return showDatastore;
		 }

	  private static Vim.Datastore.Capability GetDatastoreCapability( Vmbeans.DatastoreInfo datastoreInfo )
		 {
			Vim.Datastore.Capability datastoreCapability = null;
			// The asserts flag missing data in debug builds, but release builds fall through to a
			// null capability.
			VpxDebug.Assert( null != datastoreInfo );
			if ( null != datastoreInfo )
			   {
				  Vim.Datastore.Summary datastoreSummary = datastoreInfo.Datastore;
				  VpxDebug.Assert( null != datastoreSummary );
				  if ( null != datastoreSummary )
				  {
					 Vim.Datastore datastore = datastoreSummary.Datastore;
					 VpxDebug.Assert( null != datastore );
					 if ( null != datastore )
						{
						   datastoreCapability = datastore.GetCapability();
						   VpxDebug.Assert( null != datastoreCapability );
						}
				  }
			   }
			return datastoreCapability;
		 }

	  /// <summary>
	  /// Builds one row per shown entry: the name, then capacity, free space, type and an access
	  /// label.
	  /// </summary>
	  private void CreateListViewItem( Vmbeans.DatastoreInfo datastoreInfo )
		 {
			if ( null != datastoreInfo )
			   {
				  // Items whose summary is null or not Accessible are skipped here, so the list
				  // can hold fewer rows than GetDatastoreCount reports, which counts every
				  // writable entry handed to Attach.
				  Vim.Datastore.Summary datastoreSummary = datastoreInfo.Datastore;
				  if ( null != datastoreSummary && datastoreSummary.Accessible )
				  {
					 // The name is shown in square brackets, so a volume named data1 is listed as
					 // [data1].
					 string name = string.Format( "[{0}]", datastoreSummary.Name );
					 // Sizes are shown with 2 decimals and a step of 1024, so 1073741824 bytes
					 // would be formatted in binary units rather than as 1.07 of a decimal unit.
					 string capacity = VpxClient.Common.Util.Format.Storage( datastoreSummary.Capacity, 2, null, null, "B", 1024L );
					 string free = VpxClient.Common.Util.Format.Storage( datastoreSummary.FreeSpace, 2, null, null, "B", 1024L );
					 string type = datastoreSummary.Type;
					 if ( null != datastoreSummary.Type && String.Empty != datastoreSummary.Type )
						{
						   type = datastoreSummary.Type;
						}
					 string access = "";
					 // Both localized labels are read for every row, and the MultipleHostAccess
					 // flag picks one of them.
					 string strMultipleHosts = VpxClient.Common.Localization.Resource.GetString( "VMMigration.UserControlDatastores.MultipleHosts" );
					 string strSingleHost = VpxClient.Common.Localization.Resource.GetString( "VMMigration.UserControlDatastores.SingleHost" );
					 // A null MultipleHostAccess is treated as single host, the same as false.
					 if ( null != (object)datastoreSummary.MultipleHostAccess && (bool)datastoreSummary.MultipleHostAccess )
						{
						   access = strMultipleHosts;
						}
					 else
						{
						   access = strSingleHost;
						}
					 // The DatastoreInfo is stored as the item tag. Every selection lookup reads
					 // it back from there, so the tag must stay the original instance.
					 ListViewItem item = mListViewEx.AddItem( name, -1 );
					 mListViewEx.SetItemTag( item, datastoreInfo );
					 // Sub-item indexes 1 to 4 follow the column order Capacity, Free, Type,
					 // Access set in InitializeComponent.
					 mListViewEx.AddTextSubItem( item, string.Empty, 1, capacity );
					 mListViewEx.AddTextSubItem( item, string.Empty, 2, free );
					 mListViewEx.AddTextSubItem( item, string.Empty, 3, type );
					 mListViewEx.AddTextSubItem( item, string.Empty, 4, access );
					 mListViewEx.Items.Add( item );
				  }
			   }
		 }

	  /// <summary>
	  /// The null check lets the control raise the event safely when no page has subscribed.
	  /// </summary>
	  private void FireSelectedDatastoreChanged()
		 {
			if ( null != SelectedDatastoreChanged )
			   {
				  SelectedDatastoreChanged( this, EventArgs.Empty );
			   }
		 }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Only managed cleanup happens when disposing is true. base.Dispose then disposes the child
      // controls, including the list.
      if( disposing )
      {
        if(components != null)
        {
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
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UserControlDatastores));
		this.mListViewEx = new ListViewExDatastores();
		this.mColumnHeaderExName = new EvteTo.CustomControls.ColumnHeaderEx();
		this.mColumnHeaderExCapacity = new EvteTo.CustomControls.ColumnHeaderEx();
		this.mColumnHeaderExFree = new EvteTo.CustomControls.ColumnHeaderEx();
		this.mColumnHeaderExType = new EvteTo.CustomControls.ColumnHeaderEx();
		this.mColumnHeaderExAccess = new EvteTo.CustomControls.ColumnHeaderEx();
		this.SuspendLayout();
		// 
		// mListViewEx
		// 
		this.mListViewEx.AccessibleDescription = resources.GetString("mListViewEx.AccessibleDescription");
		this.mListViewEx.AccessibleName = resources.GetString("mListViewEx.AccessibleName");
		this.mListViewEx.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mListViewEx.Alignment")));
		this.mListViewEx.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mListViewEx.Anchor")));
		this.mListViewEx.AntiAliasedText = false;
		this.mListViewEx.AutoResizeVertical = false;
		this.mListViewEx.AutoSize = false;
		this.mListViewEx.BackColor = System.Drawing.Color.White;
		this.mListViewEx.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mListViewEx.BackgroundImage")));
		this.mListViewEx.CacheFilteredItems = false;
		this.mListViewEx.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.mListViewEx.CenterDraw = true;
		this.mListViewEx.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																					  this.mColumnHeaderExName,
																					  this.mColumnHeaderExCapacity,
																					  this.mColumnHeaderExFree,
																					  this.mColumnHeaderExType,
																					  this.mColumnHeaderExAccess});
		this.mListViewEx.ColumnsEx.Add(this.mColumnHeaderExName);
		this.mListViewEx.ColumnsEx.Add(this.mColumnHeaderExCapacity);
		this.mListViewEx.ColumnsEx.Add(this.mColumnHeaderExFree);
		this.mListViewEx.ColumnsEx.Add(this.mColumnHeaderExType);
		this.mListViewEx.ColumnsEx.Add(this.mColumnHeaderExAccess);
		this.mListViewEx.DefaultFilterColumns = null;
		this.mListViewEx.DefaultShowFiltering = false;
		this.mListViewEx.DesignProp = true;
		this.mListViewEx.DisplayMessage = "";
		this.mListViewEx.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mListViewEx.Dock")));
		this.mListViewEx.DoubleBuffer = true;
		this.mListViewEx.DrawGrid = false;
		this.mListViewEx.EnableContextMenu = true;
		this.mListViewEx.Enabled = ((bool)(resources.GetObject("mListViewEx.Enabled")));
		this.mListViewEx.EnableDelete = false;
		this.mListViewEx.EnableDrag = true;
		this.mListViewEx.EnableRename = true;
		this.mListViewEx.EnableSetRedraw = true;
		this.mListViewEx.EnableSubitemSelection = false;
		this.mListViewEx.EndDrag = false;
		this.mListViewEx.EndTrack = false;
		this.mListViewEx.EscapeEdit = false;
		this.mListViewEx.Font = ((System.Drawing.Font)(resources.GetObject("mListViewEx.Font")));
		this.mListViewEx.FullRowSelect = true;
		this.mListViewEx.HeaderColumnsWidthProp = "";
		this.mListViewEx.HeaderControlHeight = 17;
		this.mListViewEx.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Regular;
		this.mListViewEx.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mListViewEx.ImeMode")));
		this.mListViewEx.InsertItems = false;
		this.mListViewEx.IntegralHeight = false;
		this.mListViewEx.ItemHeight = 17;
		this.mListViewEx.LabelWrap = ((bool)(resources.GetObject("mListViewEx.LabelWrap")));
		this.mListViewEx.Loading = false;
		this.mListViewEx.Location = ((System.Drawing.Point)(resources.GetObject("mListViewEx.Location")));
		this.mListViewEx.MaxLengthInlineEditing = 80;
		this.mListViewEx.MultiSelect = false;
		this.mListViewEx.Name = "mListViewEx";
		this.mListViewEx.OwnerDraw = false;
		this.mListViewEx.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mListViewEx.RightToLeft")));
		this.mListViewEx.SavePropWhenDestroyed = false;
		this.mListViewEx.SavePropWhenModified = true;
		this.mListViewEx.Size = ((System.Drawing.Size)(resources.GetObject("mListViewEx.Size")));
		this.mListViewEx.SortedColumnProp = "";
		this.mListViewEx.SubitemSelectionIndex = -1;
		this.mListViewEx.TabIndex = ((int)(resources.GetObject("mListViewEx.TabIndex")));
		this.mListViewEx.Text = resources.GetString("mListViewEx.Text");
		this.mListViewEx.UseHeaderFont = true;
		this.mListViewEx.View = View.Details;
		this.mListViewEx.Visible = ((bool)(resources.GetObject("mListViewEx.Visible")));
		this.mListViewEx.SelectedIndexChanged += new System.EventHandler(this.mListViewEx_SelectedIndexChanged);
		// 
		// mColumnHeaderExName
		// 
		this.mColumnHeaderExName.AllowDuplicateText = true;
		this.mColumnHeaderExName.AntiAliasedText = false;
		this.mColumnHeaderExName.CanDrag = true;
		this.mColumnHeaderExName.CanEdit = false;
		this.mColumnHeaderExName.CanResize = true;
		this.mColumnHeaderExName.CanSort = true;
		this.mColumnHeaderExName.ColumnImage = null;
		this.mColumnHeaderExName.ColumnImageCount = 1;
		this.mColumnHeaderExName.ColumnImageCountEx = 1;
		this.mColumnHeaderExName.ColumnImageEx = null;
		this.mColumnHeaderExName.ColumnStyle = EvteTo.CustomControls.ColumnStyle.None;
		this.mColumnHeaderExName.Custom = false;
		this.mColumnHeaderExName.Disabled = false;
		this.mColumnHeaderExName.HeaderImage = null;
		this.mColumnHeaderExName.Hidden = false;
		this.mColumnHeaderExName.ImageOffset = 4;
		this.mColumnHeaderExName.IntegralHeight = false;
		this.mColumnHeaderExName.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
		this.mColumnHeaderExName.LinkColor = System.Drawing.Color.Blue;
		this.mColumnHeaderExName.LinkLabel = false;
		this.mColumnHeaderExName.SortOrder = System.Windows.Forms.SortOrder.None;
		this.mColumnHeaderExName.Tag = null;
		this.mColumnHeaderExName.Text = resources.GetString("mColumnHeaderExName.Text");
		this.mColumnHeaderExName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnHeaderExName.TextAlign")));
		this.mColumnHeaderExName.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
		this.mColumnHeaderExName.TransparentColor = System.Drawing.Color.Empty;
		this.mColumnHeaderExName.ValidateValue = false;
		this.mColumnHeaderExName.Width = ((int)(resources.GetObject("mColumnHeaderExName.Width")));
		this.mColumnHeaderExName.WidthEx = 94;
		// 
		// mColumnHeaderExCapacity
		// 
		this.mColumnHeaderExCapacity.AllowDuplicateText = true;
		this.mColumnHeaderExCapacity.AntiAliasedText = false;
		this.mColumnHeaderExCapacity.CanDrag = true;
		this.mColumnHeaderExCapacity.CanEdit = false;
		this.mColumnHeaderExCapacity.CanResize = true;
		this.mColumnHeaderExCapacity.CanSort = true;
		this.mColumnHeaderExCapacity.ColumnImage = null;
		this.mColumnHeaderExCapacity.ColumnImageCount = 1;
		this.mColumnHeaderExCapacity.ColumnImageCountEx = 1;
		this.mColumnHeaderExCapacity.ColumnImageEx = null;
		this.mColumnHeaderExCapacity.ColumnStyle = EvteTo.CustomControls.ColumnStyle.None;
		this.mColumnHeaderExCapacity.Custom = false;
		this.mColumnHeaderExCapacity.Disabled = false;
		this.mColumnHeaderExCapacity.HeaderImage = null;
		this.mColumnHeaderExCapacity.Hidden = false;
		this.mColumnHeaderExCapacity.ImageOffset = 4;
		this.mColumnHeaderExCapacity.IntegralHeight = false;
		this.mColumnHeaderExCapacity.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
		this.mColumnHeaderExCapacity.LinkColor = System.Drawing.Color.Blue;
		this.mColumnHeaderExCapacity.LinkLabel = false;
		this.mColumnHeaderExCapacity.SortOrder = System.Windows.Forms.SortOrder.None;
		this.mColumnHeaderExCapacity.Tag = null;
		this.mColumnHeaderExCapacity.Text = resources.GetString("mColumnHeaderExCapacity.Text");
		this.mColumnHeaderExCapacity.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnHeaderExCapacity.TextAlign")));
		this.mColumnHeaderExCapacity.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
		this.mColumnHeaderExCapacity.TransparentColor = System.Drawing.Color.Empty;
		this.mColumnHeaderExCapacity.ValidateValue = false;
		this.mColumnHeaderExCapacity.Width = ((int)(resources.GetObject("mColumnHeaderExCapacity.Width")));
		this.mColumnHeaderExCapacity.WidthEx = 82;
		// 
		// mColumnHeaderExFree
		// 
		this.mColumnHeaderExFree.AllowDuplicateText = true;
		this.mColumnHeaderExFree.AntiAliasedText = false;
		this.mColumnHeaderExFree.CanDrag = true;
		this.mColumnHeaderExFree.CanEdit = false;
		this.mColumnHeaderExFree.CanResize = true;
		this.mColumnHeaderExFree.CanSort = true;
		this.mColumnHeaderExFree.ColumnImage = null;
		this.mColumnHeaderExFree.ColumnImageCount = 1;
		this.mColumnHeaderExFree.ColumnImageCountEx = 1;
		this.mColumnHeaderExFree.ColumnImageEx = null;
		this.mColumnHeaderExFree.ColumnStyle = EvteTo.CustomControls.ColumnStyle.None;
		this.mColumnHeaderExFree.Custom = false;
		this.mColumnHeaderExFree.Disabled = false;
		this.mColumnHeaderExFree.HeaderImage = null;
		this.mColumnHeaderExFree.Hidden = false;
		this.mColumnHeaderExFree.ImageOffset = 4;
		this.mColumnHeaderExFree.IntegralHeight = false;
		this.mColumnHeaderExFree.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
		this.mColumnHeaderExFree.LinkColor = System.Drawing.Color.Blue;
		this.mColumnHeaderExFree.LinkLabel = false;
		this.mColumnHeaderExFree.SortOrder = System.Windows.Forms.SortOrder.None;
		this.mColumnHeaderExFree.Tag = null;
		this.mColumnHeaderExFree.Text = resources.GetString("mColumnHeaderExFree.Text");
		this.mColumnHeaderExFree.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnHeaderExFree.TextAlign")));
		this.mColumnHeaderExFree.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
		this.mColumnHeaderExFree.TransparentColor = System.Drawing.Color.Empty;
		this.mColumnHeaderExFree.ValidateValue = false;
		this.mColumnHeaderExFree.Width = ((int)(resources.GetObject("mColumnHeaderExFree.Width")));
		this.mColumnHeaderExFree.WidthEx = 74;
		// 
		// mColumnHeaderExType
		// 
		this.mColumnHeaderExType.AllowDuplicateText = true;
		this.mColumnHeaderExType.AntiAliasedText = false;
		this.mColumnHeaderExType.CanDrag = true;
		this.mColumnHeaderExType.CanEdit = false;
		this.mColumnHeaderExType.CanResize = true;
		this.mColumnHeaderExType.CanSort = true;
		this.mColumnHeaderExType.ColumnImage = null;
		this.mColumnHeaderExType.ColumnImageCount = 1;
		this.mColumnHeaderExType.ColumnImageCountEx = 1;
		this.mColumnHeaderExType.ColumnImageEx = null;
		this.mColumnHeaderExType.ColumnStyle = EvteTo.CustomControls.ColumnStyle.None;
		this.mColumnHeaderExType.Custom = false;
		this.mColumnHeaderExType.Disabled = false;
		this.mColumnHeaderExType.HeaderImage = null;
		this.mColumnHeaderExType.Hidden = false;
		this.mColumnHeaderExType.ImageOffset = 4;
		this.mColumnHeaderExType.IntegralHeight = false;
		this.mColumnHeaderExType.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
		this.mColumnHeaderExType.LinkColor = System.Drawing.Color.Blue;
		this.mColumnHeaderExType.LinkLabel = false;
		this.mColumnHeaderExType.SortOrder = System.Windows.Forms.SortOrder.None;
		this.mColumnHeaderExType.Tag = null;
		this.mColumnHeaderExType.Text = resources.GetString("mColumnHeaderExType.Text");
		this.mColumnHeaderExType.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnHeaderExType.TextAlign")));
		this.mColumnHeaderExType.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
		this.mColumnHeaderExType.TransparentColor = System.Drawing.Color.Empty;
		this.mColumnHeaderExType.ValidateValue = false;
		this.mColumnHeaderExType.Width = ((int)(resources.GetObject("mColumnHeaderExType.Width")));
		this.mColumnHeaderExType.WidthEx = 77;
		// 
		// mColumnHeaderExAccess
		// 
		this.mColumnHeaderExAccess.AllowDuplicateText = true;
		this.mColumnHeaderExAccess.AntiAliasedText = false;
		this.mColumnHeaderExAccess.CanDrag = true;
		this.mColumnHeaderExAccess.CanEdit = false;
		this.mColumnHeaderExAccess.CanResize = true;
		this.mColumnHeaderExAccess.CanSort = true;
		this.mColumnHeaderExAccess.ColumnImage = null;
		this.mColumnHeaderExAccess.ColumnImageCount = 1;
		this.mColumnHeaderExAccess.ColumnImageCountEx = 1;
		this.mColumnHeaderExAccess.ColumnImageEx = null;
		this.mColumnHeaderExAccess.ColumnStyle = EvteTo.CustomControls.ColumnStyle.None;
		this.mColumnHeaderExAccess.Custom = false;
		this.mColumnHeaderExAccess.Disabled = false;
		this.mColumnHeaderExAccess.HeaderImage = null;
		this.mColumnHeaderExAccess.Hidden = false;
		this.mColumnHeaderExAccess.ImageOffset = 4;
		this.mColumnHeaderExAccess.IntegralHeight = false;
		this.mColumnHeaderExAccess.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
		this.mColumnHeaderExAccess.LinkColor = System.Drawing.Color.Blue;
		this.mColumnHeaderExAccess.LinkLabel = false;
		this.mColumnHeaderExAccess.SortOrder = System.Windows.Forms.SortOrder.None;
		this.mColumnHeaderExAccess.Tag = null;
		this.mColumnHeaderExAccess.Text = resources.GetString("mColumnHeaderExAccess.Text");
		this.mColumnHeaderExAccess.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnHeaderExAccess.TextAlign")));
		this.mColumnHeaderExAccess.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
		this.mColumnHeaderExAccess.TransparentColor = System.Drawing.Color.Empty;
		this.mColumnHeaderExAccess.ValidateValue = false;
		this.mColumnHeaderExAccess.Width = ((int)(resources.GetObject("mColumnHeaderExAccess.Width")));
		this.mColumnHeaderExAccess.WidthEx = 115;
		// 
		// UserControlDatastores
		// 
		this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
		this.AccessibleName = resources.GetString("$this.AccessibleName");
		this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
		this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
		this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
		this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
		this.Controls.Add(this.mListViewEx);
		this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
		this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
		this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
		this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
		this.Name = "UserControlDatastores";
		this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
		this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
		this.ResumeLayout(false);

	}
	#endregion

		/// <summary>
		/// A ListView also raises this when its selection becomes empty, so listeners can see
		/// GetSelectedDatastore return null here.
		/// </summary>
		private void mListViewEx_SelectedIndexChanged( object sender, EventArgs e )
		{
			FireSelectedDatastoreChanged();
		}

	  /// <summary>
	  /// Walks from the Datastore to its Info, and the as cast yields null for info that is not
	  /// VmfsDatastoreInfo. A VMFS volume whose MajorVersion is 3 returns 3.
	  /// </summary>
	  static int GetMajorVmfsVersion( Vim.Datastore datastore )
		 {
			// -1 is returned when the datastore, its info or its volume is missing, or when the
			// info is not for a VMFS volume.
			int MajorVersion = -1;
			if ( null != datastore )
			   {
				  Vim.Datastore.Info datastoreInfo = datastore.GetInfo();

					  if ( null != datastoreInfo )
				  {
					 Vim.Host.VmfsDatastoreInfo vmfsDatastoreInfo = datastoreInfo as Vim.Host.VmfsDatastoreInfo;
					 if ( null != vmfsDatastoreInfo )
						{
						   Vim.Host.VmfsVolume vmfsVolume = vmfsDatastoreInfo.Vmfs;
						   if ( null != vmfsVolume )
						   {
							  MajorVersion = vmfsVolume.MajorVersion;
						   }
						}
				  }
			   }
			return MajorVersion;
		 }

	  /// <summary>
	  /// The column headers are created and ordered in InitializeComponent, and that order fixes
	  /// the sub-item indexes used in CreateListViewItem.
	  /// </summary>
	  EvteTo.CustomControls.ColumnHeaderEx mColumnHeaderExName;
    EvteTo.CustomControls.ColumnHeaderEx mColumnHeaderExCapacity;
    EvteTo.CustomControls.ColumnHeaderEx mColumnHeaderExFree;
    EvteTo.CustomControls.ColumnHeaderEx mColumnHeaderExType;
    /// <summary>
    /// Each row's tag holds the DatastoreInfo it was built from, and every selection lookup depends
    /// on that.
    /// </summary>
    ListViewExDatastores mListViewEx;
    EvteTo.CustomControls.ColumnHeaderEx mColumnHeaderExAccess;
    /// <summary>
    /// Starts empty, so GetDatastoreCount gives 0 and Initialize shows no rows before Attach is
    /// called.
    /// </summary>
    Vmbeans.DatastoreInfoArray mDatastoreInfoArray = new Vmbeans.DatastoreInfoArray();
    /// <summary>
    /// Defaults to false, meaning no capability filter until a caller sets ShowVmfs3PlusOnly.
    /// </summary>
    bool mShowVmfs3PlusOnly = false;
    #region Component Designer generated code

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;
    #endregion
  } // class
  #endregion UserControlDatastores

  #region DatastoreMode
  /// <summary>
  /// Holds the read-only test that Attach uses to drop entries.
  /// </summary>
  class DatastoreMode
  {
	 #region Static public methods
	 /// <summary>
	 /// A null datastoreInfo throws here because Mode is read directly.
	 /// </summary>
	 public static bool ReadOnly( Vmbeans.DatastoreInfo datastoreInfo )
	 {
		// The mode name comes from the server-given form of the ReadOnly access mode, so it can be
		// compared with the Mode string the entry carries.
		string readOnlyMode = VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName( Vim.Host.MountInfo.AccessMode.ReadOnly );
		bool ignoreCase = true;
		// The comparison ignores case, so "READONLY" and "readOnly" both count as read-only. A
		// null Mode compares below the mode name and is treated as writable.
		int cmp = String.Compare( datastoreInfo.Mode, readOnlyMode, ignoreCase );
		// Only a case-insensitive exact match counts as read-only, so any other mode string,
		// including an empty one, counts as writable.
		return 0 == cmp ? true : false;
	 }
	 #endregion
  }
  #endregion DatastoreMode
} // namespace
