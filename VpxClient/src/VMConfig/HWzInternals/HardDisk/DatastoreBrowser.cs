/*
 * A modal Windows Forms dialog that shows a list of datastore summaries and lets the user pick an
 * accessible one. The caller attaches a summary array before showing the dialog. On Load the list
 * is rebuilt with one row per summary, showing its name, capacity and free space, and each row is
 * tagged with its summary. Inaccessible rows get a suffix on their name and are drawn in gray
 * italics. Each selection change reads back the tag of the selected row, and only an accessible
 * row sets SelectedDatastore and enables OK.
 */
namespace VpxClient.VMConfig.HWzInternals.HardDisk
{
   #region Using Directives

   using System;
   using System.ComponentModel;
   using System.Drawing;
   using System.Windows.Forms;
   using EvteTo.CustomControls;
   using VpxClient.Common.Localization;
   using VpxClient.Common.Util;
   #endregion

   /// <summary>
   /// Modal datastore picker; it returns its choice through SelectedDatastore.
   /// </summary>
   public class DatastoreBrowser : System.Windows.Forms.Form
   {
      #region Properties

      /// <summary>
      /// Null until an accessible datastore is selected.
      /// </summary>
      public Vmomi.Datastore SelectedDatastore  { get { return mSelectedDatastore; }}

      #endregion

      #region Data Members

      /// <summary>
      /// Built in the constructor and applied by MarkAsInactive to the rows of inaccessible
      /// datastores.
      /// </summary>
      private Font mItalicFont;
      private Label staticLabelSelectDatastore;
      private Button mButtonOK;
      private Button mbuttonCancel;
      private ImageList mImageListNameColumn;
      private ListViewEx mListViewDatastores;
      private ColumnHeaderEx columnHeaderEx1;
      private ColumnHeaderEx columnHeaderEx2;
      private ColumnHeaderEx columnHeaderEx3;
      private IContainer components;
      /// <summary>
      /// Written only by the selection handler, and only from a row whose summary is accessible.
      /// </summary>
      private Vmomi.Datastore                   mSelectedDatastore          = null;
      /// <summary>
      /// Written by AttachDataStoreSummaries and read only by PopulateListView when the form loads.
      /// </summary>
      private Vmomi.Datastore.SummaryArray      mDatastoreSummaryArray      = null;

      #endregion

      #region Public Methods

      public DatastoreBrowser()
      {
         InitializeComponent();

			Dialogs.SetDialogDisplayParams(this);

	      // Derived from the list view font, so it must come after InitializeComponent.
	      mItalicFont = new Font(mListViewDatastores.Font, FontStyle.Italic);
      }

      /// <summary>
      /// Call before the dialog is shown, because the list is filled on Load. Null or empty input
      /// is only asserted in debug builds. A null array leaves the list empty.
      /// </summary>
      public void AttachDataStoreSummaries(Vmomi.Datastore.SummaryArray array)
      {
         VpxDebug.Assert(null != array);
         VpxDebug.Assert(0 != array.Count);

         // Only stored here; no rows exist until the Load handler runs.
         mDatastoreSummaryArray = array;
      }
      #endregion

