using System;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using EvteTo.CustomControls;

namespace VpxClient
{
   public partial class DatacenterView : VpxClient.ViewData
   {
      private ColumnHeaderEx m_nameColumn;
      private ColumnHeaderEx m_hostsColumn;
      private ColumnHeaderEx m_vmsColumn;
      private DatacenterList m_datacenterList;

      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DatacenterView));
         this.m_datacenterList = new VpxClient.DatacenterList();
         this.m_nameColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.m_hostsColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.m_vmsColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.SuspendLayout();
         // 
         // m_datacenterList
         // 
         this.m_datacenterList.AccessibleDescription = resources.GetString("m_datacenterList.AccessibleDescription");
         this.m_datacenterList.AccessibleName = resources.GetString("m_datacenterList.AccessibleName");
         this.m_datacenterList.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("m_datacenterList.Alignment")));
         this.m_datacenterList.AllowColumnReorder = true;
         this.m_datacenterList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_datacenterList.Anchor")));
         this.m_datacenterList.AntiAliasedText = false;
         this.m_datacenterList.AutoResizeVertical = false;
         this.m_datacenterList.AutoSize = false;
         this.m_datacenterList.BackColor = System.Drawing.Color.White;
         this.m_datacenterList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_datacenterList.BackgroundImage")));
         this.m_datacenterList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.m_datacenterList.CacheFilteredItems = false;
         this.m_datacenterList.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.m_datacenterList.CenterDraw = true;
         this.m_datacenterList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                            this.m_nameColumn,
                                                                                            this.m_hostsColumn,
                                                                                            this.m_vmsColumn});
         this.m_datacenterList.ColumnsEx.Add(this.m_nameColumn);
         this.m_datacenterList.ColumnsEx.Add(this.m_hostsColumn);
         this.m_datacenterList.ColumnsEx.Add(this.m_vmsColumn);
         this.m_datacenterList.DefaultFilterColumns = null;
         this.m_datacenterList.DefaultShowFiltering = false;
         this.m_datacenterList.DesignProp = true;
         this.m_datacenterList.DisplayMessage = "";
         this.m_datacenterList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_datacenterList.Dock")));
         this.m_datacenterList.DoubleBuffer = true;
         this.m_datacenterList.DrawGrid = false;
         this.m_datacenterList.EnableContextMenu = true;
         this.m_datacenterList.Enabled = ((bool)(resources.GetObject("m_datacenterList.Enabled")));
         this.m_datacenterList.EnableDelete = false;
         this.m_datacenterList.EnableDrag = true;
         this.m_datacenterList.EnableRename = true;
         this.m_datacenterList.EnableSetRedraw = true;
         this.m_datacenterList.EnableSubitemSelection = true;
         this.m_datacenterList.EndDrag = false;
         this.m_datacenterList.EndTrack = false;
         this.m_datacenterList.EscapeEdit = false;
         this.m_datacenterList.Filtered = false;
         this.m_datacenterList.Font = ((System.Drawing.Font)(resources.GetObject("m_datacenterList.Font")));
         this.m_datacenterList.FullRowSelect = true;
         this.m_datacenterList.HeaderColumnsWidthProp = "";
         this.m_datacenterList.HeaderControlHeight = 17;
         this.m_datacenterList.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Normal;
         this.m_datacenterList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_datacenterList.ImeMode")));
         this.m_datacenterList.InsertItems = false;
         this.m_datacenterList.IntegralHeight = false;
         this.m_datacenterList.ItemHeight = 17;
         this.m_datacenterList.LabelWrap = ((bool)(resources.GetObject("m_datacenterList.LabelWrap")));
         this.m_datacenterList.Loading = false;
         this.m_datacenterList.Location = ((System.Drawing.Point)(resources.GetObject("m_datacenterList.Location")));
         this.m_datacenterList.MaxLengthInlineEditing = 80;
         this.m_datacenterList.Name = "m_datacenterList";
         this.m_datacenterList.OwnerDraw = false;
         this.m_datacenterList.Path = "";
         this.m_datacenterList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_datacenterList.RightToLeft")));
         this.m_datacenterList.SavePropWhenDestroyed = false;
         this.m_datacenterList.SavePropWhenModified = true;
         this.m_datacenterList.Size = ((System.Drawing.Size)(resources.GetObject("m_datacenterList.Size")));
         this.m_datacenterList.SortedColumnProp = "";
         this.m_datacenterList.SubitemSelectionIndex = -1;
         this.m_datacenterList.TabIndex = ((int)(resources.GetObject("m_datacenterList.TabIndex")));
         this.m_datacenterList.Text = resources.GetString("m_datacenterList.Text");
         this.m_datacenterList.UseHeaderFont = true;
         this.m_datacenterList.View = System.Windows.Forms.View.Details;
         this.m_datacenterList.Visible = ((bool)(resources.GetObject("m_datacenterList.Visible")));
         // 
         // m_nameColumn
         // 
         this.m_nameColumn.AllowDuplicateText = true;
         this.m_nameColumn.AntiAliasedText = false;
         this.m_nameColumn.CanDrag = true;
         this.m_nameColumn.CanEdit = true;
         this.m_nameColumn.CanResize = true;
         this.m_nameColumn.CanSort = true;
         this.m_nameColumn.ColumnImage = null;
         this.m_nameColumn.ColumnImageCount = 1;
         this.m_nameColumn.ColumnImageCountEx = 1;
         this.m_nameColumn.ColumnImageEx = null;
         this.m_nameColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Image;
         this.m_nameColumn.Custom = false;
         this.m_nameColumn.Disabled = false;
         this.m_nameColumn.HeaderImage = null;
         this.m_nameColumn.Hidden = false;
         this.m_nameColumn.ImageOffset = 4;
         this.m_nameColumn.IntegralHeight = false;
         this.m_nameColumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.m_nameColumn.LinkColor = System.Drawing.Color.Blue;
         this.m_nameColumn.LinkLabel = false;
         this.m_nameColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.m_nameColumn.Tag = null;
         this.m_nameColumn.Text = resources.GetString("m_nameColumn.Text");
         this.m_nameColumn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_nameColumn.TextAlign")));
         this.m_nameColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.m_nameColumn.TransparentColor = System.Drawing.Color.Empty;
         this.m_nameColumn.ValidateValue = false;
         this.m_nameColumn.Width = ((int)(resources.GetObject("m_nameColumn.Width")));
         this.m_nameColumn.WidthEx = 150;
         // 
         // m_hostsColumn
         // 
         this.m_hostsColumn.AllowDuplicateText = true;
         this.m_hostsColumn.AntiAliasedText = false;
         this.m_hostsColumn.CanDrag = true;
         this.m_hostsColumn.CanEdit = false;
         this.m_hostsColumn.CanResize = true;
         this.m_hostsColumn.CanSort = true;
         this.m_hostsColumn.ColumnImage = null;
         this.m_hostsColumn.ColumnImageCount = 1;
         this.m_hostsColumn.ColumnImageCountEx = 1;
         this.m_hostsColumn.ColumnImageEx = null;
         this.m_hostsColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Right;
         this.m_hostsColumn.Custom = false;
         this.m_hostsColumn.Disabled = false;
         this.m_hostsColumn.HeaderImage = null;
         this.m_hostsColumn.Hidden = false;
         this.m_hostsColumn.ImageOffset = 4;
         this.m_hostsColumn.IntegralHeight = false;
         this.m_hostsColumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.m_hostsColumn.LinkColor = System.Drawing.Color.Blue;
         this.m_hostsColumn.LinkLabel = false;
         this.m_hostsColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.m_hostsColumn.Tag = null;
         this.m_hostsColumn.Text = resources.GetString("m_hostsColumn.Text");
         this.m_hostsColumn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_hostsColumn.TextAlign")));
         this.m_hostsColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.m_hostsColumn.TransparentColor = System.Drawing.Color.Empty;
         this.m_hostsColumn.ValidateValue = false;
         this.m_hostsColumn.Width = ((int)(resources.GetObject("m_hostsColumn.Width")));
         this.m_hostsColumn.WidthEx = 80;
         // 
         // m_vmsColumn
         // 
         this.m_vmsColumn.AllowDuplicateText = true;
         this.m_vmsColumn.AntiAliasedText = false;
         this.m_vmsColumn.CanDrag = true;
         this.m_vmsColumn.CanEdit = false;
         this.m_vmsColumn.CanResize = true;
         this.m_vmsColumn.CanSort = true;
         this.m_vmsColumn.ColumnImage = null;
         this.m_vmsColumn.ColumnImageCount = 1;
         this.m_vmsColumn.ColumnImageCountEx = 1;
         this.m_vmsColumn.ColumnImageEx = null;
         this.m_vmsColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Right;
         this.m_vmsColumn.Custom = false;
         this.m_vmsColumn.Disabled = false;
         this.m_vmsColumn.HeaderImage = null;
         this.m_vmsColumn.Hidden = false;
         this.m_vmsColumn.ImageOffset = 4;
         this.m_vmsColumn.IntegralHeight = false;
         this.m_vmsColumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.m_vmsColumn.LinkColor = System.Drawing.Color.Blue;
         this.m_vmsColumn.LinkLabel = false;
         this.m_vmsColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.m_vmsColumn.Tag = null;
         this.m_vmsColumn.Text = resources.GetString("m_vmsColumn.Text");
         this.m_vmsColumn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_vmsColumn.TextAlign")));
         this.m_vmsColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.m_vmsColumn.TransparentColor = System.Drawing.Color.Empty;
         this.m_vmsColumn.ValidateValue = false;
         this.m_vmsColumn.Width = ((int)(resources.GetObject("m_vmsColumn.Width")));
         this.m_vmsColumn.WidthEx = 120;
         // 
         // DatacenterView
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.m_datacenterList);
         this.DockPadding.All = 4;
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "DatacenterView";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }
   }
}
