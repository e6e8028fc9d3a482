/*
 * Shows memory allocation per resource in a details list with columns for name, minimum, maximum,
 * shares, share value, share percentage and type. The constructor builds the controls and tags the
 * list with the memory resource type. Init then makes the name column the only filter column and
 * creates a hidden filter control. Rename, remove, selection and activation calls from the base
 * view are passed on to the list.
 */
namespace VpxClient
{
   using System;
   using System.Collections;
   using System.Windows.Forms;
   using System.Text;
   using EvteTo.CustomControls;

    /// <summary>
    /// Lists memory allocation per resource and forwards rename, remove and selection requests to
    /// the list.
    /// </summary>
    public class MemoryView : ViewData
    {
        #region Auto Generated Code
        /// <summary>
        /// Most layout, text and width values are read from the resource manager under keys built
        /// from the field names, so renaming a field means renaming its resource keys as well.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MemoryView));
            this.m_memoryList = new ResourceAllocationList();
            this.m_memNameColumn = new EvteTo.CustomControls.ColumnHeaderEx();
            this.m_memMinColumn = new EvteTo.CustomControls.ColumnHeaderEx();
            this.m_memMaxColumn = new EvteTo.CustomControls.ColumnHeaderEx();
            this.m_memSharesColumn = new EvteTo.CustomControls.ColumnHeaderEx();
            this.m_memSharesValueColumn = new EvteTo.CustomControls.ColumnHeaderEx();
            this.m_memSharesValuePctColumn = new EvteTo.CustomControls.ColumnHeaderEx();
            this.m_memTypeColumn = new EvteTo.CustomControls.ColumnHeaderEx();
            this.SuspendLayout();
            // 
            // m_memoryList
            // 
            this.m_memoryList.AccessibleDescription = resources.GetString("m_memoryList.AccessibleDescription");
            this.m_memoryList.AccessibleName = resources.GetString("m_memoryList.AccessibleName");
            this.m_memoryList.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("m_memoryList.Alignment")));
            this.m_memoryList.AllowColumnReorder = true;
            this.m_memoryList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_memoryList.Anchor")));
            this.m_memoryList.AntiAliasedText = false;
            this.m_memoryList.AutoResizeVertical = false;
            this.m_memoryList.AutoSize = false;
            this.m_memoryList.BackColor = System.Drawing.Color.White;
            this.m_memoryList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_memoryList.BackgroundImage")));
            this.m_memoryList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.m_memoryList.CacheFilteredItems = false;
            this.m_memoryList.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.m_memoryList.CenterDraw = true;
            this.m_memoryList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                        this.m_memNameColumn,
                                                                        this.m_memMinColumn,
                                                                        this.m_memMaxColumn,
                                                                        this.m_memSharesColumn,
                                                                        this.m_memSharesValueColumn,
                                                                        this.m_memSharesValuePctColumn,
                                                                        this.m_memTypeColumn});
            this.m_memoryList.ColumnsEx.Add(this.m_memNameColumn);
            this.m_memoryList.ColumnsEx.Add(this.m_memMinColumn);
            this.m_memoryList.ColumnsEx.Add(this.m_memMaxColumn);
            this.m_memoryList.ColumnsEx.Add(this.m_memSharesColumn);
            this.m_memoryList.ColumnsEx.Add(this.m_memSharesValueColumn);
            this.m_memoryList.ColumnsEx.Add(this.m_memSharesValuePctColumn);
            this.m_memoryList.ColumnsEx.Add(this.m_memTypeColumn);
            this.m_memoryList.DefaultFilterColumns = null;
            this.m_memoryList.DefaultShowFiltering = false;
            this.m_memoryList.DesignProp = true;
            this.m_memoryList.DisplayMessage = "";
            this.m_memoryList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_memoryList.Dock")));
            this.m_memoryList.DoubleBuffer = true;
            this.m_memoryList.DrawGrid = false;
            this.m_memoryList.EnableContextMenu = true;
            this.m_memoryList.Enabled = ((bool)(resources.GetObject("m_memoryList.Enabled")));
            this.m_memoryList.EnableDelete = false;
            this.m_memoryList.EnableDrag = true;
            this.m_memoryList.EnableRename = true;
            this.m_memoryList.EnableSetRedraw = true;
            this.m_memoryList.EnableSubitemSelection = true;
            this.m_memoryList.EndDrag = false;
            this.m_memoryList.EndTrack = false;
            this.m_memoryList.EscapeEdit = false;
            this.m_memoryList.Filtered = false;
            this.m_memoryList.Font = ((System.Drawing.Font)(resources.GetObject("m_memoryList.Font")));
            this.m_memoryList.FullRowSelect = true;
            this.m_memoryList.HeaderColumnsWidthProp = "";
            this.m_memoryList.HeaderControlHeight = 17;
            this.m_memoryList.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Flat;
            this.m_memoryList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_memoryList.ImeMode")));
            this.m_memoryList.InsertItems = false;
            this.m_memoryList.IntegralHeight = false;
            this.m_memoryList.ItemHeight = 17;
            this.m_memoryList.LabelWrap = ((bool)(resources.GetObject("m_memoryList.LabelWrap")));
            this.m_memoryList.Loading = false;
            this.m_memoryList.Location = ((System.Drawing.Point)(resources.GetObject("m_memoryList.Location")));
            this.m_memoryList.Name = "m_memoryList";
            this.m_memoryList.OwnerDraw = false;
            this.m_memoryList.Path = "";
            this.m_memoryList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_memoryList.RightToLeft")));
            this.m_memoryList.SavePropWhenDestroyed = false;
            this.m_memoryList.SavePropWhenModified = true;
            this.m_memoryList.Size = ((System.Drawing.Size)(resources.GetObject("m_memoryList.Size")));
            this.m_memoryList.SortedColumnProp = "";
            this.m_memoryList.SubitemSelectionIndex = -1;
            this.m_memoryList.TabIndex = ((int)(resources.GetObject("m_memoryList.TabIndex")));
            this.m_memoryList.Text = resources.GetString("m_memoryList.Text");
            this.m_memoryList.UseHeaderFont = true;
            this.m_memoryList.View = System.Windows.Forms.View.Details;
            this.m_memoryList.Visible = ((bool)(resources.GetObject("m_memoryList.Visible")));

            this.m_memNameColumn.AllowDuplicateText = false;
            this.m_memNameColumn.AntiAliasedText = false;
            this.m_memNameColumn.CanDrag = true;
            this.m_memNameColumn.CanEdit = true;
            this.m_memNameColumn.CanResize = true;
            this.m_memNameColumn.CanSort = true;
            this.m_memNameColumn.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("m_memNameColumn.ColumnImage")));
            this.m_memNameColumn.ColumnImageCount = 2;
            this.m_memNameColumn.ColumnImageCountEx = 1;
            this.m_memNameColumn.ColumnImageEx = null;
            this.m_memNameColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.FixedLeft;
            this.m_memNameColumn.Custom = false;
            this.m_memNameColumn.Disabled = false;
            this.m_memNameColumn.HeaderImage = null;
            this.m_memNameColumn.Hidden = false;
            this.m_memNameColumn.ImageOffset = 4;
            this.m_memNameColumn.IntegralHeight = false;
            this.m_memNameColumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.m_memNameColumn.LinkColor = System.Drawing.Color.Blue;
            this.m_memNameColumn.LinkLabel = false;
            this.m_memNameColumn.SortOrder = System.Windows.Forms.SortOrder.None;
            this.m_memNameColumn.Tag = null;
            this.m_memNameColumn.Text = resources.GetString("m_memNameColumn.Text");
            this.m_memNameColumn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_memNameColumn.TextAlign")));
            this.m_memNameColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
            this.m_memNameColumn.TransparentColor = System.Drawing.Color.White;
            this.m_memNameColumn.ValidateValue = false;
            this.m_memNameColumn.Width = ((int)(resources.GetObject("m_memNameColumn.Width")));
            this.m_memNameColumn.WidthEx = 185;
            this.m_memMinColumn.AllowDuplicateText = true;
            this.m_memMinColumn.AntiAliasedText = false;
            this.m_memMinColumn.CanDrag = true;
            this.m_memMinColumn.CanEdit = true;
            this.m_memMinColumn.CanResize = true;
            this.m_memMinColumn.CanSort = true;
            this.m_memMinColumn.ColumnImage = null;
            this.m_memMinColumn.ColumnImageCount = 1;
            this.m_memMinColumn.ColumnImageCountEx = 1;
            this.m_memMinColumn.ColumnImageEx = null;
            this.m_memMinColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Right;
            this.m_memMinColumn.Custom = false;
            this.m_memMinColumn.Disabled = false;
            this.m_memMinColumn.HeaderImage = null;
            this.m_memMinColumn.Hidden = false;
            this.m_memMinColumn.ImageOffset = 4;
            this.m_memMinColumn.IntegralHeight = false;
            this.m_memMinColumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.m_memMinColumn.LinkColor = System.Drawing.Color.Blue;
            this.m_memMinColumn.LinkLabel = false;
            this.m_memMinColumn.SortOrder = System.Windows.Forms.SortOrder.None;
            this.m_memMinColumn.Tag = null;
            this.m_memMinColumn.Text = resources.GetString("m_memMinColumn.Text");
            this.m_memMinColumn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_memMinColumn.TextAlign")));
            this.m_memMinColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
            this.m_memMinColumn.TransparentColor = System.Drawing.Color.Empty;
            this.m_memMinColumn.ValidateValue = true;
            this.m_memMinColumn.Width = ((int)(resources.GetObject("m_memMinColumn.Width")));
            this.m_memMinColumn.WidthEx = 120;
            this.m_memMaxColumn.AllowDuplicateText = true;
            this.m_memMaxColumn.AntiAliasedText = false;
            this.m_memMaxColumn.CanDrag = true;
            this.m_memMaxColumn.CanEdit = true;
            this.m_memMaxColumn.CanResize = true;
            this.m_memMaxColumn.CanSort = true;
            this.m_memMaxColumn.ColumnImage = null;
            this.m_memMaxColumn.ColumnImageCount = 1;
            this.m_memMaxColumn.ColumnImageCountEx = 1;
            this.m_memMaxColumn.ColumnImageEx = null;
            this.m_memMaxColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Right;
            this.m_memMaxColumn.Custom = false;
            this.m_memMaxColumn.Disabled = false;
            this.m_memMaxColumn.HeaderImage = null;
            this.m_memMaxColumn.Hidden = false;
            this.m_memMaxColumn.ImageOffset = 4;
            this.m_memMaxColumn.IntegralHeight = false;
            this.m_memMaxColumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.m_memMaxColumn.LinkColor = System.Drawing.Color.Blue;
            this.m_memMaxColumn.LinkLabel = false;
            this.m_memMaxColumn.SortOrder = System.Windows.Forms.SortOrder.None;
            this.m_memMaxColumn.Tag = null;
            this.m_memMaxColumn.Text = resources.GetString("m_memMaxColumn.Text");
            this.m_memMaxColumn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_memMaxColumn.TextAlign")));
            this.m_memMaxColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Integer;
            this.m_memMaxColumn.TransparentColor = System.Drawing.Color.Empty;
            this.m_memMaxColumn.ValidateValue = true;
            this.m_memMaxColumn.Width = ((int)(resources.GetObject("m_memMaxColumn.Width")));
            this.m_memMaxColumn.WidthEx = 100;
            this.m_memSharesColumn.AllowDuplicateText = true;
            this.m_memSharesColumn.AntiAliasedText = false;
            this.m_memSharesColumn.CanDrag = true;
            this.m_memSharesColumn.CanEdit = true;
            this.m_memSharesColumn.CanResize = true;
            this.m_memSharesColumn.CanSort = true;
            this.m_memSharesColumn.ColumnImage = null;
            this.m_memSharesColumn.ColumnImageCount = 1;
            this.m_memSharesColumn.ColumnImageCountEx = 1;
            this.m_memSharesColumn.ColumnImageEx = null;
            this.m_memSharesColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.FixedLeft;
            this.m_memSharesColumn.Custom = false;
            this.m_memSharesColumn.Disabled = false;
            this.m_memSharesColumn.HeaderImage = null;
            this.m_memSharesColumn.Hidden = false;
            this.m_memSharesColumn.ImageOffset = 4;
            this.m_memSharesColumn.IntegralHeight = false;
            this.m_memSharesColumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.m_memSharesColumn.LinkColor = System.Drawing.Color.Blue;
            this.m_memSharesColumn.LinkLabel = false;
            this.m_memSharesColumn.SortOrder = System.Windows.Forms.SortOrder.None;
            this.m_memSharesColumn.Tag = null;
            this.m_memSharesColumn.Text = resources.GetString("m_memSharesColumn.Text");
            this.m_memSharesColumn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_memSharesColumn.TextAlign")));
            this.m_memSharesColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Combo;
            this.m_memSharesColumn.TransparentColor = System.Drawing.Color.Empty;
            this.m_memSharesColumn.ValidateValue = false;
            this.m_memSharesColumn.Width = ((int)(resources.GetObject("m_memSharesColumn.Width")));
            this.m_memSharesColumn.WidthEx = 80;
            this.m_memSharesValueColumn.AllowDuplicateText = true;
            this.m_memSharesValueColumn.AntiAliasedText = false;
            this.m_memSharesValueColumn.CanDrag = true;
            this.m_memSharesValueColumn.CanEdit = true;
            this.m_memSharesValueColumn.CanResize = true;
            this.m_memSharesValueColumn.CanSort = true;
            this.m_memSharesValueColumn.ColumnImage = null;
            this.m_memSharesValueColumn.ColumnImageCount = 1;
            this.m_memSharesValueColumn.ColumnImageCountEx = 1;
            this.m_memSharesValueColumn.ColumnImageEx = null;
            this.m_memSharesValueColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Right;
            this.m_memSharesValueColumn.Custom = false;
            this.m_memSharesValueColumn.Disabled = false;
            this.m_memSharesValueColumn.HeaderImage = null;
            this.m_memSharesValueColumn.Hidden = false;
            this.m_memSharesValueColumn.ImageOffset = 4;
            this.m_memSharesValueColumn.IntegralHeight = false;
            this.m_memSharesValueColumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.m_memSharesValueColumn.LinkColor = System.Drawing.Color.Blue;
            this.m_memSharesValueColumn.LinkLabel = false;
            this.m_memSharesValueColumn.SortOrder = System.Windows.Forms.SortOrder.None;
            this.m_memSharesValueColumn.Tag = null;
            this.m_memSharesValueColumn.Text = resources.GetString("m_memSharesValueColumn.Text");
            this.m_memSharesValueColumn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_memSharesValueColumn.TextAlign")));
            this.m_memSharesValueColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
            this.m_memSharesValueColumn.TransparentColor = System.Drawing.Color.Empty;
            this.m_memSharesValueColumn.ValidateValue = true;
            this.m_memSharesValueColumn.Width = ((int)(resources.GetObject("m_memSharesValueColumn.Width")));
            this.m_memSharesValueColumn.WidthEx = 110;
            this.m_memSharesValuePctColumn.AllowDuplicateText = true;
            this.m_memSharesValuePctColumn.AntiAliasedText = false;
            this.m_memSharesValuePctColumn.CanDrag = true;
            this.m_memSharesValuePctColumn.CanEdit = false;
            this.m_memSharesValuePctColumn.CanResize = true;
            this.m_memSharesValuePctColumn.CanSort = true;
            this.m_memSharesValuePctColumn.ColumnImage = null;
            this.m_memSharesValuePctColumn.ColumnImageCount = 1;
            this.m_memSharesValuePctColumn.ColumnImageCountEx = 1;
            this.m_memSharesValuePctColumn.ColumnImageEx = null;
            this.m_memSharesValuePctColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Right;
            this.m_memSharesValuePctColumn.Custom = false;
            this.m_memSharesValuePctColumn.Disabled = false;
            this.m_memSharesValuePctColumn.HeaderImage = null;
            this.m_memSharesValuePctColumn.Hidden = false;
            this.m_memSharesValuePctColumn.ImageOffset = 4;
            this.m_memSharesValuePctColumn.IntegralHeight = false;
            this.m_memSharesValuePctColumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.m_memSharesValuePctColumn.LinkColor = System.Drawing.Color.Blue;
            this.m_memSharesValuePctColumn.LinkLabel = false;
            this.m_memSharesValuePctColumn.SortOrder = System.Windows.Forms.SortOrder.None;
            this.m_memSharesValuePctColumn.Tag = null;
            this.m_memSharesValuePctColumn.Text = resources.GetString("m_memSharesValuePctColumn.Text");
            this.m_memSharesValuePctColumn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_memSharesValuePctColumn.TextAlign")));
            this.m_memSharesValuePctColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
            this.m_memSharesValuePctColumn.TransparentColor = System.Drawing.Color.Empty;
            this.m_memSharesValuePctColumn.ValidateValue = false;
            this.m_memSharesValuePctColumn.Width = ((int)(resources.GetObject("m_memSharesValuePctColumn.Width")));
            this.m_memSharesValuePctColumn.WidthEx = 110;
            this.m_memTypeColumn.AllowDuplicateText = true;
            this.m_memTypeColumn.AntiAliasedText = false;
            this.m_memTypeColumn.CanDrag = true;
            this.m_memTypeColumn.CanEdit = true;
            this.m_memTypeColumn.CanResize = true;
            this.m_memTypeColumn.CanSort = true;
            this.m_memTypeColumn.ColumnImage = null;
            this.m_memTypeColumn.ColumnImageCount = 1;
            this.m_memTypeColumn.ColumnImageCountEx = 1;
            this.m_memTypeColumn.ColumnImageEx = null;
            this.m_memTypeColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.FixedLeft;
            this.m_memTypeColumn.Custom = false;
            this.m_memTypeColumn.Disabled = false;
            this.m_memTypeColumn.HeaderImage = null;
            this.m_memTypeColumn.Hidden = false;
            this.m_memTypeColumn.ImageOffset = 4;
            this.m_memTypeColumn.IntegralHeight = false;
            this.m_memTypeColumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.m_memTypeColumn.LinkColor = System.Drawing.Color.Blue;
            this.m_memTypeColumn.LinkLabel = false;
            this.m_memTypeColumn.SortOrder = System.Windows.Forms.SortOrder.None;
            this.m_memTypeColumn.Tag = null;
            this.m_memTypeColumn.Text = resources.GetString("m_memTypeColumn.Text");
            this.m_memTypeColumn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_memTypeColumn.TextAlign")));
            this.m_memTypeColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Combo;
            this.m_memTypeColumn.TransparentColor = System.Drawing.Color.Empty;
            this.m_memTypeColumn.ValidateValue = false;
            this.m_memTypeColumn.Width = ((int)(resources.GetObject("m_memTypeColumn.Width")));
            this.m_memTypeColumn.WidthEx = 80;
            // 
            // MemoryView
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                           this.m_memoryList});
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "MemoryView";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ViewID = EvteTo.CustomControls.ViewID.Resource;
            this.ViewType = EvteTo.CustomControls.ViewType.Normal;
            this.ResumeLayout(false);

        }
        #endregion

        private ResourceAllocationList m_memoryList;
        private EvteTo.CustomControls.ColumnHeaderEx m_memNameColumn;
        private EvteTo.CustomControls.ColumnHeaderEx m_memMinColumn;
        private EvteTo.CustomControls.ColumnHeaderEx m_memMaxColumn;
        private EvteTo.CustomControls.ColumnHeaderEx m_memSharesColumn;
        /// <summary>
        /// The share-percentage column is the only column created with CanEdit false, so it is
        /// shown but cannot be edited in place.
        /// </summary>
        private EvteTo.CustomControls.ColumnHeaderEx m_memSharesValuePctColumn;
        private EvteTo.CustomControls.ColumnHeaderEx m_memTypeColumn;
        private EvteTo.CustomControls.ColumnHeaderEx m_memSharesValueColumn;

        public MemoryView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates m_memoryList.
            m_memoryList.ResourceType = ResourceType.Memory;
         }
        public override void Init(Form main, Control parent, long styleEx)
        {
            base.Init (main, parent, styleEx);
                  
		    // Filtering matches on the name column only.
		    ColumnHeaderCollection columns = new ColumnHeaderCollection();
		    columns.Add(m_memNameColumn);		   
            m_memoryList.DefaultFilterColumns = columns;
	        // Set after the filter columns and before CreateFilterControl so the filter is built
	        // with item caching on.
	        m_memoryList.CacheFilteredItems = true;
            CreateFilterControl(m_memoryList);  
            // The filter control exists from here on but stays hidden until shown elsewhere.
            this.FilterControl.Visible = false;
        }

        /// <summary>
        /// This is the same header instance that Init places in the filter column set.
        /// </summary>
        public EvteTo.CustomControls.ColumnHeaderEx NameColumn 
        {
            get
            {
                return m_memNameColumn;
            }
        }
        public override bool DoRename()
        {
        	return m_memoryList.DoRename();
        }
        /// <summary>
        /// Removal uses the list's delete operation, and its result is returned unchanged.
        /// </summary>
        public override bool DoRemove()
        {
            return m_memoryList.DoDelete();
        }

        public override ArrayList GetCurrSelectionObject(bool ignoreFocus)
        {
            // Unless ignoreFocus is set, the selection is reported only while the list has focus,
            // so a stale selection is not acted on; otherwise null.
            if (ignoreFocus || m_memoryList.Focused)
                return m_memoryList.GetSelection();
            return null;
        }
        /// <summary>
        /// Returns the control that can receive the selection
        /// </summary>
        /// <param name="ignoreCount">ignore the item count when checking if it's selectable</param>
        public override Control Selectable(bool ignoreCount)
        {
            // An empty list yields null unless ignoreCount is set.
            if (ignoreCount || m_memoryList.Items.Count > 0)
               return m_memoryList;
            return null;
        }
        /// <summary>
        /// Sets the focus on the memory list when the view is activated
        /// </summary>
        public override void ViewActivated()
        {
            // The base activation runs first, and then the list takes focus, which lets
            // GetCurrSelectionObject(false) report its selection.
            base.ViewActivated();
            m_memoryList.Select();
        }
    }
}