      #region Most Windows Form desginer code

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            if (components != null) 
            {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

      #region Windows Form Designer generated code
      /// <summary>
      /// OK and Cancel carry their own DialogResult values and are the form's accept and cancel
      /// buttons, so they close the dialog with no click handlers. Load and SelectedIndexChanged
      /// are wired to this form's handlers here.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DatastoreBrowser));
         this.staticLabelSelectDatastore = new System.Windows.Forms.Label();
         this.mImageListNameColumn = new System.Windows.Forms.ImageList(this.components);
         this.mButtonOK = new System.Windows.Forms.Button();
         this.mbuttonCancel = new System.Windows.Forms.Button();
         this.mListViewDatastores = new EvteTo.CustomControls.ListViewEx();
         this.columnHeaderEx1 = new EvteTo.CustomControls.ColumnHeaderEx();
         this.columnHeaderEx2 = new EvteTo.CustomControls.ColumnHeaderEx();
         this.columnHeaderEx3 = new EvteTo.CustomControls.ColumnHeaderEx();
         this.SuspendLayout();
         // 
         // staticLabelSelectDatastore
         // 
         this.staticLabelSelectDatastore.AccessibleDescription = resources.GetString("staticLabelSelectDatastore.AccessibleDescription");
         this.staticLabelSelectDatastore.AccessibleName = resources.GetString("staticLabelSelectDatastore.AccessibleName");
         this.staticLabelSelectDatastore.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelSelectDatastore.Anchor")));
         this.staticLabelSelectDatastore.AutoSize = ((bool)(resources.GetObject("staticLabelSelectDatastore.AutoSize")));
         this.staticLabelSelectDatastore.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelSelectDatastore.Dock")));
         this.staticLabelSelectDatastore.Enabled = ((bool)(resources.GetObject("staticLabelSelectDatastore.Enabled")));
         this.staticLabelSelectDatastore.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelSelectDatastore.Font")));
         this.staticLabelSelectDatastore.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelSelectDatastore.Image")));
         this.staticLabelSelectDatastore.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelSelectDatastore.ImageAlign")));
         this.staticLabelSelectDatastore.ImageIndex = ((int)(resources.GetObject("staticLabelSelectDatastore.ImageIndex")));
         this.staticLabelSelectDatastore.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelSelectDatastore.ImeMode")));
         this.staticLabelSelectDatastore.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelSelectDatastore.Location")));
         this.staticLabelSelectDatastore.Name = "staticLabelSelectDatastore";
         this.staticLabelSelectDatastore.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelSelectDatastore.RightToLeft")));
         this.staticLabelSelectDatastore.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelSelectDatastore.Size")));
         this.staticLabelSelectDatastore.TabIndex = ((int)(resources.GetObject("staticLabelSelectDatastore.TabIndex")));
         this.staticLabelSelectDatastore.Text = resources.GetString("staticLabelSelectDatastore.Text");
         this.staticLabelSelectDatastore.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelSelectDatastore.TextAlign")));
         this.staticLabelSelectDatastore.Visible = ((bool)(resources.GetObject("staticLabelSelectDatastore.Visible")));
         // 
         // mImageListNameColumn
         // 
         this.mImageListNameColumn.ImageSize = ((System.Drawing.Size)(resources.GetObject("mImageListNameColumn.ImageSize")));
         this.mImageListNameColumn.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("mImageListNameColumn.ImageStream")));
         this.mImageListNameColumn.TransparentColor = System.Drawing.Color.Transparent;
         // 
         // mButtonOK
         // 
         this.mButtonOK.AccessibleDescription = resources.GetString("mButtonOK.AccessibleDescription");
         this.mButtonOK.AccessibleName = resources.GetString("mButtonOK.AccessibleName");
         this.mButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonOK.Anchor")));
         this.mButtonOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonOK.BackgroundImage")));
         this.mButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.mButtonOK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonOK.Dock")));
         this.mButtonOK.Enabled = ((bool)(resources.GetObject("mButtonOK.Enabled")));
         this.mButtonOK.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonOK.FlatStyle")));
         this.mButtonOK.Font = ((System.Drawing.Font)(resources.GetObject("mButtonOK.Font")));
         this.mButtonOK.Image = ((System.Drawing.Image)(resources.GetObject("mButtonOK.Image")));
         this.mButtonOK.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonOK.ImageAlign")));
         this.mButtonOK.ImageIndex = ((int)(resources.GetObject("mButtonOK.ImageIndex")));
         this.mButtonOK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonOK.ImeMode")));
         this.mButtonOK.Location = ((System.Drawing.Point)(resources.GetObject("mButtonOK.Location")));
         this.mButtonOK.Name = "mButtonOK";
         this.mButtonOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonOK.RightToLeft")));
         this.mButtonOK.Size = ((System.Drawing.Size)(resources.GetObject("mButtonOK.Size")));
         this.mButtonOK.TabIndex = ((int)(resources.GetObject("mButtonOK.TabIndex")));
         this.mButtonOK.Text = resources.GetString("mButtonOK.Text");
         this.mButtonOK.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonOK.TextAlign")));
         this.mButtonOK.Visible = ((bool)(resources.GetObject("mButtonOK.Visible")));
         // 
         // mbuttonCancel
         // 
         this.mbuttonCancel.AccessibleDescription = resources.GetString("mbuttonCancel.AccessibleDescription");
         this.mbuttonCancel.AccessibleName = resources.GetString("mbuttonCancel.AccessibleName");
         this.mbuttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mbuttonCancel.Anchor")));
         this.mbuttonCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mbuttonCancel.BackgroundImage")));
         this.mbuttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mbuttonCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mbuttonCancel.Dock")));
         this.mbuttonCancel.Enabled = ((bool)(resources.GetObject("mbuttonCancel.Enabled")));
         this.mbuttonCancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mbuttonCancel.FlatStyle")));
         this.mbuttonCancel.Font = ((System.Drawing.Font)(resources.GetObject("mbuttonCancel.Font")));
         this.mbuttonCancel.Image = ((System.Drawing.Image)(resources.GetObject("mbuttonCancel.Image")));
         this.mbuttonCancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mbuttonCancel.ImageAlign")));
         this.mbuttonCancel.ImageIndex = ((int)(resources.GetObject("mbuttonCancel.ImageIndex")));
         this.mbuttonCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mbuttonCancel.ImeMode")));
         this.mbuttonCancel.Location = ((System.Drawing.Point)(resources.GetObject("mbuttonCancel.Location")));
         this.mbuttonCancel.Name = "mbuttonCancel";
         this.mbuttonCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mbuttonCancel.RightToLeft")));
         this.mbuttonCancel.Size = ((System.Drawing.Size)(resources.GetObject("mbuttonCancel.Size")));
         this.mbuttonCancel.TabIndex = ((int)(resources.GetObject("mbuttonCancel.TabIndex")));
         this.mbuttonCancel.Text = resources.GetString("mbuttonCancel.Text");
         this.mbuttonCancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mbuttonCancel.TextAlign")));
         this.mbuttonCancel.Visible = ((bool)(resources.GetObject("mbuttonCancel.Visible")));
         // 
         // mListViewDatastores
         // 
         this.mListViewDatastores.AccessibleDescription = resources.GetString("mListViewDatastores.AccessibleDescription");
         this.mListViewDatastores.AccessibleName = resources.GetString("mListViewDatastores.AccessibleName");
         this.mListViewDatastores.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mListViewDatastores.Alignment")));
         this.mListViewDatastores.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mListViewDatastores.Anchor")));
         this.mListViewDatastores.AntiAliasedText = false;
         this.mListViewDatastores.AutoResizeVertical = false;
         this.mListViewDatastores.AutoSize = false;
         this.mListViewDatastores.BackColor = System.Drawing.Color.White;
         this.mListViewDatastores.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mListViewDatastores.BackgroundImage")));
         this.mListViewDatastores.CacheFilteredItems = false;
         this.mListViewDatastores.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.mListViewDatastores.CenterDraw = true;
         this.mListViewDatastores.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                               this.columnHeaderEx1,
                                                                                               this.columnHeaderEx2,
                                                                                               this.columnHeaderEx3});
         this.mListViewDatastores.ColumnsEx.Add(this.columnHeaderEx1);
         this.mListViewDatastores.ColumnsEx.Add(this.columnHeaderEx2);
         this.mListViewDatastores.ColumnsEx.Add(this.columnHeaderEx3);
         this.mListViewDatastores.DefaultFilterColumns = null;
         this.mListViewDatastores.DefaultShowFiltering = false;
         this.mListViewDatastores.DesignProp = true;
         this.mListViewDatastores.DisplayMessage = "";
         this.mListViewDatastores.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mListViewDatastores.Dock")));
         this.mListViewDatastores.DoubleBuffer = true;
         this.mListViewDatastores.DrawGrid = false;
         this.mListViewDatastores.EnableContextMenu = true;
         this.mListViewDatastores.Enabled = ((bool)(resources.GetObject("mListViewDatastores.Enabled")));
         this.mListViewDatastores.EnableDelete = false;
         this.mListViewDatastores.EnableDrag = true;
         this.mListViewDatastores.EnableRename = true;
         this.mListViewDatastores.EnableSetRedraw = true;
         this.mListViewDatastores.EnableSubitemSelection = false;
         this.mListViewDatastores.EndDrag = false;
         this.mListViewDatastores.EndTrack = false;
         this.mListViewDatastores.EscapeEdit = false;
         this.mListViewDatastores.Font = ((System.Drawing.Font)(resources.GetObject("mListViewDatastores.Font")));
         this.mListViewDatastores.FullRowSelect = true;
         this.mListViewDatastores.HeaderColumnsWidthProp = "";
         this.mListViewDatastores.HeaderControlHeight = 17;
         this.mListViewDatastores.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.AllWithThirdState;
         this.mListViewDatastores.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mListViewDatastores.ImeMode")));
         this.mListViewDatastores.InsertItems = false;
         this.mListViewDatastores.IntegralHeight = false;
         this.mListViewDatastores.ItemHeight = 17;
         this.mListViewDatastores.LabelWrap = ((bool)(resources.GetObject("mListViewDatastores.LabelWrap")));
         this.mListViewDatastores.Loading = false;
         this.mListViewDatastores.Location = ((System.Drawing.Point)(resources.GetObject("mListViewDatastores.Location")));
         this.mListViewDatastores.Name = "mListViewDatastores";
         this.mListViewDatastores.OwnerDraw = false;
         this.mListViewDatastores.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mListViewDatastores.RightToLeft")));
         this.mListViewDatastores.SavePropWhenDestroyed = false;
         this.mListViewDatastores.SavePropWhenModified = true;
         this.mListViewDatastores.Size = ((System.Drawing.Size)(resources.GetObject("mListViewDatastores.Size")));
         this.mListViewDatastores.SortedColumnProp = "";
         this.mListViewDatastores.SubitemSelectionIndex = -1;
         this.mListViewDatastores.TabIndex = ((int)(resources.GetObject("mListViewDatastores.TabIndex")));
         this.mListViewDatastores.Text = resources.GetString("mListViewDatastores.Text");
         this.mListViewDatastores.UseHeaderFont = true;
         this.mListViewDatastores.View = System.Windows.Forms.View.Details;
         this.mListViewDatastores.Visible = ((bool)(resources.GetObject("mListViewDatastores.Visible")));
         this.mListViewDatastores.SelectedIndexChanged += new System.EventHandler(this.mListViewDatastores_SelectedIndexChanged);
         // 
         // columnHeaderEx1
         // 
         this.columnHeaderEx1.AllowDuplicateText = true;
         this.columnHeaderEx1.AntiAliasedText = false;
         this.columnHeaderEx1.CanDrag = true;
         this.columnHeaderEx1.CanEdit = false;
         this.columnHeaderEx1.CanResize = true;
         this.columnHeaderEx1.CanSort = true;
         this.columnHeaderEx1.ColumnImage = null;
         this.columnHeaderEx1.ColumnImageCount = 1;
         this.columnHeaderEx1.ColumnImageCountEx = 1;
         this.columnHeaderEx1.ColumnImageEx = null;
         this.columnHeaderEx1.ColumnStyle = EvteTo.CustomControls.ColumnStyle.TextOnly;
         this.columnHeaderEx1.Custom = false;
         this.columnHeaderEx1.Disabled = false;
         this.columnHeaderEx1.HeaderImage = null;
         this.columnHeaderEx1.Hidden = false;
         this.columnHeaderEx1.ImageOffset = 4;
         this.columnHeaderEx1.IntegralHeight = false;
         this.columnHeaderEx1.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.columnHeaderEx1.LinkColor = System.Drawing.Color.Blue;
         this.columnHeaderEx1.LinkLabel = false;
         this.columnHeaderEx1.SortOrder = System.Windows.Forms.SortOrder.None;
         this.columnHeaderEx1.Tag = null;
         this.columnHeaderEx1.Text = resources.GetString("columnHeaderEx1.Text");
         this.columnHeaderEx1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderEx1.TextAlign")));
         this.columnHeaderEx1.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.columnHeaderEx1.TransparentColor = System.Drawing.Color.Empty;
         this.columnHeaderEx1.ValidateValue = false;
         this.columnHeaderEx1.Width = ((int)(resources.GetObject("columnHeaderEx1.Width")));
         this.columnHeaderEx1.WidthEx = 145;
         // 
         // columnHeaderEx2
         // 
         this.columnHeaderEx2.AllowDuplicateText = true;
         this.columnHeaderEx2.AntiAliasedText = false;
         this.columnHeaderEx2.CanDrag = true;
         this.columnHeaderEx2.CanEdit = false;
         this.columnHeaderEx2.CanResize = true;
         this.columnHeaderEx2.CanSort = true;
         this.columnHeaderEx2.ColumnImage = null;
         this.columnHeaderEx2.ColumnImageCount = 1;
         this.columnHeaderEx2.ColumnImageCountEx = 1;
         this.columnHeaderEx2.ColumnImageEx = null;
         this.columnHeaderEx2.ColumnStyle = EvteTo.CustomControls.ColumnStyle.TextOnly;
         this.columnHeaderEx2.Custom = false;
         this.columnHeaderEx2.Disabled = false;
         this.columnHeaderEx2.HeaderImage = null;
         this.columnHeaderEx2.Hidden = false;
         this.columnHeaderEx2.ImageOffset = 4;
         this.columnHeaderEx2.IntegralHeight = false;
         this.columnHeaderEx2.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.columnHeaderEx2.LinkColor = System.Drawing.Color.Blue;
         this.columnHeaderEx2.LinkLabel = false;
         this.columnHeaderEx2.SortOrder = System.Windows.Forms.SortOrder.None;
         this.columnHeaderEx2.Tag = null;
         this.columnHeaderEx2.Text = resources.GetString("columnHeaderEx2.Text");
         this.columnHeaderEx2.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderEx2.TextAlign")));
         this.columnHeaderEx2.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.columnHeaderEx2.TransparentColor = System.Drawing.Color.Empty;
         this.columnHeaderEx2.ValidateValue = false;
         this.columnHeaderEx2.Width = ((int)(resources.GetObject("columnHeaderEx2.Width")));
         this.columnHeaderEx2.WidthEx = 132;
         // 
         // columnHeaderEx3
         // 
         this.columnHeaderEx3.AllowDuplicateText = true;
         this.columnHeaderEx3.AntiAliasedText = false;
         this.columnHeaderEx3.CanDrag = true;
         this.columnHeaderEx3.CanEdit = false;
         this.columnHeaderEx3.CanResize = true;
         this.columnHeaderEx3.CanSort = true;
         this.columnHeaderEx3.ColumnImage = null;
         this.columnHeaderEx3.ColumnImageCount = 1;
         this.columnHeaderEx3.ColumnImageCountEx = 1;
         this.columnHeaderEx3.ColumnImageEx = null;
         this.columnHeaderEx3.ColumnStyle = EvteTo.CustomControls.ColumnStyle.TextOnly;
         this.columnHeaderEx3.Custom = false;
         this.columnHeaderEx3.Disabled = false;
         this.columnHeaderEx3.HeaderImage = null;
         this.columnHeaderEx3.Hidden = false;
         this.columnHeaderEx3.ImageOffset = 4;
         this.columnHeaderEx3.IntegralHeight = false;
         this.columnHeaderEx3.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.columnHeaderEx3.LinkColor = System.Drawing.Color.Blue;
         this.columnHeaderEx3.LinkLabel = false;
         this.columnHeaderEx3.SortOrder = System.Windows.Forms.SortOrder.None;
         this.columnHeaderEx3.Tag = null;
         this.columnHeaderEx3.Text = resources.GetString("columnHeaderEx3.Text");
         this.columnHeaderEx3.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderEx3.TextAlign")));
         this.columnHeaderEx3.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.columnHeaderEx3.TransparentColor = System.Drawing.Color.Empty;
         this.columnHeaderEx3.ValidateValue = false;
         this.columnHeaderEx3.Width = ((int)(resources.GetObject("columnHeaderEx3.Width")));
         this.columnHeaderEx3.WidthEx = 128;
         // 
         // DatastoreBrowser
         // 
         this.AcceptButton = this.mButtonOK;
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.CancelButton = this.mbuttonCancel;
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Controls.Add(this.mbuttonCancel);
         this.Controls.Add(this.mButtonOK);
         this.Controls.Add(this.staticLabelSelectDatastore);
         this.Controls.Add(this.mListViewDatastores);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.HelpButton = true;
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.MaximizeBox = false;
         this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
         this.MinimizeBox = false;
         this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
         this.Name = "DatastoreBrowser";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.Load += new System.EventHandler(this.DatastoreBrowser_Load);
         this.ResumeLayout(false);

      }
      #endregion
      #endregion
      #region Listview helper functions
      /// <summary>
      /// Runs on every selection change, including when the selection is cleared, so the OK state
      /// follows the current row.
      /// </summary>
      private void mListViewDatastores_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         Vmomi.Datastore.Summary datastoreSummary = GetSelectedDatastoreSummary();

         // No selection or an inaccessible row disables OK, so that row cannot be accepted.
         if (null != datastoreSummary && datastoreSummary.Accessible)
         {
            mSelectedDatastore = datastoreSummary.Datastore;
            mButtonOK.Enabled = true;
         } else {
            mButtonOK.Enabled = false;
         }
      }

      /// <summary>
      /// Returns null when nothing is selected or when the row's tag is not a summary, because the
      /// as cast yields null.
      /// </summary>
      Vmomi.Datastore.Summary GetSelectedDatastoreSummary()
      {
         if (mListViewDatastores.SelectedItems.Count > 0)
         {
            // Only the first selected row counts.
            ListViewItem selectedItem = mListViewDatastores.SelectedItems[0];
            return mListViewDatastores.GetItemTag(selectedItem) as Vmomi.Datastore.Summary;
         }
         return null;
      }
      #endregion
      #region Datastore helper functions

      /// <summary>
      /// Filling the list on Load lets the caller attach data after construction.
      /// </summary>
      private void DatastoreBrowser_Load(object sender, System.EventArgs e)
      {
         PopulateListView();
      }

      private void PopulateListView()
      {
         // OK starts disabled until an accessible row is selected.
         mButtonOK.Enabled = false;
         // The rows are rebuilt from scratch, so the list reflects only the attached array.
         mListViewDatastores.Items.Clear();

         if (null != mDatastoreSummaryArray)
         {
            foreach (Vmomi.Datastore.Summary datastoreSummary in mDatastoreSummaryArray)
            {
               CreateListViewItem(datastoreSummary);
            }
         }
      }

      private void CreateListViewItem(Vmomi.Datastore.Summary datastoreSummary)
      {
         string strName        = datastoreSummary.Name;
         // Capacity and free space go through the same formatting call, so the two columns read
         // alike.
         string strCapacity    = Format.Storage(datastoreSummary.Capacity, 2, null, null, "B", 1024L);
         string strFreeSpace   = Format.Storage(datastoreSummary.FreeSpace, 2, null, null, "B", 1024L);

         ListViewItem lvItem = mListViewDatastores.AddItem(strName, 0);

         mListViewDatastores.AddSubItem(lvItem, strCapacity, 0);
         mListViewDatastores.AddSubItem(lvItem, strFreeSpace, 0);
         // The tag lets GetSelectedDatastoreSummary map a selected row back to its summary.
         mListViewDatastores.SetItemTag(lvItem, datastoreSummary);
         mListViewDatastores.Items.Add(lvItem);

         // The marking comes after the row and its subitems exist, because MarkAsInactive edits
         // the row's text and its cell object.
         if (!datastoreSummary.Accessible)
         {
            MarkAsInactive(lvItem);
         }
      }

      private void MarkAsInactive(ListViewItem lvi)
      {
         // The inaccessible marker is appended to the displayed name.
         lvi.Text += Resource.GetString("HardDisk.DatastoreBrowser.Inaccessible");

         // The list view may draw the cell from its own text object, so the new name is copied
         // into it and repainted to show the suffix.
         TextObject t       = (TextObject) mListViewDatastores.GetObject(lvi, lvi.SubItems[0]);

         // Gray text and the italic font set these rows apart from accessible ones.
         lvi.ForeColor = SystemColors.GrayText;
         lvi.Font      = mItalicFont;

         if (null != t)
         {
            // The cell object's first text entry gets the suffixed name, so the drawn cell matches
            // lvi.Text.
            t.TextList[0] = lvi.Text;
            t.Invalidate();
         }

         // The disabled style is applied only when the tag is an ItemInfo.
         ItemInfo ii = lvi.Tag as ItemInfo;

         if (null != ii)
         {
            ii.Style = ItemStyle.Disabled;
         }
      }
      #endregion
   }
}
