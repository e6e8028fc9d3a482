/*
 * Wizard page where the user picks the byte size of a new virtual disk and whether it is flat and
 * split. OnActivate takes the disk device option for the SCSI or IDE controller, derives a byte
 * range from that option's kilobyte limits and the datastore's MaxFileSize, clamps Capacity into
 * it and loads the capacity control. The StoreInfo setter shows the datastore name and free
 * gigabytes, and through AbleNext it decides whether Next is enabled. ValidateData copies the
 * control value back into Capacity, asks for confirmation when it exceeds free space, and records
 * Flat, Chunky and the summary text. Callers set the public inputs and StoreInfo before activation
 * and read Capacity, Flat and Chunky after a successful validation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vmomi.Vm;
using Vmomi.Vm.Device;
using VpxClient.Common;
using VpxClient.Common.Localization;


namespace VpxClient.VMConfig
{
   /// <summary>
   /// Wizard page that sets the new disk's size in bytes, clamped between the limits of the chosen
   /// disk option and the datastore's maximum file size.
   /// </summary>
   public class BWzVDiskCapPage : VpxClient.TocWizard.TocWzPage
   {
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.Label label3;
      private System.Windows.Forms.Label label4;
      private System.Windows.Forms.TextBox txtStore;
      private System.Windows.Forms.Button btnBrowse;
      private System.Windows.Forms.TextBox txtAvail;
      private DiskCapControl capControl;
      private System.Windows.Forms.CheckBox chkThin;
      private System.Windows.Forms.Label lblThin;
      private System.Windows.Forms.CheckBox chkFlat;
      private System.Windows.Forms.Label lblFlat1;
      private System.Windows.Forms.Label lblFlat2;
      private System.Windows.Forms.CheckBox chkChunky;
      private System.Windows.Forms.Label lblChunky;
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;
      /// <summary>
      /// Inputs read by OnActivate; each is asserted non-null there, so they must be assigned
      /// before the page is activated.
      /// </summary>
      public Vmomi.Vm.ConfigTarget mConfigTarget = null;
      public Vmomi.Vm.ConfigOption mOptions = null;
      public Vmomi.Vm.GuestOsDescriptor mGOS = null;
      /// <summary>
      /// When true, the browse button is hidden and OnActivate asserts that a datastore was already
      /// supplied.
      /// </summary>
      public bool HideBrowse = false;
      /// <summary>
      /// Chooses the controller family in OnActivate: true matches SCSI controller types, false
      /// matches IDE controller types.
      /// </summary>
      public bool SCSI = true;
      /// <summary>
      /// Size in bytes, both as input and as result; zero means OnActivate starts from the guest OS
      /// recommended size.
      /// </summary>
      public long Capacity = 0;
      /// <summary>
      /// Flat and Chunky are outputs, written from the checkboxes only when ValidateData returns
      /// OK.
      /// </summary>
      public bool Flat = true;
      public bool Chunky = false;
      public bool Thin = false;

      Vmomi.Vm.DatastoreInfo mStoreInfo = null;
      public Vmomi.Vm.DatastoreInfo StoreInfo {
         get { return mStoreInfo; }
         set {
            // Assigning the same instance again does not refresh the free-space text.
            if (mStoreInfo != value) {
               mStoreInfo = value;
               if (mStoreInfo != null) {
                  txtStore.Text = mStoreInfo.Name;
                  // Decimal division keeps the fraction, so free space of 1.5 gigabytes shows as
                  // "1.5".
                  decimal dAvail = (decimal)mStoreInfo.Datastore.FreeSpace / (decimal)Constants.Gigabyte;
                  // One decimal place with a leading zero, so 0.04 gigabytes shows as "0.0"; the
                  // text is still non-empty, so Next stays enabled.
                  txtAvail.Text = dAvail.ToString("#0.0");
                  AbleNext();
               } else {
                  // Clearing the free-space text here is what makes AbleNext disable Next.
                  txtStore.Text = Resource.GetString("BWz.DiskCapPage.NoDatastore");
                  txtAvail.Text = String.Empty;
                  AbleNext();
               }
            }
         }
      }

      /// <summary>
      /// Limits which device definition we consider for defaults
      /// </summary>
      VirtualDiskOption mOption = null;

      /// <summary>
      /// A class used to determine the capabilities of our backing device.
      /// </summary>
      VirtualDiskOption.SparseVer2BackingOption mSparseOption = null;

      /// <summary>
      /// A class used to determine the capabilities of our backing device.
      /// </summary>
      VirtualDiskOption.FlatVer2BackingOption mFlatOption = null;

      /// <summary>
      /// Starting bounds only; OnActivate replaces both from the chosen disk option before they are
      /// used.
      /// </summary>
      long minCapacity = 100 * Constants.Megabyte;
      long maxCapacity = 256 * Constants.Gigabyte;

      public BWzVDiskCapPage()
      {
         InitializeComponent();
      }

      public BWzVDiskCapPage(VpxClient.TocWizard.TocWizard myBoss)
         : base(myBoss)
      {
         InitializeComponent();
         mGroupDepth = 0; // 0=Root
         mTitle = Resource.GetString("NWz.DiskCapPage.Title");
         mSubtitle = Resource.GetString("NWz.DiskCapPage.Subtitle");
         mTocEntry = Resource.GetString("NWz.DiskCapPage.TOCentry");
         mSummaryOption = Resource.GetString("BWz.Summary.DiskCap");
         mPageContextID = 1009;
      }

      /// <summary>
      /// Callers must set mConfigTarget, mOptions, mGOS and StoreInfo first; StoreInfo is
      /// dereferenced below even when the browse button is shown.
      /// </summary>
      public override void OnActivate()
      {
         VpxDebug.Assert(mConfigTarget != null);
         VpxDebug.Assert(mOptions != null);
         VpxDebug.Assert(mGOS != null);
         if (HideBrowse) {
            VpxDebug.Assert(mStoreInfo != null);
         } // has datastore

         // The first disk option whose controller matches SCSI is taken; within it, the last flat
         // and the last sparse backing seen win.
         foreach (VirtualDeviceOption vdo in mOptions.HardwareOptions.VirtualDeviceOption) {
            if (vdo is VirtualDiskOption) {
               // IsAssignableFrom also accepts option controller types derived from the SCSI or
               // IDE controller classes.
               if ((SCSI && typeof(VirtualSCSIController).IsAssignableFrom(vdo.ControllerType)) || (!SCSI && typeof(VirtualIDEController).IsAssignableFrom(vdo.ControllerType))) {
                  mOption = vdo as VirtualDiskOption;
                  foreach (VirtualDeviceOption.BackingOption bg in vdo.BackingOption_) {
                     if (bg is VirtualDiskOption.FlatVer2BackingOption) {
                        mFlatOption = bg as VirtualDiskOption.FlatVer2BackingOption;
                     } else if (bg is VirtualDiskOption.SparseVer2BackingOption) {
                        mSparseOption = bg as VirtualDiskOption.SparseVer2BackingOption;
                     }
                  }
                  break; // this is it (TEMP, assuming one scsi & one ide, latter skipped by top IF, else enabled)
               }
            }
         }
         VpxDebug.Assert(mOption != null);
         VpxDebug.Assert(mFlatOption != null);
         if (mSparseOption != null) {
            // The split checkbox is driven only by the flat option, so both backings must agree on
            // split support.
            VpxDebug.Assert(mFlatOption.Split.Supported == mSparseOption.Split.Supported);
         }
         btnBrowse.Visible = !HideBrowse;

         // Polish state with current data.  All pages will have all data up front.  Any 
         // controls which must defer health initialization should do so on their own (e.g. the DiskCapControl).
         {
            if (0 == Capacity) {
               // Casting to long before multiplying computes the product in 64 bits.
               Capacity = (long)mGOS.RecommendedDiskSizeMB * Constants.Megabyte;
            }

            // Both bounds are recomputed on each activation from kilobytes, e.g. a Min of 1024
            // becomes 1024 * Constants.Kilobyte bytes, so limits from an earlier activation do not
            // carry over.
            minCapacity = (long)mOption.CapacityInKB.Min * Constants.Kilobyte; // control logic due to EditText
            VpxDebug.Assert(mOption.CapacityInKB.Max > 0, "Invalid zero max disk capacity in environment");
            maxCapacity = (long)mOption.CapacityInKB.Max * Constants.Kilobyte;
            // A datastore MaxFileSize below SmallestValidMaxFileSize is ignored. For example, an
            // option max of 2 GB on a datastore with a valid 1 GB MaxFileSize gives maxCapacity 1
            // GB.
            if (mStoreInfo.MaxFileSize >= ConfigHelpers.SmallestValidMaxFileSize && maxCapacity > mStoreInfo.MaxFileSize) {
               maxCapacity = (long)mStoreInfo.MaxFileSize; // datastore overrides
            }
            // Max is clamped before min, so if minCapacity exceeds maxCapacity the result is
            // minCapacity.
            if (Capacity > maxCapacity) {
               Capacity = maxCapacity;
            }
            if (Capacity < minCapacity) {
               Capacity = minCapacity; // OS may override
            }
            // The range is set on every activation, so it follows the current options and
            // datastore.
            capControl.SetRange(minCapacity, maxCapacity);
            // Capacity is already clamped into the range here, so this assignment is not expected
            // to need correcting by the control.
            capControl.Value = Capacity; // *after* we set range

            // Checked again on every activation, so an unchecked choice from an earlier visit is
            // reset.
            chkFlat.Checked = true; // always flat for homesvr (no dialog shown if thick)
            chkFlat.Enabled = (mSparseOption != null); // only enabled if sparse option is available
            // Without a sparse backing the box is hidden and disabled but stays checked, so
            // ValidateData still yields Flat = true.
            chkFlat.Visible = chkFlat.Enabled; // not shown at all if source only supports flat
            lblFlat1.Visible = chkFlat.Visible;
            lblFlat2.Visible = chkFlat.Visible;
            chkThin.Visible = false;
            lblThin.Visible = false;
            // Split is preselected only when the flat backing supports it and defaults to it;
            // otherwise the box is cleared and hidden.
            chkChunky.Checked = mFlatOption.Split.Supported && mFlatOption.Split.DefaultValue;
            chkChunky.Enabled = mFlatOption.Split.Supported;
            chkChunky.Visible = chkChunky.Enabled;
            lblChunky.Visible = chkChunky.Visible;
            capControl.Focus();

         }
      }

      /// <summary>
      /// Write-only; only the disk's capacity is used, and OnActivate still clamps it into the
      /// option and datastore range.
      /// </summary>
      public VirtualDisk Disk
      {
         set {
            // A nonzero Capacity makes OnActivate skip the recommended size.
            Capacity = value.CapacityInKB * Constants.Kilobyte;
         }
      }


      /// <summary>
      /// Called from the StoreInfo setter after txtAvail has been updated, so it sees the new text.
      /// </summary>
      void AbleNext()
      {
         // Next is enabled only while a datastore is shown, because the free-space text is empty
         // without one.
         mWizard.NextEnabled = txtAvail.Text != String.Empty;
      }

      /// <summary>
      /// Called by the wizard when the user leaves the page; Invalid keeps the user on this page.
      /// </summary>
      public override VpxClient.TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         // Capacity takes the control value even if the warning below rejects it; Flat and Chunky
         // change only on OK.
         Capacity = capControl.Value;
         // The check uses the free space held in StoreInfo, not a fresh reading.
         if (capControl.Value > mStoreInfo.Datastore.FreeSpace) {
            // Yes accepts a disk larger than the free space; only No blocks the page.
            DialogResult res = VpxClient.Common.Util.Dialogs.ShowWarning(
               Resource.GetString("NWz.DiskCapPage.SpaceWarning"),
               Resource.GetString("NWz.DiskCapPage.Title"),
               MessageBoxButtons.YesNo,
               MessageBoxDefaultButton.Button2); // No is default
            // No is the default button, so pressing Enter at the warning rejects the size.
            if (res == DialogResult.No) {
               capControl.Focus();
               return VpxClient.TocWizard.TocWizard.PageValidationResult.Invalid;
            }
         }
         Flat = chkFlat.Checked;
         Chunky = chkChunky.Checked;
         // The summary uses the control's own formatted text rather than a value formatted here.
         mSummaryValue = capControl.ValueString; // For summary page
         return VpxClient.TocWizard.TocWizard.PageValidationResult.OK;
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // Only the designer container is disposed here; the child controls are left to the base
         // class.
         if (disposing) {
            if (components != null) {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BWzVDiskCapPage));
         this.chkChunky = new System.Windows.Forms.CheckBox();
         this.lblFlat1 = new System.Windows.Forms.Label();
         this.chkFlat = new System.Windows.Forms.CheckBox();
         this.label2 = new System.Windows.Forms.Label();
         this.label1 = new System.Windows.Forms.Label();
         this.lblFlat2 = new System.Windows.Forms.Label();
         this.lblChunky = new System.Windows.Forms.Label();
         this.label3 = new System.Windows.Forms.Label();
         this.label4 = new System.Windows.Forms.Label();
         this.txtStore = new System.Windows.Forms.TextBox();
         this.txtAvail = new System.Windows.Forms.TextBox();
         this.btnBrowse = new System.Windows.Forms.Button();
         this.capControl = new VpxClient.VMConfig.DiskCapControl();
         this.lblThin = new System.Windows.Forms.Label();
         this.chkThin = new System.Windows.Forms.CheckBox();
         this.SuspendLayout();
         // 
         // chkChunky
         // 
         this.chkChunky.AccessibleDescription = resources.GetString("chkChunky.AccessibleDescription");
         this.chkChunky.AccessibleName = resources.GetString("chkChunky.AccessibleName");
         this.chkChunky.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkChunky.Anchor")));
         this.chkChunky.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkChunky.Appearance")));
         this.chkChunky.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkChunky.BackgroundImage")));
         this.chkChunky.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkChunky.CheckAlign")));
         this.chkChunky.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkChunky.Dock")));
         this.chkChunky.Enabled = ((bool)(resources.GetObject("chkChunky.Enabled")));
         this.chkChunky.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkChunky.FlatStyle")));
         this.chkChunky.Font = ((System.Drawing.Font)(resources.GetObject("chkChunky.Font")));
         this.chkChunky.Image = ((System.Drawing.Image)(resources.GetObject("chkChunky.Image")));
         this.chkChunky.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkChunky.ImageAlign")));
         this.chkChunky.ImageIndex = ((int)(resources.GetObject("chkChunky.ImageIndex")));
         this.chkChunky.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkChunky.ImeMode")));
         this.chkChunky.Location = ((System.Drawing.Point)(resources.GetObject("chkChunky.Location")));
         this.chkChunky.Name = "chkChunky";
         this.chkChunky.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkChunky.RightToLeft")));
         this.chkChunky.Size = ((System.Drawing.Size)(resources.GetObject("chkChunky.Size")));
         this.chkChunky.TabIndex = ((int)(resources.GetObject("chkChunky.TabIndex")));
         this.chkChunky.Text = resources.GetString("chkChunky.Text");
         this.chkChunky.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkChunky.TextAlign")));
         this.chkChunky.Visible = ((bool)(resources.GetObject("chkChunky.Visible")));
         // 
         // lblFlat1
         // 
         this.lblFlat1.AccessibleDescription = resources.GetString("lblFlat1.AccessibleDescription");
         this.lblFlat1.AccessibleName = resources.GetString("lblFlat1.AccessibleName");
         this.lblFlat1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblFlat1.Anchor")));
         this.lblFlat1.AutoSize = ((bool)(resources.GetObject("lblFlat1.AutoSize")));
         this.lblFlat1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblFlat1.Dock")));
         this.lblFlat1.Enabled = ((bool)(resources.GetObject("lblFlat1.Enabled")));
         this.lblFlat1.Font = ((System.Drawing.Font)(resources.GetObject("lblFlat1.Font")));
         this.lblFlat1.Image = ((System.Drawing.Image)(resources.GetObject("lblFlat1.Image")));
         this.lblFlat1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblFlat1.ImageAlign")));
         this.lblFlat1.ImageIndex = ((int)(resources.GetObject("lblFlat1.ImageIndex")));
         this.lblFlat1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblFlat1.ImeMode")));
         this.lblFlat1.Location = ((System.Drawing.Point)(resources.GetObject("lblFlat1.Location")));
         this.lblFlat1.Name = "lblFlat1";
         this.lblFlat1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblFlat1.RightToLeft")));
         this.lblFlat1.Size = ((System.Drawing.Size)(resources.GetObject("lblFlat1.Size")));
         this.lblFlat1.TabIndex = ((int)(resources.GetObject("lblFlat1.TabIndex")));
         this.lblFlat1.Text = resources.GetString("lblFlat1.Text");
         this.lblFlat1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblFlat1.TextAlign")));
         this.lblFlat1.Visible = ((bool)(resources.GetObject("lblFlat1.Visible")));
         // 
         // chkFlat
         // 
         this.chkFlat.AccessibleDescription = resources.GetString("chkFlat.AccessibleDescription");
         this.chkFlat.AccessibleName = resources.GetString("chkFlat.AccessibleName");
         this.chkFlat.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkFlat.Anchor")));
         this.chkFlat.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkFlat.Appearance")));
         this.chkFlat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkFlat.BackgroundImage")));
         this.chkFlat.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkFlat.CheckAlign")));
         this.chkFlat.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkFlat.Dock")));
         this.chkFlat.Enabled = ((bool)(resources.GetObject("chkFlat.Enabled")));
         this.chkFlat.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkFlat.FlatStyle")));
         this.chkFlat.Font = ((System.Drawing.Font)(resources.GetObject("chkFlat.Font")));
         this.chkFlat.Image = ((System.Drawing.Image)(resources.GetObject("chkFlat.Image")));
         this.chkFlat.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkFlat.ImageAlign")));
         this.chkFlat.ImageIndex = ((int)(resources.GetObject("chkFlat.ImageIndex")));
         this.chkFlat.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkFlat.ImeMode")));
         this.chkFlat.Location = ((System.Drawing.Point)(resources.GetObject("chkFlat.Location")));
         this.chkFlat.Name = "chkFlat";
         this.chkFlat.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkFlat.RightToLeft")));
         this.chkFlat.Size = ((System.Drawing.Size)(resources.GetObject("chkFlat.Size")));
         this.chkFlat.TabIndex = ((int)(resources.GetObject("chkFlat.TabIndex")));
         this.chkFlat.Text = resources.GetString("chkFlat.Text");
         this.chkFlat.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkFlat.TextAlign")));
         this.chkFlat.Visible = ((bool)(resources.GetObject("chkFlat.Visible")));
         // 
         // label2
         // 
         this.label2.AccessibleDescription = resources.GetString("label2.AccessibleDescription");
         this.label2.AccessibleName = resources.GetString("label2.AccessibleName");
         this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label2.Anchor")));
         this.label2.AutoSize = ((bool)(resources.GetObject("label2.AutoSize")));
         this.label2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label2.Dock")));
         this.label2.Enabled = ((bool)(resources.GetObject("label2.Enabled")));
         this.label2.Font = ((System.Drawing.Font)(resources.GetObject("label2.Font")));
         this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
         this.label2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.ImageAlign")));
         this.label2.ImageIndex = ((int)(resources.GetObject("label2.ImageIndex")));
         this.label2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label2.ImeMode")));
         this.label2.Location = ((System.Drawing.Point)(resources.GetObject("label2.Location")));
         this.label2.Name = "label2";
         this.label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label2.RightToLeft")));
         this.label2.Size = ((System.Drawing.Size)(resources.GetObject("label2.Size")));
         this.label2.TabIndex = ((int)(resources.GetObject("label2.TabIndex")));
         this.label2.Text = resources.GetString("label2.Text");
         this.label2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.TextAlign")));
         this.label2.Visible = ((bool)(resources.GetObject("label2.Visible")));
         // 
         // label1
         // 
         this.label1.AccessibleDescription = resources.GetString("label1.AccessibleDescription");
         this.label1.AccessibleName = resources.GetString("label1.AccessibleName");
         this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
         this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
         this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
         this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
         this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
         this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
         this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
         this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
         this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
         this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
         this.label1.Name = "label1";
         this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
         this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
         this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
         this.label1.Text = resources.GetString("label1.Text");
         this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
         this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
         // 
         // lblFlat2
         // 
         this.lblFlat2.AccessibleDescription = resources.GetString("lblFlat2.AccessibleDescription");
         this.lblFlat2.AccessibleName = resources.GetString("lblFlat2.AccessibleName");
         this.lblFlat2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblFlat2.Anchor")));
         this.lblFlat2.AutoSize = ((bool)(resources.GetObject("lblFlat2.AutoSize")));
         this.lblFlat2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblFlat2.Dock")));
         this.lblFlat2.Enabled = ((bool)(resources.GetObject("lblFlat2.Enabled")));
         this.lblFlat2.Font = ((System.Drawing.Font)(resources.GetObject("lblFlat2.Font")));
         this.lblFlat2.Image = ((System.Drawing.Image)(resources.GetObject("lblFlat2.Image")));
         this.lblFlat2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblFlat2.ImageAlign")));
         this.lblFlat2.ImageIndex = ((int)(resources.GetObject("lblFlat2.ImageIndex")));
         this.lblFlat2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblFlat2.ImeMode")));
         this.lblFlat2.Location = ((System.Drawing.Point)(resources.GetObject("lblFlat2.Location")));
         this.lblFlat2.Name = "lblFlat2";
         this.lblFlat2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblFlat2.RightToLeft")));
         this.lblFlat2.Size = ((System.Drawing.Size)(resources.GetObject("lblFlat2.Size")));
         this.lblFlat2.TabIndex = ((int)(resources.GetObject("lblFlat2.TabIndex")));
         this.lblFlat2.Text = resources.GetString("lblFlat2.Text");
         this.lblFlat2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblFlat2.TextAlign")));
         this.lblFlat2.Visible = ((bool)(resources.GetObject("lblFlat2.Visible")));
         // 
         // lblChunky
         // 
         this.lblChunky.AccessibleDescription = resources.GetString("lblChunky.AccessibleDescription");
         this.lblChunky.AccessibleName = resources.GetString("lblChunky.AccessibleName");
         this.lblChunky.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblChunky.Anchor")));
         this.lblChunky.AutoSize = ((bool)(resources.GetObject("lblChunky.AutoSize")));
         this.lblChunky.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblChunky.Dock")));
         this.lblChunky.Enabled = ((bool)(resources.GetObject("lblChunky.Enabled")));
         this.lblChunky.Font = ((System.Drawing.Font)(resources.GetObject("lblChunky.Font")));
         this.lblChunky.Image = ((System.Drawing.Image)(resources.GetObject("lblChunky.Image")));
         this.lblChunky.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblChunky.ImageAlign")));
         this.lblChunky.ImageIndex = ((int)(resources.GetObject("lblChunky.ImageIndex")));
         this.lblChunky.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblChunky.ImeMode")));
         this.lblChunky.Location = ((System.Drawing.Point)(resources.GetObject("lblChunky.Location")));
         this.lblChunky.Name = "lblChunky";
         this.lblChunky.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblChunky.RightToLeft")));
         this.lblChunky.Size = ((System.Drawing.Size)(resources.GetObject("lblChunky.Size")));
         this.lblChunky.TabIndex = ((int)(resources.GetObject("lblChunky.TabIndex")));
         this.lblChunky.Text = resources.GetString("lblChunky.Text");
         this.lblChunky.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblChunky.TextAlign")));
         this.lblChunky.Visible = ((bool)(resources.GetObject("lblChunky.Visible")));
         // 
         // label3
         // 
         this.label3.AccessibleDescription = resources.GetString("label3.AccessibleDescription");
         this.label3.AccessibleName = resources.GetString("label3.AccessibleName");
         this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label3.Anchor")));
         this.label3.AutoSize = ((bool)(resources.GetObject("label3.AutoSize")));
         this.label3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label3.Dock")));
         this.label3.Enabled = ((bool)(resources.GetObject("label3.Enabled")));
         this.label3.Font = ((System.Drawing.Font)(resources.GetObject("label3.Font")));
         this.label3.Image = ((System.Drawing.Image)(resources.GetObject("label3.Image")));
         this.label3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.ImageAlign")));
         this.label3.ImageIndex = ((int)(resources.GetObject("label3.ImageIndex")));
         this.label3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label3.ImeMode")));
         this.label3.Location = ((System.Drawing.Point)(resources.GetObject("label3.Location")));
         this.label3.Name = "label3";
         this.label3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label3.RightToLeft")));
         this.label3.Size = ((System.Drawing.Size)(resources.GetObject("label3.Size")));
         this.label3.TabIndex = ((int)(resources.GetObject("label3.TabIndex")));
         this.label3.Text = resources.GetString("label3.Text");
         this.label3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.TextAlign")));
         this.label3.Visible = ((bool)(resources.GetObject("label3.Visible")));
         // 
         // label4
         // 
         this.label4.AccessibleDescription = resources.GetString("label4.AccessibleDescription");
         this.label4.AccessibleName = resources.GetString("label4.AccessibleName");
         this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label4.Anchor")));
         this.label4.AutoSize = ((bool)(resources.GetObject("label4.AutoSize")));
         this.label4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label4.Dock")));
         this.label4.Enabled = ((bool)(resources.GetObject("label4.Enabled")));
         this.label4.Font = ((System.Drawing.Font)(resources.GetObject("label4.Font")));
         this.label4.Image = ((System.Drawing.Image)(resources.GetObject("label4.Image")));
         this.label4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label4.ImageAlign")));
         this.label4.ImageIndex = ((int)(resources.GetObject("label4.ImageIndex")));
         this.label4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label4.ImeMode")));
         this.label4.Location = ((System.Drawing.Point)(resources.GetObject("label4.Location")));
         this.label4.Name = "label4";
         this.label4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label4.RightToLeft")));
         this.label4.Size = ((System.Drawing.Size)(resources.GetObject("label4.Size")));
         this.label4.TabIndex = ((int)(resources.GetObject("label4.TabIndex")));
         this.label4.Text = resources.GetString("label4.Text");
         this.label4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label4.TextAlign")));
         this.label4.Visible = ((bool)(resources.GetObject("label4.Visible")));
         // 
         // txtStore
         // 
         this.txtStore.AccessibleDescription = resources.GetString("txtStore.AccessibleDescription");
         this.txtStore.AccessibleName = resources.GetString("txtStore.AccessibleName");
         this.txtStore.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtStore.Anchor")));
         this.txtStore.AutoSize = ((bool)(resources.GetObject("txtStore.AutoSize")));
         this.txtStore.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtStore.BackgroundImage")));
         this.txtStore.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtStore.Dock")));
         this.txtStore.Enabled = ((bool)(resources.GetObject("txtStore.Enabled")));
         this.txtStore.Font = ((System.Drawing.Font)(resources.GetObject("txtStore.Font")));
         this.txtStore.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtStore.ImeMode")));
         this.txtStore.Location = ((System.Drawing.Point)(resources.GetObject("txtStore.Location")));
         this.txtStore.MaxLength = ((int)(resources.GetObject("txtStore.MaxLength")));
         this.txtStore.Multiline = ((bool)(resources.GetObject("txtStore.Multiline")));
         this.txtStore.Name = "txtStore";
         this.txtStore.PasswordChar = ((char)(resources.GetObject("txtStore.PasswordChar")));
         this.txtStore.ReadOnly = true;
         this.txtStore.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtStore.RightToLeft")));
         this.txtStore.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtStore.ScrollBars")));
         this.txtStore.Size = ((System.Drawing.Size)(resources.GetObject("txtStore.Size")));
         this.txtStore.TabIndex = ((int)(resources.GetObject("txtStore.TabIndex")));
         this.txtStore.Text = resources.GetString("txtStore.Text");
         this.txtStore.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtStore.TextAlign")));
         this.txtStore.Visible = ((bool)(resources.GetObject("txtStore.Visible")));
         this.txtStore.WordWrap = ((bool)(resources.GetObject("txtStore.WordWrap")));
         // 
         // txtAvail
         // 
         this.txtAvail.AccessibleDescription = resources.GetString("txtAvail.AccessibleDescription");
         this.txtAvail.AccessibleName = resources.GetString("txtAvail.AccessibleName");
         this.txtAvail.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtAvail.Anchor")));
         this.txtAvail.AutoSize = ((bool)(resources.GetObject("txtAvail.AutoSize")));
         this.txtAvail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtAvail.BackgroundImage")));
         this.txtAvail.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtAvail.Dock")));
         this.txtAvail.Enabled = ((bool)(resources.GetObject("txtAvail.Enabled")));
         this.txtAvail.Font = ((System.Drawing.Font)(resources.GetObject("txtAvail.Font")));
         this.txtAvail.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtAvail.ImeMode")));
         this.txtAvail.Location = ((System.Drawing.Point)(resources.GetObject("txtAvail.Location")));
         this.txtAvail.MaxLength = ((int)(resources.GetObject("txtAvail.MaxLength")));
         this.txtAvail.Multiline = ((bool)(resources.GetObject("txtAvail.Multiline")));
         this.txtAvail.Name = "txtAvail";
         this.txtAvail.PasswordChar = ((char)(resources.GetObject("txtAvail.PasswordChar")));
         this.txtAvail.ReadOnly = true;
         this.txtAvail.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtAvail.RightToLeft")));
         this.txtAvail.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtAvail.ScrollBars")));
         this.txtAvail.Size = ((System.Drawing.Size)(resources.GetObject("txtAvail.Size")));
         this.txtAvail.TabIndex = ((int)(resources.GetObject("txtAvail.TabIndex")));
         this.txtAvail.Text = resources.GetString("txtAvail.Text");
         this.txtAvail.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtAvail.TextAlign")));
         this.txtAvail.Visible = ((bool)(resources.GetObject("txtAvail.Visible")));
         this.txtAvail.WordWrap = ((bool)(resources.GetObject("txtAvail.WordWrap")));
         // 
         // btnBrowse
         // 
         this.btnBrowse.AccessibleDescription = resources.GetString("btnBrowse.AccessibleDescription");
         this.btnBrowse.AccessibleName = resources.GetString("btnBrowse.AccessibleName");
         this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnBrowse.Anchor")));
         this.btnBrowse.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBrowse.BackgroundImage")));
         this.btnBrowse.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnBrowse.Dock")));
         this.btnBrowse.Enabled = ((bool)(resources.GetObject("btnBrowse.Enabled")));
         this.btnBrowse.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnBrowse.FlatStyle")));
         this.btnBrowse.Font = ((System.Drawing.Font)(resources.GetObject("btnBrowse.Font")));
         this.btnBrowse.Image = ((System.Drawing.Image)(resources.GetObject("btnBrowse.Image")));
         this.btnBrowse.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnBrowse.ImageAlign")));
         this.btnBrowse.ImageIndex = ((int)(resources.GetObject("btnBrowse.ImageIndex")));
         this.btnBrowse.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnBrowse.ImeMode")));
         this.btnBrowse.Location = ((System.Drawing.Point)(resources.GetObject("btnBrowse.Location")));
         this.btnBrowse.Name = "btnBrowse";
         this.btnBrowse.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnBrowse.RightToLeft")));
         this.btnBrowse.Size = ((System.Drawing.Size)(resources.GetObject("btnBrowse.Size")));
         this.btnBrowse.TabIndex = ((int)(resources.GetObject("btnBrowse.TabIndex")));
         this.btnBrowse.Text = resources.GetString("btnBrowse.Text");
         this.btnBrowse.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnBrowse.TextAlign")));
         this.btnBrowse.Visible = ((bool)(resources.GetObject("btnBrowse.Visible")));
         this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
         // 
         // capControl
         // 
         this.capControl.AccessibleDescription = resources.GetString("capControl.AccessibleDescription");
         this.capControl.AccessibleName = resources.GetString("capControl.AccessibleName");
         this.capControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("capControl.Anchor")));
         this.capControl.AutoScroll = ((bool)(resources.GetObject("capControl.AutoScroll")));
         this.capControl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("capControl.AutoScrollMargin")));
         this.capControl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("capControl.AutoScrollMinSize")));
         this.capControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("capControl.BackgroundImage")));
         this.capControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("capControl.Dock")));
         this.capControl.Enabled = ((bool)(resources.GetObject("capControl.Enabled")));
         this.capControl.Font = ((System.Drawing.Font)(resources.GetObject("capControl.Font")));
         this.capControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("capControl.ImeMode")));
         this.capControl.Location = ((System.Drawing.Point)(resources.GetObject("capControl.Location")));
         this.capControl.Maximum = 4398046511104L;
         this.capControl.Minimum = 1048576L;
         this.capControl.Name = "capControl";
         this.capControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("capControl.RightToLeft")));
         this.capControl.Size = ((System.Drawing.Size)(resources.GetObject("capControl.Size")));
         this.capControl.TabIndex = ((int)(resources.GetObject("capControl.TabIndex")));
         this.capControl.Value = 1048576L;
         this.capControl.Visible = ((bool)(resources.GetObject("capControl.Visible")));
         this.capControl.ValueAutocorrected += new System.EventHandler(this.OnValueAutocorrected);
         this.capControl.Leave += new System.EventHandler(this.OnLeaveCapControl);
         // 
         // lblThin
         // 
         this.lblThin.AccessibleDescription = resources.GetString("lblThin.AccessibleDescription");
         this.lblThin.AccessibleName = resources.GetString("lblThin.AccessibleName");
         this.lblThin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblThin.Anchor")));
         this.lblThin.AutoSize = ((bool)(resources.GetObject("lblThin.AutoSize")));
         this.lblThin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblThin.Dock")));
         this.lblThin.Enabled = ((bool)(resources.GetObject("lblThin.Enabled")));
         this.lblThin.Font = ((System.Drawing.Font)(resources.GetObject("lblThin.Font")));
         this.lblThin.Image = ((System.Drawing.Image)(resources.GetObject("lblThin.Image")));
         this.lblThin.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblThin.ImageAlign")));
         this.lblThin.ImageIndex = ((int)(resources.GetObject("lblThin.ImageIndex")));
         this.lblThin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblThin.ImeMode")));
         this.lblThin.Location = ((System.Drawing.Point)(resources.GetObject("lblThin.Location")));
         this.lblThin.Name = "lblThin";
         this.lblThin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblThin.RightToLeft")));
         this.lblThin.Size = ((System.Drawing.Size)(resources.GetObject("lblThin.Size")));
         this.lblThin.TabIndex = ((int)(resources.GetObject("lblThin.TabIndex")));
         this.lblThin.Text = resources.GetString("lblThin.Text");
         this.lblThin.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblThin.TextAlign")));
         this.lblThin.Visible = ((bool)(resources.GetObject("lblThin.Visible")));
         // 
         // chkThin
         // 
         this.chkThin.AccessibleDescription = resources.GetString("chkThin.AccessibleDescription");
         this.chkThin.AccessibleName = resources.GetString("chkThin.AccessibleName");
         this.chkThin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkThin.Anchor")));
         this.chkThin.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkThin.Appearance")));
         this.chkThin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkThin.BackgroundImage")));
         this.chkThin.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkThin.CheckAlign")));
         this.chkThin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkThin.Dock")));
         this.chkThin.Enabled = ((bool)(resources.GetObject("chkThin.Enabled")));
         this.chkThin.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkThin.FlatStyle")));
         this.chkThin.Font = ((System.Drawing.Font)(resources.GetObject("chkThin.Font")));
         this.chkThin.Image = ((System.Drawing.Image)(resources.GetObject("chkThin.Image")));
         this.chkThin.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkThin.ImageAlign")));
         this.chkThin.ImageIndex = ((int)(resources.GetObject("chkThin.ImageIndex")));
         this.chkThin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkThin.ImeMode")));
         this.chkThin.Location = ((System.Drawing.Point)(resources.GetObject("chkThin.Location")));
         this.chkThin.Name = "chkThin";
         this.chkThin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkThin.RightToLeft")));
         this.chkThin.Size = ((System.Drawing.Size)(resources.GetObject("chkThin.Size")));
         this.chkThin.TabIndex = ((int)(resources.GetObject("chkThin.TabIndex")));
         this.chkThin.Text = resources.GetString("chkThin.Text");
         this.chkThin.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkThin.TextAlign")));
         this.chkThin.Visible = ((bool)(resources.GetObject("chkThin.Visible")));
         // 
         // BWzVDiskCapPage
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.lblThin);
         this.Controls.Add(this.chkThin);
         this.Controls.Add(this.capControl);
         this.Controls.Add(this.btnBrowse);
         this.Controls.Add(this.txtAvail);
         this.Controls.Add(this.txtStore);
         this.Controls.Add(this.label4);
         this.Controls.Add(this.label3);
         this.Controls.Add(this.lblChunky);
         this.Controls.Add(this.lblFlat2);
         this.Controls.Add(this.lblFlat1);
         this.Controls.Add(this.label1);
         this.Controls.Add(this.chkChunky);
         this.Controls.Add(this.label2);
         this.Controls.Add(this.chkFlat);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "BWzVDiskCapPage";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }
      #endregion

      private void btnBrowse_Click(object sender, System.EventArgs e)
      {
         // empty code preserved. use this to generate page with browse.
         VpxDebug.Assert(false, "Sorry, not implemented - you may safely continue");
      }

      /// <summary>
      /// Handler for the capacity control's ValueAutocorrected event, wired in InitializeComponent;
      /// the message is titled with this page's title.
      /// </summary>
      private void OnValueAutocorrected(object sender, System.EventArgs e)
      {
         string mess = Resource.GetString("HWz.HDDiskCapacityPage.Invalid");
         Common.Util.Dialogs.ShowError(mess, mTitle);
         capControl.Focus();
         // Focus and selection return so the user can retype the corrected value.
         capControl.SelectText();
      }

      /// <summary>
      /// Handler for the capacity control's Leave event, wired in InitializeComponent.
      /// </summary>
      private void OnLeaveCapControl(object sender, EventArgs e)
      {
         // The value is discarded; the read is kept only so that leaving the control can raise
         // ValueAutocorrected.
         long test = capControl.Value; // Force potential autocorrect
      }

   } // class
} // namespace
