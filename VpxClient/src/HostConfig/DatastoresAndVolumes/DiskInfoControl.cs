/*
 * Shows one SCSI disk's device path, capacity, canonical name and LUN id, with one row of labels
 * for each partition in its layout, inside a bordered panel. AddDeviceInfo fills the header labels
 * and removes earlier partition rows. If every block range has type "none" it shows the blank-disk
 * label; otherwise it builds a row per range through GetBlockInfo and AddPartition. Rows stack
 * downward from the partitions heading through mLastPartitionY, which ClearPartitions resets. Set
 * Description before calling AddDeviceInfo, because GetBlockInfo copies it into each row.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using EvteTo.CustomControls;

namespace VpxClient.HostConfig.DatastoresAndVolumes
{
   public class DiskInfoControl : System.Windows.Forms.UserControl
   {
   private System.Windows.Forms.Panel mPanelLayout;
   private System.Windows.Forms.Label staticDescription;
   private System.Windows.Forms.Label staticCapacity2;
   private System.Windows.Forms.Label staticPartitions;
   private EvteTo.CustomControls.LabelEx mLabelTargetId;
   private System.Windows.Forms.Label mLabelLun;
   private System.Windows.Forms.Label mLabelCapacity;
   private System.Windows.Forms.Label staticLun;
   private System.Windows.Forms.Label staticTargetID;
   private System.Windows.Forms.Label staticCapacity;
   private System.Windows.Forms.Label staticDevice;
   /// <summary>
   /// Y coordinate of the next partition row. It starts at the bottom of the partitions heading and
   /// grows by one row height on each AddPartition call.
   /// </summary>
   private int mLastPartitionY;
   private EvteTo.CustomControls.LabelEx mLabelDevice;
   /// <summary>
   /// Holds the three labels of each added row, in name, capacity, description order, so
   /// ClearPartitions can remove and dispose them.
   /// </summary>
   private ArrayList mPartitionControls;

   private System.Windows.Forms.Label mBlankDisk;

   /// <summary>
   /// Required designer variable.
   /// </summary>
   private System.ComponentModel.Container components = null;

   private string mDescription = "";
   private bool mIsRawDisk = false;

		public DiskInfoControl()
		{
			InitializeComponent();
			mPartitionControls = new ArrayList();
			// Needs the heading position that InitializeComponent loaded from resources, so it
			// must run after that call.
			mLastPartitionY = staticPartitions.Bottom;
			// Replaces the designer text with the shared localized string.
			mBlankDisk.Text = Common.Localization.Resource.GetString("DatastoreWizard.Extent.BlankDisk");
		}

		public string DeviceName		   { get { return mLabelDevice.Text; }		     set { mLabelDevice.Text = value; } }
		public string DeviceCapacity	{ get { return mLabelCapacity.Text; }	  	  set { mLabelCapacity.Text = value; } }
		public string TargetIdentifier	{ get { return mLabelTargetId.Text; }	       set { mLabelTargetId.Text = value; } }
		public string LunId				   { get { return mLabelLun.Text; }			     set { mLabelLun.Text = value; } }
		public string Description		   { get { return mDescription; }			     set { mDescription = value; } }
		/// <summary>
		/// Set only by AddDeviceInfo and false before the first call.
		/// </summary>
		public bool   IsRawDisk			   { get { return mIsRawDisk; } }
      
		public void AddDeviceInfo(Vmomi.Host.ScsiDisk scsiDisk, Vmomi.Host.DiskPartitionInfo.Layout partitionLayout)
		{
			DeviceName           = scsiDisk.DevicePath;
			DeviceCapacity       = Util.LbaToString(scsiDisk.Capacity);

			Vmomi.Host.ScsiLun scsiLun = scsiDisk;
			TargetIdentifier = scsiLun.CanonicalName;

			string lunId = "";
			// The LUN id is the part of the canonical name after the last colon.
			int startIndex = TargetIdentifier.LastIndexOf(":", TargetIdentifier.Length - 1);
			if (startIndex != -1)
			{
				lunId = "";
				// Copies each character after the last colon. For "vmhba1:0:3" the colon is at
				// index 7, so the result is "3". With no colon, or a trailing colon, the LUN id
				// stays empty.
				while (startIndex != TargetIdentifier.Length - 1)
				{
					startIndex++;
					lunId += TargetIdentifier[startIndex];
				}
			}
			LunId = lunId;
			// Runs before the raw check, so a reused control drops old rows even when the new disk
			// is blank.
			ClearPartitions();

			mIsRawDisk = true;
			// The disk counts as raw only if no block range has a type other than "none". An empty
			// partition list also leaves it raw.
			foreach (Vmomi.Host.DiskPartitionInfo.BlockRange blockRange in partitionLayout.Partition)
				if (blockRange.Type != "none")
				{
				  // The disk already has a type on it (VMFS, MBR, etc.)
				  mIsRawDisk = false;
				  break;
				}

			// Format the display appropriately based on the type of disk. 
			if (mIsRawDisk)
			{
				staticCapacity2.Visible	   = false;
				staticDescription.Visible	= false;
				staticPartitions.Visible	= false;
				mBlankDisk.Visible			= true;
				// Returning here means a raw disk gets no partition rows, only the blank-disk
				// label.
				return;
			}
			else
			{
				mIsRawDisk					   = false;
				staticCapacity2.Visible	   = true;
				staticDescription.Visible	= true;
				staticPartitions.Visible	= true;
				mBlankDisk.Visible			= false;
			}

			string partitionName;
			string partitionCapacity;
			string partitionDescription;
			foreach (Vmomi.Host.DiskPartitionInfo.BlockRange blockRange in partitionLayout.Partition)
			{
				GetBlockInfo(blockRange, out partitionName, out partitionCapacity, out partitionDescription);
				AddPartition(partitionName, partitionCapacity, partitionDescription);
			}
		}

		private void GetBlockInfo(Vmomi.Host.DiskPartitionInfo.BlockRange block, out string name, out string capacity, out string desc)
		{
			name						= Util.BlockType2String(block.Type);
			// Passes the range's size, as a float, to the shared storage formatter with 2, "B" and
			// 1024 as arguments.
			capacity					   = Common.Util.Format.Storage((float)Util.GetSizeOfBlockRange(block), 2, null, null, "B", 1024L);

			desc     = mDescription;
		}

		/// <summary>
		/// Adds one row of three labels at mLastPartitionY, lined up under the column headings. The
		/// name is aligned with the device label, the capacity is right-aligned under the capacity
		/// heading, and the description sits under the description heading.
		/// </summary>
		public void AddPartition(string name, string capacity, string description)
		{

			LabelEx partitionName = new LabelEx();
			partitionName.AntiAliasedText = false;
			partitionName.Size     = new Size(100, staticPartitions.Height);
			partitionName.Location = new Point(mLabelDevice.Left, mLastPartitionY);
			LabelEx partitionCapacity = new LabelEx();
			partitionCapacity.AntiAliasedText = false;
			partitionCapacity.Size     = staticCapacity2.Size;
			partitionCapacity.TextAlign = ContentAlignment.TopRight;
			partitionCapacity.Location = new Point(staticCapacity2.Left, mLastPartitionY);
			LabelEx partitionDescription = new LabelEx();
			partitionDescription.AntiAliasedText = false;
			partitionDescription.Size     = staticDescription.Size;
			partitionDescription.Location = new Point(staticDescription.Left, mLastPartitionY);

			partitionName.Text = name;
			partitionCapacity.Text = capacity;
			// The description appears only on rows whose name is exactly "vmfs". Other rows leave
			// it blank.
			if (name == "vmfs")
				partitionDescription.Text = description;
         mPartitionControls.Add(partitionName);
         mPartitionControls.Add(partitionCapacity);
         mPartitionControls.Add(partitionDescription);

         mPanelLayout.Controls.Add(partitionName);
         mPanelLayout.Controls.Add(partitionCapacity);
         mPanelLayout.Controls.Add(partitionDescription);

			// The name label's height is the heading's height, so rows are spaced one heading
			// height apart.
			mLastPartitionY += partitionName.Height;
		}

		private void ClearPartitions()
		{
         foreach (Control c in mPartitionControls)
         {
           mPanelLayout.Controls.Remove(c);
           c.Dispose();
         }                  
         // Resetting the Y coordinate makes the next rows start directly under the heading again.
         mLastPartitionY = staticPartitions.Bottom;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if (components != null) 
					components.Dispose();
			
			base.Dispose( disposing );
		}

	
		/// <summary>
		/// Creates the panel and labels and reads their layout and text from this control's
		/// resource file.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DiskInfoControl));
			this.mPanelLayout = new System.Windows.Forms.Panel();
			this.mLabelDevice = new EvteTo.CustomControls.LabelEx();
			this.staticDescription = new System.Windows.Forms.Label();
			this.staticCapacity2 = new System.Windows.Forms.Label();
			this.staticPartitions = new System.Windows.Forms.Label();
			this.mLabelTargetId = new EvteTo.CustomControls.LabelEx();
			this.mLabelLun = new System.Windows.Forms.Label();
			this.mLabelCapacity = new System.Windows.Forms.Label();
			this.staticLun = new System.Windows.Forms.Label();
			this.staticTargetID = new System.Windows.Forms.Label();
			this.staticCapacity = new System.Windows.Forms.Label();
			this.staticDevice = new System.Windows.Forms.Label();
			this.mBlankDisk = new System.Windows.Forms.Label();
			this.mPanelLayout.SuspendLayout();
			this.SuspendLayout();
			// 
			// mPanelLayout
			// 
			this.mPanelLayout.AccessibleDescription = resources.GetString("mPanelLayout.AccessibleDescription");
			this.mPanelLayout.AccessibleName = resources.GetString("mPanelLayout.AccessibleName");
			this.mPanelLayout.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPanelLayout.Anchor")));
			this.mPanelLayout.AutoScroll = ((bool)(resources.GetObject("mPanelLayout.AutoScroll")));
			this.mPanelLayout.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mPanelLayout.AutoScrollMargin")));
			this.mPanelLayout.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mPanelLayout.AutoScrollMinSize")));
			this.mPanelLayout.BackColor = System.Drawing.SystemColors.Window;
			this.mPanelLayout.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPanelLayout.BackgroundImage")));
			this.mPanelLayout.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.mPanelLayout.Controls.Add(this.mBlankDisk);
			this.mPanelLayout.Controls.Add(this.mLabelDevice);
			this.mPanelLayout.Controls.Add(this.staticDescription);
			this.mPanelLayout.Controls.Add(this.staticCapacity2);
			this.mPanelLayout.Controls.Add(this.staticPartitions);
			this.mPanelLayout.Controls.Add(this.mLabelTargetId);
			this.mPanelLayout.Controls.Add(this.mLabelLun);
			this.mPanelLayout.Controls.Add(this.mLabelCapacity);
			this.mPanelLayout.Controls.Add(this.staticLun);
			this.mPanelLayout.Controls.Add(this.staticTargetID);
			this.mPanelLayout.Controls.Add(this.staticCapacity);
			this.mPanelLayout.Controls.Add(this.staticDevice);
			this.mPanelLayout.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPanelLayout.Dock")));
			this.mPanelLayout.Enabled = ((bool)(resources.GetObject("mPanelLayout.Enabled")));
			this.mPanelLayout.Font = ((System.Drawing.Font)(resources.GetObject("mPanelLayout.Font")));
			this.mPanelLayout.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPanelLayout.ImeMode")));
			this.mPanelLayout.Location = ((System.Drawing.Point)(resources.GetObject("mPanelLayout.Location")));
			this.mPanelLayout.Name = "mPanelLayout";
			this.mPanelLayout.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPanelLayout.RightToLeft")));
			this.mPanelLayout.Size = ((System.Drawing.Size)(resources.GetObject("mPanelLayout.Size")));
			this.mPanelLayout.TabIndex = ((int)(resources.GetObject("mPanelLayout.TabIndex")));
			this.mPanelLayout.Text = resources.GetString("mPanelLayout.Text");
			this.mPanelLayout.Visible = ((bool)(resources.GetObject("mPanelLayout.Visible")));
			// 
			// mLabelDevice
			// 
			this.mLabelDevice.AccessibleDescription = resources.GetString("mLabelDevice.AccessibleDescription");
			this.mLabelDevice.AccessibleName = resources.GetString("mLabelDevice.AccessibleName");
			this.mLabelDevice.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelDevice.Anchor")));
			this.mLabelDevice.AntiAliasedText = false;
			this.mLabelDevice.AutoSize = ((bool)(resources.GetObject("mLabelDevice.AutoSize")));
			this.mLabelDevice.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelDevice.Dock")));
			this.mLabelDevice.Enabled = ((bool)(resources.GetObject("mLabelDevice.Enabled")));
			this.mLabelDevice.Font = ((System.Drawing.Font)(resources.GetObject("mLabelDevice.Font")));
			this.mLabelDevice.Image = ((System.Drawing.Image)(resources.GetObject("mLabelDevice.Image")));
			this.mLabelDevice.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelDevice.ImageAlign")));
			this.mLabelDevice.ImageIndex = ((int)(resources.GetObject("mLabelDevice.ImageIndex")));
			this.mLabelDevice.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelDevice.ImeMode")));
			this.mLabelDevice.Location = ((System.Drawing.Point)(resources.GetObject("mLabelDevice.Location")));
			this.mLabelDevice.Name = "mLabelDevice";
			this.mLabelDevice.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelDevice.RightToLeft")));
			this.mLabelDevice.Size = ((System.Drawing.Size)(resources.GetObject("mLabelDevice.Size")));
			this.mLabelDevice.TabIndex = ((int)(resources.GetObject("mLabelDevice.TabIndex")));
			this.mLabelDevice.Text = resources.GetString("mLabelDevice.Text");
			this.mLabelDevice.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelDevice.TextAlign")));
			this.mLabelDevice.Visible = ((bool)(resources.GetObject("mLabelDevice.Visible")));
			// 
			// staticDescription
			// 
			this.staticDescription.AccessibleDescription = resources.GetString("staticDescription.AccessibleDescription");
			this.staticDescription.AccessibleName = resources.GetString("staticDescription.AccessibleName");
			this.staticDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticDescription.Anchor")));
			this.staticDescription.AutoSize = ((bool)(resources.GetObject("staticDescription.AutoSize")));
			this.staticDescription.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticDescription.Dock")));
			this.staticDescription.Enabled = ((bool)(resources.GetObject("staticDescription.Enabled")));
			this.staticDescription.Font = ((System.Drawing.Font)(resources.GetObject("staticDescription.Font")));
			this.staticDescription.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.staticDescription.Image = ((System.Drawing.Image)(resources.GetObject("staticDescription.Image")));
			this.staticDescription.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDescription.ImageAlign")));
			this.staticDescription.ImageIndex = ((int)(resources.GetObject("staticDescription.ImageIndex")));
			this.staticDescription.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticDescription.ImeMode")));
			this.staticDescription.Location = ((System.Drawing.Point)(resources.GetObject("staticDescription.Location")));
			this.staticDescription.Name = "staticDescription";
			this.staticDescription.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticDescription.RightToLeft")));
			this.staticDescription.Size = ((System.Drawing.Size)(resources.GetObject("staticDescription.Size")));
			this.staticDescription.TabIndex = ((int)(resources.GetObject("staticDescription.TabIndex")));
			this.staticDescription.Text = resources.GetString("staticDescription.Text");
			this.staticDescription.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDescription.TextAlign")));
			this.staticDescription.Visible = ((bool)(resources.GetObject("staticDescription.Visible")));
			// 
			// staticCapacity2
			// 
			this.staticCapacity2.AccessibleDescription = resources.GetString("staticCapacity2.AccessibleDescription");
			this.staticCapacity2.AccessibleName = resources.GetString("staticCapacity2.AccessibleName");
			this.staticCapacity2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticCapacity2.Anchor")));
			this.staticCapacity2.AutoSize = ((bool)(resources.GetObject("staticCapacity2.AutoSize")));
			this.staticCapacity2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticCapacity2.Dock")));
			this.staticCapacity2.Enabled = ((bool)(resources.GetObject("staticCapacity2.Enabled")));
			this.staticCapacity2.Font = ((System.Drawing.Font)(resources.GetObject("staticCapacity2.Font")));
			this.staticCapacity2.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.staticCapacity2.Image = ((System.Drawing.Image)(resources.GetObject("staticCapacity2.Image")));
			this.staticCapacity2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCapacity2.ImageAlign")));
			this.staticCapacity2.ImageIndex = ((int)(resources.GetObject("staticCapacity2.ImageIndex")));
			this.staticCapacity2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticCapacity2.ImeMode")));
			this.staticCapacity2.Location = ((System.Drawing.Point)(resources.GetObject("staticCapacity2.Location")));
			this.staticCapacity2.Name = "staticCapacity2";
			this.staticCapacity2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticCapacity2.RightToLeft")));
			this.staticCapacity2.Size = ((System.Drawing.Size)(resources.GetObject("staticCapacity2.Size")));
			this.staticCapacity2.TabIndex = ((int)(resources.GetObject("staticCapacity2.TabIndex")));
			this.staticCapacity2.Text = resources.GetString("staticCapacity2.Text");
			this.staticCapacity2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCapacity2.TextAlign")));
			this.staticCapacity2.Visible = ((bool)(resources.GetObject("staticCapacity2.Visible")));
			// 
			// staticPartitions
			// 
			this.staticPartitions.AccessibleDescription = resources.GetString("staticPartitions.AccessibleDescription");
			this.staticPartitions.AccessibleName = resources.GetString("staticPartitions.AccessibleName");
			this.staticPartitions.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticPartitions.Anchor")));
			this.staticPartitions.AutoSize = ((bool)(resources.GetObject("staticPartitions.AutoSize")));
			this.staticPartitions.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticPartitions.Dock")));
			this.staticPartitions.Enabled = ((bool)(resources.GetObject("staticPartitions.Enabled")));
			this.staticPartitions.Font = ((System.Drawing.Font)(resources.GetObject("staticPartitions.Font")));
			this.staticPartitions.Image = ((System.Drawing.Image)(resources.GetObject("staticPartitions.Image")));
			this.staticPartitions.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticPartitions.ImageAlign")));
			this.staticPartitions.ImageIndex = ((int)(resources.GetObject("staticPartitions.ImageIndex")));
			this.staticPartitions.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticPartitions.ImeMode")));
			this.staticPartitions.Location = ((System.Drawing.Point)(resources.GetObject("staticPartitions.Location")));
			this.staticPartitions.Name = "staticPartitions";
			this.staticPartitions.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticPartitions.RightToLeft")));
			this.staticPartitions.Size = ((System.Drawing.Size)(resources.GetObject("staticPartitions.Size")));
			this.staticPartitions.TabIndex = ((int)(resources.GetObject("staticPartitions.TabIndex")));
			this.staticPartitions.Text = resources.GetString("staticPartitions.Text");
			this.staticPartitions.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticPartitions.TextAlign")));
			this.staticPartitions.Visible = ((bool)(resources.GetObject("staticPartitions.Visible")));
			// 
			// mLabelTargetId
			// 
			this.mLabelTargetId.AccessibleDescription = resources.GetString("mLabelTargetId.AccessibleDescription");
			this.mLabelTargetId.AccessibleName = resources.GetString("mLabelTargetId.AccessibleName");
			this.mLabelTargetId.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelTargetId.Anchor")));
			this.mLabelTargetId.AntiAliasedText = false;
			this.mLabelTargetId.AutoSize = ((bool)(resources.GetObject("mLabelTargetId.AutoSize")));
			this.mLabelTargetId.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelTargetId.Dock")));
			this.mLabelTargetId.Enabled = ((bool)(resources.GetObject("mLabelTargetId.Enabled")));
			this.mLabelTargetId.Font = ((System.Drawing.Font)(resources.GetObject("mLabelTargetId.Font")));
			this.mLabelTargetId.Image = ((System.Drawing.Image)(resources.GetObject("mLabelTargetId.Image")));
			this.mLabelTargetId.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelTargetId.ImageAlign")));
			this.mLabelTargetId.ImageIndex = ((int)(resources.GetObject("mLabelTargetId.ImageIndex")));
			this.mLabelTargetId.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelTargetId.ImeMode")));
			this.mLabelTargetId.Location = ((System.Drawing.Point)(resources.GetObject("mLabelTargetId.Location")));
			this.mLabelTargetId.Name = "mLabelTargetId";
			this.mLabelTargetId.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelTargetId.RightToLeft")));
			this.mLabelTargetId.Size = ((System.Drawing.Size)(resources.GetObject("mLabelTargetId.Size")));
			this.mLabelTargetId.TabIndex = ((int)(resources.GetObject("mLabelTargetId.TabIndex")));
			this.mLabelTargetId.Text = resources.GetString("mLabelTargetId.Text");
			this.mLabelTargetId.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelTargetId.TextAlign")));
			this.mLabelTargetId.Visible = ((bool)(resources.GetObject("mLabelTargetId.Visible")));
			// 
			// mLabelLun
			// 
			this.mLabelLun.AccessibleDescription = resources.GetString("mLabelLun.AccessibleDescription");
			this.mLabelLun.AccessibleName = resources.GetString("mLabelLun.AccessibleName");
			this.mLabelLun.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelLun.Anchor")));
			this.mLabelLun.AutoSize = ((bool)(resources.GetObject("mLabelLun.AutoSize")));
			this.mLabelLun.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelLun.Dock")));
			this.mLabelLun.Enabled = ((bool)(resources.GetObject("mLabelLun.Enabled")));
			this.mLabelLun.Font = ((System.Drawing.Font)(resources.GetObject("mLabelLun.Font")));
			this.mLabelLun.ForeColor = System.Drawing.SystemColors.ControlText;
			this.mLabelLun.Image = ((System.Drawing.Image)(resources.GetObject("mLabelLun.Image")));
			this.mLabelLun.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelLun.ImageAlign")));
			this.mLabelLun.ImageIndex = ((int)(resources.GetObject("mLabelLun.ImageIndex")));
			this.mLabelLun.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelLun.ImeMode")));
			this.mLabelLun.Location = ((System.Drawing.Point)(resources.GetObject("mLabelLun.Location")));
			this.mLabelLun.Name = "mLabelLun";
			this.mLabelLun.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelLun.RightToLeft")));
			this.mLabelLun.Size = ((System.Drawing.Size)(resources.GetObject("mLabelLun.Size")));
			this.mLabelLun.TabIndex = ((int)(resources.GetObject("mLabelLun.TabIndex")));
			this.mLabelLun.Text = resources.GetString("mLabelLun.Text");
			this.mLabelLun.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelLun.TextAlign")));
			this.mLabelLun.Visible = ((bool)(resources.GetObject("mLabelLun.Visible")));
			// 
			// mLabelCapacity
			// 
			this.mLabelCapacity.AccessibleDescription = resources.GetString("mLabelCapacity.AccessibleDescription");
			this.mLabelCapacity.AccessibleName = resources.GetString("mLabelCapacity.AccessibleName");
			this.mLabelCapacity.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelCapacity.Anchor")));
			this.mLabelCapacity.AutoSize = ((bool)(resources.GetObject("mLabelCapacity.AutoSize")));
			this.mLabelCapacity.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelCapacity.Dock")));
			this.mLabelCapacity.Enabled = ((bool)(resources.GetObject("mLabelCapacity.Enabled")));
			this.mLabelCapacity.Font = ((System.Drawing.Font)(resources.GetObject("mLabelCapacity.Font")));
			this.mLabelCapacity.ForeColor = System.Drawing.SystemColors.ControlText;
			this.mLabelCapacity.Image = ((System.Drawing.Image)(resources.GetObject("mLabelCapacity.Image")));
			this.mLabelCapacity.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelCapacity.ImageAlign")));
			this.mLabelCapacity.ImageIndex = ((int)(resources.GetObject("mLabelCapacity.ImageIndex")));
			this.mLabelCapacity.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelCapacity.ImeMode")));
			this.mLabelCapacity.Location = ((System.Drawing.Point)(resources.GetObject("mLabelCapacity.Location")));
			this.mLabelCapacity.Name = "mLabelCapacity";
			this.mLabelCapacity.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelCapacity.RightToLeft")));
			this.mLabelCapacity.Size = ((System.Drawing.Size)(resources.GetObject("mLabelCapacity.Size")));
			this.mLabelCapacity.TabIndex = ((int)(resources.GetObject("mLabelCapacity.TabIndex")));
			this.mLabelCapacity.Text = resources.GetString("mLabelCapacity.Text");
			this.mLabelCapacity.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelCapacity.TextAlign")));
			this.mLabelCapacity.Visible = ((bool)(resources.GetObject("mLabelCapacity.Visible")));
			// 
			// staticLun
			// 
			this.staticLun.AccessibleDescription = resources.GetString("staticLun.AccessibleDescription");
			this.staticLun.AccessibleName = resources.GetString("staticLun.AccessibleName");
			this.staticLun.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLun.Anchor")));
			this.staticLun.AutoSize = ((bool)(resources.GetObject("staticLun.AutoSize")));
			this.staticLun.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLun.Dock")));
			this.staticLun.Enabled = ((bool)(resources.GetObject("staticLun.Enabled")));
			this.staticLun.Font = ((System.Drawing.Font)(resources.GetObject("staticLun.Font")));
			this.staticLun.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.staticLun.Image = ((System.Drawing.Image)(resources.GetObject("staticLun.Image")));
			this.staticLun.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLun.ImageAlign")));
			this.staticLun.ImageIndex = ((int)(resources.GetObject("staticLun.ImageIndex")));
			this.staticLun.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLun.ImeMode")));
			this.staticLun.Location = ((System.Drawing.Point)(resources.GetObject("staticLun.Location")));
			this.staticLun.Name = "staticLun";
			this.staticLun.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLun.RightToLeft")));
			this.staticLun.Size = ((System.Drawing.Size)(resources.GetObject("staticLun.Size")));
			this.staticLun.TabIndex = ((int)(resources.GetObject("staticLun.TabIndex")));
			this.staticLun.Text = resources.GetString("staticLun.Text");
			this.staticLun.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLun.TextAlign")));
			this.staticLun.Visible = ((bool)(resources.GetObject("staticLun.Visible")));
			// 
			// staticTargetID
			// 
			this.staticTargetID.AccessibleDescription = resources.GetString("staticTargetID.AccessibleDescription");
			this.staticTargetID.AccessibleName = resources.GetString("staticTargetID.AccessibleName");
			this.staticTargetID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticTargetID.Anchor")));
			this.staticTargetID.AutoSize = ((bool)(resources.GetObject("staticTargetID.AutoSize")));
			this.staticTargetID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticTargetID.Dock")));
			this.staticTargetID.Enabled = ((bool)(resources.GetObject("staticTargetID.Enabled")));
			this.staticTargetID.Font = ((System.Drawing.Font)(resources.GetObject("staticTargetID.Font")));
			this.staticTargetID.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.staticTargetID.Image = ((System.Drawing.Image)(resources.GetObject("staticTargetID.Image")));
			this.staticTargetID.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTargetID.ImageAlign")));
			this.staticTargetID.ImageIndex = ((int)(resources.GetObject("staticTargetID.ImageIndex")));
			this.staticTargetID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticTargetID.ImeMode")));
			this.staticTargetID.Location = ((System.Drawing.Point)(resources.GetObject("staticTargetID.Location")));
			this.staticTargetID.Name = "staticTargetID";
			this.staticTargetID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticTargetID.RightToLeft")));
			this.staticTargetID.Size = ((System.Drawing.Size)(resources.GetObject("staticTargetID.Size")));
			this.staticTargetID.TabIndex = ((int)(resources.GetObject("staticTargetID.TabIndex")));
			this.staticTargetID.Text = resources.GetString("staticTargetID.Text");
			this.staticTargetID.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTargetID.TextAlign")));
			this.staticTargetID.Visible = ((bool)(resources.GetObject("staticTargetID.Visible")));
			// 
			// staticCapacity
			// 
			this.staticCapacity.AccessibleDescription = resources.GetString("staticCapacity.AccessibleDescription");
			this.staticCapacity.AccessibleName = resources.GetString("staticCapacity.AccessibleName");
			this.staticCapacity.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticCapacity.Anchor")));
			this.staticCapacity.AutoSize = ((bool)(resources.GetObject("staticCapacity.AutoSize")));
			this.staticCapacity.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticCapacity.Dock")));
			this.staticCapacity.Enabled = ((bool)(resources.GetObject("staticCapacity.Enabled")));
			this.staticCapacity.Font = ((System.Drawing.Font)(resources.GetObject("staticCapacity.Font")));
			this.staticCapacity.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.staticCapacity.Image = ((System.Drawing.Image)(resources.GetObject("staticCapacity.Image")));
			this.staticCapacity.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCapacity.ImageAlign")));
			this.staticCapacity.ImageIndex = ((int)(resources.GetObject("staticCapacity.ImageIndex")));
			this.staticCapacity.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticCapacity.ImeMode")));
			this.staticCapacity.Location = ((System.Drawing.Point)(resources.GetObject("staticCapacity.Location")));
			this.staticCapacity.Name = "staticCapacity";
			this.staticCapacity.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticCapacity.RightToLeft")));
			this.staticCapacity.Size = ((System.Drawing.Size)(resources.GetObject("staticCapacity.Size")));
			this.staticCapacity.TabIndex = ((int)(resources.GetObject("staticCapacity.TabIndex")));
			this.staticCapacity.Text = resources.GetString("staticCapacity.Text");
			this.staticCapacity.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCapacity.TextAlign")));
			this.staticCapacity.Visible = ((bool)(resources.GetObject("staticCapacity.Visible")));
			// 
			// staticDevice
			// 
			this.staticDevice.AccessibleDescription = resources.GetString("staticDevice.AccessibleDescription");
			this.staticDevice.AccessibleName = resources.GetString("staticDevice.AccessibleName");
			this.staticDevice.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticDevice.Anchor")));
			this.staticDevice.AutoSize = ((bool)(resources.GetObject("staticDevice.AutoSize")));
			this.staticDevice.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticDevice.Dock")));
			this.staticDevice.Enabled = ((bool)(resources.GetObject("staticDevice.Enabled")));
			this.staticDevice.Font = ((System.Drawing.Font)(resources.GetObject("staticDevice.Font")));
			this.staticDevice.Image = ((System.Drawing.Image)(resources.GetObject("staticDevice.Image")));
			this.staticDevice.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDevice.ImageAlign")));
			this.staticDevice.ImageIndex = ((int)(resources.GetObject("staticDevice.ImageIndex")));
			this.staticDevice.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticDevice.ImeMode")));
			this.staticDevice.Location = ((System.Drawing.Point)(resources.GetObject("staticDevice.Location")));
			this.staticDevice.Name = "staticDevice";
			this.staticDevice.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticDevice.RightToLeft")));
			this.staticDevice.Size = ((System.Drawing.Size)(resources.GetObject("staticDevice.Size")));
			this.staticDevice.TabIndex = ((int)(resources.GetObject("staticDevice.TabIndex")));
			this.staticDevice.Text = resources.GetString("staticDevice.Text");
			this.staticDevice.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDevice.TextAlign")));
			this.staticDevice.Visible = ((bool)(resources.GetObject("staticDevice.Visible")));
			// 
			// mBlankDisk
			// 
			this.mBlankDisk.AccessibleDescription = resources.GetString("mBlankDisk.AccessibleDescription");
			this.mBlankDisk.AccessibleName = resources.GetString("mBlankDisk.AccessibleName");
			this.mBlankDisk.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBlankDisk.Anchor")));
			this.mBlankDisk.AutoSize = ((bool)(resources.GetObject("mBlankDisk.AutoSize")));
			this.mBlankDisk.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBlankDisk.Dock")));
			this.mBlankDisk.Enabled = ((bool)(resources.GetObject("mBlankDisk.Enabled")));
			this.mBlankDisk.Font = ((System.Drawing.Font)(resources.GetObject("mBlankDisk.Font")));
			this.mBlankDisk.Image = ((System.Drawing.Image)(resources.GetObject("mBlankDisk.Image")));
			this.mBlankDisk.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBlankDisk.ImageAlign")));
			this.mBlankDisk.ImageIndex = ((int)(resources.GetObject("mBlankDisk.ImageIndex")));
			this.mBlankDisk.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBlankDisk.ImeMode")));
			this.mBlankDisk.Location = ((System.Drawing.Point)(resources.GetObject("mBlankDisk.Location")));
			this.mBlankDisk.Name = "mBlankDisk";
			this.mBlankDisk.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBlankDisk.RightToLeft")));
			this.mBlankDisk.Size = ((System.Drawing.Size)(resources.GetObject("mBlankDisk.Size")));
			this.mBlankDisk.TabIndex = ((int)(resources.GetObject("mBlankDisk.TabIndex")));
			this.mBlankDisk.Text = resources.GetString("mBlankDisk.Text");
			this.mBlankDisk.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBlankDisk.TextAlign")));
			this.mBlankDisk.Visible = ((bool)(resources.GetObject("mBlankDisk.Visible")));
			// 
			// DiskInfoControl
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.mPanelLayout);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "DiskInfoControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.mPanelLayout.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
