/*
 * Shows the static iSCSI targets configured on one adapter and lets the user add, edit or remove
 * them through a dialog and calls on the storage system. Setting iSCSIHba fills the list from the
 * adapter's configured targets and stores each target on its row. The edit and remove handlers
 * later read that stored target back. Each change is sent to StorageSystem for the adapter's
 * device, so both properties must be set before a button is used. After a change the page does not
 * update its own rows; it calls WaitHandler with true so the owner reloads, and while the owner
 * shows the wait cursor each click is ignored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VpxClient.Common.Util;
using VpxClient.HostConfig.iSCSIInitiators;
using Vim = Vmomi.Host;

namespace VpxClient.HostConfig.iSCSIInitiators {
    /// <summary>
    /// Settings page listing the static targets configured on one iSCSI adapter, with add, edit and
    /// remove actions that write to StorageSystem.
    /// </summary>
    public class PageiScsiStaticDiscovery : UserControl {
      #region Member variables
      private Label staticStaticDiscDesc;
      private Button mAddButton;
      private Button mEditButton;
      private Button mRemoveButton;
      private ListViewEx mStaticDiscList;
      private ColumnHeaderEx miScsiServerAddressCol;
      private ColumnHeaderEx mTargetNameCol;
      private ColumnHeaderEx mStatusCol;
      /// <summary>
      /// The adapter whose targets are listed; it stays null until iSCSIHba is set, and while it is
      /// null InitializePage leaves Add disabled.
      /// </summary>
      private Vim.InternetScsiHba miScsiHba = null;
      /// <summary>
      /// Every add and remove call goes through this object, and the handlers use it without a null
      /// check.
      /// </summary>
      private Vim.StorageSystem mStorageSystem;
      /// <summary>
      /// Invoked with true after a successful change so the owning form enters wait mode and
      /// reloads the adapter; when it is null, no reload is requested.
      /// </summary>
      public FormiScsiInitiatorProps.SetWaitModeHandler WaitHandler = null;
      private System.ComponentModel.Container components = null;
      #endregion

      public PageiScsiStaticDiscovery() {
         InitializeComponent();
         // The list starts empty, so edit and remove begin disabled.
         SetButtonStates();
         mStaticDiscList.SelectedIndexChanged +=
            new EventHandler(mStaticDiscList_SelectedIndexChanged);
         mAddButton.Click += new EventHandler(mAddButton_Click);
         mEditButton.Click += new EventHandler(mEditButton_Click);
         mRemoveButton.Click += new EventHandler(mRemoveButton_Click);
      }

      /// <summary>
      /// Reports the parent's cursor, so the wait checks in the click handlers see the owner's wait
      /// mode. This needs Parent to be set before it is read.
      /// </summary>
      public override System.Windows.Forms.Cursor Cursor {
         get {
            return Parent.Cursor;
         }
      }

      #region Public Properties
      public Vim.InternetScsiHba iSCSIHba {
         get { return miScsiHba; }
         // Setting the adapter rebuilds the whole page from its configured targets.
         set {
            miScsiHba = value;
            InitializePage();
         }
      }

      public Vim.StorageSystem StorageSystem {
         get { return mStorageSystem; }
         set { mStorageSystem = value; }
      }
      #endregion

      /// <summary>
      /// Sets the button states and rebuilds the rows from ConfiguredStaticTarget. With a null
      /// adapter it only disables the buttons and leaves the current rows in place.
      /// </summary>
      private void InitializePage() {
         bool hbaSet = null != miScsiHba;
         mAddButton.Enabled = hbaSet;
         // The list is rebuilt with no selection, so edit and remove begin disabled.
         mEditButton.Enabled = false;
         mRemoveButton.Enabled = false;
         if (hbaSet) {
            Vim.InternetScsiHba.StaticTargetArray staticTargets =
               miScsiHba.ConfiguredStaticTarget;
            Vim.InternetScsiHba.DiscoveryProperties discProps =
               miScsiHba.DiscoveryProperties_;
            // The buttons stay enabled only when an adapter is set and static target discovery is
            // turned on for it.
            mAddButton.Enabled &= discProps.StaticTargetDiscoveryEnabled;
            mEditButton.Enabled &= discProps.StaticTargetDiscoveryEnabled;
            mRemoveButton.Enabled &= discProps.StaticTargetDiscoveryEnabled;
            // Clears the old rows first, so setting iSCSIHba again rebuilds the list instead of
            // adding to it.
            mStaticDiscList.RemoveItems(false);

            foreach (Vim.InternetScsiHba.StaticTarget staticTarget in staticTargets) {
               ListViewItem item = new ListViewItem();
               // Stores the target on the row so the edit and remove actions can send it back
               // unchanged.
               mStaticDiscList.SetItemTag(item, staticTarget);
               string address = string.Format("{0}:{1}", staticTarget.Address,
                  staticTarget.Port);
               mStaticDiscList.AddSimpleTextSubItem(item, "", 0, address);
               mStaticDiscList.AddSimpleTextSubItem(item, "", 1,
                  staticTarget.IScsiName);
               // Rows follow the order of ConfiguredStaticTarget.
               mStaticDiscList.Items.Add(item);
            }
         }
      }
      #region Windows Form Designer generated code
      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing) {
         if (disposing && components != null) {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Text, sizes, positions and most other layout values come from the resource set for this
      /// type. Each column is added to both Columns and ColumnsEx.
      /// </summary>
      private void InitializeComponent() {
         System.Resources.ResourceManager resources =
            new System.Resources.ResourceManager(
            typeof(VpxClient.HostConfig.iSCSIInitiators.PageiScsiStaticDiscovery));
         this.staticStaticDiscDesc = new System.Windows.Forms.Label();
         this.mAddButton = new System.Windows.Forms.Button();
         this.mEditButton = new System.Windows.Forms.Button();
         this.mRemoveButton = new System.Windows.Forms.Button();
         this.mStaticDiscList = new EvteTo.CustomControls.ListViewEx();
         this.miScsiServerAddressCol = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mTargetNameCol = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mStatusCol = new EvteTo.CustomControls.ColumnHeaderEx();
         this.SuspendLayout();
         // 
         // staticStaticDiscDesc
         // 
         this.staticStaticDiscDesc.AccessibleDescription = resources.GetString("staticStaticDiscDesc.AccessibleDescription");
         this.staticStaticDiscDesc.AccessibleName = resources.GetString("staticStaticDiscDesc.AccessibleName");
         this.staticStaticDiscDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticStaticDiscDesc.Anchor")));
         this.staticStaticDiscDesc.AutoSize = ((bool)(resources.GetObject("staticStaticDiscDesc.AutoSize")));
         this.staticStaticDiscDesc.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticStaticDiscDesc.Dock")));
         this.staticStaticDiscDesc.Enabled = ((bool)(resources.GetObject("staticStaticDiscDesc.Enabled")));
         this.staticStaticDiscDesc.Font = ((System.Drawing.Font)(resources.GetObject("staticStaticDiscDesc.Font")));
         this.staticStaticDiscDesc.Image = ((System.Drawing.Image)(resources.GetObject("staticStaticDiscDesc.Image")));
         this.staticStaticDiscDesc.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticStaticDiscDesc.ImageAlign")));
         this.staticStaticDiscDesc.ImageIndex = ((int)(resources.GetObject("staticStaticDiscDesc.ImageIndex")));
         this.staticStaticDiscDesc.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticStaticDiscDesc.ImeMode")));
         this.staticStaticDiscDesc.Location = ((System.Drawing.Point)(resources.GetObject("staticStaticDiscDesc.Location")));
         this.staticStaticDiscDesc.Name = "staticStaticDiscDesc";
         this.staticStaticDiscDesc.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticStaticDiscDesc.RightToLeft")));
         this.staticStaticDiscDesc.Size = ((System.Drawing.Size)(resources.GetObject("staticStaticDiscDesc.Size")));
         this.staticStaticDiscDesc.TabIndex = ((int)(resources.GetObject("staticStaticDiscDesc.TabIndex")));
         this.staticStaticDiscDesc.Text = resources.GetString("staticStaticDiscDesc.Text");
         this.staticStaticDiscDesc.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticStaticDiscDesc.TextAlign")));
         this.staticStaticDiscDesc.Visible = ((bool)(resources.GetObject("staticStaticDiscDesc.Visible")));
         // 
         // mAddButton
         // 
         this.mAddButton.AccessibleDescription = resources.GetString("mAddButton.AccessibleDescription");
         this.mAddButton.AccessibleName = resources.GetString("mAddButton.AccessibleName");
         this.mAddButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAddButton.Anchor")));
         this.mAddButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAddButton.BackgroundImage")));
         this.mAddButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAddButton.Dock")));
         this.mAddButton.Enabled = ((bool)(resources.GetObject("mAddButton.Enabled")));
         this.mAddButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mAddButton.FlatStyle")));
         this.mAddButton.Font = ((System.Drawing.Font)(resources.GetObject("mAddButton.Font")));
         this.mAddButton.Image = ((System.Drawing.Image)(resources.GetObject("mAddButton.Image")));
         this.mAddButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAddButton.ImageAlign")));
         this.mAddButton.ImageIndex = ((int)(resources.GetObject("mAddButton.ImageIndex")));
         this.mAddButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAddButton.ImeMode")));
         this.mAddButton.Location = ((System.Drawing.Point)(resources.GetObject("mAddButton.Location")));
         this.mAddButton.Name = "mAddButton";
         this.mAddButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAddButton.RightToLeft")));
         this.mAddButton.Size = ((System.Drawing.Size)(resources.GetObject("mAddButton.Size")));
         this.mAddButton.TabIndex = ((int)(resources.GetObject("mAddButton.TabIndex")));
         this.mAddButton.Text = resources.GetString("mAddButton.Text");
         this.mAddButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAddButton.TextAlign")));
         this.mAddButton.Visible = ((bool)(resources.GetObject("mAddButton.Visible")));
         // 
         // mEditButton
         // 
         this.mEditButton.AccessibleDescription = resources.GetString("mEditButton.AccessibleDescription");
         this.mEditButton.AccessibleName = resources.GetString("mEditButton.AccessibleName");
         this.mEditButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mEditButton.Anchor")));
         this.mEditButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mEditButton.BackgroundImage")));
         this.mEditButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mEditButton.Dock")));
         this.mEditButton.Enabled = ((bool)(resources.GetObject("mEditButton.Enabled")));
         this.mEditButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mEditButton.FlatStyle")));
         this.mEditButton.Font = ((System.Drawing.Font)(resources.GetObject("mEditButton.Font")));
         this.mEditButton.Image = ((System.Drawing.Image)(resources.GetObject("mEditButton.Image")));
         this.mEditButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEditButton.ImageAlign")));
         this.mEditButton.ImageIndex = ((int)(resources.GetObject("mEditButton.ImageIndex")));
         this.mEditButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mEditButton.ImeMode")));
         this.mEditButton.Location = ((System.Drawing.Point)(resources.GetObject("mEditButton.Location")));
         this.mEditButton.Name = "mEditButton";
         this.mEditButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mEditButton.RightToLeft")));
         this.mEditButton.Size = ((System.Drawing.Size)(resources.GetObject("mEditButton.Size")));
         this.mEditButton.TabIndex = ((int)(resources.GetObject("mEditButton.TabIndex")));
         this.mEditButton.Text = resources.GetString("mEditButton.Text");
         this.mEditButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEditButton.TextAlign")));
         this.mEditButton.Visible = ((bool)(resources.GetObject("mEditButton.Visible")));
         // 
         // mRemoveButton
         // 
         this.mRemoveButton.AccessibleDescription = resources.GetString("mRemoveButton.AccessibleDescription");
         this.mRemoveButton.AccessibleName = resources.GetString("mRemoveButton.AccessibleName");
         this.mRemoveButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRemoveButton.Anchor")));
         this.mRemoveButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRemoveButton.BackgroundImage")));
         this.mRemoveButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRemoveButton.Dock")));
         this.mRemoveButton.Enabled = ((bool)(resources.GetObject("mRemoveButton.Enabled")));
         this.mRemoveButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRemoveButton.FlatStyle")));
         this.mRemoveButton.Font = ((System.Drawing.Font)(resources.GetObject("mRemoveButton.Font")));
         this.mRemoveButton.Image = ((System.Drawing.Image)(resources.GetObject("mRemoveButton.Image")));
         this.mRemoveButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRemoveButton.ImageAlign")));
         this.mRemoveButton.ImageIndex = ((int)(resources.GetObject("mRemoveButton.ImageIndex")));
         this.mRemoveButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRemoveButton.ImeMode")));
         this.mRemoveButton.Location = ((System.Drawing.Point)(resources.GetObject("mRemoveButton.Location")));
         this.mRemoveButton.Name = "mRemoveButton";
         this.mRemoveButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRemoveButton.RightToLeft")));
         this.mRemoveButton.Size = ((System.Drawing.Size)(resources.GetObject("mRemoveButton.Size")));
         this.mRemoveButton.TabIndex = ((int)(resources.GetObject("mRemoveButton.TabIndex")));
         this.mRemoveButton.Text = resources.GetString("mRemoveButton.Text");
         this.mRemoveButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRemoveButton.TextAlign")));
         this.mRemoveButton.Visible = ((bool)(resources.GetObject("mRemoveButton.Visible")));
         // 
         // mStaticDiscList
         // 
         this.mStaticDiscList.AccessibleDescription = resources.GetString("mStaticDiscList.AccessibleDescription");
         this.mStaticDiscList.AccessibleName = resources.GetString("mStaticDiscList.AccessibleName");
         this.mStaticDiscList.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mStaticDiscList.Alignment")));
         this.mStaticDiscList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticDiscList.Anchor")));
         this.mStaticDiscList.AntiAliasedText = false;
         this.mStaticDiscList.AutoResizeVertical = false;
         this.mStaticDiscList.AutoSize = false;
         this.mStaticDiscList.BackColor = System.Drawing.Color.White;
         this.mStaticDiscList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mStaticDiscList.BackgroundImage")));
         this.mStaticDiscList.CacheFilteredItems = false;
         this.mStaticDiscList.CategoryFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.mStaticDiscList.CenterDraw = true;
         this.mStaticDiscList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.miScsiServerAddressCol,
            this.mTargetNameCol,
            this.mStatusCol});
         this.mStaticDiscList.ColumnsEx.Add(this.miScsiServerAddressCol);
         this.mStaticDiscList.ColumnsEx.Add(this.mTargetNameCol);
         this.mStaticDiscList.ColumnsEx.Add(this.mStatusCol);
         this.mStaticDiscList.DefaultFilterColumns = null;
         this.mStaticDiscList.DesignProp = true;
         this.mStaticDiscList.DisplayMessage = "";
         this.mStaticDiscList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticDiscList.Dock")));
         this.mStaticDiscList.DoubleBuffer = true;
         this.mStaticDiscList.DrawGrid = false;
         this.mStaticDiscList.DefaultShowFiltering = false;
         this.mStaticDiscList.EnableContextMenu = true;
         this.mStaticDiscList.Enabled = ((bool)(resources.GetObject("mStaticDiscList.Enabled")));
         this.mStaticDiscList.EnableDelete = false;
         this.mStaticDiscList.EnableDrag = true;
         this.mStaticDiscList.EnableRename = true;
         this.mStaticDiscList.EnableSetRedraw = true;
         this.mStaticDiscList.EnableSubitemSelection = false;
         this.mStaticDiscList.EndDrag = false;
         this.mStaticDiscList.EndTrack = false;
         this.mStaticDiscList.EscapeEdit = false;
         this.mStaticDiscList.Font = ((System.Drawing.Font)(resources.GetObject("mStaticDiscList.Font")));
         this.mStaticDiscList.FullRowSelect = true;
         this.mStaticDiscList.HeaderColumnsWidthProp = "";
         this.mStaticDiscList.HeaderControlHeight = 17;
         this.mStaticDiscList.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Etched;
         this.mStaticDiscList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticDiscList.ImeMode")));
         this.mStaticDiscList.InsertItems = false;
         this.mStaticDiscList.IntegralHeight = false;
         this.mStaticDiscList.ItemHeight = 17;
         this.mStaticDiscList.LabelWrap = ((bool)(resources.GetObject("mStaticDiscList.LabelWrap")));
         this.mStaticDiscList.Loading = false;
         this.mStaticDiscList.Location = ((System.Drawing.Point)(resources.GetObject("mStaticDiscList.Location")));
         this.mStaticDiscList.MultiSelect = false;
         this.mStaticDiscList.Name = "mStaticDiscList";
         this.mStaticDiscList.OwnerDraw = false;
         this.mStaticDiscList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticDiscList.RightToLeft")));
         this.mStaticDiscList.SavePropWhenDestroyed = false;
         this.mStaticDiscList.SavePropWhenModified = true;
         this.mStaticDiscList.Size = ((System.Drawing.Size)(resources.GetObject("mStaticDiscList.Size")));
         this.mStaticDiscList.SortedColumnProp = "";
         this.mStaticDiscList.SubitemSelectionIndex = -1;
         this.mStaticDiscList.TabIndex = ((int)(resources.GetObject("mStaticDiscList.TabIndex")));
         this.mStaticDiscList.Text = resources.GetString("mStaticDiscList.Text");
         this.mStaticDiscList.UseHeaderFont = true;
         this.mStaticDiscList.View = System.Windows.Forms.View.Details;
         this.mStaticDiscList.Visible = ((bool)(resources.GetObject("mStaticDiscList.Visible")));
         // 
         // miScsiServerAddressCol
         // 
         this.miScsiServerAddressCol.AllowDuplicateText = true;
         this.miScsiServerAddressCol.AntiAliasedText = false;
         this.miScsiServerAddressCol.CanDrag = true;
         this.miScsiServerAddressCol.CanEdit = false;
         this.miScsiServerAddressCol.CanResize = true;
         this.miScsiServerAddressCol.CanSort = true;
         this.miScsiServerAddressCol.ColumnImage = null;
         this.miScsiServerAddressCol.ColumnImageCount = 1;
         this.miScsiServerAddressCol.ColumnImageCountEx = 1;
         this.miScsiServerAddressCol.ColumnImageEx = null;
         this.miScsiServerAddressCol.ColumnStyle = EvteTo.CustomControls.ColumnStyle.OpenStyle;
         this.miScsiServerAddressCol.Custom = false;
         this.miScsiServerAddressCol.Disabled = false;
         this.miScsiServerAddressCol.HeaderImage = null;
         this.miScsiServerAddressCol.Hidden = false;
         this.miScsiServerAddressCol.ImageOffset = 4;
         this.miScsiServerAddressCol.IntegralHeight = false;
         this.miScsiServerAddressCol.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.miScsiServerAddressCol.LinkColor = System.Drawing.Color.Blue;
         this.miScsiServerAddressCol.LinkLabel = false;
         this.miScsiServerAddressCol.SortOrder = System.Windows.Forms.SortOrder.None;
         this.miScsiServerAddressCol.Tag = null;
         this.miScsiServerAddressCol.Text = resources.GetString("miScsiServerAddressCol.Text");
         this.miScsiServerAddressCol.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("miScsiServerAddressCol.TextAlign")));
         this.miScsiServerAddressCol.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.miScsiServerAddressCol.TransparentColor = System.Drawing.Color.Empty;
         this.miScsiServerAddressCol.ValidateValue = false;
         this.miScsiServerAddressCol.Width = ((int)(resources.GetObject("miScsiServerAddressCol.Width")));
         this.miScsiServerAddressCol.WidthEx = 168;
         // 
         // mTargetNameCol
         // 
         this.mTargetNameCol.AllowDuplicateText = true;
         this.mTargetNameCol.AntiAliasedText = false;
         this.mTargetNameCol.CanDrag = true;
         this.mTargetNameCol.CanEdit = false;
         this.mTargetNameCol.CanResize = true;
         this.mTargetNameCol.CanSort = true;
         this.mTargetNameCol.ColumnImage = null;
         this.mTargetNameCol.ColumnImageCount = 1;
         this.mTargetNameCol.ColumnImageCountEx = 1;
         this.mTargetNameCol.ColumnImageEx = null;
         this.mTargetNameCol.ColumnStyle = EvteTo.CustomControls.ColumnStyle.OpenStyle;
         this.mTargetNameCol.Custom = false;
         this.mTargetNameCol.Disabled = false;
         this.mTargetNameCol.HeaderImage = null;
         this.mTargetNameCol.Hidden = false;
         this.mTargetNameCol.ImageOffset = 4;
         this.mTargetNameCol.IntegralHeight = false;
         this.mTargetNameCol.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.mTargetNameCol.LinkColor = System.Drawing.Color.Blue;
         this.mTargetNameCol.LinkLabel = false;
         this.mTargetNameCol.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mTargetNameCol.Tag = null;
         this.mTargetNameCol.Text = resources.GetString("mTargetNameCol.Text");
         this.mTargetNameCol.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTargetNameCol.TextAlign")));
         this.mTargetNameCol.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.mTargetNameCol.TransparentColor = System.Drawing.Color.Empty;
         this.mTargetNameCol.ValidateValue = false;
         this.mTargetNameCol.Width = ((int)(resources.GetObject("mTargetNameCol.Width")));
         this.mTargetNameCol.WidthEx = 185;
         // 
         // mStatusCol
         // 
         this.mStatusCol.AllowDuplicateText = true;
         this.mStatusCol.AntiAliasedText = false;
         this.mStatusCol.CanDrag = true;
         this.mStatusCol.CanEdit = false;
         this.mStatusCol.CanResize = true;
         this.mStatusCol.CanSort = true;
         this.mStatusCol.ColumnImage = null;
         this.mStatusCol.ColumnImageCount = 1;
         this.mStatusCol.ColumnImageCountEx = 1;
         this.mStatusCol.ColumnImageEx = null;
         this.mStatusCol.ColumnStyle = EvteTo.CustomControls.ColumnStyle.OpenStyle;
         this.mStatusCol.Custom = false;
         this.mStatusCol.Disabled = false;
         this.mStatusCol.HeaderImage = null;
         this.mStatusCol.Hidden = false;
         this.mStatusCol.ImageOffset = 4;
         this.mStatusCol.IntegralHeight = false;
         this.mStatusCol.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.mStatusCol.LinkColor = System.Drawing.Color.Blue;
         this.mStatusCol.LinkLabel = false;
         this.mStatusCol.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mStatusCol.Tag = null;
         this.mStatusCol.Text = resources.GetString("mStatusCol.Text");
         this.mStatusCol.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mStatusCol.TextAlign")));
         this.mStatusCol.TextBoxType = EvteTo.CustomControls.TextBoxType.Normal;
         this.mStatusCol.TransparentColor = System.Drawing.Color.Empty;
         this.mStatusCol.ValidateValue = false;
         this.mStatusCol.Width = ((int)(resources.GetObject("mStatusCol.Width")));
         this.mStatusCol.WidthEx = 71;
         // 
         // PageiScsiStaticDiscovery
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mStaticDiscList);
         this.Controls.Add(this.mRemoveButton);
         this.Controls.Add(this.mEditButton);
         this.Controls.Add(this.mAddButton);
         this.Controls.Add(this.staticStaticDiscDesc);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "PageiScsiStaticDiscovery";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);
      }
      #endregion

      private void SetButtonStates() {
         // Edit and remove need exactly one selected row. MultiSelect is off, so the handlers read
         // only index 0.
         if (0 == mStaticDiscList.SelectedItems.Count) {
            mEditButton.Enabled = false;
            mRemoveButton.Enabled = false;
         } else {
            mEditButton.Enabled = true;
            mRemoveButton.Enabled = true;
         }
      }

      private void mStaticDiscList_SelectedIndexChanged(object sender,
                                                        System.EventArgs e) {
         SetButtonStates();
      }

      /// <summary>
      /// Opens the target dialog empty and, on OK, sends the one entered target to the adapter
      /// device. An exception from the dialog or the storage call goes to Dialogs.ShowException and
      /// is not rethrown.
      /// </summary>
      private void mAddButton_Click(object sender, System.EventArgs e) {
         try {
            // While the owner shows the wait cursor, a refresh is pending and the click is
            // ignored.
            if (Cursors.WaitCursor == this.Cursor) {
               return;
            }
            DialogResult dr;
            Vim.InternetScsiHba.StaticTarget target = null;
            using (FormAddStaticTarget form = new FormAddStaticTarget()) {
               // A null target opens the dialog in add mode, with empty fields.
               form.StaticTarget = null;
               dr = form.ShowDialog(this);
               // The entered target is read before the using block disposes the form.
               target = form.StaticTarget;
            }
            if (DialogResult.OK == dr) {
               // Lets the closed dialog repaint before the blocking storage call runs.
               Application.DoEvents();
               Vim.InternetScsiHba.StaticTargetArray targets =
                  new Vim.InternetScsiHba.StaticTargetArray();
               // The storage call takes an array, so the single target is wrapped in a one-element
               // array.
               targets.Append(target);

               // The wait cursor is shown only around the blocking storage call.
               Cursor.Current = Cursors.WaitCursor;
               mStorageSystem.AddInternetScsiStaticTargets(miScsiHba.Device,
                                                           targets);
               Cursor.Current = Cursors.Default;

               // Puts the owner into wait mode so it reloads the adapter. The list itself is not
               // changed here.
               if (null != this.WaitHandler) this.WaitHandler(true);
            }
         } catch (Exception ex) {
            Dialogs.ShowException(ex);
         }
      }

      /// <summary>
      /// Opens the dialog filled with the selected row's target. On OK the old target is removed
      /// and the edited one is added, and the old one is restored if the add fails.
      /// </summary>
      private void mEditButton_Click(object sender, System.EventArgs e) {
         try {
            if (Cursors.WaitCursor == this.Cursor) {
               return;
            }

            DialogResult dr;
            Vim.InternetScsiHba.StaticTarget target = null;
            // The list wraps each tag in an ItemInfo, so the stored target is read from the
            // ItemInfo's own Tag. Remove reaches the same target through GetItemTag.
            ItemInfo staticTargetData =
               mStaticDiscList.SelectedItems[0].Tag as ItemInfo;
            using (FormAddStaticTarget form = new FormAddStaticTarget()) {
               form.StaticTarget =
                  staticTargetData.Tag as Vim.InternetScsiHba.StaticTarget;
               dr = form.ShowDialog(this);
               // The dialog's result is read before disposal, and it is the only source of the new
               // target.
               target = form.StaticTarget;
            }
            if (DialogResult.OK == dr) {
               Application.DoEvents();
               Vim.InternetScsiHba.StaticTargetArray targets =
                  new Vim.InternetScsiHba.StaticTargetArray();
               Vim.InternetScsiHba.StaticTargetArray oldtargets =
                  new Vim.InternetScsiHba.StaticTargetArray();
               targets.Append(target);
               // The removal uses the same target that was stored on the row, so it matches what
               // the adapter reported.
               oldtargets.Append(staticTargetData.Tag as
                                 Vim.InternetScsiHba.StaticTarget);

               Cursor.Current = Cursors.WaitCursor;
               // An edit is done as a removal of the old target followed by an add of the new one,
               // because there is no update call. Both go to the same adapter device.
               mStorageSystem.RemoveInternetScsiStaticTargets(miScsiHba.Device,
                                                              oldtargets);
               // If the add throws, the catch restores the old target and the original exception
               // reaches the outer catch to be shown. If the restore also throws, that second
               // exception is the one shown instead.
               try {
                  mStorageSystem.AddInternetScsiStaticTargets(miScsiHba.Device,
                                                              targets);
               } catch {
                  // Puts the old target back when the new one is not accepted.
                  mStorageSystem.AddInternetScsiStaticTargets(miScsiHba.Device,
                                                              oldtargets);
                  // A bare throw keeps the original exception and its stack trace.
                  throw;
               }
               Cursor.Current = Cursors.Default;

               if (null != this.WaitHandler) {
                  this.WaitHandler(true);
               }
            }
         } catch (Exception ex) {
            Dialogs.ShowException(ex);
         }
      }

      /// <summary>
      /// Sends the selected row's target for removal, with no confirmation dialog and no wait
      /// cursor.
      /// </summary>
      private void mRemoveButton_Click(object sender, System.EventArgs e) {
         try {
            if (Cursors.WaitCursor == this.Cursor) {
               return;
            }
            VpxDebug.Assert(0 < mStaticDiscList.SelectedItems.Count,
                            "Edit button should be disabled unless " +
                            "an item is selected in the list");
            ListViewItem selItem = mStaticDiscList.SelectedItems[0];
            // GetItemTag returns what SetItemTag stored in InitializePage, which is the static
            // target for that row.
            Vim.InternetScsiHba.StaticTarget target =
               mStaticDiscList.GetItemTag(selItem) as
               Vim.InternetScsiHba.StaticTarget;
            // If the row has no static target, nothing is sent.
            if (null != target) {
               Vim.InternetScsiHba.StaticTargetArray targets =
                  new Vim.InternetScsiHba.StaticTargetArray();
               targets.Append(target);
               mStorageSystem.RemoveInternetScsiStaticTargets(
                  miScsiHba.Device, targets);

               // As in add and edit, the list is not changed here; the owner's reload redraws it.
               if (null != this.WaitHandler) {
                  this.WaitHandler(true);
               }
            }
         } catch (Exception ex) {
            Dialogs.ShowException(ex);
         }
      }
   }
}
