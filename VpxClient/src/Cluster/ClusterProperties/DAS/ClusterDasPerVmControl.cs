/*
 * Shows each virtual machine held by an editor in a three-column list, with its restart priority
 * and its isolation response, and writes in-place edits back to that editor. Attach stores the
 * editor, and OnLoad then fills one row per editor index, tagging each row with that index. When a
 * combo edit ends, OnEndEdit uses the sub-item tag to choose the setter and the row index to
 * choose the machine. ProcessDialogKey lets the list handle keys before the dialog does, and
 * Dispose removes the edit handler added in the constructor.
 */
using System;
using System.Drawing;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;

using ServerObjects = Vmomi.Cluster;

using EvteTo.CustomControls;

using VpxClient.Common.Util;
using VpxClient.Common.Localization;

namespace VpxClient.Cluster.ClusterProperties.DAS
{
   internal class ClusterDasPerVmControl : UserControl
   {
      /// <summary>
      /// Supplies and receives every per-machine value; positions 0 to Count-1 are the only link
      /// between rows and machines.
      /// </summary>
      private IVmAvailabilityEditor mEditor;

      private Label staticLabelTitle;
      private ListViewEx mListViewVmOptions;
      private ColumnHeaderEx mColumnHeaderVm;
      private ColumnHeaderEx mColumnHeaderRestartPriority;
      private ColumnHeaderEx mColumnHeaderIsolationResponse;

      /// <summary>
      /// These strings serve both as combo display text and as the values compared in OnEndEdit.
      /// </summary>
      private string SHUT_DOWN_ON_ISOLATION_TRUE = Resource.GetString("DAS.ClusterDasPerVmControl.PowerOff");
      private string SHUT_DOWN_ON_ISOLATION_FALSE = Resource.GetString("DAS.ClusterDasPerVmControl.LeavePowerOn");

      public ClusterDasPerVmControl()
      {
         InitializeComponent();

         // Registers the icon as image 0 of the name column, which each row selects with
         // ImageIndex = 0.
         mColumnHeaderVm.AddColumnImage(Resource.GetImage("icons/virtualMachine"));
         mColumnHeaderVm.ColumnImageCount = 1;

         mListViewVmOptions.EndEdit += new ListViewEditEventHandler(OnEndEdit);
      }

      /// <summary>
      /// Only stores the editor and does not refill the list, so attaching after load leaves the
      /// earlier rows showing.
      /// </summary>
      public void Attach(IVmAvailabilityEditor editor)
      {
         mEditor = editor;
      }

      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad(e);
         // Attach must be called before the control loads, or mEditor is null here.
         PopulateListView();
      }

      private void PopulateListView()
      {
         // Old rows are cleared first so a repeated load does not duplicate machines.
         mListViewVmOptions.RemoveItems(false);
         mListViewVmOptions.BeginUpdate();

         // A Count of zero leaves the list empty, and BeginUpdate and EndUpdate still stay paired.
         for (int i = 0; i < mEditor.Count; ++i)
         {
            ListViewItem item = new ListViewItem();
            item.Tag = new ItemInfo(i);

            TextObject textColumn;
            textColumn = mListViewVmOptions.AddTextSubItem(item, "", 0, mEditor.GetMachineName(i));
            textColumn.ImageIndex = 0;


            ServerObjects.DasVmConfigInfo.Priority priority = mEditor.GetRestartPriority(i);
            StringCollection priorityValues = new StringCollection();
            // The combo choices are the enum's display values, and the selected index is where the
            // current priority's text sits among them; for example, text that is third in
            // ValuesArray gives index 2.
            priorityValues.AddRange(ServerEnumsList.mDasVmConfigInfo.ValuesArray());
            int priorityIndex = Helper.IndexOf(priorityValues, ServerEnumsList.mDasVmConfigInfo.Val(priority));
            VpxDebug.Assert(priorityIndex != -1);
            // A priority missing from the value list falls back to the first entry in release
            // builds instead of failing.
            if (priorityIndex == -1)
               priorityIndex = 0;
            mListViewVmOptions.AddTextSubItem(item, priorityValues, priorityIndex, "priority", 1);


            // True means the machine is powered off on isolation and false means it is left on.
            bool isolationResponse = mEditor.GetShutdownOnIsolation(i);

            // The same collection is reused for the isolation choices; it is cleared so the
            // priority values do not remain in the list.
            priorityValues.Clear();
            priorityValues.Add(SHUT_DOWN_ON_ISOLATION_TRUE);
            priorityValues.Add(SHUT_DOWN_ON_ISOLATION_FALSE);
            // The list is always [power off, leave on], so true selects index 0 and false selects
            // index 1.
            if (isolationResponse)
               priorityIndex = Helper.IndexOf(priorityValues, SHUT_DOWN_ON_ISOLATION_TRUE);
            else
               priorityIndex = Helper.IndexOf(priorityValues, SHUT_DOWN_ON_ISOLATION_FALSE);
            VpxDebug.Assert(priorityIndex != -1);
            if (priorityIndex == -1)
               priorityIndex = 0;
            mListViewVmOptions.AddTextSubItem(item, priorityValues, priorityIndex, "isolation", 2);


            // The row is added only after all three sub-items exist, so it never appears partly
            // built.
            mListViewVmOptions.Items.Add(item);
         }

         mListViewVmOptions.EndUpdate();
      }

