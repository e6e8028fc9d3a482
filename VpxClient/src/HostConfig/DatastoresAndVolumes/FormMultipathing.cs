/*
 * Shows the paths of one storage logical unit with their states, marks the preferred path under
 * the "fixed" policy, and opens child dialogs to change the failover policy or a path's state.
 * After construction, SetData must be called to look up the unit, fill the labels and list, select
 * the first row and count usable paths. Both button handlers pass the stored storage system, LUN
 * id and unit to a child dialog. When that dialog returns OK, they rerun SetData with the same
 * arguments. Row selection enables or disables the change-path button.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using EvteTo.CustomControls;
using Vmomi.Host;

using VpxClient.Common.Util;
using VpxClient.Common.Localization;

namespace VpxClient.HostConfig.DatastoresAndVolumes
{
   public class FormMultipathing : FormPropertiesBase
   {
      private System.Windows.Forms.GroupBox groupBox1;
      private System.Windows.Forms.Label mLabelPolicy;
      private System.Windows.Forms.Label mLabelDesc;
      private System.Windows.Forms.Button mButtonChangePolicy;
      private System.Windows.Forms.GroupBox groupBox2;    
      private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx1;
      private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx2;       
      private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx4;
      private EvteTo.CustomControls.ListViewEx mListPaths;
      private Vmomi.Host.StorageSystem mStorageSystem;
      private string mLunId;
      private System.Windows.Forms.Button mButtonChangePath;
      private EvteTo.CustomControls.ColumnHeaderEx mColumnStatus;
      /// <summary>
      /// Unit found by SetData. Both button handlers pass it to their dialogs, so they depend on
      /// SetData having run.
      /// </summary>
      private Vmomi.Host.MultipathInfo.LogicalUnit mLu;
      private Vmomi.Host.StorageDeviceInfo mStorageInfo;

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Active plus standby paths from the last SetData call, passed to FormChangePathState. For
      /// example, 2 active, 1 standby and 1 dead path give 3.
      /// </summary>
      private int mActive = 0;
     
      public FormMultipathing()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			VpxClient.Common.Util.Dialogs.SetDialogDisplayParams(this);
			// Must follow InitializeComponent, which creates mColumnStatus.
			InitImages();
			((System.Windows.Forms.ListView)mListPaths).SelectedIndexChanged += new System.EventHandler(this.mListPaths_SelectedIndexChanged);

			mHelpID = 1131;
		}

      public StorageDeviceInfo StorageInfo
      {
         set {mStorageInfo = value;}
      }

      /// <summary>
      /// Images are added in a fixed order, so their indexes are 0 active, 1 standby, 2 disabled
      /// and 3 dead. SetData's imageIndex values rely on this order.
      /// </summary>
      private void InitImages()
      {
         mColumnStatus.AddColumnImage(Resource.GetImage("hostConfig/storage/path-active"));
         mColumnStatus.AddColumnImage(Resource.GetImage("hostConfig/storage/path-standby"));
         mColumnStatus.AddColumnImage(Resource.GetImage("hostConfig/storage/path-disabled"));
         mColumnStatus.AddColumnImage(Resource.GetImage("hostConfig/storage/path-dead"));
      }

      /// <summary>
      /// Any exception is shown in a dialog instead of being thrown, which can leave the form
      /// partly filled.
      /// </summary>
      public void SetData(Vmomi.Host.StorageSystem storageSystem,
                          string lunId)
      {
         try
         {
            mStorageSystem = storageSystem;
            mLunId = lunId;

            Text = string.Format(Resource.GetString("DatastoresAndVolumes.FormMultipathing.ManagePaths"), mLunId);

            mLu = Util.GetMPLogicalUnit(mStorageSystem, lunId);

            // The assert only reports the problem. If mLu is null, the next line throws, and the
            // catch below shows the exception.
            VpxDebug.Assert(mLu != null);
            String name = "", desc = "";
            Util.GetMultiPathInfoDescription(mLu.Policy.Policy, ref name, ref desc);
            mLabelPolicy.Text = name;
            mLabelDesc.Text = desc;

            // The list is cleared first because SetData runs again after each child dialog;
            // without this, rows would pile up.
            mListPaths.RemoveItems(false);
            int active = 0, standBy = 0;
            foreach (MultipathInfo.Path path in mLu.Path)
            {
               String san = Util.GetSANIdentifierForPath(path);
               ListViewItem item = mListPaths.AddItem(path.Name, 0);
               mListPaths.AddSubItem(item, san, 0);
               String status;
               int imageIndex;
               // Each path's state string is compared with the server-side name of each enum
               // value, and the matching branch picks the status text and column image.
               if (path.PathState == VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(MultipathInfo.PathState.Active))
               {
                  active++;
                  imageIndex = 0;
                  status = Resource.GetString("DatastoresAndVolumes.FormMultipathing.Active");
               }
               else if (path.PathState == VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(MultipathInfo.PathState.Standby))
               {
                  standBy++;
                  imageIndex = 1;
                  status = Resource.GetString("DatastoresAndVolumes.FormMultipathing.Standby");
               }
               else if (path.PathState == VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(MultipathInfo.PathState.Disabled))
               {
                  imageIndex = 2;
                  status = Resource.GetString("DatastoresAndVolumes.FormMultipathing.Disabled");
               }
               else if (path.PathState == VirtualInfrastructure.Utils.TypeOps.ServerGivenEnumName(MultipathInfo.PathState.Dead))
               {
                  imageIndex = 3;
                  status = Resource.GetString("DatastoresAndVolumes.FormMultipathing.Dead");
               }
               else
               {
                  // Any state that matches none of the four reuses the disabled image with the
                  // Unknown text.
                  imageIndex = 2;
                  status = Resource.GetString("DatastoresAndVolumes.FormMultipathing.Unknown");
               }

               // The status goes in the third column with its image. The fourth column then gets
               // "*" when the policy is "fixed" and the path name equals Prefer, otherwise a
               // blank. The && makes sure the FixedLogicalUnitPolicy cast only runs under "fixed".
               mListPaths.AddSubItem(item, status, imageIndex);

               // Is preferred?
               if (mLu.Policy.Policy == "fixed" &&
                        path.Name == ((MultipathInfo.FixedLogicalUnitPolicy)mLu.Policy).Prefer)
               {
                  mListPaths.AddSubItem(item, "*", 0);
               }
               else
               {
                  mListPaths.AddSubItem(item, " ", 0);
               }

               // The path object is kept as the row tag, and mButtonChangePath_Click reads it back
               // from there.
               mListPaths.SetItemTag(item, path);
               mListPaths.Items.Add(item);               
            }
            
            // With no paths, Items[0] throws ArgumentOutOfRangeException, so mActive keeps its
            // earlier value and the catch reports the error.
            mListPaths.SelectItem(mListPaths.GetItemTag(mListPaths.Items[0]));

            mActive = active + standBy;
         }
         catch (Exception e)
         {
            VpxClient.Common.Util.Dialogs.ShowException(e);
         }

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

      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent() {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormMultipathing));
         this.groupBox1 = new System.Windows.Forms.GroupBox();
         this.mButtonChangePolicy = new System.Windows.Forms.Button();
         this.mLabelDesc = new System.Windows.Forms.Label();
         this.mLabelPolicy = new System.Windows.Forms.Label();
         this.groupBox2 = new System.Windows.Forms.GroupBox();
         this.mListPaths = new EvteTo.CustomControls.ListViewEx();
         this.columnHeaderEx1 = new EvteTo.CustomControls.ColumnHeaderEx();
         this.columnHeaderEx2 = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mColumnStatus = new EvteTo.CustomControls.ColumnHeaderEx();
         this.columnHeaderEx4 = new EvteTo.CustomControls.ColumnHeaderEx();
         this.mButtonChangePath = new System.Windows.Forms.Button();
         this.groupBox1.SuspendLayout();
         this.groupBox2.SuspendLayout();
         this.SuspendLayout();
         // 
         // groupBox1
         // 
         this.groupBox1.AccessibleDescription = resources.GetString("groupBox1.AccessibleDescription");
         this.groupBox1.AccessibleName = resources.GetString("groupBox1.AccessibleName");
         this.groupBox1.Anchor = (System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor"));
         this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
         this.groupBox1.Controls.Add(this.mButtonChangePolicy);
         this.groupBox1.Controls.Add(this.mLabelDesc);
         this.groupBox1.Controls.Add(this.mLabelPolicy);
         this.groupBox1.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("groupBox1.Dock"));
         this.groupBox1.Enabled = ((bool)(resources.GetObject("groupBox1.Enabled")));
         this.groupBox1.Font = ((System.Drawing.Font)(resources.GetObject("groupBox1.Font")));
         this.groupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox1.ImeMode")));
         this.groupBox1.Location = ((System.Drawing.Point)(resources.GetObject("groupBox1.Location")));
         this.groupBox1.Name = "groupBox1";
         this.groupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox1.RightToLeft")));
         this.groupBox1.Size = ((System.Drawing.Size)(resources.GetObject("groupBox1.Size")));
         this.groupBox1.TabIndex = ((int)(resources.GetObject("groupBox1.TabIndex")));
         this.groupBox1.TabStop = false;
         this.groupBox1.Text = resources.GetString("groupBox1.Text");
         this.groupBox1.Visible = ((bool)(resources.GetObject("groupBox1.Visible")));
         // 
         // mButtonChangePolicy
         // 
         this.mButtonChangePolicy.AccessibleDescription = resources.GetString("mButtonChangePolicy.AccessibleDescription");
         this.mButtonChangePolicy.AccessibleName = resources.GetString("mButtonChangePolicy.AccessibleName");
         this.mButtonChangePolicy.Anchor = (System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonChangePolicy.Anchor"));
         this.mButtonChangePolicy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonChangePolicy.BackgroundImage")));
         this.mButtonChangePolicy.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("mButtonChangePolicy.Dock"));
         this.mButtonChangePolicy.Enabled = ((bool)(resources.GetObject("mButtonChangePolicy.Enabled")));
         this.mButtonChangePolicy.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonChangePolicy.FlatStyle")));
         this.mButtonChangePolicy.Font = ((System.Drawing.Font)(resources.GetObject("mButtonChangePolicy.Font")));
         this.mButtonChangePolicy.Image = ((System.Drawing.Image)(resources.GetObject("mButtonChangePolicy.Image")));
         this.mButtonChangePolicy.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonChangePolicy.ImageAlign")));
         this.mButtonChangePolicy.ImageIndex = ((int)(resources.GetObject("mButtonChangePolicy.ImageIndex")));
         this.mButtonChangePolicy.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonChangePolicy.ImeMode")));
         this.mButtonChangePolicy.Location = ((System.Drawing.Point)(resources.GetObject("mButtonChangePolicy.Location")));
         this.mButtonChangePolicy.Name = "mButtonChangePolicy";
         this.mButtonChangePolicy.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonChangePolicy.RightToLeft")));
         this.mButtonChangePolicy.Size = ((System.Drawing.Size)(resources.GetObject("mButtonChangePolicy.Size")));
         this.mButtonChangePolicy.TabIndex = ((int)(resources.GetObject("mButtonChangePolicy.TabIndex")));
         this.mButtonChangePolicy.Text = resources.GetString("mButtonChangePolicy.Text");
         this.mButtonChangePolicy.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonChangePolicy.TextAlign")));
         this.mButtonChangePolicy.Visible = ((bool)(resources.GetObject("mButtonChangePolicy.Visible")));
            this.mButtonChangePolicy.Click += new System.EventHandler(this.mButtonChangePolicy_Click);
         // 
         // mLabelDesc
         // 
         this.mLabelDesc.AccessibleDescription = resources.GetString("mLabelDesc.AccessibleDescription");
         this.mLabelDesc.AccessibleName = resources.GetString("mLabelDesc.AccessibleName");
         this.mLabelDesc.Anchor = (System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelDesc.Anchor"));
         this.mLabelDesc.AutoSize = ((bool)(resources.GetObject("mLabelDesc.AutoSize")));
         this.mLabelDesc.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("mLabelDesc.Dock"));
         this.mLabelDesc.Enabled = ((bool)(resources.GetObject("mLabelDesc.Enabled")));
         this.mLabelDesc.Font = ((System.Drawing.Font)(resources.GetObject("mLabelDesc.Font")));
         this.mLabelDesc.Image = ((System.Drawing.Image)(resources.GetObject("mLabelDesc.Image")));
         this.mLabelDesc.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelDesc.ImageAlign")));
         this.mLabelDesc.ImageIndex = ((int)(resources.GetObject("mLabelDesc.ImageIndex")));
         this.mLabelDesc.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelDesc.ImeMode")));
         this.mLabelDesc.Location = ((System.Drawing.Point)(resources.GetObject("mLabelDesc.Location")));
         this.mLabelDesc.Name = "mLabelDesc";
         this.mLabelDesc.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelDesc.RightToLeft")));
         this.mLabelDesc.Size = ((System.Drawing.Size)(resources.GetObject("mLabelDesc.Size")));
         this.mLabelDesc.TabIndex = ((int)(resources.GetObject("mLabelDesc.TabIndex")));
         this.mLabelDesc.Text = resources.GetString("mLabelDesc.Text");
         this.mLabelDesc.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelDesc.TextAlign")));
         this.mLabelDesc.Visible = ((bool)(resources.GetObject("mLabelDesc.Visible")));
         // 
         // mLabelPolicy
         // 
         this.mLabelPolicy.AccessibleDescription = resources.GetString("mLabelPolicy.AccessibleDescription");
         this.mLabelPolicy.AccessibleName = resources.GetString("mLabelPolicy.AccessibleName");
         this.mLabelPolicy.Anchor = (System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelPolicy.Anchor"));
         this.mLabelPolicy.AutoSize = ((bool)(resources.GetObject("mLabelPolicy.AutoSize")));
         this.mLabelPolicy.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("mLabelPolicy.Dock"));
         this.mLabelPolicy.Enabled = ((bool)(resources.GetObject("mLabelPolicy.Enabled")));
         this.mLabelPolicy.Font = ((System.Drawing.Font)(resources.GetObject("mLabelPolicy.Font")));
         this.mLabelPolicy.Image = ((System.Drawing.Image)(resources.GetObject("mLabelPolicy.Image")));
         this.mLabelPolicy.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelPolicy.ImageAlign")));
         this.mLabelPolicy.ImageIndex = ((int)(resources.GetObject("mLabelPolicy.ImageIndex")));
         this.mLabelPolicy.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelPolicy.ImeMode")));
         this.mLabelPolicy.Location = ((System.Drawing.Point)(resources.GetObject("mLabelPolicy.Location")));
         this.mLabelPolicy.Name = "mLabelPolicy";
         this.mLabelPolicy.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelPolicy.RightToLeft")));
         this.mLabelPolicy.Size = ((System.Drawing.Size)(resources.GetObject("mLabelPolicy.Size")));
         this.mLabelPolicy.TabIndex = ((int)(resources.GetObject("mLabelPolicy.TabIndex")));
         this.mLabelPolicy.Text = resources.GetString("mLabelPolicy.Text");
         this.mLabelPolicy.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelPolicy.TextAlign")));
         this.mLabelPolicy.Visible = ((bool)(resources.GetObject("mLabelPolicy.Visible")));
         // 
         // groupBox2
         // 
         this.groupBox2.AccessibleDescription = resources.GetString("groupBox2.AccessibleDescription");
         this.groupBox2.AccessibleName = resources.GetString("groupBox2.AccessibleName");
         this.groupBox2.Anchor = (System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox2.Anchor"));
         this.groupBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox2.BackgroundImage")));
         this.groupBox2.Controls.Add(this.mListPaths);
         this.groupBox2.Controls.Add(this.mButtonChangePath);
         this.groupBox2.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("groupBox2.Dock"));
         this.groupBox2.Enabled = ((bool)(resources.GetObject("groupBox2.Enabled")));
         this.groupBox2.Font = ((System.Drawing.Font)(resources.GetObject("groupBox2.Font")));
         this.groupBox2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox2.ImeMode")));
         this.groupBox2.Location = ((System.Drawing.Point)(resources.GetObject("groupBox2.Location")));
         this.groupBox2.Name = "groupBox2";
         this.groupBox2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox2.RightToLeft")));
         this.groupBox2.Size = ((System.Drawing.Size)(resources.GetObject("groupBox2.Size")));
         this.groupBox2.TabIndex = ((int)(resources.GetObject("groupBox2.TabIndex")));
         this.groupBox2.TabStop = false;
         this.groupBox2.Text = resources.GetString("groupBox2.Text");
         this.groupBox2.Visible = ((bool)(resources.GetObject("groupBox2.Visible")));
         // 
         // mListPaths
         // 
         this.mListPaths.AccessibleDescription = resources.GetString("mListPaths.AccessibleDescription");
         this.mListPaths.AccessibleName = resources.GetString("mListPaths.AccessibleName");
         this.mListPaths.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mListPaths.Alignment")));
         this.mListPaths.Anchor = (System.Windows.Forms.AnchorStyles)(resources.GetObject("mListPaths.Anchor"));
         this.mListPaths.AntiAliasedText = false;
         this.mListPaths.AutoResizeVertical = false;
         this.mListPaths.AutoSize = false;
         this.mListPaths.BackColor = System.Drawing.Color.White;
         this.mListPaths.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mListPaths.BackgroundImage")));
         this.mListPaths.CacheFilteredItems = false;
         this.mListPaths.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
         this.mListPaths.CenterDraw = true;
         this.mListPaths.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                      this.columnHeaderEx1,
                                                                                      this.columnHeaderEx2,
                                                                                      this.mColumnStatus,
                                                                                      this.columnHeaderEx4});
         this.mListPaths.ColumnsEx.Add(this.columnHeaderEx1);
         this.mListPaths.ColumnsEx.Add(this.columnHeaderEx2);
         this.mListPaths.ColumnsEx.Add(this.mColumnStatus);
         this.mListPaths.ColumnsEx.Add(this.columnHeaderEx4);
         this.mListPaths.DefaultFilterColumns = null;
         this.mListPaths.DefaultShowFiltering = false;
         this.mListPaths.DesignProp = true;
         this.mListPaths.DisplayMessage = "";
         this.mListPaths.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("mListPaths.Dock"));
         this.mListPaths.DoubleBuffer = true;
         this.mListPaths.DrawGrid = false;
         this.mListPaths.EnableContextMenu = true;
         this.mListPaths.Enabled = ((bool)(resources.GetObject("mListPaths.Enabled")));
         this.mListPaths.EnableDelete = false;
         this.mListPaths.EnableDrag = true;
         this.mListPaths.EnableRename = true;
         this.mListPaths.EnableSetRedraw = true;
         this.mListPaths.EnableSubitemSelection = false;
         this.mListPaths.EndDrag = false;
         this.mListPaths.EndTrack = false;
         this.mListPaths.EscapeEdit = false;
         this.mListPaths.Font = ((System.Drawing.Font)(resources.GetObject("mListPaths.Font")));
         this.mListPaths.FullRowSelect = true;
         this.mListPaths.HeaderColumnsWidthProp = "";
         this.mListPaths.HeaderControlHeight = 17;
         this.mListPaths.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.OverAll;
         this.mListPaths.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mListPaths.ImeMode")));
         this.mListPaths.InsertItems = false;
         this.mListPaths.IntegralHeight = false;
         this.mListPaths.ItemHeight = 17;
         this.mListPaths.LabelWrap = ((bool)(resources.GetObject("mListPaths.LabelWrap")));
         this.mListPaths.Loading = false;
         this.mListPaths.Location = ((System.Drawing.Point)(resources.GetObject("mListPaths.Location")));
         this.mListPaths.MaxLengthInlineEditing = 80;
         this.mListPaths.Name = "mListPaths";
         this.mListPaths.OwnerDraw = false;
         this.mListPaths.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mListPaths.RightToLeft")));
         this.mListPaths.SavePropWhenDestroyed = false;
         this.mListPaths.SavePropWhenModified = true;
         this.mListPaths.Size = ((System.Drawing.Size)(resources.GetObject("mListPaths.Size")));
         this.mListPaths.SortedColumnProp = "";
         this.mListPaths.SubitemSelectionIndex = -1;
         this.mListPaths.TabIndex = ((int)(resources.GetObject("mListPaths.TabIndex")));
         this.mListPaths.Text = resources.GetString("mListPaths.Text");
         this.mListPaths.UseHeaderFont = true;
         this.mListPaths.View = System.Windows.Forms.View.Details;
         this.mListPaths.Visible = ((bool)(resources.GetObject("mListPaths.Visible")));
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
         this.columnHeaderEx1.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Bitmap;
         this.columnHeaderEx1.Custom = false;
         this.columnHeaderEx1.Disabled = false;
         this.columnHeaderEx1.HeaderImage = null;
         this.columnHeaderEx1.Hidden = false;
         this.columnHeaderEx1.ImageOffset = 4;
         this.columnHeaderEx1.IntegralHeight = false;
         this.columnHeaderEx1.LinkBehavior = EvteTo.CustomControls.LinkBehavior.TargetHover;
         this.columnHeaderEx1.LinkColor = System.Drawing.Color.Blue;
         this.columnHeaderEx1.LinkLabel = false;
         this.columnHeaderEx1.SortOrder = System.Windows.Forms.SortOrder.None;
         this.columnHeaderEx1.Tag = null;
         this.columnHeaderEx1.Text = resources.GetString("columnHeaderEx1.Text");
         this.columnHeaderEx1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderEx1.TextAlign")));
         this.columnHeaderEx1.TextBoxType = EvteTo.CustomControls.TextBoxType.Regular;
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
         this.columnHeaderEx2.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Bitmap;
         this.columnHeaderEx2.Custom = false;
         this.columnHeaderEx2.Disabled = false;
         this.columnHeaderEx2.HeaderImage = null;
         this.columnHeaderEx2.Hidden = false;
         this.columnHeaderEx2.ImageOffset = 4;
         this.columnHeaderEx2.IntegralHeight = false;
         this.columnHeaderEx2.LinkBehavior = EvteTo.CustomControls.LinkBehavior.TargetHover;
         this.columnHeaderEx2.LinkColor = System.Drawing.Color.Blue;
         this.columnHeaderEx2.LinkLabel = false;
         this.columnHeaderEx2.SortOrder = System.Windows.Forms.SortOrder.None;
         this.columnHeaderEx2.Tag = null;
         this.columnHeaderEx2.Text = resources.GetString("columnHeaderEx2.Text");
         this.columnHeaderEx2.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderEx2.TextAlign")));
         this.columnHeaderEx2.TextBoxType = EvteTo.CustomControls.TextBoxType.Regular;
         this.columnHeaderEx2.TransparentColor = System.Drawing.Color.Empty;
         this.columnHeaderEx2.ValidateValue = false;
         this.columnHeaderEx2.Width = ((int)(resources.GetObject("columnHeaderEx2.Width")));
         this.columnHeaderEx2.WidthEx = 60;
         // 
         // mColumnStatus
         // 
         this.mColumnStatus.AllowDuplicateText = true;
         this.mColumnStatus.AntiAliasedText = false;
         this.mColumnStatus.CanDrag = true;
         this.mColumnStatus.CanEdit = false;
         this.mColumnStatus.CanResize = true;
         this.mColumnStatus.CanSort = true;
         this.mColumnStatus.ColumnImage = null;
         this.mColumnStatus.ColumnImageCount = 1;
         this.mColumnStatus.ColumnImageCountEx = 1;
         this.mColumnStatus.ColumnImageEx = null;
         this.mColumnStatus.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Bitmap;
         this.mColumnStatus.Custom = false;
         this.mColumnStatus.Disabled = false;
         this.mColumnStatus.HeaderImage = null;
         this.mColumnStatus.Hidden = false;
         this.mColumnStatus.ImageOffset = 4;
         this.mColumnStatus.IntegralHeight = false;
         this.mColumnStatus.LinkBehavior = EvteTo.CustomControls.LinkBehavior.TargetHover;
         this.mColumnStatus.LinkColor = System.Drawing.Color.Blue;
         this.mColumnStatus.LinkLabel = false;
         this.mColumnStatus.SortOrder = System.Windows.Forms.SortOrder.None;
         this.mColumnStatus.Tag = null;
         this.mColumnStatus.Text = resources.GetString("mColumnStatus.Text");
         this.mColumnStatus.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mColumnStatus.TextAlign")));
         this.mColumnStatus.TextBoxType = EvteTo.CustomControls.TextBoxType.Regular;
         this.mColumnStatus.TransparentColor = System.Drawing.Color.Empty;
         this.mColumnStatus.ValidateValue = false;
         this.mColumnStatus.Width = ((int)(resources.GetObject("mColumnStatus.Width")));
         this.mColumnStatus.WidthEx = 60;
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
         this.columnHeaderEx4.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Bitmap;
         this.columnHeaderEx4.Custom = false;
         this.columnHeaderEx4.Disabled = false;
         this.columnHeaderEx4.HeaderImage = null;
         this.columnHeaderEx4.Hidden = false;
         this.columnHeaderEx4.ImageOffset = 4;
         this.columnHeaderEx4.IntegralHeight = false;
         this.columnHeaderEx4.LinkBehavior = EvteTo.CustomControls.LinkBehavior.TargetHover;
         this.columnHeaderEx4.LinkColor = System.Drawing.Color.Blue;
         this.columnHeaderEx4.LinkLabel = false;
         this.columnHeaderEx4.SortOrder = System.Windows.Forms.SortOrder.None;
         this.columnHeaderEx4.Tag = null;
         this.columnHeaderEx4.Text = resources.GetString("columnHeaderEx4.Text");
         this.columnHeaderEx4.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderEx4.TextAlign")));
         this.columnHeaderEx4.TextBoxType = EvteTo.CustomControls.TextBoxType.Regular;
         this.columnHeaderEx4.TransparentColor = System.Drawing.Color.Empty;
         this.columnHeaderEx4.ValidateValue = false;
         this.columnHeaderEx4.Width = ((int)(resources.GetObject("columnHeaderEx4.Width")));
         this.columnHeaderEx4.WidthEx = 60;
         // 
         // mButtonChangePath
         // 
         this.mButtonChangePath.AccessibleDescription = resources.GetString("mButtonChangePath.AccessibleDescription");
         this.mButtonChangePath.AccessibleName = resources.GetString("mButtonChangePath.AccessibleName");
         this.mButtonChangePath.Anchor = (System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonChangePath.Anchor"));
         this.mButtonChangePath.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonChangePath.BackgroundImage")));
         this.mButtonChangePath.Dock = (System.Windows.Forms.DockStyle)(resources.GetObject("mButtonChangePath.Dock"));
         this.mButtonChangePath.Enabled = ((bool)(resources.GetObject("mButtonChangePath.Enabled")));
         this.mButtonChangePath.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonChangePath.FlatStyle")));
         this.mButtonChangePath.Font = ((System.Drawing.Font)(resources.GetObject("mButtonChangePath.Font")));
         this.mButtonChangePath.Image = ((System.Drawing.Image)(resources.GetObject("mButtonChangePath.Image")));
         this.mButtonChangePath.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonChangePath.ImageAlign")));
         this.mButtonChangePath.ImageIndex = ((int)(resources.GetObject("mButtonChangePath.ImageIndex")));
         this.mButtonChangePath.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonChangePath.ImeMode")));
         this.mButtonChangePath.Location = ((System.Drawing.Point)(resources.GetObject("mButtonChangePath.Location")));
         this.mButtonChangePath.Name = "mButtonChangePath";
         this.mButtonChangePath.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonChangePath.RightToLeft")));
         this.mButtonChangePath.Size = ((System.Drawing.Size)(resources.GetObject("mButtonChangePath.Size")));
         this.mButtonChangePath.TabIndex = ((int)(resources.GetObject("mButtonChangePath.TabIndex")));
         this.mButtonChangePath.Text = resources.GetString("mButtonChangePath.Text");
         this.mButtonChangePath.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonChangePath.TextAlign")));
         this.mButtonChangePath.Visible = ((bool)(resources.GetObject("mButtonChangePath.Visible")));
            this.mButtonChangePath.Click += new System.EventHandler(this.mButtonChangePath_Click);
         // 
         // FormMultipathing
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Controls.Add(this.groupBox2);
         this.Controls.Add(this.groupBox1);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
         this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
         this.Name = "FormMultipathing";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.Controls.SetChildIndex(this.groupBox1, 0);
         this.Controls.SetChildIndex(this.groupBox2, 0);
         this.groupBox1.ResumeLayout(false);
         this.groupBox2.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion

      /// <summary>
      /// Opens FormChangeFailoverPolicy for the current unit and refills this form only when that
      /// dialog returns OK.
      /// </summary>
      private void mButtonChangePolicy_Click(object sender, System.EventArgs e)
      {
         FormChangeFailoverPolicy dialog = new FormChangeFailoverPolicy();
         dialog.SetData (mStorageSystem, mLunId, mLu);
         if (dialog.ShowDialog() == DialogResult.OK)
         {
            SetData (mStorageSystem, mLunId);
         }
      }

      private void mButtonChangePath_Click(object sender, System.EventArgs e)
      {
         FormChangePathState dialog = new FormChangePathState();

         // Uses the first selected row. The selection handler enables this button only while the
         // selection count is above zero.
         MultipathInfo.Path path = (MultipathInfo.Path)mListPaths.GetItemTag(mListPaths.SelectedItems[0]);
         dialog.SetData(mStorageSystem, mActive, mLunId, mLu, path);
         if (dialog.ShowDialog() == DialogResult.OK)
         {
            SetData (mStorageSystem, mLunId);
         }
      }

      /// <summary>
      /// Keeps the change-path button in step with the selection, so it is clickable only when a
      /// row is selected.
      /// </summary>
      private void mListPaths_SelectedIndexChanged(object sender, System.EventArgs e)
      {
           if (mListPaths.SelectedItems.Count> 0)
           {
              mButtonChangePath.Enabled = true;
           }
           else
           {
              mButtonChangePath.Enabled = false;
           }
      }


   }
}
