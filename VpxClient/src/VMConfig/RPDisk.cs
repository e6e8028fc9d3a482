/*
 * Lets the user view and edit the disk shares level and share count of each virtual disk in a
 * virtual machine configuration edit. Both the summary and the list read the editor's pending
 * device changes, skipping specs whose operation is Remove and anything that is not a VirtualDisk.
 * PopulateList builds one row per disk and stores each disk spec on its row; OnEndEdit reads the
 * spec back from the edited row and writes the new level or count straight into that disk's
 * SharesInfo. Activate must run before any edit arrives, because it builds the list and gives
 * every listed disk a SharesInfo.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vmomi;
using Vim = Vmomi.Vm;

using VirtualInfrastructure;

using EvteTo.CustomControls;

using VpxClient.Common;
using VpxClient.Common.Util;
using Localization = VpxClient.Common.Localization;

namespace VpxClient.VMConfig
{   
   public class RPDisk : GenericPage
   {
      private System.Windows.Forms.Label staticInfoLab;
      private System.Windows.Forms.GroupBox mGbxAlloc2;
      private EvteTo.CustomControls.ListViewEx mListDisks;
      private EvteTo.CustomControls.ColumnHeaderEx colDisk;
      private EvteTo.CustomControls.ColumnHeaderEx colShares;
      private EvteTo.CustomControls.ColumnHeaderEx colValue;
      protected string mSummaryNoDisks;
      
      /// <summary>
      /// The order must match the subitem order in the list, since values are cast to subitem
      /// indices.
      /// </summary>
      protected enum Columns { Name, Shares, Value };

      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Builds only the controls: mName and mHelpID are not set on this path.
      /// </summary>
      public RPDisk()
      {
         InitializeComponent();
      }

      public RPDisk(ConfigEditor ce) : base(ce)
      {
         InitializeComponent();

         mName       = Localization.Resource.GetString("CfgEdit.RPDisk.Disk");
         mHelpID     = 1106;
      }

      /// <summary>
      /// Returns the level label of the first non-removed disk in DeviceChange order, and later
      /// disks do not affect it. A disk with no SharesInfo reads as Normal here, but unlike
      /// PopulateList nothing is stored on the disk.
      /// </summary>
      public override string GetSummary()
      {
         foreach(Vim.Device.VirtualDeviceSpec dspec in (ArrayObject) mCE.OutSpec.DeviceChange)
         {
            if(!(dspec.Operation_ == Vim.Device.VirtualDeviceSpec.Operation.Remove)
            && dspec.Device is Vim.Device.VirtualDisk)
            {
               Vim.Device.VirtualDisk disk   = (Vim.Device.VirtualDisk) dspec.Device;
               SharesInfo.Level       shares = disk.Shares == null ? SharesInfo.Level.Normal : disk.Shares.Level_;

               // The level's enum name is looked up in the list, and the label at that position is
               // returned, so a Normal level yields whatever label sits at Normal's position in
               // the list.
               int i = ServerEnumsList.mSharesInfoLevels.IndexOf(shares.ToString());
               // A level missing from the list falls back to index 3, the same fallback
               // PopulateList uses.
               if(i < 0) i = 3;
               return (string) ServerEnumsList.mSharesInfoLevels.Values()[i];
            }
         }
         return mSummaryNoDisks;
      }

      /// <summary>
      /// PopulateList runs after the summary string is loaded and before mIsActivated is set, so
      /// the flag is only raised once the rows exist.
      /// </summary>
      public override void Activate(EvteTo.CustomControls.ListViewEx list, 
                                    System.Windows.Forms.ListViewItem item)
      {
         base.Activate(list, item);
         
         // This string is loaded only here, so GetSummary returns null for a machine with no disks
         // until the page has been activated.
         mSummaryNoDisks = Localization.Resource.GetString("CfgEdit.RPDisk.SummaryNoDisks");

         PopulateList();

         mIsActivated = true;
      }

      /// <summary>
      /// Rebuilds every row from scratch, so calling it again discards any row state not already
      /// written into the device specs.
      /// </summary>
      protected void PopulateList()
      {
         mListDisks.Items.Clear();

         foreach(Vim.Device.VirtualDeviceSpec dspec in (ArrayObject) mCE.OutSpec.DeviceChange)
         {
            if(!(dspec.Operation_ == Vim.Device.VirtualDeviceSpec.Operation.Remove)
            && dspec.Device is Vim.Device.VirtualDisk)
            {
               Vim.Device.VirtualDisk disk   = (Vim.Device.VirtualDisk) dspec.Device;
               SharesInfo             shares = disk.Shares;
					
               // A missing SharesInfo is created as Normal and stored on the disk, so OnEndEdit
               // can dereference disk.Shares without checking for null.
               if(shares == null)
               {
                  shares = SharesInfo.NewInstance();
                  shares.Level_ = SharesInfo.Level.Normal;
                  disk.Shares = shares;
               }
      
               System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
               // The row keeps the device spec, which OnEndEdit recovers through info.Tag to find
               // the disk being edited.
               ItemInfo info = new ItemInfo(dspec);
               item.Tag = info;
            
               String diskLabel;
               // A disk without DeviceInfo gets a generic new-disk label instead of a device
               // label.
               if(disk.DeviceInfo != null) diskLabel = disk.DeviceInfo.Label;
               else diskLabel = Localization.Resource.GetString("VMConfig.RPDisk.NewDisk");
               
               mListDisks.AddSimpleTextSubItem(item, "", (int) Columns.Name, diskLabel);
         
               int i = ServerEnumsList.mSharesInfoLevels.IndexOf(
                  shares.Level_.ToString());

               if(i < 0) i = 3;
               // The Shares cell becomes a choice among all level labels, with index i selected.
               mListDisks.AddTextSubItem(item, ServerEnumsList.mSharesInfoLevels.Values(), i, "", 
                                         (int) Columns.Shares);

               // -1 means "leave the cell blank": a preset level without a positive count shows
               // nothing, while Custom shows its count as stored.
               int share_val;
               // For example, High with a count of 0 shows a blank cell, High with 2000 shows
               // "2000", and Custom with 0 shows "0".
               switch(shares.Level_)
               {
                  case SharesInfo.Level.Low:
                  case SharesInfo.Level.Normal:
                  case SharesInfo.Level.High:
                  if(shares.Shares > 0) share_val = shares.Shares;
                  else share_val = -1;
                  break;
                  default:
                  share_val = shares.Shares;
                  break;
               }

               // The returned text object is kept so the Value cell can be locked right away.
               EvteTo.CustomControls.TextObject texto = mListDisks.AddTextSubItem(item, "",
                                          (int) Columns.Value,
                                          share_val != -1 ? share_val.ToString() : "");

               // Only the Custom level lets the user type a count.
               texto.Disabled = !(shares.Level_ == SharesInfo.Level.Custom);

               mListDisks.Items.Add(item);
            }
         }

         // Controls are disabled after the list is built, so a user without the resource privilege
         // still sees the values but cannot change them.
         if(!mCE.Privileges.Resource)
         {
            foreach(System.Windows.Forms.Control ctrl in Controls)
               ctrl.Enabled = false;
         }
      }
      
      /// <summary>
      /// Always lets the user leave the page, with no check on the values entered.
      /// </summary>
      public override bool Deactivate()
      {
         return true;
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            if (components != null) 
            {
               components.Dispose();
            }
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
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RPDisk));
         this.mGbxAlloc2 = new System.Windows.Forms.GroupBox();
         this.mListDisks = new EvteTo.CustomControls.ListViewEx();
         this.colDisk = new EvteTo.CustomControls.ColumnHeaderEx();
         this.colShares = new EvteTo.CustomControls.ColumnHeaderEx();
         this.colValue = new EvteTo.CustomControls.ColumnHeaderEx();
         this.staticInfoLab = new System.Windows.Forms.Label();
         this.mGbxAlloc2.SuspendLayout();
         this.SuspendLayout();
         // 
         // mGbxAlloc2
         // 
         this.mGbxAlloc2.AccessibleDescription = resources.GetString("mGbxAlloc2.AccessibleDescription");
         this.mGbxAlloc2.AccessibleName = resources.GetString("mGbxAlloc2.AccessibleName");
         this.mGbxAlloc2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGbxAlloc2.Anchor")));
         this.mGbxAlloc2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGbxAlloc2.BackgroundImage")));
         this.mGbxAlloc2.Controls.Add(this.mListDisks);
         this.mGbxAlloc2.Controls.Add(this.staticInfoLab);
         this.mGbxAlloc2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGbxAlloc2.Dock")));
         this.mGbxAlloc2.Enabled = ((bool)(resources.GetObject("mGbxAlloc2.Enabled")));
         this.mGbxAlloc2.Font = ((System.Drawing.Font)(resources.GetObject("mGbxAlloc2.Font")));
         this.mGbxAlloc2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGbxAlloc2.ImeMode")));
         this.mGbxAlloc2.Location = ((System.Drawing.Point)(resources.GetObject("mGbxAlloc2.Location")));
         this.mGbxAlloc2.Name = "mGbxAlloc2";
         this.mGbxAlloc2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGbxAlloc2.RightToLeft")));
         this.mGbxAlloc2.Size = ((System.Drawing.Size)(resources.GetObject("mGbxAlloc2.Size")));
         this.mGbxAlloc2.TabIndex = ((int)(resources.GetObject("mGbxAlloc2.TabIndex")));
         this.mGbxAlloc2.TabStop = false;
         this.mGbxAlloc2.Text = resources.GetString("mGbxAlloc2.Text");
         this.mGbxAlloc2.Visible = ((bool)(resources.GetObject("mGbxAlloc2.Visible")));
         // 
         // mListDisks
         // 
         this.mListDisks.AccessibleDescription = resources.GetString("mListDisks.AccessibleDescription");
         this.mListDisks.AccessibleName = resources.GetString("mListDisks.AccessibleName");
         this.mListDisks.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mListDisks.Alignment")));
         this.mListDisks.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mListDisks.Anchor")));
         this.mListDisks.AntiAliasedText = false;
         this.mListDisks.AutoResizeVertical = false;
         this.mListDisks.AutoSize = false;
         this.mListDisks.BackColor = System.Drawing.Color.White;
         this.mListDisks.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mListDisks.BackgroundImage")));
         this.mListDisks.CacheFilteredItems = false;
         this.mListDisks.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.mListDisks.CenterDraw = true;
         this.mListDisks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                      this.colDisk,
                                                                                      this.colShares,
                                                                                      this.colValue});
         this.mListDisks.ColumnsEx.Add(this.colDisk);
         this.mListDisks.ColumnsEx.Add(this.colShares);
         this.mListDisks.ColumnsEx.Add(this.colValue);
         this.mListDisks.DefaultFilterColumns = null;
         this.mListDisks.DefaultShowFiltering = false;
         this.mListDisks.DesignProp = true;
         this.mListDisks.DisplayMessage = "";
         this.mListDisks.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mListDisks.Dock")));
         this.mListDisks.DoubleBuffer = true;
         this.mListDisks.DrawGrid = false;
         this.mListDisks.EnableContextMenu = true;
         this.mListDisks.Enabled = ((bool)(resources.GetObject("mListDisks.Enabled")));
         this.mListDisks.EnableDelete = false;
         this.mListDisks.EnableDrag = false;
         this.mListDisks.EnableRename = true;
         this.mListDisks.EnableSetRedraw = true;
         this.mListDisks.EnableSubitemSelection = true;
         this.mListDisks.EndDrag = false;
         this.mListDisks.EndTrack = false;
         this.mListDisks.EscapeEdit = false;
         this.mListDisks.Font = ((System.Drawing.Font)(resources.GetObject("mListDisks.Font")));
         this.mListDisks.FullRowSelect = true;
         this.mListDisks.HeaderColumnsWidthProp = "";
         this.mListDisks.HeaderControlHeight = 17;
         this.mListDisks.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.Normal;
         this.mListDisks.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mListDisks.ImeMode")));
         this.mListDisks.InsertItems = false;
         this.mListDisks.IntegralHeight = false;
         this.mListDisks.ItemHeight = 17;
         this.mListDisks.LabelWrap = ((bool)(resources.GetObject("mListDisks.LabelWrap")));
         this.mListDisks.Loading = false;
         this.mListDisks.Location = ((System.Drawing.Point)(resources.GetObject("mListDisks.Location")));
         this.mListDisks.MultiSelect = false;
         this.mListDisks.Name = "mListDisks";
         this.mListDisks.OwnerDraw = false;
         this.mListDisks.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mListDisks.RightToLeft")));
         this.mListDisks.SavePropWhenDestroyed = false;
         this.mListDisks.SavePropWhenModified = true;
         this.mListDisks.Size = ((System.Drawing.Size)(resources.GetObject("mListDisks.Size")));
         this.mListDisks.SortedColumnProp = "";
         this.mListDisks.SubitemSelectionIndex = -1;
         this.mListDisks.TabIndex = ((int)(resources.GetObject("mListDisks.TabIndex")));
         this.mListDisks.Text = resources.GetString("mListDisks.Text");
         this.mListDisks.UseHeaderFont = true;
         this.mListDisks.View = System.Windows.Forms.View.Details;
         this.mListDisks.Visible = ((bool)(resources.GetObject("mListDisks.Visible")));
         this.mListDisks.EndEdit += new EvteTo.CustomControls.ListViewEditEventHandler(this.OnEndEdit);
         // 
         // colDisk
         // 
         this.colDisk.AllowDuplicateText = false;
         this.colDisk.AntiAliasedText = false;
         this.colDisk.CanDrag = true;
         this.colDisk.CanEdit = false;
         this.colDisk.CanResize = true;
         this.colDisk.CanSort = true;
         this.colDisk.ColumnImage = null;
         this.colDisk.ColumnImageCount = 1;
         this.colDisk.ColumnImageCountEx = 1;
         this.colDisk.ColumnImageEx = null;
         this.colDisk.ColumnStyle = EvteTo.CustomControls.ColumnStyle.String;
         this.colDisk.Custom = false;
         this.colDisk.Disabled = false;
         this.colDisk.HeaderImage = null;
         this.colDisk.Hidden = false;
         this.colDisk.ImageOffset = 4;
         this.colDisk.IntegralHeight = false;
         this.colDisk.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.colDisk.LinkColor = System.Drawing.Color.Blue;
         this.colDisk.LinkLabel = false;
         this.colDisk.SortOrder = System.Windows.Forms.SortOrder.None;
         this.colDisk.Tag = null;
         this.colDisk.Text = resources.GetString("colDisk.Text");
         this.colDisk.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colDisk.TextAlign")));
         this.colDisk.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
         this.colDisk.TransparentColor = System.Drawing.Color.Empty;
         this.colDisk.ValidateValue = false;
         this.colDisk.Width = ((int)(resources.GetObject("colDisk.Width")));
         this.colDisk.WidthEx = 120;
         // 
         // colShares
         // 
         this.colShares.AllowDuplicateText = true;
         this.colShares.AntiAliasedText = false;
         this.colShares.CanDrag = true;
         this.colShares.CanEdit = true;
         this.colShares.CanResize = true;
         this.colShares.CanSort = true;
         this.colShares.ColumnImage = null;
         this.colShares.ColumnImageCount = 1;
         this.colShares.ColumnImageCountEx = 1;
         this.colShares.ColumnImageEx = null;
         this.colShares.ColumnStyle = EvteTo.CustomControls.ColumnStyle.ComboBox;
         this.colShares.Custom = false;
         this.colShares.Disabled = false;
         this.colShares.HeaderImage = null;
         this.colShares.Hidden = false;
         this.colShares.ImageOffset = 4;
         this.colShares.IntegralHeight = false;
         this.colShares.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.colShares.LinkColor = System.Drawing.Color.Blue;
         this.colShares.LinkLabel = false;
         this.colShares.SortOrder = System.Windows.Forms.SortOrder.None;
         this.colShares.Tag = null;
         this.colShares.Text = resources.GetString("colShares.Text");
         this.colShares.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colShares.TextAlign")));
         this.colShares.TextBoxType = EvteTo.CustomControls.TextBoxType.DropDownList;
         this.colShares.TransparentColor = System.Drawing.Color.Empty;
         this.colShares.ValidateValue = false;
         this.colShares.Width = ((int)(resources.GetObject("colShares.Width")));
         this.colShares.WidthEx = 100;
         // 
         // colValue
         // 
         this.colValue.AllowDuplicateText = true;
         this.colValue.AntiAliasedText = false;
         this.colValue.CanDrag = true;
         this.colValue.CanEdit = true;
         this.colValue.CanResize = true;
         this.colValue.CanSort = true;
         this.colValue.ColumnImage = null;
         this.colValue.ColumnImageCount = 1;
         this.colValue.ColumnImageCountEx = 1;
         this.colValue.ColumnImageEx = null;
         this.colValue.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Number;
         this.colValue.Custom = false;
         this.colValue.Disabled = false;
         this.colValue.HeaderImage = null;
         this.colValue.Hidden = false;
         this.colValue.ImageOffset = 4;
         this.colValue.IntegralHeight = false;
         this.colValue.LinkBehavior = EvteTo.CustomControls.LinkBehavior.HoverUnderline;
         this.colValue.LinkColor = System.Drawing.Color.Blue;
         this.colValue.LinkLabel = false;
         this.colValue.SortOrder = System.Windows.Forms.SortOrder.None;
         this.colValue.Tag = null;
         this.colValue.Text = resources.GetString("colValue.Text");
         this.colValue.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colValue.TextAlign")));
         this.colValue.TextBoxType = EvteTo.CustomControls.TextBoxType.Text;
         this.colValue.TransparentColor = System.Drawing.Color.Empty;
         this.colValue.ValidateValue = false;
         this.colValue.Width = ((int)(resources.GetObject("colValue.Width")));
         this.colValue.WidthEx = 80;
         // 
         // staticInfoLab
         // 
         this.staticInfoLab.AccessibleDescription = resources.GetString("staticInfoLab.AccessibleDescription");
         this.staticInfoLab.AccessibleName = resources.GetString("staticInfoLab.AccessibleName");
         this.staticInfoLab.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticInfoLab.Anchor")));
         this.staticInfoLab.AutoSize = ((bool)(resources.GetObject("staticInfoLab.AutoSize")));
         this.staticInfoLab.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticInfoLab.Dock")));
         this.staticInfoLab.Enabled = ((bool)(resources.GetObject("staticInfoLab.Enabled")));
         this.staticInfoLab.Font = ((System.Drawing.Font)(resources.GetObject("staticInfoLab.Font")));
         this.staticInfoLab.Image = ((System.Drawing.Image)(resources.GetObject("staticInfoLab.Image")));
         this.staticInfoLab.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticInfoLab.ImageAlign")));
         this.staticInfoLab.ImageIndex = ((int)(resources.GetObject("staticInfoLab.ImageIndex")));
         this.staticInfoLab.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticInfoLab.ImeMode")));
         this.staticInfoLab.Location = ((System.Drawing.Point)(resources.GetObject("staticInfoLab.Location")));
         this.staticInfoLab.Name = "staticInfoLab";
         this.staticInfoLab.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticInfoLab.RightToLeft")));
         this.staticInfoLab.Size = ((System.Drawing.Size)(resources.GetObject("staticInfoLab.Size")));
         this.staticInfoLab.TabIndex = ((int)(resources.GetObject("staticInfoLab.TabIndex")));
         this.staticInfoLab.Text = resources.GetString("staticInfoLab.Text");
         this.staticInfoLab.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticInfoLab.TextAlign")));
         this.staticInfoLab.Visible = ((bool)(resources.GetObject("staticInfoLab.Visible")));
         // 
         // RPDisk
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mGbxAlloc2);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "RPDisk";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.mGbxAlloc2.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion

      /// <summary>
      /// Wired to the list's EndEdit event in InitializeComponent. Which branch runs depends on
      /// which subitem was edited, matched against the Columns order.
      /// </summary>
      private void OnEndEdit(object sender, EvteTo.CustomControls.LabelEditEventArgsEx e)
      {
         ItemInfo info = (ItemInfo) e.Item.Tag;
         Vim.Device.VirtualDeviceSpec dspec= (Vim.Device.VirtualDeviceSpec) info.Tag;
         // This runs before any checks, so it is called even for edits that are cancelled below.
         mCE.TouchDevice(dspec.Device);

         // The cast holds because PopulateList only adds rows for VirtualDisk devices.
         Vim.Device.VirtualDisk disk = (Vim.Device.VirtualDisk) dspec.Device;
         SharesInfo       shares     = disk.Shares;
         // Values are written straight into the disk's SharesInfo without a null check;
         // PopulateList has already given every listed disk a SharesInfo, so this page must be
         // activated before any edit arrives.
         int              subitemID  = e.Item.SubItems.IndexOf(e.SubItem);
         if(subitemID == (int) Columns.Shares)
         {
            // The key found for the chosen label is cast directly to the level enum, so the list's
            // keys must line up with the enum values.
            int i = (int) ServerEnumsList.mSharesInfoLevels.CsKey(e.Label);
            shares.Level_ = (SharesInfo.Level) i;
            // Starts at 0, which stays only for a level outside Low, Normal, High and Custom.
            int share_val = 0; // assume default for all but custom

            // The Value cell of the same row is fetched so its text and lock state can follow the
            // new level without rebuilding the list.
            EvteTo.CustomControls.TextObject texto = (EvteTo.CustomControls.TextObject) mListDisks.GetObject(e.Item, e.Item.SubItems[(int) Columns.Value]);

            if(shares.Level_ != SharesInfo.Level.Custom)
            {
               switch(shares.Level_)
               {
                  case SharesInfo.Level.Low:
                  case SharesInfo.Level.Normal:
                  case SharesInfo.Level.High:
                  share_val = -1;
                  break;
                  default:
                  break;
               }
               texto.Disabled = true;
            }
            else 
            {
               // Switching back to Custom shows the count already stored on the disk, so an
               // earlier custom value reappears.
               share_val = shares.Shares;
               texto.Disabled = false;
            }
            // Only Custom keeps and shows its stored count. Low, Normal and High blank the cell
            // (-1), and any other level shows 0.
            texto.TextList[0] = share_val != -1 ? share_val.ToString() : "";
            // The summary shows the first disk's level, so it is refreshed after a level change
            // but not after a count change.
            mCE.UpdateSummary(this.mList, this.mListItem);
         }
         else if(subitemID == (int) Columns.Value)
         {
            // Reached only for Custom, since PopulateList and the level branch lock the Value cell
            // for every other level.
            VpxDebug.Assert(shares.Level_ == SharesInfo.Level.Custom);
            // -1 is the fallback for text that does not convert, so any negative result cancels
            // with no message. Only 0 or values above 100000 reach the error dialog.
            int share_cnt = Helper.ConvertToInt32(e.Label, -1);

            // For example, "abc" converts to -1 and is dropped silently, "0" shows the error
            // dialog, and "500" is accepted.
            if(share_cnt < 0)
            {
               e.CancelEdit = true;
               return;
            }
            if(share_cnt < 1
            || share_cnt > 100000)
            {
               Dialogs.ShowError(string.Format(Localization.Resource.GetString("vpxClient.ResAlloc.InvalidValue"), 1, 100000));
               e.CancelEdit = true;
               return;
            }
            // The count is stored only after the 1 to 100000 range check passes; no summary
            // refresh follows.
            shares.Shares = share_cnt;
         }
         else VpxDebug.Assert(false, "Funny column to edit!");
      }
   }
}
