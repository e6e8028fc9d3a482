/*
 * Edits a virtual parallel port in the VM configuration editor, backing it either with a host
 * parallel port or with an output file. ScanOptions caches the environment's parallel port option
 * and its file and device backing options. CheckDeviceStatus and Activate read those cached fields
 * to flag unsupported backings and to disable the matching radio button. Activate loads the
 * controls from the device's backing, and a radio switch goes through OnTypeChanged to
 * UpdateBacking, which swaps the backing object. Deactivate validates the typed name and writes it
 * into the backing. The shared mIsActivated flag keeps the event handlers idle while Activate
 * fills the controls.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Vmomi.Vm.Device;

namespace VpxClient.VMConfig
{
   public class HPParallel : HPRemovableDevice
   {
      /// <summary>
      /// When checked, it selects a host port (device) backing; InitializeComponent starts it
      /// checked. mOutfile is its partner in mConnGroup and selects a file backing.
      /// </summary>
      private System.Windows.Forms.RadioButton mUsePhyDr;
      private System.Windows.Forms.Button mBrowseBtn;
      private System.Windows.Forms.ComboBox mDeviceCombo;
      private System.Windows.Forms.GroupBox mConnGroup;
      private System.Windows.Forms.RadioButton mOutfile;
      private System.Windows.Forms.TextBox mOutLoc;
      /// <summary>
      /// Set by ScanOptions, cleared at the start of each scan, and left null when no parallel port
      /// option is listed.
      /// </summary>
      private VirtualParallelPortOption mOption;
      /// <summary>
      /// These hold the device and file backing options found under mOption. A null field means the
      /// environment offers that backing type: Activate then disables its radio button and
      /// CheckDeviceStatus reports a device using it as an invalid setting.
      /// </summary>
      private VirtualParallelPortOption.DeviceBackingOption mOptDev;
      private VirtualParallelPortOption.FileBackingOption mOptFile;
      private System.ComponentModel.IContainer components = null;

      public HPParallel()
      {
         InitializeComponent();
      }

      /// <summary>
      /// Only this constructor hands the editor to the base and sets mHelpID; the parameterless one
      /// only builds the controls.
      /// </summary>
      public HPParallel(ConfigEditor ce) : base(ce)
      {
         InitializeComponent();
         mHelpID = 1093;
      }

      public override bool HandlesDevice(VirtualDevice dev)
      {
         return (dev is VirtualParallelPort);
      }

      public override string NewDeviceName(VirtualDevice device)
      {
         // Returns the same localized label whatever device is passed.
         return VpxClient.Common.Localization.Resource.GetString("CfgEdit.HPParallel.NewLabel");
      }      

      /// <summary>
      /// Clears the cached options first so none from an earlier scan remain. If several parallel
      /// port options are listed, the last one wins.
      /// </summary>
      protected override OptionsStatus ScanOptions()
      {
         mOption = null;
         mOptFile = null;
         mOptDev = null;

         // With no VM the loops are skipped, so mOption stays null and the scan ends as Invalid.
         if (mCE.VM != null)
         {
            foreach (VirtualDeviceOption option in mCE.Options.HardwareOptions.VirtualDeviceOption)
            {
               if (option is VirtualParallelPortOption)
               {
                  mOption = (VirtualParallelPortOption) option;
                  // Each backing option is sorted by its type, and options of any other type are
                  // ignored.
                  foreach(VirtualDeviceOption.BackingOption backOption in option.BackingOption_)
                  {
                     if (backOption is VirtualParallelPortOption.FileBackingOption)
                        mOptFile = (VirtualParallelPortOption.FileBackingOption) backOption;
                     else if (backOption is VirtualParallelPortOption.DeviceBackingOption)
                        mOptDev = (VirtualParallelPortOption.DeviceBackingOption) backOption;
                  } 
               }
            }
         }

         // Without a parallel port option the page is invalid, and the base scan is skipped.
         if (mOption == null)
         {
            VirtualInfrastructure.Utils.Log.Trace("Parallel: No Option found");
            return OptionsStatus.Invalid;
         }

         return base.ScanOptions();
      }

      /// <summary>
      /// A device whose backing type the environment offers no option for is reported as an invalid
      /// setting.
      /// </summary>
      protected override DeviceStatus CheckDeviceStatus()
      {
         if (mCE.VM != null)
         {
            // Only the two known backing types are checked here; any other backing falls through
            // to the base check.
            VirtualDevice.BackingInfo backing = this.mDevice.Backing;
            if (backing is VirtualParallelPort.FileBackingInfo && mOptFile == null)
            {
               VirtualInfrastructure.Utils.Log.Trace("Parallel: VM has file backing but environment doesn't support it.");
               return DeviceStatus.InvalidSetting;
            }
            if (backing is VirtualParallelPort.DeviceBackingInfo && mOptDev == null)
            {
               VirtualInfrastructure.Utils.Log.Trace("Parallel: VM has device backing but environment doesn't support it.");
               return DeviceStatus.InvalidSetting;
            }
         }

         return base.CheckDeviceStatus();
      }

      /// <summary>
      /// Clears mIsActivated while filling the controls so the CheckedChanged and TextChanged
      /// events raised here neither replace the backing nor mark the device dirty. It is set back
      /// to true only at the end.
      /// </summary>
      public override void Activate(Object token,VirtualDevice device)
      {
         base.Activate(token, device);

         mIsActivated = false;

         Align(mConnGroup);

         //disable option not supported by the env
         if(mCE.VM != null) 
         {
            // Disables each connection type for which no backing option was found in ScanOptions.
            if (mOptFile == null) 
            {
               mOutfile.Enabled = false;
            }
            if(mOptDev == null) 
            {
               mUsePhyDr.Enabled = false;
            }
         }

         // Activate can run again for another device, so the host port list is rebuilt each time.
         mDeviceCombo.Items.Clear();   // Force new list
         // Lists the names of the target's host parallel ports in the order the target gives them.
         foreach(Vmomi.Vm.ParallelInfo dr in mCE.Target.Parallel)
         {
            mDeviceCombo.Items.Add(dr.Name);
         }

         #region sanity checks
         VpxDebug.Assert(mDeviceCombo.Items.Count > 0);
         // Selects the first host parallel port when there is one. The
         // backing's own device name below then overrides this default.
         if (mDeviceCombo.Items.Count > 0)
            mDeviceCombo.SelectedIndex = 0;

         #region fill UI elements
         VirtualParallelPort.DeviceBackingInfo devInfo;
         VirtualParallelPort.FileBackingInfo fileInfo;

         // A backing of neither type leaves the radio buttons as they were and the text fields
         // untouched.
         if (mDevice.Backing is VirtualParallelPort.DeviceBackingInfo) 
         {
            devInfo = this.mDevice.Backing as VirtualParallelPort.DeviceBackingInfo;
            mUsePhyDr.Checked = true;
            mDeviceCombo.Text = devInfo.DeviceName;
         }
         else if (mDevice.Backing is VirtualParallelPort.FileBackingInfo) 
         {
            mOutfile.Checked = true;
            fileInfo = this.mDevice.Backing as VirtualParallelPort.FileBackingInfo;
            mOutLoc.Text      = fileInfo.FileName;
         }
         #endregion fill UI elements
         #endregion sanity checks

         mCE.SetPageInfo(string.Empty, string.Empty);

         mIsActivated = true;
      }

      /// <summary>
      /// Replaces the backing only when the selected type differs from the current one, so an
      /// existing backing of the same type keeps its other settings.
      /// </summary>
      protected void UpdateBacking() 
      {
         // Anything that is not a device backing counts as file mode here. For example, if the
         // backing holds a file and the user picks the host port button, the first branch builds a
         // new device backing from the trimmed combo text. Picking the file button again then
         // builds a fresh file backing from the trimmed file name.
         bool backingIsDevice = this.mDevice.Backing is VirtualParallelPort.DeviceBackingInfo;

         if (mUsePhyDr.Checked && !backingIsDevice) 
         {
             VirtualParallelPort.DeviceBackingInfo devInfo = VirtualParallelPort.DeviceBackingInfo.NewInstance();
            devInfo.DeviceName = mDeviceCombo.Text.Trim();

            mDevice.Backing = devInfo;
            // Both branches mark the device dirty and refresh its summary, because the backing
            // object itself has been replaced.
            mCE.MarkDirty(mToken);
            mCE.UpdateSummary(mToken);
         }
         else if (backingIsDevice && !mUsePhyDr.Checked) 
         {
            VirtualParallelPort.FileBackingInfo fileInfo = VirtualParallelPort.FileBackingInfo.NewInstance();
            fileInfo.FileName = mOutLoc.Text.Trim();

            mDevice.Backing = fileInfo;
            mCE.MarkDirty(mToken);
            mCE.UpdateSummary(mToken); 
         }

         return;
      } //UpdateBacking()

      public override bool Deactivate()
      {
         // Writes the trimmed text into the backing that UpdateBacking left in place, so edits
         // typed after the last type switch are kept.
         if (mOutfile.Checked) 
         {
            string fileName;

            fileName = mOutLoc.Text.Trim();
            // Because of Trim, a name of only spaces is rejected too. Returning false keeps the
            // user on this page.
            if (fileName == String.Empty) 
            {
               MessageBox.Show(mCE, VpxClient.Common.Localization.Resource.GetString("VMConfig.HPParallel.NameOfTheOutputFile"), 
                   VpxClient.Common.Localization.Resource.GetString("VMConfig.HPParallel.UseOutputFile"), MessageBoxButtons.OK, MessageBoxIcon.Error);
               return false;
            }

            // The cast relies on UpdateBacking having already swapped in a file backing when
            // mOutfile was checked.
            VirtualParallelPort.FileBackingInfo fileInfo = (VirtualParallelPort.FileBackingInfo) mDevice.Backing;
            fileInfo.FileName = fileName;
            mCE.UpdateSummary(mToken);                
         }
         else if (mUsePhyDr.Checked) 
         {
            // The combo is a drop-down list, so its text is the selected host port name. The name
            // is trimmed and stored without a message box.
            string deviceName = mDeviceCombo.Text.Trim();

            VirtualParallelPort.DeviceBackingInfo devInfo = this.mDevice.Backing as VirtualParallelPort.DeviceBackingInfo;
            VpxDebug.Assert(devInfo != null);
            devInfo.DeviceName = deviceName;
            mCE.UpdateSummary(mToken);
         }

         // Once this page's own handling is done, the base result decides whether the page may be
         // left.
         return base.Deactivate();
      }

      protected void AbleItems() 
      {
         // Reads only the host port button; since the file button is its group partner, the file
         // state is implied.
         bool usePhyDr = mUsePhyDr.Checked;

         // Browsing needs both file mode and the datastore browse privilege.
         mBrowseBtn.Enabled    = !usePhyDr && mCE.Privileges.BrowseDatastores;
         // The file text box and the host port combo are always enabled opposite each other.
         mOutLoc.Enabled       = !usePhyDr;
         mDeviceCombo.Enabled  = usePhyDr;
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            if(components != null)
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
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HPParallel));
         this.mConnGroup = new System.Windows.Forms.GroupBox();
         this.mOutfile = new System.Windows.Forms.RadioButton();
         this.mDeviceCombo = new System.Windows.Forms.ComboBox();
         this.mBrowseBtn = new System.Windows.Forms.Button();
         this.mOutLoc = new System.Windows.Forms.TextBox();
         this.mUsePhyDr = new System.Windows.Forms.RadioButton();
         this.mConnGroup.SuspendLayout();
         this.SuspendLayout();
         // 
         // mConnGroup
         // 
         this.mConnGroup.AccessibleDescription = resources.GetString("mConnGroup.AccessibleDescription");
         this.mConnGroup.AccessibleName = resources.GetString("mConnGroup.AccessibleName");
         this.mConnGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mConnGroup.Anchor")));
         this.mConnGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mConnGroup.BackgroundImage")));
         this.mConnGroup.Controls.Add(this.mOutfile);
         this.mConnGroup.Controls.Add(this.mDeviceCombo);
         this.mConnGroup.Controls.Add(this.mBrowseBtn);
         this.mConnGroup.Controls.Add(this.mOutLoc);
         this.mConnGroup.Controls.Add(this.mUsePhyDr);
         this.mConnGroup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mConnGroup.Dock")));
         this.mConnGroup.Enabled = ((bool)(resources.GetObject("mConnGroup.Enabled")));
         this.mConnGroup.Font = ((System.Drawing.Font)(resources.GetObject("mConnGroup.Font")));
         this.mConnGroup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mConnGroup.ImeMode")));
         this.mConnGroup.Location = ((System.Drawing.Point)(resources.GetObject("mConnGroup.Location")));
         this.mConnGroup.Name = "mConnGroup";
         this.mConnGroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mConnGroup.RightToLeft")));
         this.mConnGroup.Size = ((System.Drawing.Size)(resources.GetObject("mConnGroup.Size")));
         this.mConnGroup.TabIndex = ((int)(resources.GetObject("mConnGroup.TabIndex")));
         this.mConnGroup.TabStop = false;
         this.mConnGroup.Text = resources.GetString("mConnGroup.Text");
         this.mConnGroup.Visible = ((bool)(resources.GetObject("mConnGroup.Visible")));
         // 
         // mOutfile
         // 
         this.mOutfile.AccessibleDescription = resources.GetString("mOutfile.AccessibleDescription");
         this.mOutfile.AccessibleName = resources.GetString("mOutfile.AccessibleName");
         this.mOutfile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mOutfile.Anchor")));
         this.mOutfile.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mOutfile.Appearance")));
         this.mOutfile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mOutfile.BackgroundImage")));
         this.mOutfile.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mOutfile.CheckAlign")));
         this.mOutfile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mOutfile.Dock")));
         this.mOutfile.Enabled = ((bool)(resources.GetObject("mOutfile.Enabled")));
         this.mOutfile.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mOutfile.FlatStyle")));
         this.mOutfile.Font = ((System.Drawing.Font)(resources.GetObject("mOutfile.Font")));
         this.mOutfile.Image = ((System.Drawing.Image)(resources.GetObject("mOutfile.Image")));
         this.mOutfile.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mOutfile.ImageAlign")));
         this.mOutfile.ImageIndex = ((int)(resources.GetObject("mOutfile.ImageIndex")));
         this.mOutfile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mOutfile.ImeMode")));
         this.mOutfile.Location = ((System.Drawing.Point)(resources.GetObject("mOutfile.Location")));
         this.mOutfile.Name = "mOutfile";
         this.mOutfile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mOutfile.RightToLeft")));
         this.mOutfile.Size = ((System.Drawing.Size)(resources.GetObject("mOutfile.Size")));
         this.mOutfile.TabIndex = ((int)(resources.GetObject("mOutfile.TabIndex")));
         this.mOutfile.Text = resources.GetString("mOutfile.Text");
         this.mOutfile.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mOutfile.TextAlign")));
         this.mOutfile.Visible = ((bool)(resources.GetObject("mOutfile.Visible")));
         this.mOutfile.CheckedChanged += new System.EventHandler(this.OnTypeChanged);
         // 
         // mDeviceCombo
         // 
         this.mDeviceCombo.AccessibleDescription = resources.GetString("mDeviceCombo.AccessibleDescription");
         this.mDeviceCombo.AccessibleName = resources.GetString("mDeviceCombo.AccessibleName");
         this.mDeviceCombo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDeviceCombo.Anchor")));
         this.mDeviceCombo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDeviceCombo.BackgroundImage")));
         this.mDeviceCombo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDeviceCombo.Dock")));
         this.mDeviceCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mDeviceCombo.Enabled = ((bool)(resources.GetObject("mDeviceCombo.Enabled")));
         this.mDeviceCombo.Font = ((System.Drawing.Font)(resources.GetObject("mDeviceCombo.Font")));
         this.mDeviceCombo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDeviceCombo.ImeMode")));
         this.mDeviceCombo.IntegralHeight = ((bool)(resources.GetObject("mDeviceCombo.IntegralHeight")));
         this.mDeviceCombo.ItemHeight = ((int)(resources.GetObject("mDeviceCombo.ItemHeight")));
         this.mDeviceCombo.Location = ((System.Drawing.Point)(resources.GetObject("mDeviceCombo.Location")));
         this.mDeviceCombo.MaxDropDownItems = ((int)(resources.GetObject("mDeviceCombo.MaxDropDownItems")));
         this.mDeviceCombo.MaxLength = ((int)(resources.GetObject("mDeviceCombo.MaxLength")));
         this.mDeviceCombo.Name = "mDeviceCombo";
         this.mDeviceCombo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDeviceCombo.RightToLeft")));
         this.mDeviceCombo.Size = ((System.Drawing.Size)(resources.GetObject("mDeviceCombo.Size")));
         this.mDeviceCombo.TabIndex = ((int)(resources.GetObject("mDeviceCombo.TabIndex")));
         this.mDeviceCombo.Text = resources.GetString("mDeviceCombo.Text");
         this.mDeviceCombo.Visible = ((bool)(resources.GetObject("mDeviceCombo.Visible")));
         this.mDeviceCombo.TextChanged += new System.EventHandler(this.OnTextTouched);
         this.mDeviceCombo.SelectedIndexChanged += new System.EventHandler(this.OnTextTouched);
         // 
         // mBrowseBtn
         // 
         this.mBrowseBtn.AccessibleDescription = resources.GetString("mBrowseBtn.AccessibleDescription");
         this.mBrowseBtn.AccessibleName = resources.GetString("mBrowseBtn.AccessibleName");
         this.mBrowseBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBrowseBtn.Anchor")));
         this.mBrowseBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBrowseBtn.BackgroundImage")));
         this.mBrowseBtn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBrowseBtn.Dock")));
         this.mBrowseBtn.Enabled = ((bool)(resources.GetObject("mBrowseBtn.Enabled")));
         this.mBrowseBtn.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mBrowseBtn.FlatStyle")));
         this.mBrowseBtn.Font = ((System.Drawing.Font)(resources.GetObject("mBrowseBtn.Font")));
         this.mBrowseBtn.Image = ((System.Drawing.Image)(resources.GetObject("mBrowseBtn.Image")));
         this.mBrowseBtn.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBrowseBtn.ImageAlign")));
         this.mBrowseBtn.ImageIndex = ((int)(resources.GetObject("mBrowseBtn.ImageIndex")));
         this.mBrowseBtn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBrowseBtn.ImeMode")));
         this.mBrowseBtn.Location = ((System.Drawing.Point)(resources.GetObject("mBrowseBtn.Location")));
         this.mBrowseBtn.Name = "mBrowseBtn";
         this.mBrowseBtn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBrowseBtn.RightToLeft")));
         this.mBrowseBtn.Size = ((System.Drawing.Size)(resources.GetObject("mBrowseBtn.Size")));
         this.mBrowseBtn.TabIndex = ((int)(resources.GetObject("mBrowseBtn.TabIndex")));
         this.mBrowseBtn.Text = resources.GetString("mBrowseBtn.Text");
         this.mBrowseBtn.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBrowseBtn.TextAlign")));
         this.mBrowseBtn.Visible = ((bool)(resources.GetObject("mBrowseBtn.Visible")));
         this.mBrowseBtn.Click += new System.EventHandler(this.mBrowseBtn_Click);
         // 
         // mOutLoc
         // 
         this.mOutLoc.AccessibleDescription = resources.GetString("mOutLoc.AccessibleDescription");
         this.mOutLoc.AccessibleName = resources.GetString("mOutLoc.AccessibleName");
         this.mOutLoc.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mOutLoc.Anchor")));
         this.mOutLoc.AutoSize = ((bool)(resources.GetObject("mOutLoc.AutoSize")));
         this.mOutLoc.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mOutLoc.BackgroundImage")));
         this.mOutLoc.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mOutLoc.Dock")));
         this.mOutLoc.Enabled = ((bool)(resources.GetObject("mOutLoc.Enabled")));
         this.mOutLoc.Font = ((System.Drawing.Font)(resources.GetObject("mOutLoc.Font")));
         this.mOutLoc.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mOutLoc.ImeMode")));
         this.mOutLoc.Location = ((System.Drawing.Point)(resources.GetObject("mOutLoc.Location")));
         this.mOutLoc.MaxLength = ((int)(resources.GetObject("mOutLoc.MaxLength")));
         this.mOutLoc.Multiline = ((bool)(resources.GetObject("mOutLoc.Multiline")));
         this.mOutLoc.Name = "mOutLoc";
         this.mOutLoc.PasswordChar = ((char)(resources.GetObject("mOutLoc.PasswordChar")));
         this.mOutLoc.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mOutLoc.RightToLeft")));
         this.mOutLoc.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mOutLoc.ScrollBars")));
         this.mOutLoc.Size = ((System.Drawing.Size)(resources.GetObject("mOutLoc.Size")));
         this.mOutLoc.TabIndex = ((int)(resources.GetObject("mOutLoc.TabIndex")));
         this.mOutLoc.Text = resources.GetString("mOutLoc.Text");
         this.mOutLoc.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mOutLoc.TextAlign")));
         this.mOutLoc.Visible = ((bool)(resources.GetObject("mOutLoc.Visible")));
         this.mOutLoc.WordWrap = ((bool)(resources.GetObject("mOutLoc.WordWrap")));
         this.mOutLoc.TextChanged += new System.EventHandler(this.OnTextTouched);
         // 
         // mUsePhyDr
         // 
         this.mUsePhyDr.AccessibleDescription = resources.GetString("mUsePhyDr.AccessibleDescription");
         this.mUsePhyDr.AccessibleName = resources.GetString("mUsePhyDr.AccessibleName");
         this.mUsePhyDr.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUsePhyDr.Anchor")));
         this.mUsePhyDr.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mUsePhyDr.Appearance")));
         this.mUsePhyDr.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mUsePhyDr.BackgroundImage")));
         this.mUsePhyDr.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUsePhyDr.CheckAlign")));
         this.mUsePhyDr.Checked = true;
         this.mUsePhyDr.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mUsePhyDr.Dock")));
         this.mUsePhyDr.Enabled = ((bool)(resources.GetObject("mUsePhyDr.Enabled")));
         this.mUsePhyDr.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mUsePhyDr.FlatStyle")));
         this.mUsePhyDr.Font = ((System.Drawing.Font)(resources.GetObject("mUsePhyDr.Font")));
         this.mUsePhyDr.Image = ((System.Drawing.Image)(resources.GetObject("mUsePhyDr.Image")));
         this.mUsePhyDr.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUsePhyDr.ImageAlign")));
         this.mUsePhyDr.ImageIndex = ((int)(resources.GetObject("mUsePhyDr.ImageIndex")));
         this.mUsePhyDr.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mUsePhyDr.ImeMode")));
         this.mUsePhyDr.Location = ((System.Drawing.Point)(resources.GetObject("mUsePhyDr.Location")));
         this.mUsePhyDr.Name = "mUsePhyDr";
         this.mUsePhyDr.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUsePhyDr.RightToLeft")));
         this.mUsePhyDr.Size = ((System.Drawing.Size)(resources.GetObject("mUsePhyDr.Size")));
         this.mUsePhyDr.TabIndex = ((int)(resources.GetObject("mUsePhyDr.TabIndex")));
         this.mUsePhyDr.TabStop = true;
         this.mUsePhyDr.Text = resources.GetString("mUsePhyDr.Text");
         this.mUsePhyDr.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUsePhyDr.TextAlign")));
         this.mUsePhyDr.Visible = ((bool)(resources.GetObject("mUsePhyDr.Visible")));
         this.mUsePhyDr.CheckedChanged += new System.EventHandler(this.OnTypeChanged);
         // 
         // HPParallel
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mConnGroup);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "HPParallel";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.Controls.SetChildIndex(this.mConnGroup, 0);
         this.mConnGroup.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion

      private void mBrowseBtn_Click(object sender, System.EventArgs e)
      {
         string     fileName;
         bool       bRval;

         // The browser returns the chosen path through the out parameter, and its return value
         // says whether a file was picked.
         bRval = this.mCE.mDatastoreBrowserUI.BrowseForExistingOrNewFile(out fileName);
         // A cancelled browse leaves the typed name unchanged.
         if (bRval)
            this.mOutLoc.Text = fileName;
      }
      /// <summary>
      /// Both radio buttons raise CheckedChanged on one switch. The second UpdateBacking call finds
      /// the backing already of the matching type and does nothing.
      /// </summary>
      private void OnTypeChanged(object sender, System.EventArgs e)
      {
         // AbleItems runs even while mIsActivated is false, so the enabled controls follow the
         // radio button that Activate checks.
         AbleItems();
         if (mIsActivated) 
            UpdateBacking();
      }
      /// <summary>
      /// Only marks the device dirty. The typed text is written into the backing in Deactivate.
      /// </summary>
      private void OnTextTouched(object sender, System.EventArgs e)
      {
         // The combo's TextChanged and SelectedIndexChanged and the file box's TextChanged all
         // land here, so typing or choosing a port each marks the device dirty once the page is
         // active.
         if (mIsActivated)
            mCE.MarkDirty(mToken);
      }
   }
}
