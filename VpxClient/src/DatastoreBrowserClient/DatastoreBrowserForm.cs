using System;
using System.IO;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using VmCommon = VpxClient.Common;
using VmCommonCtlLib = EvteTo.CustomControls;

namespace VpxClient.DatastoreBrowserClient
{
    internal class DatastoreBrowserForm : Form
    {
        public bool ShowAllFileTypes
        {
           get { return mShowAllFileTypes; }
           set { mShowAllFileTypes = value; }
        }

        public bool ShowVmimages
        {
           get { return mShowVmimages; }
           set { mShowVmimages = value; }
        }

        public bool CreateFileMode
        {
           get { return mCreateFileMode; }
           // Visibility of the name box and its label follows the mode at once.
           set { mCreateFileMode = value; UpdateCreateFileControls(); }
        }

        public string UserSelectedPath
        {
           get { return mUserSelectedPath; }
        }

        public Vmomi.Host.DatastoreBrowser.FileInfo FileInfo
        {
           get { return mFileInfo; }
        }

        public bool SkipReadOnlyDatastores
        {
           get { return mSkipReadOnlyDatastores; }
           set { mSkipReadOnlyDatastores = value; }
        }

        /// <summary>
        /// When set, double-clicking a datastore or folder returns it instead of opening it.
        /// </summary>
        private bool ReturnFolderOnDblClick
        {
           get { return mReturnFolderOnDblClick; }
           set { mReturnFolderOnDblClick = value; }
        }

        //Variables on which properties depends
        private Vmomi.Host.DatastoreBrowser.QueryArray mFileTypeFilter = new Vmomi.Host.DatastoreBrowser.QueryArray();

        /// <summary>
        /// Holds the navigation path. The root is at the bottom and the current folder is on top.
        /// </summary>
        private Stack mFolderStack = new Stack();
        private string mUserSelectedPath = string.Empty;
        private Vmomi.Host.DatastoreBrowser.FileInfo mFileInfo = null;
        private IDatastoreBrowserAdapter mDatastoreBrowserAdapter;

        private Vmomi.Host.DatastoreBrowser.QueryArray mFileTypesQueryArray = new Vmomi.Host.DatastoreBrowser.QueryArray();

        private bool mCreateFileMode = false;
        private bool mShowAllFileTypes = true;
        private bool mShowVmimages = false;
        private bool mSkipReadOnlyDatastores = false;
        private bool mReturnFolderOnDblClick = false;

        private VirtualInfrastructure.StringArray mFileExtenstionFilter;
        private VpxClient.DatastoreBrowserClient.Private.IStorageItemInfo mCurrentFolder;

        // Datastore and folders font
        private System.Drawing.Font mItalicFont;

        // Controls
        private EvteTo.CustomControls.ListViewEx mListViewFiles;
        private System.Windows.Forms.ComboBox mComboBoxDataStores;
        private System.Windows.Forms.Label staticLabelLookIn;
        private System.Windows.Forms.ComboBox mComboBoxFileType;
        private System.Windows.Forms.Label staticLabelFileTypes;
        private System.Windows.Forms.Label staticLabelFileName;
        private System.Windows.Forms.Button mButtonCancel;
        private System.Windows.Forms.Button mButtonOK;
        private EvteTo.CustomControls.ColumnHeaderEx mColumnHeaderSize;
        private EvteTo.CustomControls.ColumnHeaderEx mColumnHeaderFreeSpace;
        private EvteTo.CustomControls.ColumnHeaderEx mColumnHeaderName;
        private System.Windows.Forms.Button mButtonUpOneLevel;
        private System.Windows.Forms.TextBox mTextBoxFileName;

        // Maps item types to image indexes
        private Hashtable mIconMappingTable;



        ///<summary>
        ///      Constructor
        ///</summary>
        public DatastoreBrowserForm()
        {
            InitializeComponent();              // From Windows Form Designer
            VmCommon.Util.Dialogs.SetDialogDisplayParams(this);

            // Create any fonts we'll use.
            mItalicFont = new Font(mListViewFiles.Font, FontStyle.Italic);

            InitializeImageList();
        }

        
        /// <summary>
        /// Initializes the image list of this instance
        /// </summary>
        private void InitializeImageList()
        {
            mIconMappingTable = FileView.InitializeImageListFileIcons(mColumnHeaderName);
        }

        /// <summary>
        /// Gets the column index corresponding to the specified type based on the icon mapping table
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>The corresponding column image index, -1 when not found</returns>
        private int GetImageIndex(object obj)
        {
            // Lookup is by the exact runtime type, so an unmapped subtype gets -1.
            object objType = obj.GetType();
            if (mIconMappingTable.ContainsKey(objType))
            {
                object something = mIconMappingTable[objType];
                if (something is int)
                {
                    return (int)something;
                }
            }
            return -1;
        }

        #region Widget Management