      private void OnEndEdit(object sender, LabelEditEventArgsEx e)
      {
         // The row's Tag holds the editor index set in PopulateListView; rows must not be
         // reordered against the editor without that index, since it is what is written back.
         int index = (int)((ItemInfo)e.Item.Tag).Tag;
         // "priority" and "isolation" must match the tag strings passed to AddTextSubItem when the
         // row is built.
         if ((string)e.Tag == "priority")
         {
            // CsKey maps the display text back to the enum; this relies on the list holding
            // exactly ValuesArray() entries.
            mEditor.SetRestartPriority(index, (ServerObjects.DasVmConfigInfo.Priority)ServerEnumsList.mDasVmConfigInfo.CsKey(e.Label));
         }
         else if ((string)e.Tag == "isolation")
         {
            // The choice is matched by its localized display text, so these two strings must stay
            // distinct and identical to the ones put in the combo list.
            if (e.Label == SHUT_DOWN_ON_ISOLATION_TRUE)
               mEditor.SetShutdownOnIsolation(index, true);
            else if (e.Label == SHUT_DOWN_ON_ISOLATION_FALSE)
               mEditor.SetShutdownOnIsolation(index, false);
            else
               VpxDebug.Assert(false);
         }

      }

      protected override bool ProcessDialogKey(Keys keyData)
      {
         // The list gets first chance at the key, for example to commit or cancel an open combo
         // edit.
         if (mListViewVmOptions.DoProcessKey(keyData))
         {
            // Returning false when the list consumed the key stops the dialog from also acting on
            // it, such as closing on Enter or Escape.
            return false;
         }
         else
         {
            return base.ProcessDialogKey(keyData);
         }
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            // Undoes the subscription made in the constructor, so edits are no longer routed to
            // this control once it is disposed.
            mListViewVmOptions.EndEdit -= new ListViewEditEventHandler(OnEndEdit);
         }

