/*
 * Hosts a single details-view list of alarm definitions with three read-only columns, whose layout
 * and text come from localized resources in InitializeComponent. Init, called after construction,
 * limits default filtering to the name column and adds a hidden filter control. Remove, rename,
 * selectable-control and selection requests are all passed straight to the list.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using EvteTo.CustomControls;
using VirtualInfrastructure;

namespace VpxClient {
   /// <summary>
   /// Summary description for AlarmDefinitionView.
   /// </summary>
   public class AlarmDefinitionView : ViewData {
      #region GUI code
		private ColumnHeaderEx mNameColumn;
		private AlarmDefinitionList mAlarmDefinitionList;
      private ColumnHeaderEx mDefinedInColumn;
      private ColumnHeaderEx mDescriptionColumn;
      
      private void InitializeComponent() {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AlarmDefinitionView));
         this.mAlarmDefinitionList = new VpxClient.AlarmDefinitionList();
         this.mNameColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mDefinedInColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mDescriptionColumn = new EvteTo.CustomControls.ColumnHeaderEx();
         this.SuspendLayout();

         this.mAlarmDefinitionList.AccessibleDescription = resources.GetString("mAlarmDefinitionList.AccessibleDescription");
         this.mAlarmDefinitionList.AccessibleName = resources.GetString("mAlarmDefinitionList.AccessibleName");
         this.mAlarmDefinitionList.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mAlarmDefinitionList.Alignment")));
         this.mAlarmDefinitionList.AllowColumnReorder = true;
         this.mAlarmDefinitionList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAlarmDefinitionList.Anchor")));
         this.mAlarmDefinitionList.AntiAliasedText = false;
         this.mAlarmDefinitionList.AutoSize = false;
         this.mAlarmDefinitionList.BackColor = System.Drawing.Color.White;
         this.mAlarmDefinitionList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAlarmDefinitionList.BackgroundImage")));
         this.mAlarmDefinitionList.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.mAlarmDefinitionList.CacheFilteredItems = false;
         this.mAlarmDefinitionList.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
         this.mAlarmDefinitionList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                               this.mNameColumn,
                                                                                               this.mDefinedInColumn,
                                                                                               this.mDescriptionColumn});
         this.mAlarmDefinitionList.ColumnsEx.Add(this.mNameColumn);
         this.mAlarmDefinitionList.ColumnsEx.Add(this.mDefinedInColumn);
         this.mAlarmDefinitionList.ColumnsEx.Add(this.mDescriptionColumn);
         this.mAlarmDefinitionList.DefaultFilterColumns = null;
         this.mAlarmDefinitionList.DefaultShowFiltering = false;
         this.mAlarmDefinitionList.DesignProp = true;
         this.mAlarmDefinitionList.DisplayMessage = "";
         this.mAlarmDefinitionList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAlarmDefinitionList.Dock")));
         this.mAlarmDefinitionList.EnableContextMenu = true;
         this.mAlarmDefinitionList.Enabled = ((bool)(resources.GetObject("mAlarmDefinitionList.Enabled")));
         this.mAlarmDefinitionList.EnableDelete = true;
         this.mAlarmDefinitionList.EnableDrag = true;
         this.mAlarmDefinitionList.EnableRename = true;
         this.mAlarmDefinitionList.EnableSetRedraw = true;
         this.mAlarmDefinitionList.EnableSubitemSelection = true;
         this.mAlarmDefinitionList.EndDrag = false;
         this.mAlarmDefinitionList.EndTrack = false;
         this.mAlarmDefinitionList.EscapeEdit = false;
         this.mAlarmDefinitionList.Filtered = false;
         this.mAlarmDefinitionList.Font = ((System.Drawing.Font)(resources.GetObject("mAlarmDefinitionList.Font")));
         this.mAlarmDefinitionList.FullRowSelect = true;
         this.mAlarmDefinitionList.HeaderColumnsWidthProp = "";
         this.mAlarmDefinitionList.HeaderControlHeight = 17;
         this.mAlarmDefinitionList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAlarmDefinitionList.ImeMode")));
         this.mAlarmDefinitionList.InsertItems = false;
         this.mAlarmDefinitionList.IntegralHeight = false;
         this.mAlarmDefinitionList.LabelWrap = ((bool)(resources.GetObject("mAlarmDefinitionList.LabelWrap")));
         this.mAlarmDefinitionList.Loading = false;
         this.mAlarmDefinitionList.Location = ((System.Drawing.Point)(resources.GetObject("mAlarmDefinitionList.Location")));
         this.mAlarmDefinitionList.Name = "mAlarmDefinitionList";
         this.mAlarmDefinitionList.Path = "";
         this.mAlarmDefinitionList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAlarmDefinitionList.RightToLeft")));
         this.mAlarmDefinitionList.SavePropWhenDestroyed = false;
         this.mAlarmDefinitionList.SavePropWhenModified = true;
         this.mAlarmDefinitionList.Size = ((System.Drawing.Size)(resources.GetObject("mAlarmDefinitionList.Size")));
         this.mAlarmDefinitionList.SortedColumnProp = "";
         this.mAlarmDefinitionList.TabIndex = ((int)(resources.GetObject("mAlarmDefinitionList.TabIndex")));
         this.mAlarmDefinitionList.Text = resources.GetString("mAlarmDefinitionList.Text");
         this.mAlarmDefinitionList.UseHeaderFont = true;
         this.mAlarmDefinitionList.View = System.Windows.Forms.View.Details;
         this.mAlarmDefinitionList.Visible = ((bool)(resources.GetObject("mAlarmDefinitionList.Visible")));

         this.mNameColumn.AllowDuplicateText = true;
         this.mNameColumn.AntiAliasedText = false;
         this.mNameColumn.CanDrag = true;
         this.mNameColumn.CanEdit = true;
         this.mNameColumn.CanResize = true;
         this.mNameColumn.CanSort = true;
         this.mNameColumn.ColumnImage = ((System.Drawing.Bitmap)(resources.GetObject("mNameColumn.ColumnImage")));
         this.mNameColumn.ColumnImageCount = 2;
         this.mNameColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.ReadOnly;
         this.mNameColumn.Custom = false;
         this.mNameColumn.Disabled = false;
         this.mNameColumn.HeaderImage = null;
         this.mNameColumn.Hidden = false;
         this.mNameColumn.ImageOffset = 4;
         this.mNameColumn.IntegralHeight = false;
         this.mNameColumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.mNameColumn.LinkColor = System.Drawing.Color.Blue;
         this.mNameColumn.LinkLabel = false;
         this.mNameColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mNameColumn.Tag = null;
         this.mNameColumn.Text = resources.GetString("mNameColumn.Text");
         this.mNameColumn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mNameColumn.TextAlign")));
         this.mNameColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Regular;
         this.mNameColumn.TransparentColor = System.Drawing.Color.Aqua;
         this.mNameColumn.ValidateValue = false;
         this.mNameColumn.Width = ((int)(resources.GetObject("mNameColumn.Width")));
         this.mNameColumn.WidthEx = 150;

         this.mDefinedInColumn.AllowDuplicateText = true;
         this.mDefinedInColumn.AntiAliasedText = false;
         this.mDefinedInColumn.CanDrag = true;
         this.mDefinedInColumn.CanEdit = false;
         this.mDefinedInColumn.CanResize = true;
         this.mDefinedInColumn.CanSort = true;
         this.mDefinedInColumn.ColumnImage = null;
         this.mDefinedInColumn.ColumnImageCount = 1;
         this.mDefinedInColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.ReadOnly;
         this.mDefinedInColumn.Custom = false;
         this.mDefinedInColumn.Disabled = false;
         this.mDefinedInColumn.HeaderImage = null;
         this.mDefinedInColumn.Hidden = false;
         this.mDefinedInColumn.ImageOffset = 4;
         this.mDefinedInColumn.IntegralHeight = false;
         this.mDefinedInColumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.mDefinedInColumn.LinkColor = System.Drawing.Color.Blue;
         this.mDefinedInColumn.LinkLabel = false;
         this.mDefinedInColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mDefinedInColumn.Tag = null;
         this.mDefinedInColumn.Text = resources.GetString("mDefinedInColumn.Text");
         this.mDefinedInColumn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mDefinedInColumn.TextAlign")));
         this.mDefinedInColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Regular;
         this.mDefinedInColumn.TransparentColor = System.Drawing.Color.Empty;
         this.mDefinedInColumn.ValidateValue = false;
         this.mDefinedInColumn.Width = ((int)(resources.GetObject("mDefinedInColumn.Width")));
         this.mDefinedInColumn.WidthEx = 100;

         this.mDescriptionColumn.AllowDuplicateText = true;
         this.mDescriptionColumn.AntiAliasedText = false;
         this.mDescriptionColumn.CanDrag = true;
         this.mDescriptionColumn.CanEdit = false;
         this.mDescriptionColumn.CanResize = true;
         this.mDescriptionColumn.CanSort = true;
         this.mDescriptionColumn.ColumnImage = null;
         this.mDescriptionColumn.ColumnImageCount = 1;
         this.mDescriptionColumn.ColumnStyle = EvteTo.CustomControls.ColumnStyle.ReadOnly;
         this.mDescriptionColumn.Custom = false;
         this.mDescriptionColumn.Disabled = false;
         this.mDescriptionColumn.HeaderImage = null;
         this.mDescriptionColumn.Hidden = false;
         this.mDescriptionColumn.ImageOffset = 4;
         this.mDescriptionColumn.IntegralHeight = false;
         this.mDescriptionColumn.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.mDescriptionColumn.LinkColor = System.Drawing.Color.Blue;
         this.mDescriptionColumn.LinkLabel = false;
         this.mDescriptionColumn.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mDescriptionColumn.Tag = null;
         this.mDescriptionColumn.Text = resources.GetString("mDescriptionColumn.Text");
         this.mDescriptionColumn.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mDescriptionColumn.TextAlign")));
         this.mDescriptionColumn.TextBoxType = EvteTo.CustomControls.TextBoxType.Regular;
         this.mDescriptionColumn.TransparentColor = System.Drawing.Color.Empty;
         this.mDescriptionColumn.ValidateValue = false;
         this.mDescriptionColumn.Width = ((int)(resources.GetObject("mDescriptionColumn.Width")));
         this.mDescriptionColumn.WidthEx = 200;

         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mAlarmDefinitionList);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "AlarmDefinitionView";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);
      }
      #endregion

      public AlarmDefinitionView() {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();
      }

      public override void Init(Form main, Control parent, long styleEx) {
         base.Init(main, parent, styleEx);

         // set up the default filter options
         ColumnHeaderCollection chc = new ColumnHeaderCollection();
         // The name column is the only default filter column.
         chc.Add(mNameColumn);
         mAlarmDefinitionList.DefaultFilterColumns = chc;

         // set up the filter
         CreateFilterControl(mAlarmDefinitionList);
         FilterControl.Visible = false;
      }

      public override bool DoRemove() {
         return this.mAlarmDefinitionList.DoDelete();
      }

      public override bool DoRename() {
         return this.mAlarmDefinitionList.DoRename();
      }

      /// <summary>
      /// An empty list yields null unless ignoreCount is true.
      /// </summary>
      public override Control Selectable(bool ignoreCount) {
         if (ignoreCount || mAlarmDefinitionList.Items.Count > 0) {
            return mAlarmDefinitionList;
         }
         return null;
      }

      /// <summary>
      /// Returns null, not an empty list, when the list lacks focus and ignoreFocus is false.
      /// </summary>
      public override ArrayList GetCurrSelectionObject(bool ignoreFocus) {
         if (ignoreFocus || mAlarmDefinitionList.Focused) {
            return mAlarmDefinitionList.GetSelectedItemAlarmInfo();
         }
         return null;
      }
   }
}