        ///<summary>
        ///      Construtor creates components for its Controls dependancies
        ///</summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatastoreBrowserForm));
            this.mButtonCancel = new System.Windows.Forms.Button();
            this.mButtonOK = new System.Windows.Forms.Button();
            this.mListViewFiles = new EvteTo.CustomControls.ListViewEx();
            this.mColumnHeaderName = new EvteTo.CustomControls.ColumnHeaderEx();
            this.mColumnHeaderSize = new EvteTo.CustomControls.ColumnHeaderEx();
            this.mColumnHeaderFreeSpace = new EvteTo.CustomControls.ColumnHeaderEx();
            this.mComboBoxDataStores = new System.Windows.Forms.ComboBox();
            this.staticLabelLookIn = new System.Windows.Forms.Label();
            this.mComboBoxFileType = new System.Windows.Forms.ComboBox();
            this.staticLabelFileTypes = new System.Windows.Forms.Label();
            this.staticLabelFileName = new System.Windows.Forms.Label();
            this.mTextBoxFileName = new System.Windows.Forms.TextBox();
            this.mButtonUpOneLevel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // mButtonCancel
            // 
            resources.ApplyResources(this.mButtonCancel, "mButtonCancel");
            this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mButtonCancel.Name = "mButtonCancel";
            // 
            // mButtonOK
            // 
            resources.ApplyResources(this.mButtonOK, "mButtonOK");
            this.mButtonOK.Name = "mButtonOK";
            this.mButtonOK.Click += new System.EventHandler(this.mButtonOK_Click);
            // 
            // mListViewFiles
            // 
            resources.ApplyResources(this.mListViewFiles, "mListViewFiles");
            this.mListViewFiles.AntiAliasedText = false;
            this.mListViewFiles.AutoResizeVertical = false;
            this.mListViewFiles.AutoSize = false;
            this.mListViewFiles.BackColor = System.Drawing.Color.White;
            this.mListViewFiles.CacheFilteredItems = false;
            this.mListViewFiles.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mListViewFiles.CenterDraw = true;
            this.mListViewFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.mColumnHeaderName,
            this.mColumnHeaderSize,
            this.mColumnHeaderFreeSpace});
            this.mListViewFiles.ColumnsEx.Add(this.mColumnHeaderName);
            this.mListViewFiles.ColumnsEx.Add(this.mColumnHeaderSize);
            this.mListViewFiles.ColumnsEx.Add(this.mColumnHeaderFreeSpace);
            this.mListViewFiles.DefaultFilterColumns = null;
            this.mListViewFiles.DefaultShowFiltering = false;
            this.mListViewFiles.DesignProp = true;
            this.mListViewFiles.DisplayMessage = "";
            this.mListViewFiles.DoubleBuffer = true;
            this.mListViewFiles.DrawGrid = false;
            this.mListViewFiles.EnableContextMenu = true;
            this.mListViewFiles.EnableDelete = false;
            this.mListViewFiles.EnableDrag = true;
            this.mListViewFiles.EnableRename = true;
            this.mListViewFiles.EnableSetRedraw = true;
            this.mListViewFiles.EnableSubitemSelection = false;
            this.mListViewFiles.EndDrag = false;
            this.mListViewFiles.EndTrack = false;
            this.mListViewFiles.EscapeEdit = false;
            this.mListViewFiles.FullRowSelect = true;
            this.mListViewFiles.HeaderColumnsWidthProp = "";
            this.mListViewFiles.HeaderControlHeight = 17;
            this.mListViewFiles.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Plain;
            this.mListViewFiles.InsertItems = false;
            this.mListViewFiles.IntegralHeight = false;
            this.mListViewFiles.ItemHeight = 17;
            this.mListViewFiles.Loading = false;
            this.mListViewFiles.MaxLengthInlineEditing = 80;
            this.mListViewFiles.MultiSelect = false;
            this.mListViewFiles.Name = "mListViewFiles";
            this.mListViewFiles.OwnerDraw = false;
            this.mListViewFiles.SavePropWhenDestroyed = false;
            this.mListViewFiles.SavePropWhenModified = true;
            this.mListViewFiles.SortedColumnProp = "";
            this.mListViewFiles.SubitemSelectionIndex = -1;
            this.mListViewFiles.UseHeaderFont = true;
            this.mListViewFiles.View = System.Windows.Forms.View.Details;
            this.mListViewFiles.DoubleClick += new System.EventHandler(this.mListViewFiles_DoubleClick);
            this.mListViewFiles.SelectedIndexChanged += new System.EventHandler(this.mListViewFiles_SelectedIndexChanged);
            // 
            // mColumnHeaderName
            // 
            this.mColumnHeaderName.AllowDuplicateText = true;
            this.mColumnHeaderName.AntiAliasedText = false;
            this.mColumnHeaderName.CanDrag = true;
            this.mColumnHeaderName.CanEdit = false;
            this.mColumnHeaderName.CanResize = true;
            this.mColumnHeaderName.CanSort = true;
            this.mColumnHeaderName.ColumnImage = null;
            this.mColumnHeaderName.ColumnImageCount = 1;
            this.mColumnHeaderName.ColumnImageCountEx = 1;
            this.mColumnHeaderName.ColumnImageEx = null;
            this.mColumnHeaderName.ColumnStyle = EvteTo.CustomControls.ColumnStyle.LeftAlign;
            this.mColumnHeaderName.Custom = false;
            this.mColumnHeaderName.Disabled = false;
            this.mColumnHeaderName.HeaderImage = null;
            this.mColumnHeaderName.Hidden = false;
            this.mColumnHeaderName.ImageOffset = 4;
            this.mColumnHeaderName.IntegralHeight = false;
            this.mColumnHeaderName.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.mColumnHeaderName.LinkColor = System.Drawing.Color.Blue;
            this.mColumnHeaderName.LinkLabel = false;
            this.mColumnHeaderName.SortOrder = System.Windows.Forms.SortOrder.None;
            this.mColumnHeaderName.Tag = null;
            resources.ApplyResources(this.mColumnHeaderName, "mColumnHeaderName");
            this.mColumnHeaderName.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
            this.mColumnHeaderName.TransparentColor = System.Drawing.Color.Empty;
            this.mColumnHeaderName.ValidateValue = false;
            this.mColumnHeaderName.WidthEx = 60;
            // 
            // mColumnHeaderSize
            // 
            this.mColumnHeaderSize.AllowDuplicateText = true;
            this.mColumnHeaderSize.AntiAliasedText = false;
            this.mColumnHeaderSize.CanDrag = true;
            this.mColumnHeaderSize.CanEdit = false;
            this.mColumnHeaderSize.CanResize = true;
            this.mColumnHeaderSize.CanSort = true;
            this.mColumnHeaderSize.ColumnImage = null;
            this.mColumnHeaderSize.ColumnImageCount = 1;
            this.mColumnHeaderSize.ColumnImageCountEx = 1;
            this.mColumnHeaderSize.ColumnImageEx = null;
            this.mColumnHeaderSize.ColumnStyle = EvteTo.CustomControls.ColumnStyle.RightAlign;
            this.mColumnHeaderSize.Custom = false;
            this.mColumnHeaderSize.Disabled = false;
            this.mColumnHeaderSize.HeaderImage = null;
            this.mColumnHeaderSize.Hidden = false;
            this.mColumnHeaderSize.ImageOffset = 4;
            this.mColumnHeaderSize.IntegralHeight = false;
            this.mColumnHeaderSize.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.mColumnHeaderSize.LinkColor = System.Drawing.Color.Blue;
            this.mColumnHeaderSize.LinkLabel = false;
            this.mColumnHeaderSize.SortOrder = System.Windows.Forms.SortOrder.None;
            this.mColumnHeaderSize.Tag = null;
            resources.ApplyResources(this.mColumnHeaderSize, "mColumnHeaderSize");
            this.mColumnHeaderSize.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
            this.mColumnHeaderSize.TransparentColor = System.Drawing.Color.Empty;
            this.mColumnHeaderSize.ValidateValue = false;
            this.mColumnHeaderSize.WidthEx = 132;
            // 
            // mColumnHeaderFreeSpace
            // 
            this.mColumnHeaderFreeSpace.AllowDuplicateText = true;
            this.mColumnHeaderFreeSpace.AntiAliasedText = false;
            this.mColumnHeaderFreeSpace.CanDrag = true;
            this.mColumnHeaderFreeSpace.CanEdit = false;
            this.mColumnHeaderFreeSpace.CanResize = true;
            this.mColumnHeaderFreeSpace.CanSort = true;
            this.mColumnHeaderFreeSpace.ColumnImage = null;
            this.mColumnHeaderFreeSpace.ColumnImageCount = 1;
            this.mColumnHeaderFreeSpace.ColumnImageCountEx = 1;
            this.mColumnHeaderFreeSpace.ColumnImageEx = null;
            this.mColumnHeaderFreeSpace.ColumnStyle = EvteTo.CustomControls.ColumnStyle.LeftAlign;
            this.mColumnHeaderFreeSpace.Custom = false;
            this.mColumnHeaderFreeSpace.Disabled = false;
            this.mColumnHeaderFreeSpace.HeaderImage = null;
            this.mColumnHeaderFreeSpace.Hidden = false;
            this.mColumnHeaderFreeSpace.ImageOffset = 4;
            this.mColumnHeaderFreeSpace.IntegralHeight = false;
            this.mColumnHeaderFreeSpace.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.mColumnHeaderFreeSpace.LinkColor = System.Drawing.Color.Blue;
            this.mColumnHeaderFreeSpace.LinkLabel = false;
            this.mColumnHeaderFreeSpace.SortOrder = System.Windows.Forms.SortOrder.None;
            this.mColumnHeaderFreeSpace.Tag = null;
            resources.ApplyResources(this.mColumnHeaderFreeSpace, "mColumnHeaderFreeSpace");
            this.mColumnHeaderFreeSpace.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
            this.mColumnHeaderFreeSpace.TransparentColor = System.Drawing.Color.Empty;
            this.mColumnHeaderFreeSpace.ValidateValue = false;
            this.mColumnHeaderFreeSpace.WidthEx = 136;
            // 
            // mComboBoxDataStores
            // 
            resources.ApplyResources(this.mComboBoxDataStores, "mComboBoxDataStores");
            this.mComboBoxDataStores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComboBoxDataStores.Name = "mComboBoxDataStores";
            this.mComboBoxDataStores.SelectionChangeCommitted += new System.EventHandler(this.mComboBoxDataStores_SelectionChangeCommitted);
            // 
            // staticLabelLookIn
            // 
            resources.ApplyResources(this.staticLabelLookIn, "staticLabelLookIn");
            this.staticLabelLookIn.Name = "staticLabelLookIn";
            // 
            // mComboBoxFileType
            // 
            resources.ApplyResources(this.mComboBoxFileType, "mComboBoxFileType");
            this.mComboBoxFileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComboBoxFileType.Name = "mComboBoxFileType";
            this.mComboBoxFileType.SelectedIndexChanged += new System.EventHandler(this.mComboBoxFileType_SelectedIndexChanged);
            // 
            // staticLabelFileTypes
            // 
            resources.ApplyResources(this.staticLabelFileTypes, "staticLabelFileTypes");
            this.staticLabelFileTypes.Name = "staticLabelFileTypes";
            // 
            // staticLabelFileName
            // 
            resources.ApplyResources(this.staticLabelFileName, "staticLabelFileName");
            this.staticLabelFileName.Name = "staticLabelFileName";
            // 
            // mTextBoxFileName
            // 
            resources.ApplyResources(this.mTextBoxFileName, "mTextBoxFileName");
            this.mTextBoxFileName.Name = "mTextBoxFileName";
            this.mTextBoxFileName.TextChanged += new System.EventHandler(this.mTextBoxFileName_TextChanged);
            // 
            // mButtonUpOneLevel
            // 
            resources.ApplyResources(this.mButtonUpOneLevel, "mButtonUpOneLevel");
            this.mButtonUpOneLevel.Name = "mButtonUpOneLevel";
            this.mButtonUpOneLevel.Click += new System.EventHandler(this.mPictureBoxArrowUp_Click);
            // 
            // DatastoreBrowserForm
            // 
            this.AcceptButton = this.mButtonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScroll = true;
            this.CancelButton = this.mButtonCancel;
            this.Controls.Add(this.mButtonUpOneLevel);
            this.Controls.Add(this.mButtonCancel);
            this.Controls.Add(this.mButtonOK);
            this.Controls.Add(this.mListViewFiles);
            this.Controls.Add(this.mComboBoxDataStores);
            this.Controls.Add(this.staticLabelLookIn);
            this.Controls.Add(this.mComboBoxFileType);
            this.Controls.Add(this.staticLabelFileTypes);
            this.Controls.Add(this.staticLabelFileName);
            this.Controls.Add(this.mTextBoxFileName);
            this.Name = "DatastoreBrowserForm";
            this.ResumeLayout(false);

        }// InitializeComponent() ////////////////////////////////////////////////////////////////


        #endregion


        public void Initialize(IDatastoreBrowserAdapter datastoreBrowserAdapter, Vmomi.Host.DatastoreBrowser.QueryArray fileTypesQueryArray)
        {

            mComboBoxDataStores.Items.Clear();
            mComboBoxFileType.Items.Clear();
            mFolderStack.Clear();

            if (null != fileTypesQueryArray)
            {
                // The form keeps the result of ValueClone, not the caller's array. A null argument
                // keeps the current filters.
                mFileTypesQueryArray = ((VirtualInfrastructure.ArrayObject)fileTypesQueryArray).ValueClone() as Vmomi.Host.DatastoreBrowser.QueryArray;
            }

            // Calls made before this leave the adapter null, and OnLoad then shows an empty list.
            VpxDebug.Assert(null != datastoreBrowserAdapter);
            mDatastoreBrowserAdapter = datastoreBrowserAdapter;
        }


        ///<summary>
        ///      When the form is loaded, we update the appropriate controls, and populate the file selector with top level information
        ///</summary>
        protected override void OnLoad(System.EventArgs e)
        {
            try
            {
                base.OnLoad(e);              
                // clear filename
                mTextBoxFileName.Text = string.Empty;

                // set the text on the OK button
                if (CreateFileMode)
                {
                    MakeButtonOkTextOK();
                }
                else
                {
                    MakeButtonOkTextOpen();
                }

                // Disable OK button by default, since we have not selected an item to open yet
                mButtonOK.Enabled = false;
                
                // Initialize a root folder
                mCurrentFolder = new VpxClient.DatastoreBrowserClient.Private.IRootInfoItemImpl();
                // The root is the bottom of the folder stack.
                mFolderStack.Push(mCurrentFolder);

                // The combo must be rebuilt after the push so it shows the root.
                UpdateComboBoxDataStores();
                ICollection list;
                if (null != mDatastoreBrowserAdapter)
                {
                    list = GetDatastores();
                    PopulateListViewFiles(list);
                    PopulateComboBoxFileType();
                }
                
                // Set the Up icon
                Image imageArrowUp = VpxClient.Common.Localization.Resource.GetImage("buttons/up1lvl");

                mButtonUpOneLevel.Image = imageArrowUp;
                // Only the root is on the stack, so there is no level to go up to yet.
                mButtonUpOneLevel.Enabled = false;
            }
            catch(Exception ex)
            {
                VmCommon.Util.Dialogs.ShowException(ex);
            }

        }// OnLoad() /////////////////////////////////////////////////////////////////////////////
        
        
        /// <summary>
        /// Get all accessible datastores and the .vmimages datastore if applicable
        /// </summary>
        /// <returns></returns>
        private ICollection GetDatastores()
        {
            ArrayList datastores = new ArrayList();
            datastores.AddRange(mDatastoreBrowserAdapter.GetDatastores());

            if (ShowVmimages)
            {
                // The .vmimages entry always comes after the adapter's datastores.
                datastores.Add(new VpxClient.DatastoreBrowserClient.Private.VmimagesDatastore());
            }

            return datastores;
        }

        ///<summary>
        ///      Populates the ListViewFiles with the items of the given collection.
        ///</summary>
        private void PopulateListViewFiles(ICollection coll)
        {
            // only populate once we have been initialized
            if(null != mDatastoreBrowserAdapter)
            {
                mListViewFiles.RemoveItems(true);
                mListViewFiles.BeginUpdate();

                // Set column labels accordingly to the nature of the item being processed.
                if(mCurrentFolder is VpxClient.DatastoreBrowserClient.Private.IRootInfoItem)
                {
                    mColumnHeaderSize.Text = VpxClient.Common.Localization.Resource.GetString("DatastoreBrowserClient.DatastoreBrowserForm.Capacity");
                    mColumnHeaderSize.ColumnStyle = VmCommonCtlLib.ColumnStyle.RightAlign;

                    mColumnHeaderFreeSpace.Text = VpxClient.Common.Localization.Resource.GetString("DatastoreBrowserClient.DatastoreBrowserForm.FreeSpace");
                    mColumnHeaderFreeSpace.ColumnStyle = VmCommonCtlLib.ColumnStyle.RightAlign;
                }
                else
                {
                    mColumnHeaderSize.Text = VpxClient.Common.Localization.Resource.GetString("DatastoreBrowserClient.DatastoreBrowserForm.FileSize");
                    mColumnHeaderSize.ColumnStyle = VmCommonCtlLib.ColumnStyle.RightAlign;

                    mColumnHeaderFreeSpace.Text = VpxClient.Common.Localization.Resource.GetString("DatastoreBrowserClient.DatastoreBrowserForm.LastModified");
                    mColumnHeaderFreeSpace.ColumnStyle = VmCommonCtlLib.ColumnStyle.DateAndTime;
                }

                VpxDebug.Assert(null != coll);
                if(coll != null)
                {
                    int size = coll.Count;
                    foreach(object obj in coll)
                    {
                        ListViewItem lvi = new ListViewItem();
                        this.mListViewFiles.SetItemTag(lvi, obj);
                        PopulateListViewItem(lvi, obj);
                        this.mListViewFiles.Items.Add(lvi);
                    }
                }
            }

            mListViewFiles.EndUpdate();

            // set the OK button state
            mListViewFiles_SelectedIndexChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Populates a list view item
        /// </summary>
        /// <param name="lvi">the list view item to populate</param>
        /// <param name="obj"></param>
        private void PopulateListViewItem(ListViewItem lvi, object obj)
        {
            VpxClient.DatastoreBrowserClient.Private.IStorageItemInfo storageInfo = obj as VpxClient.DatastoreBrowserClient.Private.IStorageItemInfo;

            // Set the display text
            string displayText = string.Empty;
            if (storageInfo != null)
                displayText = storageInfo.Name;
            
            EvteTo.CustomControls.TextObject textObject = this.mListViewFiles.AddTextSubItem(lvi, string.Empty, 0, displayText);

            if (obj is VpxClient.DatastoreBrowserClient.Private.IDatastoreInfoItem)
            {
                VpxClient.DatastoreBrowserClient.Private.IDatastoreInfoItem datastore = obj as VpxClient.DatastoreBrowserClient.Private.IDatastoreInfoItem;
                PopulateListViewItem(lvi, datastore, textObject);
            }
            else if (obj is VpxClient.DatastoreBrowserClient.Private.IFolderInfoItem)
            {
                VpxClient.DatastoreBrowserClient.Private.IFolderInfoItem folder = obj as VpxClient.DatastoreBrowserClient.Private.IFolderInfoItem;
                PopulateListViewItem(lvi, folder, textObject);
            }
            else if (obj is VpxClient.DatastoreBrowserClient.Private.IFileInfoItem)
            {
                VpxClient.DatastoreBrowserClient.Private.IFileInfoItem fileInfo = obj as VpxClient.DatastoreBrowserClient.Private.IFileInfoItem;
                PopulateListViewItem(lvi, fileInfo, textObject);
            }
        }
        
        
        /// <summary>
        ///  Sets size and class image, this is a folder
        /// </summary>
        /// <param name="lvi"></param>
        /// <param name="info"></param>
        /// <param name="textObject">the text object containing the object's name</param>
        private void PopulateListViewItem(ListViewItem lvi, VpxClient.DatastoreBrowserClient.Private.IFolderInfoItem info, EvteTo.CustomControls.TextObject textObject)
        {
            this.mListViewFiles.AddSubItem(lvi, string.Empty, 0);
            this.mListViewFiles.AddSubItem(lvi, string.Empty, 0);
            textObject.ImageIndex = GetImageIndex(info);
        }

        /// <summary>
        ///  Sets size, modification date and class image of the 'file' info item
        /// </summary>
        /// <param name="lvi"></param>
        /// <param name="info"></param>
        /// <param name="textObject">the text object containing the object's name</param>
        private void PopulateListViewItem(ListViewItem lvi, VpxClient.DatastoreBrowserClient.Private.IFileInfoItem info, EvteTo.CustomControls.TextObject textObject)
        {
            // File sizes are shown with 0 decimals in base 1024. For example, 1536 bytes gives
            // about 2 KB.
            string size = VpxClient.Common.Util.Format.Storage((float)info.FileSize, 0, null, null, "B", 1024);
            string modification = VpxClient.Common.Util.Format.Date((DateTime)info.Modification);
            this.mListViewFiles.AddSubItem(lvi, size, 0);
            this.mListViewFiles.AddSubItem(lvi, modification, 0);
            textObject.ImageIndex = GetImageIndex(info.FileInfo);
        }

        /// <summary>
        ///  Sets the free space + capacity and class image of the Datastore
        /// </summary>
        /// <param name="lvi"></param>
        /// <param name="info"></param>
        /// <param name="textObject">the text object containing the object's name</param>
        private void PopulateListViewItem(ListViewItem lvi, VpxClient.DatastoreBrowserClient.Private.IDatastoreInfoItem info, EvteTo.CustomControls.TextObject textObject)
        {
            // every datastore gets capacity, free space and icon; inaccessible ones are grayed
            {
                string capacity = string.Empty;
                // A negative capacity or free space is shown as a blank cell.
                if (info.Capacity < 0)
                {
                    capacity = string.Empty;
                }
                else // we have a valid capacity
                {
                    // Datastore sizes use 2 decimals in base 1024.
                    capacity = VpxClient.Common.Util.Format.Storage((float)(info.Capacity), 2, null, null, "B", 1024);
                }

                string freespace = string.Empty;
                if (info.Freespace < 0)
                {
                    freespace = string.Empty;
                }
                else // we have a valid free space
                {
                    freespace = VpxClient.Common.Util.Format.Storage((float)(info.Freespace), 2, null, null, "B", 1024);
                }

                this.mListViewFiles.AddTextSubItem(lvi, string.Empty, 1, capacity);
                this.mListViewFiles.AddTextSubItem(lvi, string.Empty, 2, freespace);

                if (!info.Accessible)
                {
                    lvi.ForeColor = SystemColors.GrayText;
                    lvi.Font = mItalicFont;
                }

                textObject.ImageIndex = GetImageIndex(info);
            }
        }

        
        ///<summary>
        ///      Populates the filetype filter combobox with the QueryArray filters that have been initialized.
        ///</summary>
        private void PopulateComboBoxFileType()
        {
            bool sawAllFilesFilter = false;
            VpxClient.DatastoreBrowserClient.Private.FileTypesQueryItem fileTypesQueryItem;

            // Populate combo box with QueryArray filters that have been initialized via the Initialize() method
            foreach(Vmomi.Host.DatastoreBrowser.Query query in mFileTypesQueryArray)
            {
                if(null != query)
                {
                    fileTypesQueryItem = new VpxClient.DatastoreBrowserClient.Private.FileTypesQueryItem(query);
                    mComboBoxFileType.Items.Add(fileTypesQueryItem);
                }
                else
                {
                    mComboBoxFileType.Items.Add(VpxClient.Common.Localization.Resource.GetString("DatastoreBrowserClient.DatastoreBrowserForm.AllFiles"));
                    sawAllFilesFilter = true;
                }
            }

            // If no 'AllFiles filter' has been seen, add an all files combobox item
            if(!sawAllFilesFilter && mShowAllFileTypes)
            {
                mComboBoxFileType.Items.Add(VpxClient.Common.Localization.Resource.GetString("DatastoreBrowserClient.DatastoreBrowserForm.AllFiles"));
            }

            // The first item of the combobox is the default selection
            if(mComboBoxFileType.Items.Count > 0)
            {
                // Selecting an item raises SelectedIndexChanged, which also refreshes the filter
                // and the list.
                mComboBoxFileType.SelectedItem = mComboBoxFileType.Items[0];
            }

            // Update the filter
            UpdateFileTypeFilter();
        }
        
        #region ListViewFiles Management Methods

        private void mListViewFiles_DoubleClick(object sender, System.EventArgs e)
        {
            // If an item is selected
            if (mListViewFiles.SelectedItems.Count > 0)
            {
                VpxClient.DatastoreBrowserClient.Private.IStorageItemInfo info = mListViewFiles_GetSelectedItemData();
                if (info != null)
                {
                    if (info.IsContainer()) // This is a datastore or folder
                    {
                        // In this mode a datastore or folder is returned as the result instead of
                        // being opened.
                        if (this.mReturnFolderOnDblClick)
                        {
                            this.CloseAndReturn(info);
                        }
                        // For datastore, we check if it is read-only or acessible
                        else
                        { 
                            if (info is VpxClient.DatastoreBrowserClient.Private.IDatastoreInfoItem)
                            {
                                VpxClient.DatastoreBrowserClient.Private.IDatastoreInfoItem datastore = info as VpxClient.DatastoreBrowserClient.Private.IDatastoreInfoItem;
                                // Read-only datastores are refused with a warning, and the view
                                // stays where it is.
                                if (datastore.ReadOnly)
                                {
                                    VmCommon.Util.Dialogs.ShowWarning(
                                        VpxClient.Common.Localization.Resource.GetString("DatastoreBrowserClient.DatastoreBrowserForm.DatastoreReadOnly"),
                                        String.Format(VpxClient.Common.Localization.Resource.GetString("DatastoreBrowserClient.DatastoreBrowserForm.Datastore"), datastore.Name),
                                        MessageBoxButtons.OK,
                                        MessageBoxDefaultButton.Button1);

                                    return;
                                }
                                else if (!datastore.Accessible)
                                {
                                    return;
                                }
                            }

                            // Push before listing, because BuildDatastoreView reads
                            // mCurrentFolder. If listing fails, PopFolder puts back the previous
                            // folder so the stack and the view agree again.
                            PushFolder(info);
                            if(!UpdateFileListView())
                            {
                                PopFolder();
                            }
                        }
                        // The OK state is worked out again because the folder may have changed,
                        // and create mode needs a folder below the root.
                        UpdateButtonOkForCreateFile();
                    }
                    else
                    {
                        // If we are creating a file, the name of the template we selected becomes the name
                        // of the new file
                        if(CreateFileMode)
                        {
                            if(info is VpxClient.DatastoreBrowserClient.Private.IFileInfoItem)
                            {
                                // Setting Text raises TextChanged, which updates the OK button.
                                this.mTextBoxFileName.Text = info.DisplayName;
                            }
                        }
                        // Otherwise, close up
                        else
                        {
                            CloseAndReturn(info);
                        }
                    }
                }                
            }
            return;

        }// mListViewFiles_DoubleClick() /////////////////////////////////////////////////////////


        private void mComboBoxFileType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if(null != this.mComboBoxFileType.SelectedItem)
            {
                UpdateFileTypeFilter();
                UpdateFileListView();
            }

        }// mComboBoxFileType_SelectedIndexChanged() /////////////////////////////////////////////

        
        ///<summary>
        ///      Root method for when the user has selected an item to be commited into the Datastore browser
        ///</summary>
        private void OnItemCommited()
        {
            VpxClient.DatastoreBrowserClient.Private.IStorageItemInfo info = mListViewFiles_GetSelectedItemData();
            if (info != null)
            {
                if (info.IsContainer()) // This is a datastore or folder
                {
                    PushFolder(info);
                    UpdateFileListView();
                }
                else
                {
                    // We only have one option here: close up
                    CloseAndReturn(info);
                }
            }
        }// OnItemCommited() /////////////////////////////////////////////////////////////////////

        
        /// <summary>
        /// Returns the IStorageItemInfo from the currently selected list view item
        /// </summary>
        private VpxClient.DatastoreBrowserClient.Private.IStorageItemInfo mListViewFiles_GetSelectedItemData()
        {
            if (mListViewFiles.SelectedItems.Count > 0)
            {
                // SetItemTag stores an ItemInfo in the item's Tag. The browsed storage object sits
                // in that ItemInfo's own Tag.
                object selectedItemData = (EvteTo.CustomControls.ItemInfo)mListViewFiles.SelectedItems[0].Tag;
                return ((EvteTo.CustomControls.ItemInfo)selectedItemData).Tag as VpxClient.DatastoreBrowserClient.Private.IStorageItemInfo;
            }
            return null;
        }// MlistViewFiles_GetSelectedItemData() ////////////////////////////////////////////////////

        ///<summary>
        ///      Pushes a child on the stack of Current Folders of the file browser
        ///</summary>
        private void PushFolder(VpxClient.DatastoreBrowserClient.Private.IStorageItemInfo info)
        {            
            mFolderStack.Push(info);
            mCurrentFolder = info;
            
            UpdateComboBoxDataStores();

            mButtonUpOneLevel.Enabled = true;
        }// PushFolder()    //////////////////////////////////////////////////////////////////////


        ///<summary>
        ///      Pops the latest child from the stack of Current Folders of the file browser
        ///</summary>
        private void PopFolder()
        {
            // The root pushed in OnLoad is never popped, so at least one entry always stays on the
            // stack.
            if(mFolderStack.Count > 1)
            {
                mFolderStack.Pop();
                mCurrentFolder = mFolderStack.Peek() as VpxClient.DatastoreBrowserClient.Private.IStorageItemInfo;

                UpdateComboBoxDataStores();
            }

            // With only the root left there is no level to go up to.
            if(mFolderStack.Count == 1)
            {
                mButtonUpOneLevel.Enabled = false;
            }

        }// PopFolder() /////////////////////////////////////////////////////////////////////////

        
        ///<summary>
        ///      Closes the File Browser window, and returns a path to the user
        ///</summary>
        private void CloseAndReturn(VpxClient.DatastoreBrowserClient.Private.IStorageItemInfo info)
        {
           // mFileInfo stays null for containers. Setting DialogResult closes the modal form.
           mUserSelectedPath = info.FullPath;

           // We want to get the info about the file that was selected, if possible
           if (info is VpxClient.DatastoreBrowserClient.Private.IFileInfoItem)
           {
               mFileInfo = (info as VpxClient.DatastoreBrowserClient.Private.IFileInfoItem).FileInfo;
           }
           else
           {
               mFileInfo = null;
           }
           DialogResult = DialogResult.OK;

        }// CloseAndReturn() ///////////////////////////////////////////////////////////////////////

        #endregion
        
        #region File Selector view functions

        
        ///<summary>
        ///      Creates a Collection of Datastores
        ///</summary>
        private ICollection BuildDatastoreView()
        {
            // If we are at the top of the Folder Stack, we are at the 'data store' level
            if(mCurrentFolder is VpxClient.DatastoreBrowserClient.Private.IRootInfoItem)
            {
                return GetDatastores();
            }

            // We are below the 'datastore' level
            else
            {
                // Below the root, the listing comes from the adapter using the current type and
                // extension filters.
                string location = mCurrentFolder.FullPath;
                return mDatastoreBrowserAdapter.GetDatastoreView(location, mFileTypeFilter, mFileExtenstionFilter);
            }
        }

        //Updates the File list according to new folder location
        ///<summary>
        ///      Root method to update the Listview, after the currentfolder has been changed
        ///</summary>
        private bool UpdateFileListView()
        {
            try
            {
                ICollection BrowserView = BuildDatastoreView();
                PopulateListViewFiles(BrowserView);

                return true;
            }
            catch(Exception e)
            {
                VmCommon.Util.Dialogs.ShowException(e, VpxClient.Common.Localization.Resource.GetString("DatastoreBrowserClient.DatastoreBrowserForm.BrowseDatastore"));
                return false;
            }

        }// UpdateFileListView() /////////////////////////////////////////////////////////////////


        ///<summary>
        ///      Updates the filetype filter
        ///</summary>
        private void UpdateFileTypeFilter()
        {
            mFileTypeFilter = BuildFileTypesFilter();
        }// UpdateFileTypeFilter() ///////////////////////////////////////////////////////////////
        
        ///<summary>
        ///      Update File extentions filter
        ///</summary>
        private void UpdateFileExtensionFilter()
        {
            mFileExtenstionFilter = BuildFileExtenstionFilter();
        }// UpdateFileExtensionFilter() //////////////////////////////////////////////////////////


        ///<summary>
        ///      Creates a file extenstion filter from one or more strings
        ///</summary>
        private VirtualInfrastructure.StringArray BuildFileExtenstionFilter()
        {
            return new VirtualInfrastructure.StringArray();
        }//BuildFileExtenstionFilter() ////////////////////////////////////////////////////////////
        

        ///<summary>
        ///      Builds the File type filter
        ///</summary>
        private Vmomi.Host.DatastoreBrowser.QueryArray BuildFileTypesFilter()
        {
            Vmomi.Host.DatastoreBrowser.QueryArray queryFilter = new Vmomi.Host.DatastoreBrowser.QueryArray();

            // The entry is not a FileTypesQueryItem when "All files" is selected. In that case the
            // filter stays an empty QueryArray.
            VpxClient.DatastoreBrowserClient.Private.FileTypesQueryItem fileTypesQueryItem = mComboBoxFileType.SelectedItem as VpxClient.DatastoreBrowserClient.Private.FileTypesQueryItem;

            // If null, we are asking for all files
            if(null != fileTypesQueryItem)
            {
                queryFilter.Append(fileTypesQueryItem.Query);

                // To be able to browse between folders, we need to pass the folder query through
                if(!(fileTypesQueryItem.Query is Vmomi.Host.DatastoreBrowser.FolderQuery))
                {
                    queryFilter.Append(new Vmomi.Host.DatastoreBrowser.FolderQuery());
                }
            }

            return queryFilter;

        }// BuildFileTypesFilter() //////////////////////////////////////////////////////////////
        
        
        #endregion

        #region ComboBox Datastores + ArrowUp management functions
        
        /// <summary>
        ///      Click on the Arrow Up: goes to the previously selected folder
        /// </summary>
        private void mPictureBoxArrowUp_Click(object sender, System.EventArgs e)
        {
            // At the root the click does nothing.
            if(mFolderStack.Count > 1)
            {
                PopFolder();
                UpdateFileListView();
            }

        }// mPictureBoxArrowUp_Click() ///////////////////////////////////////////////////////////
        
        
        /// <summary>
        ///      A commit in the combo box will close stack down to last selected instance to be known
        /// </summary>
        private void mComboBoxDataStores_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            if(null != this.mComboBoxDataStores.SelectedItem)
            {
                VpxClient.DatastoreBrowserClient.Private.IStorageItemInfo info =  mComboBoxDataStores.SelectedItem as VpxClient.DatastoreBrowserClient.Private.IStorageItemInfo;
                VpxDebug.Assert(null != info);
                VpxDebug.Assert(mFolderStack.Count > 0);
                VpxDebug.Assert(mFolderStack.Contains(info));

                // Pops until the chosen entry is on top. The combo only ever lists entries of
                // mFolderStack, so the entry should be found before only the root is left.
                while(info != mFolderStack.Peek())
                { 
                    if(mFolderStack.Count > 1)
                    {
                        mFolderStack.Pop();
                    }
                    else
                    {
                        VpxDebug.Assert(false);
                    }

                    // If we are left with only one selection, we are left with no arrow up, since
                    // we are now at the top level
                    if(mFolderStack.Count == 1)
                    {
                        mButtonUpOneLevel.Enabled = false;
                    }
                }

                mCurrentFolder = mFolderStack.Peek() as VpxClient.DatastoreBrowserClient.Private.IStorageItemInfo;
                // The list is refreshed for the new top before the combo is rebuilt from the
                // trimmed stack.
                this.UpdateFileListView();
                this.UpdateComboBoxDataStores();
            }

        }// mComboBoxDataStores_SelectionChangeCommitted() ///////////////////////////////////////
        
        
        ///<summary>
        ///      Updates the combobox text
        ///</summary>
        private void UpdateComboBoxDataStores()
        {
            mComboBoxDataStores.Items.Clear();
            // A Stack enumerates from top to bottom. The combo therefore lists the current folder
            // first and the root last.
            foreach(object info in mFolderStack)
            {
                mComboBoxDataStores.Items.Add(info as VpxClient.DatastoreBrowserClient.Private.IStorageItemInfo);
            }

            // This selects the current folder, which is always the entry just pushed or peeked.
            mComboBoxDataStores.SelectedItem = mCurrentFolder;
        }// UpdateComboBoxDataStores() ///////////////////////////////////////////////////////////

        #endregion
        
        #region OK and Cancel Buttons

        ///<summary>
        ///      Handles the click event for the OK Button
        ///</summary>
        private void mButtonOK_Click(object sender, System.EventArgs e)
        {
            // Two cases: one for when we are in 'create file' mode...
            VpxClient.DatastoreBrowserClient.Private.IStorageItemInfo info = mListViewFiles_GetSelectedItemData();
            if (!CreateFileMode)
            {
                //Two cases: an item has been selected in the list view of the file browser
                if (info != null)
                {
                    // OK does nothing on an inaccessible datastore.
                    if (info is VpxClient.DatastoreBrowserClient.Private.IDatastoreInfoItem && !CheckDatastoreAccess(info as VpxClient.DatastoreBrowserClient.Private.IDatastoreInfoItem))
                    {
                        return;
                    }

                    if (info.IsContainer())
                    {
                        
                        // Same push, list and pop-on-failure order as on double-click.
                        PushFolder(info);
                        if (!UpdateFileListView())
                        {
                            PopFolder();
                            return;
                        }
                    }
                    else
                    {
                        CloseAndReturn(info);
                        return;
                    }
                }
            }
            else
            {
                CloseAndReturnFileName();
            }
        }// mButtonOK_Click() ////////////////////////////////////////////////////////////////////

        /// <summary>
        /// A null or inaccessible datastore is refused.
        /// </summary>
        private bool CheckDatastoreAccess(VpxClient.DatastoreBrowserClient.Private.IDatastoreInfoItem info)
        {
            if (info == null)
                return false;
            if (!info.Accessible)
                return false;
            return true;
        }

        #endregion


        ///<summary>
        ///      Handles substitution of the OK button with the Open button on the form
        ///</summary>
        private void mListViewFiles_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            VpxClient.DatastoreBrowserClient.Private.IStorageItemInfo info = mListViewFiles_GetSelectedItemData();
            // If there is no active selection, the OK button is disabled
            if(null == info)
            {
                mButtonOK.Enabled = false;
                return;
            }

            // If we are in "Create New File mode", we need to set the appropriate effects of selecting
            // a new create file item in the file preview window
            if (info.IsContainer() && !CreateFileMode)
            {
                MakeButtonOkTextOpen();
            }
            else
            {
                MakeButtonOkTextOK();
            }

            // In create mode the OK state is set by UpdateButtonOkForCreateFile from the typed
            // name, not by the selection.
            if(!CreateFileMode)
            {
                mButtonOK.Enabled = true;
            }

        }// mListViewFiles_SelectedIndexChanged() ////////////////////////////////////////////////


        #region Creating Files

        ///<summary>
        ///      Handles the visibility of the 'create file mode' components
        ///</summary>
        private void UpdateCreateFileControls()
        {
            mTextBoxFileName.Visible = mCreateFileMode;
            staticLabelFileName.Visible = mCreateFileMode;
        }// UpdateCreateFileControls() ///////////////////////////////////////////////////////////
        
        ///<summary>
        ///      Disables/Enables the OK button the basis of the 'empty string' test in the create file field
        ///</summary>
        private void mTextBoxFileName_TextChanged(object sender, System.EventArgs e)
        {
            UpdateButtonOkForCreateFile();
        }// mTextBoxFileName_TextChanged()  //////////////////////////////////////////////////////
        
        ///<summary>
        ///      Disables/Enables the OK button the basis of the 'empty string' test in the create file field
        ///</summary>
        private void UpdateButtonOkForCreateFile()
        {
            // Only applies in "create file" mode
            if(mCreateFileMode)
            {
                // A name made only of whitespace counts as empty.
                if(string.Empty != mTextBoxFileName.Text.Trim())
                {
                    // enable the OK button only below the datastore root level
                    if (mCurrentFolder != null && !(mCurrentFolder is VpxClient.DatastoreBrowserClient.Private.IRootInfoItem))
                    {
                        MakeButtonOkTextOK();
                        mButtonOK.Enabled = true;
                    }
                    else // we are at the root level
                    {
                        mButtonOK.Enabled = false;
                    }
                }
                else // the file name is empty
                {
                    mButtonOK.Enabled = false;
                }
            }
        }// UpdateButtonOkForCreateFile() ////////////////////////////////////////////////////////
        
        ///<summary>
        ///      Switches text on OK button based on nature of the item
        ///</summary>
        private void MakeButtonOkTextOK()
        {
            this.mButtonOK.Text = VpxClient.Common.Localization.Resource.GetString("DatastoreBrowserClient.DatastoreBrowserForm.OK");
        }
        
        ///<summary>
        ///      Switches text on OK button based on nature of the item
        ///</summary>
        private void MakeButtonOkTextOpen()
        {
            this.mButtonOK.Text = VpxClient.Common.Localization.Resource.GetString("DatastoreBrowserClient.DatastoreBrowserForm.Open");
        }
        
        ///<summary>
        ///      Closes Up and returns the current Folder, concatened with the user-selected filename
        ///</summary>
        private void CloseAndReturnFileName()
        {
            // First, check that the Current Folder is not null
            if(null == mCurrentFolder)
            {
                // DialogResult None keeps the modal dialog open.
                DialogResult = DialogResult.None;
                return;
            }

            // Check if a file with the same name already exists
            string testFileName = this.mTextBoxFileName.Text.Trim();

            if(ExistingFile(testFileName))
            {
                VmCommon.Util.Dialogs.ShowError("File with this name already exists");

                DialogResult = DialogResult.None;
                return;
            }


            // Construction of the  part of the Filename and Current Folder
            string folder = mCurrentFolder.FullPath;
            // The folder path and the trimmed name are joined with "/". For example, "dir" and
            // "new.vmdk" give "dir/new.vmdk".
            mUserSelectedPath = String.Format("{0}/{1}", folder, testFileName);

            DialogResult = DialogResult.OK;

        }// CloseAndReturnFileName() /////////////////////////////////////////////////////////////
        
        ///<summary>
        ///      Checks if a file by the same name as @name already exists at current place
        ///</summary>
        private bool ExistingFile(string name)
        {
            string folder = mCurrentFolder.FullPath;

            // This lists the folder with an empty query array and no extension filter, so the
            // chosen file type filter does not hide a clashing file.
            ICollection queryResults = mDatastoreBrowserAdapter.GetDatastoreView(folder, new Vmomi.Host.DatastoreBrowser.QueryArray(), null);

            foreach(VpxClient.DatastoreBrowserClient.Private.IStorageItemInfo info in queryResults)
            {
                VpxClient.DatastoreBrowserClient.Private.IFileInfoItem file = info as VpxClient.DatastoreBrowserClient.Private.IFileInfoItem;

                // A type of file was found whose name corresponds to what we are testing
                if(null != file && file.Name == name)
                {
                    return true;
                }
            }

            // nothing wrong
            return false;
        }// ExistingFile() ///////////////////////////////////////////////////////////////////////

        #endregion
    }// End DatastoreBrowserForm Class

}// End Namespace