         base.Dispose(disposing);
      }


      #region Component Designer generated code

      /// <summary>
      /// The designer sets CanEdit on the priority and isolation columns as ComboBox cells and
      /// leaves the name column read-only, which is why OnEndEdit handles only those two tags.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ClusterDasPerVmControl));
         this.staticLabelTitle = new System.Windows.Forms.Label();
         this.mListViewVmOptions = new EvteTo.CustomControls.ListViewEx();
         this.mColumnHeaderVm = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mColumnHeaderRestartPriority = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mColumnHeaderIsolationResponse = new EvteTo.CustomControls.ColumnHeaderEx();
         this.SuspendLayout();
         //
         // staticLabelTitle
         //
         this.staticLabelTitle.AccessibleDescription = resources.GetString("staticLabelTitle.AccessibleDescription");
         this.staticLabelTitle.AccessibleName = resources.GetString("staticLabelTitle.AccessibleName");
         this.staticLabelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelTitle.Anchor")));
         this.staticLabelTitle.AutoSize = ((bool)(resources.GetObject("staticLabelTitle.AutoSize")));
         this.staticLabelTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelTitle.Dock")));
         this.staticLabelTitle.Enabled = ((bool)(resources.GetObject("staticLabelTitle.Enabled")));
         this.staticLabelTitle.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelTitle.Font")));
         this.staticLabelTitle.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelTitle.Image")));
         this.staticLabelTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelTitle.ImageAlign")));
         this.staticLabelTitle.ImageIndex = ((int)(resources.GetObject("staticLabelTitle.ImageIndex")));
         this.staticLabelTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelTitle.ImeMode")));
         this.staticLabelTitle.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelTitle.Location")));
         this.staticLabelTitle.Name = "staticLabelTitle";
         this.staticLabelTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelTitle.RightToLeft")));
         this.staticLabelTitle.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelTitle.Size")));
         this.staticLabelTitle.TabIndex = ((int)(resources.GetObject("staticLabelTitle.TabIndex")));
         this.staticLabelTitle.Text = resources.GetString("staticLabelTitle.Text");
         this.staticLabelTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelTitle.TextAlign")));
         this.staticLabelTitle.Visible = ((bool)(resources.GetObject("staticLabelTitle.Visible")));
         //
         // mListViewVmOptions
         //
         this.mListViewVmOptions.AccessibleDescription = resources.GetString("mListViewVmOptions.AccessibleDescription");
         this.mListViewVmOptions.AccessibleName = resources.GetString("mListViewVmOptions.AccessibleName");
         this.mListViewVmOptions.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mListViewVmOptions.Alignment")));
         this.mListViewVmOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mListViewVmOptions.Anchor")));
         this.mListViewVmOptions.AntiAliasedText = false;
         this.mListViewVmOptions.AutoResizeVertical = false;
         this.mListViewVmOptions.AutoSize = false;
         this.mListViewVmOptions.BackColor = System.Drawing.Color.White;
         this.mListViewVmOptions.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mListViewVmOptions.BackgroundImage")));
         this.mListViewVmOptions.CacheFilteredItems = false;
         this.mListViewVmOptions.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.mListViewVmOptions.CenterDraw = true;
         this.mListViewVmOptions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                             this.mColumnHeaderVm,
                                                                                             this.mColumnHeaderRestartPriority,
                                                                                             this.mColumnHeaderIsolationResponse});
         this.mListViewVmOptions.ColumnsEx.Add(this.mColumnHeaderVm);
         this.mListViewVmOptions.ColumnsEx.Add(this.mColumnHeaderRestartPriority);
         this.mListViewVmOptions.ColumnsEx.Add(this.mColumnHeaderIsolationResponse);
         this.mListViewVmOptions.DefaultFilterColumns = null;
         this.mListViewVmOptions.DefaultShowFiltering = false;
         this.mListViewVmOptions.DesignProp = true;
         this.mListViewVmOptions.DisplayMessage = "";
         this.mListViewVmOptions.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mListViewVmOptions.Dock")));
         this.mListViewVmOptions.DoubleBuffer = true;
         this.mListViewVmOptions.DrawGrid = false;
         this.mListViewVmOptions.EnableContextMenu = true;
         this.mListViewVmOptions.Enabled = ((bool)(resources.GetObject("mListViewVmOptions.Enabled")));
         this.mListViewVmOptions.EnableDelete = false;
         this.mListViewVmOptions.EnableDrag = true;
         this.mListViewVmOptions.EnableRename = true;
         this.mListViewVmOptions.EnableSetRedraw = true;
         this.mListViewVmOptions.EnableSubitemSelection = true;
         this.mListViewVmOptions.EndDrag = false;
         this.mListViewVmOptions.EndTrack = false;
         this.mListViewVmOptions.EscapeEdit = false;
         this.mListViewVmOptions.Font = ((System.Drawing.Font)(resources.GetObject("mListViewVmOptions.Font")));
         this.mListViewVmOptions.FullRowSelect = true;
         this.mListViewVmOptions.HeaderColumnsWidthProp = "";
         this.mListViewVmOptions.HeaderControlHeight = 17;
         this.mListViewVmOptions.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Flat;
         this.mListViewVmOptions.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mListViewVmOptions.ImeMode")));
         this.mListViewVmOptions.InsertItems = false;
         this.mListViewVmOptions.IntegralHeight = false;
         this.mListViewVmOptions.ItemHeight = 17;
         this.mListViewVmOptions.LabelWrap = ((bool)(resources.GetObject("mListViewVmOptions.LabelWrap")));
         this.mListViewVmOptions.Loading = false;
         this.mListViewVmOptions.Location = ((System.Drawing.Point)(resources.GetObject("mListViewVmOptions.Location")));
         this.mListViewVmOptions.Name = "mListViewVmOptions";
         this.mListViewVmOptions.OwnerDraw = false;
         this.mListViewVmOptions.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mListViewVmOptions.RightToLeft")));
         this.mListViewVmOptions.SavePropWhenDestroyed = false;
         this.mListViewVmOptions.SavePropWhenModified = true;
         this.mListViewVmOptions.Size = ((System.Drawing.Size)(resources.GetObject("mListViewVmOptions.Size")));
         this.mListViewVmOptions.SortedColumnProp = "";
         this.mListViewVmOptions.SubitemSelectionIndex = -1;
         this.mListViewVmOptions.TabIndex = ((int)(resources.GetObject("mListViewVmOptions.TabIndex")));
         this.mListViewVmOptions.Text = resources.GetString("mListViewVmOptions.Text");
         this.mListViewVmOptions.UseHeaderFont = true;
         this.mListViewVmOptions.View = System.Windows.Forms.View.Details;
         this.mListViewVmOptions.Visible = ((bool)(resources.GetObject("mListViewVmOptions.Visible")));
         //
         // mColumnHeaderVm
         //
         this.mColumnHeaderVm.AllowDuplicateText = true;
         this.mColumnHeaderVm.AntiAliasedText = false;
         this.mColumnHeaderVm.CanDrag = true;
         this.mColumnHeaderVm.CanEdit = false;
         this.mColumnHeaderVm.CanResize = true;
         this.mColumnHeaderVm.CanSort = true;
         this.mColumnHeaderVm.ColumnImage = null;
         this.mColumnHeaderVm.ColumnImageCount = 1;
         this.mColumnHeaderVm.ColumnImageCountEx = 1;
         this.mColumnHeaderVm.ColumnImageEx = null;
         this.mColumnHeaderVm.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
         this.mColumnHeaderVm.Custom = false;
         this.mColumnHeaderVm.Disabled = false;
         this.mColumnHeaderVm.HeaderImage = null;
         this.mColumnHeaderVm.Hidden = false;
         this.mColumnHeaderVm.ImageOffset = 4;
         this.mColumnHeaderVm.IntegralHeight = false;
         this.mColumnHeaderVm.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
         this.mColumnHeaderVm.LinkColor = System.Drawing.Color.Blue;
         this.mColumnHeaderVm.LinkLabel = false;
         this.mColumnHeaderVm.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mColumnHeaderVm.Tag = null;
         this.mColumnHeaderVm.Text = resources.GetString("mColumnHeaderVm.Text");
         this.mColumnHeaderVm.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnHeaderVm.TextAlign")));
         this.mColumnHeaderVm.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
         this.mColumnHeaderVm.TransparentColor = System.Drawing.Color.Empty;
         this.mColumnHeaderVm.ValidateValue = false;
         this.mColumnHeaderVm.Width = ((int)(resources.GetObject("mColumnHeaderVm.Width")));
         this.mColumnHeaderVm.WidthEx = 95;
         //
         // mColumnHeaderRestartPriority
         //
         this.mColumnHeaderRestartPriority.AllowDuplicateText = true;
         this.mColumnHeaderRestartPriority.AntiAliasedText = false;
         this.mColumnHeaderRestartPriority.CanDrag = true;
         this.mColumnHeaderRestartPriority.CanEdit = true;
         this.mColumnHeaderRestartPriority.CanResize = true;
         this.mColumnHeaderRestartPriority.CanSort = true;
         this.mColumnHeaderRestartPriority.ColumnImage = null;
         this.mColumnHeaderRestartPriority.ColumnImageCount = 1;
         this.mColumnHeaderRestartPriority.ColumnImageCountEx = 1;
         this.mColumnHeaderRestartPriority.ColumnImageEx = null;
         this.mColumnHeaderRestartPriority.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
         this.mColumnHeaderRestartPriority.Custom = false;
         this.mColumnHeaderRestartPriority.Disabled = false;
         this.mColumnHeaderRestartPriority.HeaderImage = null;
         this.mColumnHeaderRestartPriority.Hidden = false;
         this.mColumnHeaderRestartPriority.ImageOffset = 4;
         this.mColumnHeaderRestartPriority.IntegralHeight = false;
         this.mColumnHeaderRestartPriority.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
         this.mColumnHeaderRestartPriority.LinkColor = System.Drawing.Color.Blue;
         this.mColumnHeaderRestartPriority.LinkLabel = false;
         this.mColumnHeaderRestartPriority.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mColumnHeaderRestartPriority.Tag = null;
         this.mColumnHeaderRestartPriority.Text = resources.GetString("mColumnHeaderRestartPriority.Text");
         this.mColumnHeaderRestartPriority.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnHeaderRestartPriority.TextAlign")));
         this.mColumnHeaderRestartPriority.TextBoxType = EvteTo.CustomControls.TextBoxType.ComboBox;
         this.mColumnHeaderRestartPriority.TransparentColor = System.Drawing.Color.Empty;
         this.mColumnHeaderRestartPriority.ValidateValue = false;
         this.mColumnHeaderRestartPriority.Width = ((int)(resources.GetObject("mColumnHeaderRestartPriority.Width")));
         this.mColumnHeaderRestartPriority.WidthEx = 98;
         //
         // mColumnHeaderIsolationResponse
         //
         this.mColumnHeaderIsolationResponse.AllowDuplicateText = true;
         this.mColumnHeaderIsolationResponse.AntiAliasedText = false;
         this.mColumnHeaderIsolationResponse.CanDrag = true;
         this.mColumnHeaderIsolationResponse.CanEdit = true;
         this.mColumnHeaderIsolationResponse.CanResize = true;
         this.mColumnHeaderIsolationResponse.CanSort = true;
         this.mColumnHeaderIsolationResponse.ColumnImage = null;
         this.mColumnHeaderIsolationResponse.ColumnImageCount = 1;
         this.mColumnHeaderIsolationResponse.ColumnImageCountEx = 1;
         this.mColumnHeaderIsolationResponse.ColumnImageEx = null;
         this.mColumnHeaderIsolationResponse.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
         this.mColumnHeaderIsolationResponse.Custom = false;
         this.mColumnHeaderIsolationResponse.Disabled = false;
         this.mColumnHeaderIsolationResponse.HeaderImage = null;
         this.mColumnHeaderIsolationResponse.Hidden = false;
         this.mColumnHeaderIsolationResponse.ImageOffset = 4;
         this.mColumnHeaderIsolationResponse.IntegralHeight = false;
         this.mColumnHeaderIsolationResponse.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
         this.mColumnHeaderIsolationResponse.LinkColor = System.Drawing.Color.Blue;
         this.mColumnHeaderIsolationResponse.LinkLabel = false;
         this.mColumnHeaderIsolationResponse.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mColumnHeaderIsolationResponse.Tag = null;
         this.mColumnHeaderIsolationResponse.Text = resources.GetString("mColumnHeaderIsolationResponse.Text");
         this.mColumnHeaderIsolationResponse.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnHeaderIsolationResponse.TextAlign")));
         this.mColumnHeaderIsolationResponse.TextBoxType = EvteTo.CustomControls.TextBoxType.ComboBox;
         this.mColumnHeaderIsolationResponse.TransparentColor = System.Drawing.Color.Empty;
         this.mColumnHeaderIsolationResponse.ValidateValue = false;
         this.mColumnHeaderIsolationResponse.Width = ((int)(resources.GetObject("mColumnHeaderIsolationResponse.Width")));
         this.mColumnHeaderIsolationResponse.WidthEx = 111;
         //
         // ClusterDasPerVmControl
         //
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mListViewVmOptions);
         this.Controls.Add(this.staticLabelTitle);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "ClusterDasPerVmControl";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }
      #endregion

   }
}
