/*
 * Shows storage items (files and folders) as rows in a five-column details list and passes
 * selection changes, double-clicks, Enter and Delete on to its owner through events. Populate
 * builds one row per IStorageItemInfo and stores that object as the row's tag, which lets
 * GetSelection, GetSelections and Remove map rows back to the caller's objects. At construction a
 * table from item type to icon is built. Each icon image is loaded into the name column, and its
 * resource path in the table is replaced by the image's index. When a row is created, its icon is
 * looked up by the runtime type of the file's FileInfo, or taken from the folder entry.
 */
namespace VpxClient.DatastoreBrowserClient
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using EvteTo.CustomControls;
    using VpxClient.Common.Localization;
    using VpxClient.Common.Util;
    using VpxClient.DatastoreBrowserClient.Private;

    #region FileView
    public class FileView : System.Windows.Forms.UserControl {
        private EvteTo.CustomControls.ColumnHeaderEx columnHeaderExName;
        private EvteTo.CustomControls.ColumnHeaderEx columnHeaderExSize;
        private EvteTo.CustomControls.ColumnHeaderEx columnHeaderExType;
        private EvteTo.CustomControls.ColumnHeaderEx columnHeaderExModified;
        private EvteTo.CustomControls.ColumnHeaderEx columnHeaderExPath;
        /// <summary>
        /// Holds every row. Each row's tag is the IStorageItemInfo it was built from.
        /// </summary>
        private FileReport mListViewEx;

        public FileView()
        {
            // This call is required by the Win Form Designer.
            InitializeComponent();

            // Must run after InitializeComponent, because it adds images to columnHeaderExName,
            // which is created there.
            InitializeImageListFileIcons();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Windows Form Designer Generated Code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FileView));
            this.mListViewEx = new VpxClient.DatastoreBrowserClient.FileReport();
            this.columnHeaderExName = new EvteTo.CustomControls.ColumnHeaderEx();
            this.columnHeaderExSize = new EvteTo.CustomControls.ColumnHeaderEx();
            this.columnHeaderExType = new EvteTo.CustomControls.ColumnHeaderEx();
            this.columnHeaderExModified = new EvteTo.CustomControls.ColumnHeaderEx();
            this.columnHeaderExPath = new EvteTo.CustomControls.ColumnHeaderEx();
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
            this.mListViewEx.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.mListViewEx.CenterDraw = true;
            this.mListViewEx.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderExName,
            this.columnHeaderExSize,
            this.columnHeaderExType,
            this.columnHeaderExModified,
            this.columnHeaderExPath});
            this.mListViewEx.ColumnsEx.Add(this.columnHeaderExName);
            this.mListViewEx.ColumnsEx.Add(this.columnHeaderExSize);
            this.mListViewEx.ColumnsEx.Add(this.columnHeaderExType);
            this.mListViewEx.ColumnsEx.Add(this.columnHeaderExModified);
            this.mListViewEx.ColumnsEx.Add(this.columnHeaderExPath);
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
            this.mListViewEx.HeaderDrawStyle = ((EvteTo.CustomControls.HeaderDrawStyle)(resources.GetObject("mListViewEx.HeaderDrawStyle")));
            this.mListViewEx.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mListViewEx.ImeMode")));
            this.mListViewEx.InsertItems = false;
            this.mListViewEx.IntegralHeight = false;
            this.mListViewEx.ItemHeight = 17;
            this.mListViewEx.LabelWrap = ((bool)(resources.GetObject("mListViewEx.LabelWrap")));
            this.mListViewEx.Loading = false;
            this.mListViewEx.Location = ((System.Drawing.Point)(resources.GetObject("mListViewEx.Location")));
            this.mListViewEx.MaxLengthInlineEditing = 80;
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
            this.mListViewEx.View = System.Windows.Forms.View.Details;
            this.mListViewEx.Visible = ((bool)(resources.GetObject("mListViewEx.Visible")));
            this.mListViewEx.DoubleClick += new System.EventHandler(this.mListViewEx_DoubleClick);
            this.mListViewEx.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mListViewEx_KeyDown);
            this.mListViewEx.SelectedIndexChanged += new System.EventHandler(this.mListViewEx_SelectedIndexChanged);
            // 
            // columnHeaderExName
            // 
            this.columnHeaderExName.AllowDuplicateText = true;
            this.columnHeaderExName.AntiAliasedText = false;
            this.columnHeaderExName.CanDrag = true;
            this.columnHeaderExName.CanEdit = false;
            this.columnHeaderExName.CanResize = true;
            this.columnHeaderExName.CanSort = true;
            this.columnHeaderExName.ColumnImage = null;
            this.columnHeaderExName.ColumnImageCount = 1;
            this.columnHeaderExName.ColumnImageCountEx = 1;
            this.columnHeaderExName.ColumnImageEx = null;
            this.columnHeaderExName.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Editable;
            this.columnHeaderExName.Custom = false;
            this.columnHeaderExName.Disabled = false;
            this.columnHeaderExName.HeaderImage = null;
            this.columnHeaderExName.Hidden = false;
            this.columnHeaderExName.ImageOffset = 4;
            this.columnHeaderExName.IntegralHeight = false;
            this.columnHeaderExName.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.columnHeaderExName.LinkColor = System.Drawing.Color.Blue;
            this.columnHeaderExName.LinkLabel = false;
            this.columnHeaderExName.SortOrder = System.Windows.Forms.SortOrder.None;
            this.columnHeaderExName.Tag = null;
            this.columnHeaderExName.Text = resources.GetString("columnHeaderExName.Text");
            this.columnHeaderExName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderExName.TextAlign")));
            this.columnHeaderExName.TextBoxType = EvteTo.CustomControls.TextBoxType.SingleLine;
            this.columnHeaderExName.TransparentColor = System.Drawing.Color.Empty;
            this.columnHeaderExName.ValidateValue = false;
            this.columnHeaderExName.Width = ((int)(resources.GetObject("columnHeaderExName.Width")));
            this.columnHeaderExName.WidthEx = 141;
            // 
            // columnHeaderExSize
            // 
            this.columnHeaderExSize.AllowDuplicateText = true;
            this.columnHeaderExSize.AntiAliasedText = false;
            this.columnHeaderExSize.CanDrag = true;
            this.columnHeaderExSize.CanEdit = false;
            this.columnHeaderExSize.CanResize = true;
            this.columnHeaderExSize.CanSort = true;
            this.columnHeaderExSize.ColumnImage = null;
            this.columnHeaderExSize.ColumnImageCount = 1;
            this.columnHeaderExSize.ColumnImageCountEx = 1;
            this.columnHeaderExSize.ColumnImageEx = null;
            this.columnHeaderExSize.ColumnStyle = EvteTo.CustomControls.ColumnStyle.TextRight;
            this.columnHeaderExSize.Custom = false;
            this.columnHeaderExSize.Disabled = false;
            this.columnHeaderExSize.HeaderImage = null;
            this.columnHeaderExSize.Hidden = false;
            this.columnHeaderExSize.ImageOffset = 4;
            this.columnHeaderExSize.IntegralHeight = false;
            this.columnHeaderExSize.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.columnHeaderExSize.LinkColor = System.Drawing.Color.Blue;
            this.columnHeaderExSize.LinkLabel = false;
            this.columnHeaderExSize.SortOrder = System.Windows.Forms.SortOrder.None;
            this.columnHeaderExSize.Tag = null;
            this.columnHeaderExSize.Text = resources.GetString("columnHeaderExSize.Text");
            this.columnHeaderExSize.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderExSize.TextAlign")));
            this.columnHeaderExSize.TextBoxType = EvteTo.CustomControls.TextBoxType.SingleLine;
            this.columnHeaderExSize.TransparentColor = System.Drawing.Color.Empty;
            this.columnHeaderExSize.ValidateValue = false;
            this.columnHeaderExSize.Width = ((int)(resources.GetObject("columnHeaderExSize.Width")));
            this.columnHeaderExSize.WidthEx = 60;
            // 
            // columnHeaderExType
            // 
            this.columnHeaderExType.AllowDuplicateText = true;
            this.columnHeaderExType.AntiAliasedText = false;
            this.columnHeaderExType.CanDrag = true;
            this.columnHeaderExType.CanEdit = false;
            this.columnHeaderExType.CanResize = true;
            this.columnHeaderExType.CanSort = true;
            this.columnHeaderExType.ColumnImage = null;
            this.columnHeaderExType.ColumnImageCount = 1;
            this.columnHeaderExType.ColumnImageCountEx = 1;
            this.columnHeaderExType.ColumnImageEx = null;
            this.columnHeaderExType.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Editable;
            this.columnHeaderExType.Custom = false;
            this.columnHeaderExType.Disabled = false;
            this.columnHeaderExType.HeaderImage = null;
            this.columnHeaderExType.Hidden = false;
            this.columnHeaderExType.ImageOffset = 4;
            this.columnHeaderExType.IntegralHeight = false;
            this.columnHeaderExType.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.columnHeaderExType.LinkColor = System.Drawing.Color.Blue;
            this.columnHeaderExType.LinkLabel = false;
            this.columnHeaderExType.SortOrder = System.Windows.Forms.SortOrder.None;
            this.columnHeaderExType.Tag = null;
            this.columnHeaderExType.Text = resources.GetString("columnHeaderExType.Text");
            this.columnHeaderExType.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderExType.TextAlign")));
            this.columnHeaderExType.TextBoxType = EvteTo.CustomControls.TextBoxType.SingleLine;
            this.columnHeaderExType.TransparentColor = System.Drawing.Color.Empty;
            this.columnHeaderExType.ValidateValue = false;
            this.columnHeaderExType.Width = ((int)(resources.GetObject("columnHeaderExType.Width")));
            this.columnHeaderExType.WidthEx = 134;
            // 
            // columnHeaderExModified
            // 
            this.columnHeaderExModified.AllowDuplicateText = true;
            this.columnHeaderExModified.AntiAliasedText = false;
            this.columnHeaderExModified.CanDrag = true;
            this.columnHeaderExModified.CanEdit = false;
            this.columnHeaderExModified.CanResize = true;
            this.columnHeaderExModified.CanSort = true;
            this.columnHeaderExModified.ColumnImage = null;
            this.columnHeaderExModified.ColumnImageCount = 1;
            this.columnHeaderExModified.ColumnImageCountEx = 1;
            this.columnHeaderExModified.ColumnImageEx = null;
            this.columnHeaderExModified.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Time;
            this.columnHeaderExModified.Custom = false;
            this.columnHeaderExModified.Disabled = false;
            this.columnHeaderExModified.HeaderImage = null;
            this.columnHeaderExModified.Hidden = false;
            this.columnHeaderExModified.ImageOffset = 4;
            this.columnHeaderExModified.IntegralHeight = false;
            this.columnHeaderExModified.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.columnHeaderExModified.LinkColor = System.Drawing.Color.Blue;
            this.columnHeaderExModified.LinkLabel = false;
            this.columnHeaderExModified.SortOrder = System.Windows.Forms.SortOrder.None;
            this.columnHeaderExModified.Tag = null;
            this.columnHeaderExModified.Text = resources.GetString("columnHeaderExModified.Text");
            this.columnHeaderExModified.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderExModified.TextAlign")));
            this.columnHeaderExModified.TextBoxType = EvteTo.CustomControls.TextBoxType.SingleLine;
            this.columnHeaderExModified.TransparentColor = System.Drawing.Color.Empty;
            this.columnHeaderExModified.ValidateValue = false;
            this.columnHeaderExModified.Width = ((int)(resources.GetObject("columnHeaderExModified.Width")));
            this.columnHeaderExModified.WidthEx = 176;
            // 
            // columnHeaderExPath
            // 
            this.columnHeaderExPath.AllowDuplicateText = true;
            this.columnHeaderExPath.AntiAliasedText = false;
            this.columnHeaderExPath.CanDrag = true;
            this.columnHeaderExPath.CanEdit = false;
            this.columnHeaderExPath.CanResize = true;
            this.columnHeaderExPath.CanSort = true;
            this.columnHeaderExPath.ColumnImage = null;
            this.columnHeaderExPath.ColumnImageCount = 1;
            this.columnHeaderExPath.ColumnImageCountEx = 1;
            this.columnHeaderExPath.ColumnImageEx = null;
            this.columnHeaderExPath.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Editable;
            this.columnHeaderExPath.Custom = false;
            this.columnHeaderExPath.Disabled = false;
            this.columnHeaderExPath.HeaderImage = null;
            this.columnHeaderExPath.Hidden = false;
            this.columnHeaderExPath.ImageOffset = 4;
            this.columnHeaderExPath.IntegralHeight = false;
            this.columnHeaderExPath.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.columnHeaderExPath.LinkColor = System.Drawing.Color.Blue;
            this.columnHeaderExPath.LinkLabel = false;
            this.columnHeaderExPath.SortOrder = System.Windows.Forms.SortOrder.None;
            this.columnHeaderExPath.Tag = null;
            this.columnHeaderExPath.Text = resources.GetString("columnHeaderExPath.Text");
            this.columnHeaderExPath.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderExPath.TextAlign")));
            this.columnHeaderExPath.TextBoxType = EvteTo.CustomControls.TextBoxType.SingleLine;
            this.columnHeaderExPath.TransparentColor = System.Drawing.Color.Empty;
            this.columnHeaderExPath.ValidateValue = false;
            this.columnHeaderExPath.Width = ((int)(resources.GetObject("columnHeaderExPath.Width")));
            this.columnHeaderExPath.WidthEx = 141;
            // 
            // FileView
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
            this.Name = "FileView";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false);
        }
        #endregion

        #region Event Firing
        /// <summary>
        /// All four events are raised with this FileView as sender, not the inner list.
        /// </summary>
        public event EventHandler SelectionChanged;
        public event EventHandler MouseDoubleClick;
        public event EventHandler KeyEnter;
        public event EventHandler KeyDelete;
        private void FireSelectionChanged()
        {
            if (null != SelectionChanged)
            {
                SelectionChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Exceptions thrown by subscribers are caught and shown in a dialog, so they do not leave
        /// the KeyDown handler. FireSelectionChanged and the double-click path do not catch.
        /// </summary>
        private void FireKeyDelete()
        {
            try
            {
                if (null != KeyDelete)
                {
                    KeyDelete(this, EventArgs.Empty);
                }
            }
            catch(Exception e)
            {
                Dialogs.ShowException(e);
            }
        }

        private void FireKeyEnter()
        {
            try
            {
                if (null != KeyEnter)
                {
                    KeyEnter(this, EventArgs.Empty);
                }
            }
            catch(Exception e)
            {
                Dialogs.ShowException(e);
            }
        }
        #endregion

        #region Event Handlers
        private void mListViewEx_SelectedIndexChanged(object sender, EventArgs e)
        {
            FireSelectionChanged();
        }

        private void mListViewEx_DoubleClick(object sender, EventArgs e)
        {
            if (null != MouseDoubleClick)
            {
                MouseDoubleClick(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Only Delete and Enter are forwarded. e.Handled is never set, so the list still does its
        /// own handling of these keys.
        /// </summary>
        private void mListViewEx_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                FireKeyDelete();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                FireKeyEnter();
            }
        }
        #endregion
        /// <summary>
        /// After construction, this maps a Type to an image index in the name column, or to -1
        /// where the image failed to load. The empty table created here is replaced in the
        /// constructor.
        /// </summary>
        Hashtable mIconMappingTable = new Hashtable();

        #region UI interfaces
        /// <summary>
        /// SelectionChanged is raised explicitly, since the rows that were selected are gone.
        /// </summary>
        public void Clear()
        {
            mListViewEx.Items.Clear();
            FireSelectionChanged();
        }


        /// <summary>
        /// Entries that are not IStorageItemInfo are skipped, and so are items that are neither
        /// folder nor file. Any exception, including one from a null collection, is swallowed,
        /// which leaves the rows added up to that point. Populate does not raise SelectionChanged
        /// itself.
        /// </summary>
        public void Populate(ICollection files)
        {
            mListViewEx.Items.Clear();

            try
            {
                foreach (object o in files)
                {
                    IStorageItemInfo info = o as IStorageItemInfo;
                    if (null != info)
                    {
                        ListViewItem item = mListViewEx_CreateItem(info);
                        if (null != item)
                        {
                            mListViewEx.Items.Add(item);
                        }
                    }
                }
            }
            catch(System.Exception)
            {

            }
        }

        /// <summary>
        /// Matches by reference identity and removes only the first match. The break is required
        /// because removing from Items while its foreach continues would invalidate the
        /// enumeration.
        /// </summary>
        public void Remove(object item)
        {
            foreach (ListViewItem objItem in this.mListViewEx.Items)
            {
                object val = this.mListViewEx.GetItemTag(objItem);
                if (object.ReferenceEquals(val, item))
                {
                    this.mListViewEx.Items.Remove(objItem);
                    break;
                }
            }
        }


        public void SetContextMenu(ContextMenu menu)
        {
            mListViewEx.ContextMenu = menu;
        }


        /// <summary>
        /// Returns the tag of the first selected row, or null when nothing is selected.
        /// </summary>
        public object GetSelection()
        {
            object item = null;
            if (mListViewEx.SelectedItems.Count > 0)
            {
                ListViewItem selItem = mListViewEx.SelectedItems[0];
                item = mListViewEx.GetItemTag(selItem);
            }
            return item;
        }


        /// <summary>
        /// Always returns a new list, empty when nothing is selected. Tags that are not
        /// IStorageItemInfo are left out.
        /// </summary>
        public ICollection GetSelections()
        {
            ICollection selItems = mListViewEx.SelectedItems;
            ArrayList fileSpecList = new ArrayList();
            if (null != selItems)
            {
                foreach (ListViewItem item in selItems)
                {
                    IStorageItemInfo info = (mListViewEx.GetItemTag(item)) as IStorageItemInfo;
                    if (null != info)
                    {
                        fileSpecList.Add(info);
                    }
                }
            }
            return fileSpecList;
        }
        #endregion

        #region Populate logic
        private void InitializeImageListFileIcons()
        {
            mIconMappingTable = InitializeImageListFileIcons(this.columnHeaderExName);
        }


        /// <summary>
        /// The loop walks a copy of the keys because it reassigns values, and changing the
        /// Hashtable while enumerating its Keys would break the enumerator. Indices are handed out
        /// in Hashtable enumeration order, in step with AddColumnImage calls. They count from 0, so
        /// they match image positions only if the column starts with no images.
        /// </summary>
        public static Hashtable InitializeImageListFileIcons(ColumnHeaderEx columnHeaderEx)
        {
            Hashtable tbl = new Hashtable();

            tbl[typeof(global::Vmomi.Host.DatastoreBrowser.TemplateVmConfigInfo)]   = "icons/virtualMachine-template";
            tbl[typeof(global::Vmomi.Host.DatastoreBrowser.VmConfigInfo)]           = "datastoreBrowser/vmconfig";
            tbl[typeof(global::Vmomi.Host.DatastoreBrowser.VmDiskInfo)]             = "datastoreBrowser/vmdisk";
            tbl[typeof(global::Vmomi.Host.DatastoreBrowser.FolderInfo)]             = "datastoreBrowser/folder";
            tbl[typeof(global::Vmomi.Host.DatastoreBrowser.VmSnapshotInfo)]         = "datastoreBrowser/vmsnapshot";
            tbl[typeof(global::Vmomi.Host.DatastoreBrowser.IsoImageInfo)]           = "datastoreBrowser/isoimage";
            tbl[typeof(global::Vmomi.Host.DatastoreBrowser.FloppyImageInfo)]        = "datastoreBrowser/floppyimage";
            tbl[typeof(global::Vmomi.Host.DatastoreBrowser.VmNvramInfo)]            = "datastoreBrowser/vmnvram";
            tbl[typeof(global::Vmomi.Host.DatastoreBrowser.VmLogInfo)]              = "datastoreBrowser/vmlog";
            tbl[typeof(global::Vmomi.Host.DatastoreBrowser.FileInfo)]               = "datastoreBrowser/file";
            tbl[typeof(IDatastoreInfoItemImpl)]                                     = "icons/datastore";
            tbl[typeof(VmimagesDatastore)]                                          = "datastoreBrowser/folder";
            tbl[typeof(IFolderInfoItemImpl)]                                        = "datastoreBrowser/folder";

            int index = 0;
            foreach (object key in new ArrayList(tbl.Keys))
            {
                string resKey = (string)tbl[key];
                Image image = Resource.GetImage(resKey);
                // The above call to Resource.GetImage never returns a null image. It will return an image that contains
                // the text "No image find: " + resKey
                // IF the image could not be loaded.
                bool success = (image.Height > 1);
                VpxDebug.Assert(success, "Image not found", resKey);
                // A failed image gets -1 and uses up no index. If the second key fails, for
                // example, the next successful key still gets index 1.
                if (success)
                {
                    columnHeaderEx.AddColumnImage(image);
                    tbl[key] = index++;
                }
                else
                {
                    tbl[key] = -1;
                }
            }

            return tbl;
        }

        /// <summary>
        /// Looks up the exact runtime type, so a subclass not listed in the table gets -1. obj must
        /// not be null.
        /// </summary>
        private int GetImageIndex(object obj)
        {
            object t = obj.GetType();
            if (mIconMappingTable.ContainsKey(t))
            {
                object image = mIconMappingTable[t];
                if (image is int)
                {
                    return (int)image;
                }
            }

            return -1;
        }

        #region Create ListViewItem
        /// <summary>
        /// Folder is tested first, so an item implementing both interfaces becomes a folder row. An
        /// item that is neither returns null, and Populate skips it.
        /// </summary>
        private ListViewItem mListViewEx_CreateItem(IStorageItemInfo info)
        {
            if (info is IFolderInfoItem)
            {
                return mListViewEx_CreateFolderItem(info as IFolderInfoItem);
            }
            else if (info is IFileInfoItem)
            {
                return mListViewEx_CreateFileItem(info as IFileInfoItem);
            }
            return null;
        }


        private ListViewItem mListViewEx_CreateFolderItem(IFolderInfoItem info)
        {
            ListViewItem item = new ListViewItem();

            // The cast selects the IStorageItemInfo overload rather than the object overload.
            int imageIndex = GetImageIndex((IStorageItemInfo)info);

            mListViewEx.SetItemTag(item, info);

            // Column indices 0 to 4 follow the header order: name, size, type, modified, path.
            // Folder rows leave size and modified empty.
            TextObject nameSubItem = mListViewEx.AddTextSubItem(item, string.Empty, 0, info.DisplayName);
            nameSubItem.ImageIndex = imageIndex;

            mListViewEx.AddTextSubItem(item, string.Empty, 1, string.Empty);
            mListViewEx.AddTextSubItem(item, string.Empty, 2, info.GetTypeName());
            mListViewEx.AddTextSubItem(item, string.Empty, 3, string.Empty);
            mListViewEx.AddTextSubItem(item, string.Empty, 4, info.GetFullPath());

            return item;
        }


        private ListViewItem mListViewEx_CreateFileItem(IFileInfoItem info)
        {
            ListViewItem item = new ListViewItem();

            int imageIndex = GetImageIndex((IStorageItemInfo)info);

            mListViewEx.SetItemTag(item, info);

            TextObject nameSubItem = mListViewEx.AddTextSubItem(item, string.Empty, 0, info.DisplayName);
            nameSubItem.ImageIndex = imageIndex;

            string size = info.FileSize.ToString();
            string time = string.Empty;
            // A missing modification time leaves the cell empty. Otherwise the value is formatted
            // with the current culture.
            if (null != info.Modification)
            {
                DateTime modTime = (DateTime)info.Modification;
                time = modTime.ToString();
            }

            mListViewEx.AddTextSubItem(item, string.Empty, 1, size);
            mListViewEx.AddTextSubItem(item, string.Empty, 2, info.GetTypeName());
            mListViewEx.AddTextSubItem(item, string.Empty, 3, time);
            // File rows show Path, while folder rows show GetFullPath().
            mListViewEx.AddTextSubItem(item, string.Empty, 4, info.Path);

            return item;
        }

        #endregion

        /// <summary>
        /// For a file, the index comes from the runtime type of its FileInfo, so a VmDiskInfo gets
        /// the vmdisk image's index. For a folder, the FolderInfo entry is used and cast directly
        /// to int, which relies on the table holding ints after construction. Any other item gets
        /// -1.
        /// </summary>
        private int GetImageIndex(IStorageItemInfo info)
        {
            int imageIndex = -1;

            if (info is IFileInfoItem)
            {
                imageIndex = GetImageIndex((object)((info as IFileInfoItem).FileInfo));
            }
            else if (info is IFolderInfoItem)
            {
                imageIndex = (int)mIconMappingTable[typeof(Vmomi.Host.DatastoreBrowser.FolderInfo)];
            }

            return imageIndex;
        }
        #endregion
    }
    #endregion
}
