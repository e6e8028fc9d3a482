using System.Drawing;
using EvteTo.CustomControls;
using VpxClient.Common;

namespace VpxClient.VMConfig
{
    partial class ConfigEditor
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigEditor));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabHardware = new System.Windows.Forms.TabPage();
            this.mHardwareListPanel = new System.Windows.Forms.Panel();
            this.mListViewHardware = new EvteTo.CustomControls.ListViewEx();
            this.hardwareColumn = new EvteTo.CustomControls.ColumnHeaderEx();
            this.summaryColumn = new EvteTo.CustomControls.ColumnHeaderEx();
            this.imgDevices = new System.Windows.Forms.ImageList(this.components);
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.pnlHardware = new System.Windows.Forms.Panel();
            this.tabOptions = new System.Windows.Forms.TabPage();
            this.mListOptions = new EvteTo.CustomControls.ListViewEx();
            this.colOptions = new EvteTo.CustomControls.ColumnHeaderEx();
            this.colOptionSummary = new EvteTo.CustomControls.ColumnHeaderEx();
            this.mPnlOptions = new System.Windows.Forms.Panel();
            this.tabResources = new System.Windows.Forms.TabPage();
            this.mPnlRes = new System.Windows.Forms.Panel();
            this.mListRes = new EvteTo.CustomControls.ListViewEx();
            this.colResources = new EvteTo.CustomControls.ColumnHeaderEx();
            this.colResourceSummary = new EvteTo.CustomControls.ColumnHeaderEx();
            this.tabs = new System.Windows.Forms.TabControl();
            this.columnHeaderEx1 = new EvteTo.CustomControls.ColumnHeaderEx();
            this.columnHeaderEx2 = new EvteTo.CustomControls.ColumnHeaderEx();
            this.mTextGray = new System.Windows.Forms.Label();
            this.mHelpButton = new System.Windows.Forms.Button();
            this.tabHardware.SuspendLayout();
            this.mHardwareListPanel.SuspendLayout();
            this.tabOptions.SuspendLayout();
            this.tabResources.SuspendLayout();
            this.tabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // tabHardware
            // 
            resources.ApplyResources(this.tabHardware, "tabHardware");
            this.tabHardware.Controls.Add(this.mHardwareListPanel);
            this.tabHardware.Controls.Add(this.pnlHardware);
            this.tabHardware.Name = "tabHardware";
            this.tabHardware.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintTab);
            // 
            // mHardwareListPanel
            // 
            resources.ApplyResources(this.mHardwareListPanel, "mHardwareListPanel");
            this.mHardwareListPanel.Controls.Add(this.mListViewHardware);
            this.mHardwareListPanel.Controls.Add(this.btnAdd);
            this.mHardwareListPanel.Controls.Add(this.btnRemove);
            this.mHardwareListPanel.Name = "mHardwareListPanel";
            // 
            // mListViewHardware
            // 
            resources.ApplyResources(this.mListViewHardware, "mListViewHardware");
            this.mListViewHardware.AntiAliasedText = false;
            this.mListViewHardware.AutoResizeVertical = false;
            this.mListViewHardware.AutoSize = false;
            this.mListViewHardware.BackColor = System.Drawing.Color.White;
            this.mListViewHardware.CacheFilteredItems = false;
            this.mListViewHardware.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mListViewHardware.CenterDraw = true;
            this.mListViewHardware.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.hardwareColumn,
            this.summaryColumn});
            this.mListViewHardware.ColumnsEx.Add(this.hardwareColumn);
            this.mListViewHardware.ColumnsEx.Add(this.summaryColumn);
            this.mListViewHardware.DefaultFilterColumns = null;
            this.mListViewHardware.DefaultShowFiltering = false;
            this.mListViewHardware.DesignProp = true;
            this.mListViewHardware.DisplayMessage = "";
            this.mListViewHardware.DoubleBuffer = true;
            this.mListViewHardware.DrawGrid = false;
            this.mListViewHardware.EnableContextMenu = true;
            this.mListViewHardware.EnableDelete = false;
            this.mListViewHardware.EnableDrag = true;
            this.mListViewHardware.EnableRename = true;
            this.mListViewHardware.EnableSetRedraw = true;
            this.mListViewHardware.EnableSubitemSelection = false;
            this.mListViewHardware.EndDrag = false;
            this.mListViewHardware.EndTrack = false;
            this.mListViewHardware.EscapeEdit = false;
            this.mListViewHardware.FullRowSelect = true;
            this.mListViewHardware.HeaderColumnsWidthProp = "";
            this.mListViewHardware.HeaderControlHeight = 17;
            this.mListViewHardware.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Default;
            this.mListViewHardware.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.mListViewHardware.InsertItems = false;
            this.mListViewHardware.IntegralHeight = false;
            this.mListViewHardware.ItemHeight = 17;
            this.mListViewHardware.LargeImageList = this.imgDevices;
            this.mListViewHardware.Loading = false;
            this.mListViewHardware.MaxLengthInlineEditing = 80;
            this.mListViewHardware.MultiSelect = false;
            this.mListViewHardware.Name = "mListViewHardware";
            this.mListViewHardware.OwnerDraw = false;
            this.mListViewHardware.SavePropWhenDestroyed = false;
            this.mListViewHardware.SavePropWhenModified = true;
            this.mListViewHardware.SortedColumnProp = "";
            this.mListViewHardware.StateImageList = this.imgDevices;
            this.mListViewHardware.SubitemSelectionIndex = -1;
            this.mListViewHardware.UseHeaderFont = true;
            this.mListViewHardware.View = System.Windows.Forms.View.Details;
            this.mListViewHardware.BeforeSelect += new EvteTo.CustomControls.ListViewCancelEventHandler(this.OnHardwareBeforeSelect);
            this.mListViewHardware.SelectedIndexChanged += new System.EventHandler(this.OnHardwareSelectionChanged);
            // 
            // hardwareColumn
            // 
            this.hardwareColumn.AllowDuplicateText = true;
            this.hardwareColumn.AntiAliasedText = false;
            this.hardwareColumn.CanDrag = true;
            this.hardwareColumn.CanEdit = false;
            this.hardwareColumn.CanResize = true;
            this.hardwareColumn.CanSort = true;
            this.hardwareColumn.ColumnImage = null;
            this.hardwareColumn.ColumnImageCount = 1;
            this.hardwareColumn.ColumnImageCountEx = 1;
            this.hardwareColumn.ColumnImageEx = null;
            this.hardwareColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
            this.hardwareColumn.Custom = false;
            this.hardwareColumn.Disabled = false;
            this.hardwareColumn.HeaderImage = null;
            this.hardwareColumn.Hidden = false;
            this.hardwareColumn.ImageOffset = 4;
            this.hardwareColumn.IntegralHeight = false;
            this.hardwareColumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.hardwareColumn.LinkColor = System.Drawing.Color.Blue;
            this.hardwareColumn.LinkLabel = false;
            this.hardwareColumn.SortOrder = System.Windows.Forms.SortOrder.None;
            this.hardwareColumn.Tag = null;
            resources.ApplyResources(this.hardwareColumn, "hardwareColumn");
            this.hardwareColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
            this.hardwareColumn.TransparentColor = System.Drawing.Color.Empty;
            this.hardwareColumn.ValidateValue = false;
            this.hardwareColumn.WidthEx = 200;
            // 
            // summaryColumn
            // 
            this.summaryColumn.AllowDuplicateText = true;
            this.summaryColumn.AntiAliasedText = false;
            this.summaryColumn.CanDrag = true;
            this.summaryColumn.CanEdit = false;
            this.summaryColumn.CanResize = true;
            this.summaryColumn.CanSort = true;
            this.summaryColumn.ColumnImage = null;
            this.summaryColumn.ColumnImageCount = 1;
            this.summaryColumn.ColumnImageCountEx = 1;
            this.summaryColumn.ColumnImageEx = null;
            this.summaryColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
            this.summaryColumn.Custom = false;
            this.summaryColumn.Disabled = false;
            this.summaryColumn.HeaderImage = null;
            this.summaryColumn.Hidden = false;
            this.summaryColumn.ImageOffset = 4;
            this.summaryColumn.IntegralHeight = false;
            this.summaryColumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.summaryColumn.LinkColor = System.Drawing.Color.Blue;
            this.summaryColumn.LinkLabel = false;
            this.summaryColumn.SortOrder = System.Windows.Forms.SortOrder.None;
            this.summaryColumn.Tag = null;
            resources.ApplyResources(this.summaryColumn, "summaryColumn");
            this.summaryColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
            this.summaryColumn.TransparentColor = System.Drawing.Color.Empty;
            this.summaryColumn.ValidateValue = false;
            this.summaryColumn.WidthEx = 140;
            // 
            // imgDevices
            // 
            this.imgDevices.ImageSize = ((System.Drawing.Size)(resources.GetObject("imgDevices.ImageSize")));
            this.imgDevices.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgDevices.ImageStream")));
            this.imgDevices.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            resources.ApplyResources(this.btnRemove, "btnRemove");
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // pnlHardware
            // 
            resources.ApplyResources(this.pnlHardware, "pnlHardware");
            this.pnlHardware.Name = "pnlHardware";
            // 
            // tabOptions
            // 
            resources.ApplyResources(this.tabOptions, "tabOptions");
            this.tabOptions.Controls.Add(this.mListOptions);
            this.tabOptions.Controls.Add(this.mPnlOptions);
            this.tabOptions.Name = "tabOptions";
            this.tabOptions.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintTab);
            // 
            // mListOptions
            // 
            resources.ApplyResources(this.mListOptions, "mListOptions");
            this.mListOptions.AntiAliasedText = false;
            this.mListOptions.AutoResizeVertical = false;
            this.mListOptions.AutoSize = false;
            this.mListOptions.BackColor = System.Drawing.Color.White;
            this.mListOptions.CacheFilteredItems = false;
            this.mListOptions.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mListOptions.CenterDraw = true;
            this.mListOptions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colOptions,
            this.colOptionSummary});
            this.mListOptions.ColumnsEx.Add(this.colOptions);
            this.mListOptions.ColumnsEx.Add(this.colOptionSummary);
            this.mListOptions.DefaultFilterColumns = null;
            this.mListOptions.DefaultShowFiltering = false;
            this.mListOptions.DesignProp = true;
            this.mListOptions.DisplayMessage = "";
            this.mListOptions.DoubleBuffer = true;
            this.mListOptions.DrawGrid = false;
            this.mListOptions.EnableContextMenu = true;
            this.mListOptions.EnableDelete = false;
            this.mListOptions.EnableDrag = false;
            this.mListOptions.EnableRename = false;
            this.mListOptions.EnableSetRedraw = true;
            this.mListOptions.EnableSubitemSelection = false;
            this.mListOptions.EndDrag = false;
            this.mListOptions.EndTrack = false;
            this.mListOptions.EscapeEdit = false;
            this.mListOptions.FullRowSelect = true;
            this.mListOptions.HeaderColumnsWidthProp = "";
            this.mListOptions.HeaderControlHeight = 17;
            this.mListOptions.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Default;
            this.mListOptions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.mListOptions.InsertItems = false;
            this.mListOptions.IntegralHeight = false;
            this.mListOptions.ItemHeight = 17;
            this.mListOptions.LargeImageList = this.imgDevices;
            this.mListOptions.Loading = false;
            this.mListOptions.MaxLengthInlineEditing = 80;
            this.mListOptions.MultiSelect = false;
            this.mListOptions.Name = "mListOptions";
            this.mListOptions.OwnerDraw = false;
            this.mListOptions.SavePropWhenDestroyed = false;
            this.mListOptions.SavePropWhenModified = true;
            this.mListOptions.SortedColumnProp = "";
            this.mListOptions.StateImageList = this.imgDevices;
            this.mListOptions.SubitemSelectionIndex = -1;
            this.mListOptions.UseHeaderFont = true;
            this.mListOptions.View = System.Windows.Forms.View.Details;
            this.mListOptions.BeforeSelect += new EvteTo.CustomControls.ListViewCancelEventHandler(this.GenericListBeforeSelect);
            this.mListOptions.SelectedIndexChanged += new System.EventHandler(this.GenericListAfterSelect);
            // 
            // colOptions
            // 
            this.colOptions.AllowDuplicateText = true;
            this.colOptions.AntiAliasedText = false;
            this.colOptions.CanDrag = true;
            this.colOptions.CanEdit = false;
            this.colOptions.CanResize = true;
            this.colOptions.CanSort = true;
            this.colOptions.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("colOptions.ColumnImage")));
            this.colOptions.ColumnImageCount = 1;
            this.colOptions.ColumnImageCountEx = 1;
            this.colOptions.ColumnImageEx = null;
            this.colOptions.ColumnStyle = EvteTo.CustomControls.ColumnStyle.TextAndImage;
            this.colOptions.Custom = false;
            this.colOptions.Disabled = false;
            this.colOptions.HeaderImage = null;
            this.colOptions.Hidden = false;
            this.colOptions.ImageOffset = 4;
            this.colOptions.IntegralHeight = false;
            this.colOptions.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.colOptions.LinkColor = System.Drawing.Color.Blue;
            this.colOptions.LinkLabel = false;
            this.colOptions.SortOrder = System.Windows.Forms.SortOrder.None;
            this.colOptions.Tag = null;
            resources.ApplyResources(this.colOptions, "colOptions");
            this.colOptions.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
            this.colOptions.TransparentColor = System.Drawing.Color.Empty;
            this.colOptions.ValidateValue = false;
            this.colOptions.WidthEx = 183;
            // 
            // colOptionSummary
            // 
            this.colOptionSummary.AllowDuplicateText = true;
            this.colOptionSummary.AntiAliasedText = false;
            this.colOptionSummary.CanDrag = true;
            this.colOptionSummary.CanEdit = false;
            this.colOptionSummary.CanResize = true;
            this.colOptionSummary.CanSort = true;
            this.colOptionSummary.ColumnImage = null;
            this.colOptionSummary.ColumnImageCount = 1;
            this.colOptionSummary.ColumnImageCountEx = 1;
            this.colOptionSummary.ColumnImageEx = null;
            this.colOptionSummary.ColumnStyle = EvteTo.CustomControls.ColumnStyle.TextAndImage;
            this.colOptionSummary.Custom = false;
            this.colOptionSummary.Disabled = false;
            this.colOptionSummary.HeaderImage = null;
            this.colOptionSummary.Hidden = false;
            this.colOptionSummary.ImageOffset = 4;
            this.colOptionSummary.IntegralHeight = false;
            this.colOptionSummary.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.colOptionSummary.LinkColor = System.Drawing.Color.Blue;
            this.colOptionSummary.LinkLabel = false;
            this.colOptionSummary.SortOrder = System.Windows.Forms.SortOrder.None;
            this.colOptionSummary.Tag = null;
            resources.ApplyResources(this.colOptionSummary, "colOptionSummary");
            this.colOptionSummary.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
            this.colOptionSummary.TransparentColor = System.Drawing.Color.Empty;
            this.colOptionSummary.ValidateValue = false;
            this.colOptionSummary.WidthEx = 115;
            // 
            // mPnlOptions
            // 
            resources.ApplyResources(this.mPnlOptions, "mPnlOptions");
            this.mPnlOptions.Name = "mPnlOptions";
            // 
            // tabResources
            // 
            resources.ApplyResources(this.tabResources, "tabResources");
            this.tabResources.Controls.Add(this.mPnlRes);
            this.tabResources.Controls.Add(this.mListRes);
            this.tabResources.Name = "tabResources";
            this.tabResources.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaintTab);
            // 
            // mPnlRes
            // 
            resources.ApplyResources(this.mPnlRes, "mPnlRes");
            this.mPnlRes.Name = "mPnlRes";
            // 
            // mListRes
            // 
            resources.ApplyResources(this.mListRes, "mListRes");
            this.mListRes.AntiAliasedText = false;
            this.mListRes.AutoResizeVertical = false;
            this.mListRes.AutoSize = false;
            this.mListRes.BackColor = System.Drawing.Color.White;
            this.mListRes.CacheFilteredItems = false;
            this.mListRes.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mListRes.CenterDraw = true;
            this.mListRes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colResources,
            this.colResourceSummary});
            this.mListRes.ColumnsEx.Add(this.colResources);
            this.mListRes.ColumnsEx.Add(this.colResourceSummary);
            this.mListRes.DefaultFilterColumns = null;
            this.mListRes.DefaultShowFiltering = false;
            this.mListRes.DesignProp = true;
            this.mListRes.DisplayMessage = "";
            this.mListRes.DoubleBuffer = true;
            this.mListRes.DrawGrid = false;
            this.mListRes.EnableContextMenu = true;
            this.mListRes.EnableDelete = false;
            this.mListRes.EnableDrag = false;
            this.mListRes.EnableRename = false;
            this.mListRes.EnableSetRedraw = true;
            this.mListRes.EnableSubitemSelection = false;
            this.mListRes.EndDrag = false;
            this.mListRes.EndTrack = false;
            this.mListRes.EscapeEdit = false;
            this.mListRes.FullRowSelect = true;
            this.mListRes.HeaderColumnsWidthProp = "";
            this.mListRes.HeaderControlHeight = 17;
            this.mListRes.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Default;
            this.mListRes.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.mListRes.InsertItems = false;
            this.mListRes.IntegralHeight = false;
            this.mListRes.ItemHeight = 17;
            this.mListRes.LargeImageList = this.imgDevices;
            this.mListRes.Loading = false;
            this.mListRes.MaxLengthInlineEditing = 80;
            this.mListRes.MultiSelect = false;
            this.mListRes.Name = "mListRes";
            this.mListRes.OwnerDraw = false;
            this.mListRes.SavePropWhenDestroyed = false;
            this.mListRes.SavePropWhenModified = true;
            this.mListRes.SortedColumnProp = "";
            this.mListRes.StateImageList = this.imgDevices;
            this.mListRes.SubitemSelectionIndex = -1;
            this.mListRes.UseHeaderFont = true;
            this.mListRes.View = System.Windows.Forms.View.Details;
            this.mListRes.BeforeSelect += new EvteTo.CustomControls.ListViewCancelEventHandler(this.GenericListBeforeSelect);
            this.mListRes.SelectedIndexChanged += new System.EventHandler(this.GenericListAfterSelect);
            // 
            // colResources
            // 
            this.colResources.AllowDuplicateText = true;
            this.colResources.AntiAliasedText = false;
            this.colResources.CanDrag = true;
            this.colResources.CanEdit = false;
            this.colResources.CanResize = true;
            this.colResources.CanSort = true;
            this.colResources.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("colResources.ColumnImage")));
            this.colResources.ColumnImageCount = 1;
            this.colResources.ColumnImageCountEx = 1;
            this.colResources.ColumnImageEx = null;
            this.colResources.ColumnStyle = EvteTo.CustomControls.ColumnStyle.TextAndImage;
            this.colResources.Custom = false;
            this.colResources.Disabled = false;
            this.colResources.HeaderImage = null;
            this.colResources.Hidden = false;
            this.colResources.ImageOffset = 4;
            this.colResources.IntegralHeight = false;
            this.colResources.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.colResources.LinkColor = System.Drawing.Color.Blue;
            this.colResources.LinkLabel = false;
            this.colResources.SortOrder = System.Windows.Forms.SortOrder.None;
            this.colResources.Tag = null;
            resources.ApplyResources(this.colResources, "colResources");
            this.colResources.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
            this.colResources.TransparentColor = System.Drawing.Color.Empty;
            this.colResources.ValidateValue = false;
            this.colResources.WidthEx = 192;
            // 
            // colResourceSummary
            // 
            this.colResourceSummary.AllowDuplicateText = true;
            this.colResourceSummary.AntiAliasedText = false;
            this.colResourceSummary.CanDrag = true;
            this.colResourceSummary.CanEdit = false;
            this.colResourceSummary.CanResize = true;
            this.colResourceSummary.CanSort = true;
            this.colResourceSummary.ColumnImage = null;
            this.colResourceSummary.ColumnImageCount = 1;
            this.colResourceSummary.ColumnImageCountEx = 1;
            this.colResourceSummary.ColumnImageEx = null;
            this.colResourceSummary.ColumnStyle = EvteTo.CustomControls.ColumnStyle.TextAndImage;
            this.colResourceSummary.Custom = false;
            this.colResourceSummary.Disabled = false;
            this.colResourceSummary.HeaderImage = null;
            this.colResourceSummary.Hidden = false;
            this.colResourceSummary.ImageOffset = 4;
            this.colResourceSummary.IntegralHeight = false;
            this.colResourceSummary.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.colResourceSummary.LinkColor = System.Drawing.Color.Blue;
            this.colResourceSummary.LinkLabel = false;
            this.colResourceSummary.SortOrder = System.Windows.Forms.SortOrder.None;
            this.colResourceSummary.Tag = null;
            resources.ApplyResources(this.colResourceSummary, "colResourceSummary");
            this.colResourceSummary.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
            this.colResourceSummary.TransparentColor = System.Drawing.Color.Empty;
            this.colResourceSummary.ValidateValue = false;
            this.colResourceSummary.WidthEx = 115;
            // 
            // tabs
            // 
            this.tabs.Controls.Add(this.tabHardware);
            this.tabs.Controls.Add(this.tabOptions);
            this.tabs.Controls.Add(this.tabResources);
            resources.ApplyResources(this.tabs, "tabs");
            this.tabs.Name = "tabs";
            this.tabs.SelectedIndex = 0;
            this.tabs.SelectedIndexChanged += new System.EventHandler(this.tabs_SelectedIndexChanged);
            // 
            // columnHeaderEx1
            // 
            this.columnHeaderEx1.AllowDuplicateText = true;
            this.columnHeaderEx1.AntiAliasedText = false;
            this.columnHeaderEx1.CanDrag = true;
            this.columnHeaderEx1.CanEdit = false;
            this.columnHeaderEx1.CanResize = true;
            this.columnHeaderEx1.CanSort = true;
            this.columnHeaderEx1.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("columnHeaderEx1.ColumnImage")));
            this.columnHeaderEx1.ColumnImageCount = 1;
            this.columnHeaderEx1.ColumnImageCountEx = 1;
            this.columnHeaderEx1.ColumnImageEx = null;
            this.columnHeaderEx1.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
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
            this.columnHeaderEx1.Text = ((string)(resources.GetObject("columnHeaderEx1.Text")));
            this.columnHeaderEx1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderEx1.TextAlign")));
            this.columnHeaderEx1.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
            this.columnHeaderEx1.TransparentColor = System.Drawing.Color.Empty;
            this.columnHeaderEx1.ValidateValue = false;
            this.columnHeaderEx1.Width = ((int)(resources.GetObject("columnHeaderEx1.Width")));
            this.columnHeaderEx1.WidthEx = 107;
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
            this.columnHeaderEx2.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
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
            this.columnHeaderEx2.Text = ((string)(resources.GetObject("columnHeaderEx2.Text")));
            this.columnHeaderEx2.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderEx2.TextAlign")));
            this.columnHeaderEx2.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
            this.columnHeaderEx2.TransparentColor = System.Drawing.Color.Empty;
            this.columnHeaderEx2.ValidateValue = false;
            this.columnHeaderEx2.Width = ((int)(resources.GetObject("columnHeaderEx2.Width")));
            this.columnHeaderEx2.WidthEx = 115;
            // 
            // mTextGray
            // 
            resources.ApplyResources(this.mTextGray, "mTextGray");
            this.mTextGray.ForeColor = System.Drawing.SystemColors.ControlText;
            this.mTextGray.Name = "mTextGray";
            // 
            // mHelpButton
            // 
            resources.ApplyResources(this.mHelpButton, "mHelpButton");
            this.mHelpButton.Name = "mHelpButton";
            this.mHelpButton.Click += new System.EventHandler(this.mHelpButton_Click);
            // 
            // ConfigEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.mHelpButton);
            this.Controls.Add(this.mTextGray);
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Name = "ConfigEditor";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.tabHardware.ResumeLayout(false);
            this.mHardwareListPanel.ResumeLayout(false);
            this.tabOptions.ResumeLayout(false);
            this.tabResources.ResumeLayout(false);
            this.tabs.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
