/*
 * Builds a white panel for one storage target with a caption, name and value rows added at run
 * time, and a table of logical units that a link can hide or show. AddDescription and AddLun each
 * make the panel one row taller per call, and AddDescription also pushes the table and link down.
 * The link handler shrinks or regrows the panel by the table's height and swaps the link text. A
 * right click on a selected unit opens a menu whose item passes the stored storage system and the
 * row's canonical name to a multipathing dialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using EvteTo.CustomControls;
using System.Windows.Forms;
using Vmomi.Host;
using VpxClient.Common.Localization;

namespace VpxClient.HostConfig
{
    /// <summary>
    /// Panel for one storage target: a caption, name/value rows and a table of logical units that
    /// can be hidden.
    /// </summary>
    public class SCSITargetDetails : System.Windows.Forms.UserControl
    {
        #region Designer generated components

        /// <summary>
        /// Caption at the top of the panel; AddDescription places its first row at this label's
        /// bottom edge.
        /// </summary>
        private System.Windows.Forms.Label mTargetLabel;
        /// <summary>
        /// Unit table; AddLun fills its four columns with path, canonical name, capacity and id, in
        /// that order.
        /// </summary>
        protected EvteTo.CustomControls.ListViewEx mLunList;
        private System.Windows.Forms.ContextMenu contextMenuLUN;
        private System.Windows.Forms.MenuItem mManagePaths;
        /// <summary>
        /// Link whose click hides or shows mLunList and swaps its own text between the hide and
        /// show strings.
        /// </summary>
        protected System.Windows.Forms.LinkLabel mHideLunsLinkLabel;
        private System.Windows.Forms.Panel staticSepPanel;
        private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx1;
        private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx2;
        private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx3;
        private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx4;

        private System.ComponentModel.Container components = null;

        #endregion

        public SCSITargetDetails()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // The whole caption text is made clickable, whatever its localized length.
            mHideLunsLinkLabel.LinkArea = new LinkArea(0, mHideLunsLinkLabel.Text.Length);
            // Starts true, so the table counts as shown and the first link click hides it.
            mbLUNTableVisible = true;
        }

        /// <summary>
        /// Adds one unit row with image index 0; the canonical name lands in sub-item 1, which
        /// mManagePaths_Click reads back.
        /// </summary>
        public void AddLun(string path, string canonicalPath, string capacity, string lunId)
        {
            ListViewItem item = mLunList.AddItem(path, 0);
            mLunList.AddSubItem(item, canonicalPath, 0);
            mLunList.AddSubItem(item, capacity, 0);
            mLunList.AddSubItem(item, lunId, 0);
            mLunList.Items.Add(item);

            // Row height is read from the first item, so every row is assumed as tall as row 0;
            // the item added above guarantees index 0 exists. The list and the panel both grow by
            // that height so the list never scrolls.
            int lunRowHeight = mLunList.GetItemRect(0, ItemBoundsPortion.Entire).Height;
            // For example, with rows 17 pixels high, three calls make both the list and the panel
            // 51 pixels taller than before.
            mLunList.Height += lunRowHeight;
            this.Height += lunRowHeight;

        }

        public string TargetLabel
        {
            get
            {
                return mTargetLabel.Text;
            }
            set
            {
                mTargetLabel.Text = value;
            }
        }

        /// <summary>
        /// Write-only; the stored value is what the path menu item hands to the multipathing
        /// dialog, and while it is null that item does nothing.
        /// </summary>
        public StorageSystem StorageSystem
        {
            set
            {
                mStorageSystem = value;
            }
        }

        /// <summary>
        /// Adds a name label 60 wide and a value label 100 wide, both one font line tall, indented
        /// 8 pixels from the caption. With the caption's bottom at 20 and a font height of 13, the
        /// first row sits at y 20 and the next at y 33.
        /// </summary>
        public void AddDescription(string descName, string descValue)
        {
            // -1 marks that no description row exists yet; the first row starts right under the
            // caption and each later row starts at the bottom of the one before.
            if (mNextDescriptionY == -1)
            {
                mNextDescriptionY = mTargetLabel.Bottom;
            }

            Label descLabel = new Label();
            descLabel.Size = new Size(60, Font.Height);
            descLabel.Location = new Point(mTargetLabel.Left + 8, mNextDescriptionY);
            descLabel.Text = descName;
            Controls.Add(descLabel);

            Label descValueLabel = new Label();
            descValueLabel.Size = new Size(100, Font.Height);
            descValueLabel.Location = new Point(descLabel.Right, mNextDescriptionY);
            descValueLabel.Text = descValue;
            Controls.Add(descValueLabel);

            mNextDescriptionY = descValueLabel.Bottom;

            // Layout is held off only while the panel height and the two moves are applied, then
            // resumed once.
            SuspendLayout();

            // We don't want to resize like other parts of this App because then the layout
            // would be messed up.  I'm sure you can get this work but it burned too many
            // cycles before release.  I didn't want to be faced with resize or no
            // resize of the form, or resize bug.
            int rowHeight = descLabel.Height;
            // The list and the hide link move down with each row, and the panel grows by the same
            // row height, so the gap beneath the description rows stays fixed.
            Height += rowHeight;
            mLunList.Top += rowHeight;
            mHideLunsLinkLabel.Top += rowHeight;

            ResumeLayout();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose call releases the component container; the finalizer path
            // goes straight to the base class.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SCSITargetDetails));
            this.mTargetLabel = new System.Windows.Forms.Label();
            this.mLunList = new EvteTo.CustomControls.ListViewEx();
            this.columnHeaderEx1 = new EvteTo.CustomControls.ColumnHeaderEx();
            this.columnHeaderEx2 = new EvteTo.CustomControls.ColumnHeaderEx();
            this.columnHeaderEx3 = new EvteTo.CustomControls.ColumnHeaderEx();
            this.columnHeaderEx4 = new EvteTo.CustomControls.ColumnHeaderEx();
            this.contextMenuLUN = new System.Windows.Forms.ContextMenu();
            this.mManagePaths = new System.Windows.Forms.MenuItem();
            this.mHideLunsLinkLabel = new System.Windows.Forms.LinkLabel();
            this.staticSepPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // mTargetLabel
            // 
            this.mTargetLabel.AccessibleDescription = resources.GetString("mTargetLabel.AccessibleDescription");
            this.mTargetLabel.AccessibleName = resources.GetString("mTargetLabel.AccessibleName");
            this.mTargetLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTargetLabel.Anchor")));
            this.mTargetLabel.AutoSize = ((bool)(resources.GetObject("mTargetLabel.AutoSize")));
            this.mTargetLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTargetLabel.Dock")));
            this.mTargetLabel.Enabled = ((bool)(resources.GetObject("mTargetLabel.Enabled")));
            this.mTargetLabel.Font = ((System.Drawing.Font)(resources.GetObject("mTargetLabel.Font")));
            this.mTargetLabel.Image = ((System.Drawing.Image)(resources.GetObject("mTargetLabel.Image")));
            this.mTargetLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTargetLabel.ImageAlign")));
            this.mTargetLabel.ImageIndex = ((int)(resources.GetObject("mTargetLabel.ImageIndex")));
            this.mTargetLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTargetLabel.ImeMode")));
            this.mTargetLabel.Location = ((System.Drawing.Point)(resources.GetObject("mTargetLabel.Location")));
            this.mTargetLabel.Name = "mTargetLabel";
            this.mTargetLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTargetLabel.RightToLeft")));
            this.mTargetLabel.Size = ((System.Drawing.Size)(resources.GetObject("mTargetLabel.Size")));
            this.mTargetLabel.TabIndex = ((int)(resources.GetObject("mTargetLabel.TabIndex")));
            this.mTargetLabel.Text = resources.GetString("mTargetLabel.Text");
            this.mTargetLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTargetLabel.TextAlign")));
            this.mTargetLabel.Visible = ((bool)(resources.GetObject("mTargetLabel.Visible")));
            // 
            // mLunList
            // 
            this.mLunList.AccessibleDescription = resources.GetString("mLunList.AccessibleDescription");
            this.mLunList.AccessibleName = resources.GetString("mLunList.AccessibleName");
            this.mLunList.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mLunList.Alignment")));
            this.mLunList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLunList.Anchor")));
            this.mLunList.AntiAliasedText = false;
            this.mLunList.AutoResizeVertical = false;
            this.mLunList.AutoSize = false;
            this.mLunList.BackColor = System.Drawing.Color.White;
            this.mLunList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mLunList.BackgroundImage")));
            this.mLunList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mLunList.CacheFilteredItems = false;
            this.mLunList.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mLunList.CenterDraw = true;
            this.mLunList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderEx1,
            this.columnHeaderEx2,
            this.columnHeaderEx3,
            this.columnHeaderEx4});
            this.mLunList.ColumnsEx.Add(this.columnHeaderEx1);
            this.mLunList.ColumnsEx.Add(this.columnHeaderEx2);
            this.mLunList.ColumnsEx.Add(this.columnHeaderEx3);
            this.mLunList.ColumnsEx.Add(this.columnHeaderEx4);
            this.mLunList.ContextMenu = this.contextMenuLUN;
            this.mLunList.DefaultFilterColumns = null;
            this.mLunList.DefaultShowFiltering = false;
            this.mLunList.DesignProp = true;
            this.mLunList.DisplayMessage = "";
            this.mLunList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLunList.Dock")));
            this.mLunList.DoubleBuffer = true;
            this.mLunList.DrawGrid = false;
            this.mLunList.EnableContextMenu = true;
            this.mLunList.Enabled = ((bool)(resources.GetObject("mLunList.Enabled")));
            this.mLunList.EnableDelete = false;
            this.mLunList.EnableDrag = true;
            this.mLunList.EnableRename = true;
            this.mLunList.EnableSetRedraw = true;
            this.mLunList.EnableSubitemSelection = false;
            this.mLunList.EndDrag = false;
            this.mLunList.EndTrack = false;
            this.mLunList.EscapeEdit = false;
            this.mLunList.Font = ((System.Drawing.Font)(resources.GetObject("mLunList.Font")));
            this.mLunList.FullRowSelect = true;
            this.mLunList.HeaderColumnsWidthProp = "";
            this.mLunList.HeaderControlHeight = 17;
            this.mLunList.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Flat;
            this.mLunList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLunList.ImeMode")));
            this.mLunList.InsertItems = false;
            this.mLunList.IntegralHeight = false;
            this.mLunList.ItemHeight = 17;
            this.mLunList.LabelWrap = ((bool)(resources.GetObject("mLunList.LabelWrap")));
            this.mLunList.Loading = false;
            this.mLunList.Location = ((System.Drawing.Point)(resources.GetObject("mLunList.Location")));
            this.mLunList.MaxLengthInlineEditing = 80;
            this.mLunList.Name = "mLunList";
            this.mLunList.OwnerDraw = false;
            this.mLunList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLunList.RightToLeft")));
            this.mLunList.SavePropWhenDestroyed = false;
            this.mLunList.SavePropWhenModified = true;
            this.mLunList.Size = ((System.Drawing.Size)(resources.GetObject("mLunList.Size")));
            this.mLunList.SortedColumnProp = "";
            this.mLunList.SubitemSelectionIndex = -1;
            this.mLunList.TabIndex = ((int)(resources.GetObject("mLunList.TabIndex")));
            this.mLunList.Text = resources.GetString("mLunList.Text");
            this.mLunList.UseHeaderFont = true;
            this.mLunList.View = System.Windows.Forms.View.Details;
            this.mLunList.Visible = ((bool)(resources.GetObject("mLunList.Visible")));
            this.mLunList.ShowingContextMenu += new EvteTo.CustomControls.ContextMenuEventHandler(this.mLunList_ShowingContextMenu);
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
            this.columnHeaderEx1.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Header;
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
            this.columnHeaderEx1.TextBoxType = EvteTo.CustomControls.TextBoxType.Default;
            this.columnHeaderEx1.TransparentColor = System.Drawing.Color.Empty;
            this.columnHeaderEx1.ValidateValue = false;
            this.columnHeaderEx1.Width = ((int)(resources.GetObject("columnHeaderEx1.Width")));
            this.columnHeaderEx1.WidthEx = 60;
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
            this.columnHeaderEx2.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Header;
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
            this.columnHeaderEx2.TextBoxType = EvteTo.CustomControls.TextBoxType.Default;
            this.columnHeaderEx2.TransparentColor = System.Drawing.Color.Empty;
            this.columnHeaderEx2.ValidateValue = false;
            this.columnHeaderEx2.Width = ((int)(resources.GetObject("columnHeaderEx2.Width")));
            this.columnHeaderEx2.WidthEx = 60;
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
            this.columnHeaderEx3.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Number;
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
            this.columnHeaderEx3.TextBoxType = EvteTo.CustomControls.TextBoxType.Default;
            this.columnHeaderEx3.TransparentColor = System.Drawing.Color.Empty;
            this.columnHeaderEx3.ValidateValue = false;
            this.columnHeaderEx3.Width = ((int)(resources.GetObject("columnHeaderEx3.Width")));
            this.columnHeaderEx3.WidthEx = 60;
            // 
            // columnHeaderEx4
            // 
            this.columnHeaderEx4.AllowDuplicateText = true;
            this.columnHeaderEx4.AntiAliasedText = false;
            this.columnHeaderEx4.CanDrag = true;
            this.columnHeaderEx4.CanEdit = false;
            this.columnHeaderEx4.CanResize = true;
            this.columnHeaderEx4.CanSort = true;
            this.columnHeaderEx4.ColumnImage = null;
            this.columnHeaderEx4.ColumnImageCount = 1;
            this.columnHeaderEx4.ColumnImageCountEx = 1;
            this.columnHeaderEx4.ColumnImageEx = null;
            this.columnHeaderEx4.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Other;
            this.columnHeaderEx4.Custom = false;
            this.columnHeaderEx4.Disabled = false;
            this.columnHeaderEx4.HeaderImage = null;
            this.columnHeaderEx4.Hidden = false;
            this.columnHeaderEx4.ImageOffset = 4;
            this.columnHeaderEx4.IntegralHeight = false;
            this.columnHeaderEx4.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.columnHeaderEx4.LinkColor = System.Drawing.Color.Blue;
            this.columnHeaderEx4.LinkLabel = false;
            this.columnHeaderEx4.SortOrder = System.Windows.Forms.SortOrder.None;
            this.columnHeaderEx4.Tag = null;
            this.columnHeaderEx4.Text = resources.GetString("columnHeaderEx4.Text");
            this.columnHeaderEx4.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderEx4.TextAlign")));
            this.columnHeaderEx4.TextBoxType = EvteTo.CustomControls.TextBoxType.Default;
            this.columnHeaderEx4.TransparentColor = System.Drawing.Color.Empty;
            this.columnHeaderEx4.ValidateValue = false;
            this.columnHeaderEx4.Width = ((int)(resources.GetObject("columnHeaderEx4.Width")));
            this.columnHeaderEx4.WidthEx = 60;
            // 
            // contextMenuLUN
            // 
            this.contextMenuLUN.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mManagePaths});
            this.contextMenuLUN.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contextMenuLUN.RightToLeft")));
            // 
            // mManagePaths
            // 
            this.mManagePaths.Enabled = ((bool)(resources.GetObject("mManagePaths.Enabled")));
            this.mManagePaths.Index = 0;
            this.mManagePaths.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mManagePaths.Shortcut")));
            this.mManagePaths.ShowShortcut = ((bool)(resources.GetObject("mManagePaths.ShowShortcut")));
            this.mManagePaths.Text = resources.GetString("mManagePaths.Text");
            this.mManagePaths.Visible = ((bool)(resources.GetObject("mManagePaths.Visible")));
            this.mManagePaths.Click += new System.EventHandler(this.mManagePaths_Click);
            // 
            // mHideLunsLinkLabel
            // 
            this.mHideLunsLinkLabel.AccessibleDescription = resources.GetString("mHideLunsLinkLabel.AccessibleDescription");
            this.mHideLunsLinkLabel.AccessibleName = resources.GetString("mHideLunsLinkLabel.AccessibleName");
            this.mHideLunsLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mHideLunsLinkLabel.Anchor")));
            this.mHideLunsLinkLabel.AutoSize = ((bool)(resources.GetObject("mHideLunsLinkLabel.AutoSize")));
            this.mHideLunsLinkLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mHideLunsLinkLabel.Dock")));
            this.mHideLunsLinkLabel.Enabled = ((bool)(resources.GetObject("mHideLunsLinkLabel.Enabled")));
            this.mHideLunsLinkLabel.Font = ((System.Drawing.Font)(resources.GetObject("mHideLunsLinkLabel.Font")));
            this.mHideLunsLinkLabel.Image = ((System.Drawing.Image)(resources.GetObject("mHideLunsLinkLabel.Image")));
            this.mHideLunsLinkLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHideLunsLinkLabel.ImageAlign")));
            this.mHideLunsLinkLabel.ImageIndex = ((int)(resources.GetObject("mHideLunsLinkLabel.ImageIndex")));
            this.mHideLunsLinkLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mHideLunsLinkLabel.ImeMode")));
            this.mHideLunsLinkLabel.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mHideLunsLinkLabel.LinkArea")));
            this.mHideLunsLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.mHideLunsLinkLabel.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(255)))));
            this.mHideLunsLinkLabel.Location = ((System.Drawing.Point)(resources.GetObject("mHideLunsLinkLabel.Location")));
            this.mHideLunsLinkLabel.Name = "mHideLunsLinkLabel";
            this.mHideLunsLinkLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHideLunsLinkLabel.RightToLeft")));
            this.mHideLunsLinkLabel.Size = ((System.Drawing.Size)(resources.GetObject("mHideLunsLinkLabel.Size")));
            this.mHideLunsLinkLabel.TabIndex = ((int)(resources.GetObject("mHideLunsLinkLabel.TabIndex")));
            this.mHideLunsLinkLabel.TabStop = true;
            this.mHideLunsLinkLabel.Text = resources.GetString("mHideLunsLinkLabel.Text");
            this.mHideLunsLinkLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHideLunsLinkLabel.TextAlign")));
            this.mHideLunsLinkLabel.Visible = ((bool)(resources.GetObject("mHideLunsLinkLabel.Visible")));
            this.mHideLunsLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mHideLunsLinkLabel_LinkClicked);
            // 
            // staticSepPanel
            // 
            this.staticSepPanel.AccessibleDescription = resources.GetString("staticSepPanel.AccessibleDescription");
            this.staticSepPanel.AccessibleName = resources.GetString("staticSepPanel.AccessibleName");
            this.staticSepPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticSepPanel.Anchor")));
            this.staticSepPanel.AutoScroll = ((bool)(resources.GetObject("staticSepPanel.AutoScroll")));
            this.staticSepPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("staticSepPanel.AutoScrollMargin")));
            this.staticSepPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("staticSepPanel.AutoScrollMinSize")));
            this.staticSepPanel.BackColor = System.Drawing.Color.LightGray;
            this.staticSepPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticSepPanel.BackgroundImage")));
            this.staticSepPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticSepPanel.Dock")));
            this.staticSepPanel.Enabled = ((bool)(resources.GetObject("staticSepPanel.Enabled")));
            this.staticSepPanel.Font = ((System.Drawing.Font)(resources.GetObject("staticSepPanel.Font")));
            this.staticSepPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticSepPanel.ImeMode")));
            this.staticSepPanel.Location = ((System.Drawing.Point)(resources.GetObject("staticSepPanel.Location")));
            this.staticSepPanel.Name = "staticSepPanel";
            this.staticSepPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticSepPanel.RightToLeft")));
            this.staticSepPanel.Size = ((System.Drawing.Size)(resources.GetObject("staticSepPanel.Size")));
            this.staticSepPanel.TabIndex = ((int)(resources.GetObject("staticSepPanel.TabIndex")));
            this.staticSepPanel.Text = resources.GetString("staticSepPanel.Text");
            this.staticSepPanel.Visible = ((bool)(resources.GetObject("staticSepPanel.Visible")));
            // 
            // SCSITargetDetails
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.staticSepPanel);
            this.Controls.Add(this.mHideLunsLinkLabel);
            this.Controls.Add(this.mLunList);
            this.Controls.Add(this.mTargetLabel);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "SCSITargetDetails";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Y position for the next description row, advanced only by AddDescription.
        /// </summary>
        private int mNextDescriptionY = -1;
        /// <summary>
        /// True while mLunList is shown; read and flipped by the link handler.
        /// </summary>
        private bool mbLUNTableVisible;
        /// <summary>
        /// Set only through the StorageSystem property; null until then.
        /// </summary>
        private StorageSystem mStorageSystem = null;

        /// <summary>
        /// Hides or shows the table, changing the panel height by the list's current height, then
        /// sets the link text from localized resources.
        /// </summary>
        private void mHideLunsLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (mbLUNTableVisible)
            {
                mLunList.Visible = false;
                // The panel shrinks by the list's full height while hidden and grows back by the
                // same amount when shown, so AddLun must not run while the table is hidden or the
                // two heights drift apart.
                this.Height -= mLunList.Height;
            }
            else
            {
                mLunList.Visible = true;
                this.Height += mLunList.Height;
            }

            // The flag flips only after the height change, so the link text below describes the
            // action the next click will take.
            mbLUNTableVisible = !mbLUNTableVisible;

            if (mbLUNTableVisible)
                mHideLunsLinkLabel.Text = VpxClient.Common.Localization.Resource.GetString("SCSIInitiators.iSCSIInitiatorDetails.HideLUNs");
            else
                mHideLunsLinkLabel.Text = VpxClient.Common.Localization.Resource.GetString("SCSIInitiators.iSCSIInitiatorDetails.ShowLUNs");
        }

        /// <summary>
        /// Shows the unit menu at the cursor, converted from screen to this panel's coordinates by
        /// PointToClient.
        /// </summary>
        private void mLunList_ShowingContextMenu(object sender, EvteTo.CustomControls.ContextMenuEventArgs e)
        {
            ContextMenu cm;

            cm = contextMenuLUN;

            // The menu appears only over a selected unit, because managing paths needs a selected
            // row.
            if (mLunList.SelectedItems.Count > 0)
                cm.Show(this, PointToClient(Cursor.Position));
            else
                return;
        }

        /// <summary>
        /// Acts only on the first selected row even when several are selected, and shows the dialog
        /// modally, so this handler returns only after the dialog closes.
        /// </summary>
        private void mManagePaths_Click(object sender, System.EventArgs e)
        {
            if (mLunList.SelectedItems.Count > 0)
            {
                ListViewItem lvi = (ListViewItem)mLunList.SelectedItems[0];
                // The second column holds the canonical name passed to the multipathing dialog, so
                // a row with an empty canonical name, or a panel with no storage system set, opens
                // nothing.
                if ((mStorageSystem != null) && (lvi.SubItems[1].Text != ""))
                {
                    VpxClient.HostConfig.DatastoresAndVolumes.FormMultipathing formMultipathing = new VpxClient.HostConfig.DatastoresAndVolumes.FormMultipathing();
                    formMultipathing.SetData(mStorageSystem, lvi.SubItems[1].Text);
                    formMultipathing.ShowDialog();
                }
            }
        }
    }
}
