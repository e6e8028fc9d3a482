/*
 * Lays out a panel holding one two-column list view for virtual machines and their automation
 * level, with a filter control attached. It also hands that list view out so other code can fill
 * and edit it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VpxClient.Common.Localization;

namespace VpxClient.Cluster.ClusterProperties.DRS
{
    internal class DrsPerVmVewData : ViewData
    {
        private ListViewExDrs mListViewEx;
        private EvteTo.CustomControls.ColumnHeaderEx mColumnHeaderExVm;
        private EvteTo.CustomControls.ColumnHeaderEx mColumnHeaderExLevel;

        private System.ComponentModel.IContainer components = null;

        ///<summary>DRS per-VM option page.</summary>
        public DrsPerVmVewData()
        {
            // Must run first: it creates the list view and headers that the next lines retitle and
            // hand to the filter control. The header text it loads from the designer resources is
            // overwritten by the localized strings below.
            InitializeComponent();
            //Load text from resource.
            mColumnHeaderExLevel.Text = Resource.GetString("DRS.DrsPerVmVewData.AutomationLevel");
            mColumnHeaderExVm.Text = Resource.GetString("DRS.DrsPerVmVewData.VirtualMachine");
            CreateFilterControl(mListViewEx);
            FilterControl.CanHide = false;
        }

        /// <summary>
        /// Returns the same list view instance this panel shows, so rows added through it appear
        /// here.
        /// </summary>
        public ListViewExDrs GetListViewData()
        {
            return mListViewEx;
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DrsPerVmVewData));
            this.mListViewEx = new VpxClient.Cluster.ClusterProperties.DRS.ListViewExDrs();
            this.mColumnHeaderExVm = new EvteTo.CustomControls.ColumnHeaderEx();
            this.mColumnHeaderExLevel = new EvteTo.CustomControls.ColumnHeaderEx();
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
            this.mListViewEx.CacheFilteredItems = true;
            this.mListViewEx.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.mListViewEx.CenterDraw = true;
            this.mListViewEx.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                          this.mColumnHeaderExVm,
                                                                                          this.mColumnHeaderExLevel});
            this.mListViewEx.ColumnsEx.Add(this.mColumnHeaderExVm);
            this.mListViewEx.ColumnsEx.Add(this.mColumnHeaderExLevel);
            this.mListViewEx.DefaultFilterColumns = null;
            this.mListViewEx.DefaultShowFiltering = true;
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
            this.mListViewEx.EnableSubitemSelection = true;
            this.mListViewEx.EndDrag = false;
            this.mListViewEx.EndTrack = false;
            this.mListViewEx.EscapeEdit = false;
            this.mListViewEx.Filtered = true;
            this.mListViewEx.Font = ((System.Drawing.Font)(resources.GetObject("mListViewEx.Font")));
            this.mListViewEx.FullRowSelect = true;
            this.mListViewEx.HeaderColumnsWidthProp = "";
            this.mListViewEx.HeaderControlHeight = 17;
            this.mListViewEx.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.WithRightBorder;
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
            this.mListViewEx.Path = "";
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
            // 
            // mColumnHeaderExVm
            // 
            this.mColumnHeaderExVm.AllowDuplicateText = true;
            this.mColumnHeaderExVm.AntiAliasedText = false;
            this.mColumnHeaderExVm.CanDrag = true;
            this.mColumnHeaderExVm.CanEdit = false;
            this.mColumnHeaderExVm.CanResize = true;
            this.mColumnHeaderExVm.CanSort = true;
            this.mColumnHeaderExVm.ColumnImage = null;
            this.mColumnHeaderExVm.ColumnImageCount = 1;
            this.mColumnHeaderExVm.ColumnImageCountEx = 1;
            this.mColumnHeaderExVm.ColumnImageEx = null;
            this.mColumnHeaderExVm.ColumnStyle = EvteTo.CustomControls.ColumnStyle.MultilineText;
            this.mColumnHeaderExVm.Custom = false;
            this.mColumnHeaderExVm.Disabled = false;
            this.mColumnHeaderExVm.HeaderImage = null;
            this.mColumnHeaderExVm.Hidden = false;
            this.mColumnHeaderExVm.ImageOffset = 4;
            this.mColumnHeaderExVm.IntegralHeight = false;
            this.mColumnHeaderExVm.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.mColumnHeaderExVm.LinkColor = System.Drawing.Color.Blue;
            this.mColumnHeaderExVm.LinkLabel = false;
            this.mColumnHeaderExVm.SortOrder = System.Windows.Forms.SortOrder.None;
            this.mColumnHeaderExVm.Tag = null;
            this.mColumnHeaderExVm.Text = resources.GetString("mColumnHeaderExVm.Text");
            this.mColumnHeaderExVm.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnHeaderExVm.TextAlign")));
            this.mColumnHeaderExVm.TextBoxType = EvteTo.CustomControls.TextBoxType.Default;
            this.mColumnHeaderExVm.TransparentColor = System.Drawing.Color.Empty;
            this.mColumnHeaderExVm.ValidateValue = false;
            this.mColumnHeaderExVm.Width = ((int)(resources.GetObject("mColumnHeaderExVm.Width")));
            this.mColumnHeaderExVm.WidthEx = 190;
            // 
            // mColumnHeaderExLevel
            // 
            this.mColumnHeaderExLevel.AllowDuplicateText = true;
            this.mColumnHeaderExLevel.AntiAliasedText = false;
            this.mColumnHeaderExLevel.CanDrag = true;
            this.mColumnHeaderExLevel.CanEdit = true;
            this.mColumnHeaderExLevel.CanResize = true;
            this.mColumnHeaderExLevel.CanSort = true;
            this.mColumnHeaderExLevel.ColumnImage = null;
            this.mColumnHeaderExLevel.ColumnImageCount = 1;
            this.mColumnHeaderExLevel.ColumnImageCountEx = 1;
            this.mColumnHeaderExLevel.ColumnImageEx = null;
            this.mColumnHeaderExLevel.ColumnStyle = EvteTo.CustomControls.ColumnStyle.MultilineText;
            this.mColumnHeaderExLevel.Custom = false;
            this.mColumnHeaderExLevel.Disabled = false;
            this.mColumnHeaderExLevel.HeaderImage = null;
            this.mColumnHeaderExLevel.Hidden = false;
            this.mColumnHeaderExLevel.ImageOffset = 4;
            this.mColumnHeaderExLevel.IntegralHeight = false;
            this.mColumnHeaderExLevel.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
            this.mColumnHeaderExLevel.LinkColor = System.Drawing.Color.Blue;
            this.mColumnHeaderExLevel.LinkLabel = false;
            this.mColumnHeaderExLevel.SortOrder = System.Windows.Forms.SortOrder.None;
            this.mColumnHeaderExLevel.Tag = null;
            this.mColumnHeaderExLevel.Text = resources.GetString("mColumnHeaderExLevel.Text");
            this.mColumnHeaderExLevel.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnHeaderExLevel.TextAlign")));
            this.mColumnHeaderExLevel.TextBoxType = EvteTo.CustomControls.TextBoxType.MultilineTextBoxWordWrap;
            this.mColumnHeaderExLevel.TransparentColor = System.Drawing.Color.Empty;
            this.mColumnHeaderExLevel.ValidateValue = false;
            this.mColumnHeaderExLevel.Width = ((int)(resources.GetObject("mColumnHeaderExLevel.Width")));
            this.mColumnHeaderExLevel.WidthEx = 142;
            // 
            // DrsPerVmVewData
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
            this.Name = "DrsPerVmVewData";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false);

        }
        #endregion
    }
}
