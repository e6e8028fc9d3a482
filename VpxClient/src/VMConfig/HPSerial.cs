/*
 * Edits one virtual serial port in the VM configuration editor. The port can be backed by a host
 * serial device, a file or a named pipe, and it has a yield-on-poll flag. ScanOptions records
 * which backing options the environment offers in mOption, mOptDev, mOptFile and mOptPipe.
 * CheckDeviceStatus and Activate read those fields, and Activate dereferences mOption, so the scan
 * results must be in place first. Activate loads the device into the controls while mIsActivated
 * is off; after that, the event handlers route edits through UpdateBacking, UpdateDevice and
 * UpdatePipe, which rewrite mDevice.Backing and call MarkDirty and UpdateSummary. Deactivate
 * checks the file or pipe name, writes the names and YieldOnPoll back, and returns false to keep
 * the user on the page.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

using VirtualInfrastructure.Utils;
using VpxClient.Common.Localization;
using Vm = Vmomi.Vm;

namespace VpxClient.VMConfig
{
  /// <summary>
  /// Hardware page for serial I/O configuration.
  /// </summary>
  /// 
  /// This is definitely the most sophisticated of the pages, because there are three types
  /// of device backing, discretionary Yield On Poll support, and the possibility of connecting
  /// to named pipes on the other side of another VM.
  public class HPSerial : HPRemovableDevice
  {
    /// <summary>
    /// System.ComponentModel.Container instance.  Required by Windows Forms Designer.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.GroupBox mConnection;
    private System.Windows.Forms.Button mBrowseBtn;
    private System.Windows.Forms.Panel mNamedPanel;
    private System.Windows.Forms.Panel mNamePanel;
    private System.Windows.Forms.RadioButton radPipe;
    private System.Windows.Forms.RadioButton radFile;
    private System.Windows.Forms.TextBox txtFile;
    private System.Windows.Forms.ComboBox cmbDevice;
    private System.Windows.Forms.RadioButton radDevice;
    private System.Windows.Forms.GroupBox grpIoMode;
    private System.Windows.Forms.Label staticYield;
    private System.Windows.Forms.CheckBox chkYield;
    private System.Windows.Forms.GroupBox grpConn;
    private System.Windows.Forms.Label staticNear;
    private System.Windows.Forms.Label staticFar;
    private System.Windows.Forms.ComboBox cmbFarEnd;
    private System.Windows.Forms.ComboBox cmbNearEnd;
    private System.Windows.Forms.TextBox txtPipeName;
    private System.Windows.Forms.Label staticPipeName;
    // Fields not supplied by the designer
    private Vm.Device.VirtualSerialPortOption mOption;
    /// <summary>
    /// Each field is null when the environment offers no backing of that type. Only ScanOptions
    /// sets these fields; Activate and CheckDeviceStatus read them.
    /// </summary>
    private Vm.Device.VirtualSerialPortOption.DeviceBackingOption mOptDev;
    private Vm.Device.VirtualSerialPortOption.FileBackingOption mOptFile;
    private Vm.Device.VirtualSerialPortOption.PipeBackingOption mOptPipe;

    #region Constructors
    /// <summary>
    /// Minimal constructor called directly only during Designer initialization.
    /// </summary>
    public HPSerial()
    {
      InitializeComponent();
    }
    
    /// <summary>
    /// Constructor used by infrastructure.
    /// </summary>
    public HPSerial(ConfigEditor ce) : base(ce)
    {
      // Required for Windows Form Designer support
      InitializeComponent();
      mHelpID = 1094;							// HH_SERIAL_PORT
    }
    #endregion Constructors
    
    /// <summary>
    /// Called by common wizard code to filter the objects on this page of the wizard.
    /// </summary>
    /// <param name="dev">Device object being considered</param>
    /// <returns>True if dev should be handled on this page</returns>
    public override bool HandlesDevice(Vm.Device.VirtualDevice dev)
    {
      // The `is` test also accepts subclasses. Activate and Deactivate cast mDevice to
      // VirtualSerialPort without a check and rely on this filter.
      return dev is Vm.Device.VirtualSerialPort;
    }

    /// <summary>
    /// Create a label that is suitable for this device.
    /// </summary>
    public override string NewDeviceName(Vm.Device.VirtualDevice device)
    {
      return Resource.GetString("CfgEdit.HPSerial.NewLabel");	// Serial port $x
    }

    /// <summary>
    /// Decide whether we have enough environment support to configure a serial port.
    /// </summary>
    /// <returns>True if we have everything we need</returns>
    protected override HardwarePage.OptionsStatus ScanOptions()
    {
      // Reset local status
      mOption = null;
      // Cleared before every scan so that options from an earlier VM or target do not carry over.
      mOptFile = null; mOptDev = null; mOptPipe = null;
      // Don't fail by dereferencing null
      if (mCE.VM != null) {
        // If more than one VirtualSerialPortOption is present, the last one becomes mOption.
        // Backing options from all of them are merged, and a later option of the same backing type
        // overwrites an earlier one.
        foreach (Vm.Device.VirtualDeviceOption option in mCE.Options.HardwareOptions.VirtualDeviceOption) {
          if (option is Vm.Device.VirtualSerialPortOption) {
            mOption = (Vm.Device.VirtualSerialPortOption)option;
            foreach (Vm.Device.VirtualDeviceOption.BackingOption backingOption in option.BackingOption_) {
              // The options are tested in this order. A backing option of any other type is
              // ignored.
              if (backingOption is Vm.Device.VirtualSerialPortOption.FileBackingOption)
                mOptFile = backingOption as Vm.Device.VirtualSerialPortOption.FileBackingOption;
              else if (backingOption is Vm.Device.VirtualSerialPortOption.DeviceBackingOption)
                mOptDev = backingOption as Vm.Device.VirtualSerialPortOption.DeviceBackingOption;
              else if (backingOption is Vm.Device.VirtualSerialPortOption.PipeBackingOption)
                mOptPipe = backingOption as Vm.Device.VirtualSerialPortOption.PipeBackingOption;
            } // foreach backing option
          } // if serial port option
        } // foreach device
      } // if vm
      // A null VM also ends here, because mOption stays null when the loop is skipped.
      if (mOption == null) {
        Log.Trace("Serial: No Option found");
        return HardwarePage.OptionsStatus.Invalid;
      }
      // If we have a pipe option, check that the two endpoint tags are there
      // Otherwise, return to the default implementation
      if (mCE.VM != null && mOptPipe != null) {
        // Both tags must be among the endpoint choices, because cmbNearEnd offers both and
        // UpdatePipe can write either. Example: choices holding only the client tag leave
        // sawServer false, so the page is Invalid even if file and device backings are offered.
        bool sawClient = false, sawServer = false;
        foreach (Vmomi.ElementDescription ed in mOptPipe.Endpoint.ChoiceInfo) {
          string tag = ed.Key;
          if (tag == sClient) {
            sawClient = true;
          } else if (tag == sServer) {
            sawServer = true;
          }
        }
        if (!sawClient || !sawServer) {
          Log.Trace("Serial: Pipe option missing one or both expected endpoint types");
          return HardwarePage.OptionsStatus.Invalid;
        }
      }
      // Reached only when a serial option exists and, if a pipe option exists, both endpoint tags
      // were found. The base class decides the rest.
      return base.ScanOptions();
    }

    /// <summary>
    /// Determine whether the current VM and target support this device.
    /// </summary>
    /// <returns>Status determination</returns>
    protected override HardwarePage.DeviceStatus CheckDeviceStatus()
    {
      Vm.Device.VirtualDevice.BackingInfo backing = mDevice.Backing;
      // Relies on the backing options captured by ScanOptions. A backing type the environment does
      // not offer is flagged instead of being shown as editable.
      if ((backing is Vm.Device.VirtualSerialPort.FileBackingInfo) && (mOptFile == null)) {
        Log.Trace("Serial: VM has file backing but environment doesn't support it.");
        return HardwarePage.DeviceStatus.InvalidSetting;
      }
      if ((backing is Vm.Device.VirtualSerialPort.DeviceBackingInfo) && (mOptDev == null)) {
        Log.Trace("Serial: VM has device backing but environment doesn't support it.");
        return HardwarePage.DeviceStatus.InvalidSetting;
      }
      if ((backing is Vm.Device.VirtualSerialPort.PipeBackingInfo) && (mOptPipe == null)) {
        Log.Trace("Serial: VM has pipe backing but environment doesn't support it.");
        return HardwarePage.DeviceStatus.InvalidSetting;
      }
      // A backing of any other type, or a null backing, falls through to the base check.
      return base.CheckDeviceStatus();
    }
    
    /// <summary>
    /// Perform UI-specific initializations.
    /// </summary>
    /// <param name="token">Page-specific state object</param>
    /// <param name="dev">Device being configured</param>
    public override void Activate(Object token, Vm.Device.VirtualDevice device)
    {
      base.Activate(token, device);
      // Suppresses the CheckedChanged, TextChanged and SelectedIndexChanged handlers while the
      // controls are loaded from the device below. Without it, loading would rebuild the backing
      // and mark the page dirty before the user has changed anything.
      mIsActivated = false;

      // Model alignment adjustments
      Align(grpConn);

      // Init dynamic options
      if (mOptFile == null)
        radFile.Enabled = false;
      // A radio can still be checked below while disabled, when the device already has a backing
      // the environment lacks. CheckDeviceStatus reports that case separately.
      if (mOptDev == null)
        radDevice.Enabled = false;
      if (mOptPipe == null)
        radPipe.Enabled = false;

      // Set initial named-pipe values - they may never actually display, but be safe
      cmbNearEnd.SelectedIndex = (int)NearValues.Client;
      // The indices come from the NearValues and FarValues enums, so the defaults are Client and
      // VM unless a pipe backing overrides them below.
      cmbFarEnd.SelectedIndex = (int)FarValues.VM;
      
      // Default settings for ui objects driven by the target
      cmbDevice.Items.Clear();
      // The names come from the host serial ports of the config target. cmbDevice is a
      // DropDownList, so the user can pick only among these names.
      foreach (Vm.SerialInfo si in mCE.Target.Serial) {
        cmbDevice.Items.Add(si.Name);
      }
      // Selects the first host serial port when there is one.
      VpxDebug.Assert(cmbDevice.Items.Count > 0, "No serial ports in ConfigTarget");
      if (cmbDevice.Items.Count > 0)
        cmbDevice.SelectedIndex = 0;

      // Hide stuff if not supported
      if ((mOption.YieldOnPoll == null) || (!mOption.YieldOnPoll.Supported)) {
        // The group is hidden, not disabled. chkYield is still loaded from the device below and
        // written back in Deactivate.
        grpIoMode.Hide();
      }
      
      // Initial state of data fields
      Vm.Device.VirtualSerialPort dev = (Vm.Device.VirtualSerialPort)mDevice;
      chkYield.Checked = dev.YieldOnPoll;

      // Setup connection
      if (mDevice.Backing is Vm.Device.VirtualSerialPort.DeviceBackingInfo) {
        radDevice.Checked = true;
        Vm.Device.VirtualSerialPort.DeviceBackingInfo backing;
        backing = mDevice.Backing as Vm.Device.VirtualSerialPort.DeviceBackingInfo;
        // This runs after SelectedIndex was set to 0, so a stored device name replaces the default
        // first port.
        cmbDevice.Text = backing.DeviceName;
      } else if (mDevice.Backing is Vm.Device.VirtualSerialPort.FileBackingInfo) {
        radFile.Checked = true;
        Vm.Device.VirtualSerialPort.FileBackingInfo backing;
        backing = mDevice.Backing as Vm.Device.VirtualSerialPort.FileBackingInfo;
        txtFile.Text = backing.FileName;
      } else if (mDevice.Backing is Vm.Device.VirtualSerialPort.PipeBackingInfo) {
        radPipe.Checked = true;
        Vm.Device.VirtualSerialPort.PipeBackingInfo backing;
        backing = mDevice.Backing as Vm.Device.VirtualSerialPort.PipeBackingInfo;
        txtPipeName.Text = backing.PipeName;
        // Compared without regard to case. Any endpoint other than client selects Server, matching
        // how UpdatePipe writes the two values.
        if (String.Compare(backing.Endpoint, sClient, true) == 0) {
          cmbNearEnd.SelectedIndex = (int)NearValues.Client;
        } else {
          VpxDebug.Assert(0 == String.Compare(backing.Endpoint, sServer, true));
          cmbNearEnd.SelectedIndex = (int)NearValues.Server;
        }
        // NoRxLoss true shows as Process and false as VM. UpdatePipe writes the same mapping back.
        if ((bool)backing.NoRxLoss) {
          cmbFarEnd.SelectedIndex = (int)FarValues.Process;
        } else {
          cmbFarEnd.SelectedIndex = (int)FarValues.VM;
        }
      }
      
      // Called directly because the handlers are still muted. Running it after the radios are set
      // makes the enabled inputs match the loaded backing.
      AbleControls();
      // Clears any page message left over from an earlier activation.
      mCE.SetPageInfo(string.Empty, string.Empty);
      // Handlers act only from here on. Anything set on the controls after this line goes through
      // UpdateBacking, UpdateDevice or UpdatePipe.
      mIsActivated = true;
    } // Activate

    /// <summary>
    /// Enable or disable data controls appropriately.
    /// </summary>
    protected void AbleControls()
    {
      // Each input is enabled exactly when its radio is checked. The three radios share grpConn,
      // so only one backing's inputs are editable at a time.
      bool devOn = radDevice.Checked;
      bool fileOn = radFile.Checked;
      bool pipeOn = radPipe.Checked;
      cmbDevice.Enabled = devOn;
      // Browsing also needs the datastore browse privilege. Typing a name needs only the file
      // radio.
      mBrowseBtn.Enabled = fileOn && mCE.Privileges.BrowseDatastores;
      txtFile.Enabled = fileOn;
      txtPipeName.Enabled = pipeOn;
      cmbNearEnd.Enabled = pipeOn;
      cmbFarEnd.Enabled = pipeOn;
    }

    /// <summary>
    /// Update the configuration based on type choice
    /// </summary>
    protected void UpdateBacking()
    {
      // A radio switch raises CheckedChanged twice, once for the button turning off and once for
      // the one turning on. Comparing the current backing type with the checked button makes the
      // repeat call change nothing.
      bool isDev = mDevice.Backing is Vm.Device.VirtualSerialPort.DeviceBackingInfo;
      bool isFile = mDevice.Backing is Vm.Device.VirtualSerialPort.FileBackingInfo;
      bool isPipe = mDevice.Backing is Vm.Device.VirtualSerialPort.PipeBackingInfo;
      bool devOn = radDevice.Checked;
      bool fileOn = radFile.Checked;
      bool pipeOn = radPipe.Checked;
      // The three ifs are independent, but only one radio can be checked, so at most one branch
      // runs per call. Example: the backing is a device and the user clicks file. The first call
      // that sees fileOn true with isFile false installs a file backing. The next call sees isFile
      // true and does nothing.
      if (devOn && (!isDev)) {
        // Change from any other state
        mDevice.Backing = Vm.Device.VirtualSerialPort.DeviceBackingInfo.NewInstance();
        // Assumes the values are already set
        UpdateDevice();
      }
      if (fileOn && (!isFile)) {
        // Change from any other state
        Vm.Device.VirtualSerialPort.FileBackingInfo backing = Vm.Device.VirtualSerialPort.FileBackingInfo.NewInstance();
        // The file name can still be empty at this point. It is checked again and stored in
        // Deactivate.
        backing.FileName = txtFile.Text.Trim();
        mDevice.Backing = backing;
        // Unlike the other two branches, this one does not update the summary. The summary is
        // refreshed in Deactivate.
        mCE.MarkDirty(mToken);
      }
      // Each switch builds a new backing instance. Returning to an earlier type restores only what
      // its text box or combos still hold.
      if (pipeOn && (!isPipe)) {
        // Change from any other state
        Vm.Device.VirtualSerialPort.PipeBackingInfo backing = Vm.Device.VirtualSerialPort.PipeBackingInfo.NewInstance();
        backing.PipeName = txtPipeName.Text.Trim();
        mDevice.Backing = backing;
        // UpdatePipe sets PipeName again. It also fills Endpoint and NoRxLoss from the combos,
        // marks the page dirty and refreshes the summary.
        UpdatePipe();
      }
    }
    
    /// <summary>
    /// Copies the chosen host port name into the device backing. It runs from UpdateBacking and
    /// from both cmbDevice events after activation; one pick can raise both events, which repeats
    /// the same write.
    /// </summary>
    protected void UpdateDevice()
    {
      // Precondition: the backing is already DeviceBackingInfo. With any other backing, `as`
      // yields null and the next line throws. UpdateBacking installs the device backing before
      // calling this.
      Vm.Device.VirtualSerialPort.DeviceBackingInfo backing = mDevice.Backing as Vm.Device.VirtualSerialPort.DeviceBackingInfo;
      backing.DeviceName = cmbDevice.Text.Trim();
      mCE.MarkDirty(mToken);
      mCE.UpdateSummary(mToken);
    }
    
    /// <summary>
    /// Writes the pipe controls into the backing. It is the reverse of the pipe branch in Activate.
    /// </summary>
    protected void UpdatePipe()
    {
      // Same precondition for PipeBackingInfo. The endpoint combos are enabled only while the pipe
      // radio is checked.
      Vm.Device.VirtualSerialPort.PipeBackingInfo backing = mDevice.Backing as Vm.Device.VirtualSerialPort.PipeBackingInfo;
      backing.PipeName = txtPipeName.Text.Trim();
      // Example: near index 1 writes sServer, and far index 1 writes NoRxLoss true.
      if (cmbNearEnd.SelectedIndex == (int)NearValues.Client) {
        backing.Endpoint = sClient;
      } else {
        VpxDebug.Assert(cmbNearEnd.SelectedIndex == (int)NearValues.Server);
        backing.Endpoint = sServer;
      }
      if (cmbFarEnd.SelectedIndex == (int)FarValues.VM) {
        backing.NoRxLoss = false;
      } else {
        VpxDebug.Assert(cmbFarEnd.SelectedIndex == (int)FarValues.Process);
        backing.NoRxLoss = true;
      }
      mCE.MarkDirty(mToken);
      mCE.UpdateSummary(mToken);
    }

    /// <summary>
    /// Copy the UI state back into the device backing before leaving this page.
    /// </summary>
    /// <returns>False if a required name is missing</returns>
    public override bool Deactivate()
    {
      // Required by custom backings
      if (radFile.Checked) {
        String fileName = txtFile.Text.Trim();
        // The name is trimmed first, so an all-blank name is refused too. Returning false here
        // skips base.Deactivate and the YieldOnPoll store.
        if (fileName == string.Empty) {
          MessageBox.Show(mCE, Resource.GetString("VMConfig.HPSerial.TheOutPutFile"),
                          Resource.GetString("VMConfig.HPSerial.UseOutputFile"),
                          MessageBoxButtons.OK, MessageBoxIcon.Error);
          return false;
        } else {
          // Checking the file radio after activation has already replaced the backing, so the cast
          // matches the backing.
          Vm.Device.VirtualSerialPort.FileBackingInfo backing =
            (Vm.Device.VirtualSerialPort.FileBackingInfo)mDevice.Backing;
          // Typing in txtFile only marks the page dirty, so this is where the edited name replaces
          // the one stored when the type was switched.
          backing.FileName = fileName;
          mCE.UpdateSummary(mToken);
        }
      } else if (radPipe.Checked) {
        // Same rule as the file name. Endpoint and NoRxLoss were already written by UpdatePipe
        // when the combos changed.
        String pipeName = txtPipeName.Text.Trim();
        if (pipeName == string.Empty) {
          MessageBox.Show(mCE, Resource.GetString("VMConfig.HPSerial.PipeName"),
                          Resource.GetString("VMConfig.HPSerial.UseNamedPipe"),
                          MessageBoxButtons.OK, MessageBoxIcon.Error);
          return false;
        } else {
          Vm.Device.VirtualSerialPort.PipeBackingInfo backing =
            (Vm.Device.VirtualSerialPort.PipeBackingInfo)mDevice.Backing;
          backing.PipeName = pipeName;
          mCE.UpdateSummary(mToken);
        }
      }
      // Everything else is a direct update - do it now
      Vm.Device.VirtualSerialPort d = (Vm.Device.VirtualSerialPort)mDevice;
      // Reached only when no name check failed. The device backing needs no check here, because
      // UpdateDevice writes it on each change.
      d.YieldOnPoll = chkYield.Checked;
      return base.Deactivate();
    } // Deactivate
    #region Designer support routines
    /// <summary>
    /// Designer components are freed only when disposing is true. base.Dispose runs in both cases.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls from the resource file and connects their CheckedChanged, TextChanged,
    /// SelectedIndexChanged and Click events to the handlers below. The order of the items added to
    /// cmbNearEnd and cmbFarEnd fixes what the NearValues and FarValues indices mean.
    /// </summary>
    private void InitializeComponent() {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HPSerial));
      this.mConnection = new System.Windows.Forms.GroupBox();
      this.mNamedPanel = new System.Windows.Forms.Panel();
      this.radPipe = new System.Windows.Forms.RadioButton();
      this.radFile = new System.Windows.Forms.RadioButton();
      this.mBrowseBtn = new System.Windows.Forms.Button();
      this.txtFile = new System.Windows.Forms.TextBox();
      this.cmbDevice = new System.Windows.Forms.ComboBox();
      this.radDevice = new System.Windows.Forms.RadioButton();
      this.grpIoMode = new System.Windows.Forms.GroupBox();
      this.staticYield = new System.Windows.Forms.Label();
      this.chkYield = new System.Windows.Forms.CheckBox();
      this.grpConn = new System.Windows.Forms.GroupBox();
      this.mNamePanel = new System.Windows.Forms.Panel();
      this.staticNear = new System.Windows.Forms.Label();
      this.staticFar = new System.Windows.Forms.Label();
      this.cmbFarEnd = new System.Windows.Forms.ComboBox();
      this.cmbNearEnd = new System.Windows.Forms.ComboBox();
      this.txtPipeName = new System.Windows.Forms.TextBox();
      this.staticPipeName = new System.Windows.Forms.Label();
      this.mConnection.SuspendLayout();
      this.grpIoMode.SuspendLayout();
      this.grpConn.SuspendLayout();
      this.mNamePanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // mConnection
      // 
      this.mConnection.AccessibleDescription = resources.GetString("mConnection.AccessibleDescription");
      this.mConnection.AccessibleName = resources.GetString("mConnection.AccessibleName");
      this.mConnection.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mConnection.Anchor")));
      this.mConnection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mConnection.BackgroundImage")));
      this.mConnection.Controls.Add(this.mNamedPanel);
      this.mConnection.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mConnection.Dock")));
      this.mConnection.Enabled = ((bool)(resources.GetObject("mConnection.Enabled")));
      this.mConnection.Font = ((System.Drawing.Font)(resources.GetObject("mConnection.Font")));
      this.mConnection.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mConnection.ImeMode")));
      this.mConnection.Location = ((System.Drawing.Point)(resources.GetObject("mConnection.Location")));
      this.mConnection.Name = "mConnection";
      this.mConnection.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mConnection.RightToLeft")));
      this.mConnection.Size = ((System.Drawing.Size)(resources.GetObject("mConnection.Size")));
      this.mConnection.TabIndex = ((int)(resources.GetObject("mConnection.TabIndex")));
      this.mConnection.TabStop = false;
      this.mConnection.Text = resources.GetString("mConnection.Text");
      this.mConnection.Visible = ((bool)(resources.GetObject("mConnection.Visible")));
      // 
      // mNamedPanel
      // 
      this.mNamedPanel.AccessibleDescription = resources.GetString("mNamedPanel.AccessibleDescription");
      this.mNamedPanel.AccessibleName = resources.GetString("mNamedPanel.AccessibleName");
      this.mNamedPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNamedPanel.Anchor")));
      this.mNamedPanel.AutoScroll = ((bool)(resources.GetObject("mNamedPanel.AutoScroll")));
      this.mNamedPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mNamedPanel.AutoScrollMargin")));
      this.mNamedPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mNamedPanel.AutoScrollMinSize")));
      this.mNamedPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mNamedPanel.BackgroundImage")));
      this.mNamedPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNamedPanel.Dock")));
      this.mNamedPanel.Enabled = ((bool)(resources.GetObject("mNamedPanel.Enabled")));
      this.mNamedPanel.Font = ((System.Drawing.Font)(resources.GetObject("mNamedPanel.Font")));
      this.mNamedPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNamedPanel.ImeMode")));
      this.mNamedPanel.Location = ((System.Drawing.Point)(resources.GetObject("mNamedPanel.Location")));
      this.mNamedPanel.Name = "mNamedPanel";
      this.mNamedPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNamedPanel.RightToLeft")));
      this.mNamedPanel.Size = ((System.Drawing.Size)(resources.GetObject("mNamedPanel.Size")));
      this.mNamedPanel.TabIndex = ((int)(resources.GetObject("mNamedPanel.TabIndex")));
      this.mNamedPanel.Text = resources.GetString("mNamedPanel.Text");
      this.mNamedPanel.Visible = ((bool)(resources.GetObject("mNamedPanel.Visible")));
      // 
      // radPipe
      // 
      this.radPipe.AccessibleDescription = resources.GetString("radPipe.AccessibleDescription");
      this.radPipe.AccessibleName = resources.GetString("radPipe.AccessibleName");
      this.radPipe.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radPipe.Anchor")));
      this.radPipe.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radPipe.Appearance")));
      this.radPipe.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radPipe.BackgroundImage")));
      this.radPipe.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radPipe.CheckAlign")));
      this.radPipe.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radPipe.Dock")));
      this.radPipe.Enabled = ((bool)(resources.GetObject("radPipe.Enabled")));
      this.radPipe.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radPipe.FlatStyle")));
      this.radPipe.Font = ((System.Drawing.Font)(resources.GetObject("radPipe.Font")));
      this.radPipe.Image = ((System.Drawing.Image)(resources.GetObject("radPipe.Image")));
      this.radPipe.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radPipe.ImageAlign")));
      this.radPipe.ImageIndex = ((int)(resources.GetObject("radPipe.ImageIndex")));
      this.radPipe.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radPipe.ImeMode")));
      this.radPipe.Location = ((System.Drawing.Point)(resources.GetObject("radPipe.Location")));
      this.radPipe.Name = "radPipe";
      this.radPipe.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radPipe.RightToLeft")));
      this.radPipe.Size = ((System.Drawing.Size)(resources.GetObject("radPipe.Size")));
      this.radPipe.TabIndex = ((int)(resources.GetObject("radPipe.TabIndex")));
      this.radPipe.Text = resources.GetString("radPipe.Text");
      this.radPipe.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radPipe.TextAlign")));
      this.radPipe.Visible = ((bool)(resources.GetObject("radPipe.Visible")));
      this.radPipe.CheckedChanged += new System.EventHandler(this.OnTypeChanged);
      // 
      // radFile
      // 
      this.radFile.AccessibleDescription = resources.GetString("radFile.AccessibleDescription");
      this.radFile.AccessibleName = resources.GetString("radFile.AccessibleName");
      this.radFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radFile.Anchor")));
      this.radFile.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radFile.Appearance")));
      this.radFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radFile.BackgroundImage")));
      this.radFile.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radFile.CheckAlign")));
      this.radFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radFile.Dock")));
      this.radFile.Enabled = ((bool)(resources.GetObject("radFile.Enabled")));
      this.radFile.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radFile.FlatStyle")));
      this.radFile.Font = ((System.Drawing.Font)(resources.GetObject("radFile.Font")));
      this.radFile.Image = ((System.Drawing.Image)(resources.GetObject("radFile.Image")));
      this.radFile.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radFile.ImageAlign")));
      this.radFile.ImageIndex = ((int)(resources.GetObject("radFile.ImageIndex")));
      this.radFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radFile.ImeMode")));
      this.radFile.Location = ((System.Drawing.Point)(resources.GetObject("radFile.Location")));
      this.radFile.Name = "radFile";
      this.radFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radFile.RightToLeft")));
      this.radFile.Size = ((System.Drawing.Size)(resources.GetObject("radFile.Size")));
      this.radFile.TabIndex = ((int)(resources.GetObject("radFile.TabIndex")));
      this.radFile.Text = resources.GetString("radFile.Text");
      this.radFile.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radFile.TextAlign")));
      this.radFile.Visible = ((bool)(resources.GetObject("radFile.Visible")));
      this.radFile.CheckedChanged += new System.EventHandler(this.OnTypeChanged);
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
      // txtFile
      // 
      this.txtFile.AccessibleDescription = resources.GetString("txtFile.AccessibleDescription");
      this.txtFile.AccessibleName = resources.GetString("txtFile.AccessibleName");
      this.txtFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtFile.Anchor")));
      this.txtFile.AutoSize = ((bool)(resources.GetObject("txtFile.AutoSize")));
      this.txtFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtFile.BackgroundImage")));
      this.txtFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtFile.Dock")));
      this.txtFile.Enabled = ((bool)(resources.GetObject("txtFile.Enabled")));
      this.txtFile.Font = ((System.Drawing.Font)(resources.GetObject("txtFile.Font")));
      this.txtFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtFile.ImeMode")));
      this.txtFile.Location = ((System.Drawing.Point)(resources.GetObject("txtFile.Location")));
      this.txtFile.MaxLength = ((int)(resources.GetObject("txtFile.MaxLength")));
      this.txtFile.Multiline = ((bool)(resources.GetObject("txtFile.Multiline")));
      this.txtFile.Name = "txtFile";
      this.txtFile.PasswordChar = ((char)(resources.GetObject("txtFile.PasswordChar")));
      this.txtFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtFile.RightToLeft")));
      this.txtFile.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtFile.ScrollBars")));
      this.txtFile.Size = ((System.Drawing.Size)(resources.GetObject("txtFile.Size")));
      this.txtFile.TabIndex = ((int)(resources.GetObject("txtFile.TabIndex")));
      this.txtFile.Text = resources.GetString("txtFile.Text");
      this.txtFile.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtFile.TextAlign")));
      this.txtFile.Visible = ((bool)(resources.GetObject("txtFile.Visible")));
      this.txtFile.WordWrap = ((bool)(resources.GetObject("txtFile.WordWrap")));
      this.txtFile.TextChanged += new System.EventHandler(this.OnTextTouched);
      // 
      // cmbDevice
      // 
      this.cmbDevice.AccessibleDescription = resources.GetString("cmbDevice.AccessibleDescription");
      this.cmbDevice.AccessibleName = resources.GetString("cmbDevice.AccessibleName");
      this.cmbDevice.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbDevice.Anchor")));
      this.cmbDevice.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbDevice.BackgroundImage")));
      this.cmbDevice.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbDevice.Dock")));
      this.cmbDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbDevice.Enabled = ((bool)(resources.GetObject("cmbDevice.Enabled")));
      this.cmbDevice.Font = ((System.Drawing.Font)(resources.GetObject("cmbDevice.Font")));
      this.cmbDevice.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbDevice.ImeMode")));
      this.cmbDevice.IntegralHeight = ((bool)(resources.GetObject("cmbDevice.IntegralHeight")));
      this.cmbDevice.ItemHeight = ((int)(resources.GetObject("cmbDevice.ItemHeight")));
      this.cmbDevice.Location = ((System.Drawing.Point)(resources.GetObject("cmbDevice.Location")));
      this.cmbDevice.MaxDropDownItems = ((int)(resources.GetObject("cmbDevice.MaxDropDownItems")));
      this.cmbDevice.MaxLength = ((int)(resources.GetObject("cmbDevice.MaxLength")));
      this.cmbDevice.Name = "cmbDevice";
      this.cmbDevice.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbDevice.RightToLeft")));
      this.cmbDevice.Size = ((System.Drawing.Size)(resources.GetObject("cmbDevice.Size")));
      this.cmbDevice.TabIndex = ((int)(resources.GetObject("cmbDevice.TabIndex")));
      this.cmbDevice.Text = resources.GetString("cmbDevice.Text");
      this.cmbDevice.Visible = ((bool)(resources.GetObject("cmbDevice.Visible")));
      this.cmbDevice.TextChanged += new System.EventHandler(this.OnDeviceChanged);
      this.cmbDevice.SelectedIndexChanged += new System.EventHandler(this.OnDeviceChanged);
      // 
      // radDevice
      // 
      this.radDevice.AccessibleDescription = resources.GetString("radDevice.AccessibleDescription");
      this.radDevice.AccessibleName = resources.GetString("radDevice.AccessibleName");
      this.radDevice.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radDevice.Anchor")));
      this.radDevice.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radDevice.Appearance")));
      this.radDevice.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radDevice.BackgroundImage")));
      this.radDevice.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radDevice.CheckAlign")));
      this.radDevice.Checked = true;
      this.radDevice.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radDevice.Dock")));
      this.radDevice.Enabled = ((bool)(resources.GetObject("radDevice.Enabled")));
      this.radDevice.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radDevice.FlatStyle")));
      this.radDevice.Font = ((System.Drawing.Font)(resources.GetObject("radDevice.Font")));
      this.radDevice.Image = ((System.Drawing.Image)(resources.GetObject("radDevice.Image")));
      this.radDevice.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radDevice.ImageAlign")));
      this.radDevice.ImageIndex = ((int)(resources.GetObject("radDevice.ImageIndex")));
      this.radDevice.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radDevice.ImeMode")));
      this.radDevice.Location = ((System.Drawing.Point)(resources.GetObject("radDevice.Location")));
      this.radDevice.Name = "radDevice";
      this.radDevice.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radDevice.RightToLeft")));
      this.radDevice.Size = ((System.Drawing.Size)(resources.GetObject("radDevice.Size")));
      this.radDevice.TabIndex = ((int)(resources.GetObject("radDevice.TabIndex")));
      this.radDevice.TabStop = true;
      this.radDevice.Text = resources.GetString("radDevice.Text");
      this.radDevice.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radDevice.TextAlign")));
      this.radDevice.Visible = ((bool)(resources.GetObject("radDevice.Visible")));
      this.radDevice.CheckedChanged += new System.EventHandler(this.OnTypeChanged);
      // 
      // grpIoMode
      // 
      this.grpIoMode.AccessibleDescription = resources.GetString("grpIoMode.AccessibleDescription");
      this.grpIoMode.AccessibleName = resources.GetString("grpIoMode.AccessibleName");
      this.grpIoMode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpIoMode.Anchor")));
      this.grpIoMode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpIoMode.BackgroundImage")));
      this.grpIoMode.Controls.Add(this.staticYield);
      this.grpIoMode.Controls.Add(this.chkYield);
      this.grpIoMode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpIoMode.Dock")));
      this.grpIoMode.Enabled = ((bool)(resources.GetObject("grpIoMode.Enabled")));
      this.grpIoMode.Font = ((System.Drawing.Font)(resources.GetObject("grpIoMode.Font")));
      this.grpIoMode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpIoMode.ImeMode")));
      this.grpIoMode.Location = ((System.Drawing.Point)(resources.GetObject("grpIoMode.Location")));
      this.grpIoMode.Name = "grpIoMode";
      this.grpIoMode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpIoMode.RightToLeft")));
      this.grpIoMode.Size = ((System.Drawing.Size)(resources.GetObject("grpIoMode.Size")));
      this.grpIoMode.TabIndex = ((int)(resources.GetObject("grpIoMode.TabIndex")));
      this.grpIoMode.TabStop = false;
      this.grpIoMode.Text = resources.GetString("grpIoMode.Text");
      this.grpIoMode.Visible = ((bool)(resources.GetObject("grpIoMode.Visible")));
      // 
      // staticYield
      // 
      this.staticYield.AccessibleDescription = resources.GetString("staticYield.AccessibleDescription");
      this.staticYield.AccessibleName = resources.GetString("staticYield.AccessibleName");
      this.staticYield.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticYield.Anchor")));
      this.staticYield.AutoSize = ((bool)(resources.GetObject("staticYield.AutoSize")));
      this.staticYield.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticYield.Dock")));
      this.staticYield.Enabled = ((bool)(resources.GetObject("staticYield.Enabled")));
      this.staticYield.Font = ((System.Drawing.Font)(resources.GetObject("staticYield.Font")));
      this.staticYield.Image = ((System.Drawing.Image)(resources.GetObject("staticYield.Image")));
      this.staticYield.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticYield.ImageAlign")));
      this.staticYield.ImageIndex = ((int)(resources.GetObject("staticYield.ImageIndex")));
      this.staticYield.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticYield.ImeMode")));
      this.staticYield.Location = ((System.Drawing.Point)(resources.GetObject("staticYield.Location")));
      this.staticYield.Name = "staticYield";
      this.staticYield.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticYield.RightToLeft")));
      this.staticYield.Size = ((System.Drawing.Size)(resources.GetObject("staticYield.Size")));
      this.staticYield.TabIndex = ((int)(resources.GetObject("staticYield.TabIndex")));
      this.staticYield.Text = resources.GetString("staticYield.Text");
      this.staticYield.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticYield.TextAlign")));
      this.staticYield.Visible = ((bool)(resources.GetObject("staticYield.Visible")));
      // 
      // chkYield
      // 
      this.chkYield.AccessibleDescription = resources.GetString("chkYield.AccessibleDescription");
      this.chkYield.AccessibleName = resources.GetString("chkYield.AccessibleName");
      this.chkYield.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkYield.Anchor")));
      this.chkYield.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkYield.Appearance")));
      this.chkYield.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkYield.BackgroundImage")));
      this.chkYield.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkYield.CheckAlign")));
      this.chkYield.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkYield.Dock")));
      this.chkYield.Enabled = ((bool)(resources.GetObject("chkYield.Enabled")));
      this.chkYield.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkYield.FlatStyle")));
      this.chkYield.Font = ((System.Drawing.Font)(resources.GetObject("chkYield.Font")));
      this.chkYield.Image = ((System.Drawing.Image)(resources.GetObject("chkYield.Image")));
      this.chkYield.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkYield.ImageAlign")));
      this.chkYield.ImageIndex = ((int)(resources.GetObject("chkYield.ImageIndex")));
      this.chkYield.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkYield.ImeMode")));
      this.chkYield.Location = ((System.Drawing.Point)(resources.GetObject("chkYield.Location")));
      this.chkYield.Name = "chkYield";
      this.chkYield.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkYield.RightToLeft")));
      this.chkYield.Size = ((System.Drawing.Size)(resources.GetObject("chkYield.Size")));
      this.chkYield.TabIndex = ((int)(resources.GetObject("chkYield.TabIndex")));
      this.chkYield.Text = resources.GetString("chkYield.Text");
      this.chkYield.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkYield.TextAlign")));
      this.chkYield.Visible = ((bool)(resources.GetObject("chkYield.Visible")));
      this.chkYield.CheckedChanged += new System.EventHandler(this.OnYieldChanged);
      // 
      // grpConn
      // 
      this.grpConn.AccessibleDescription = resources.GetString("grpConn.AccessibleDescription");
      this.grpConn.AccessibleName = resources.GetString("grpConn.AccessibleName");
      this.grpConn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpConn.Anchor")));
      this.grpConn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpConn.BackgroundImage")));
      this.grpConn.Controls.Add(this.mNamePanel);
      this.grpConn.Controls.Add(this.txtFile);
      this.grpConn.Controls.Add(this.mBrowseBtn);
      this.grpConn.Controls.Add(this.radFile);
      this.grpConn.Controls.Add(this.radPipe);
      this.grpConn.Controls.Add(this.radDevice);
      this.grpConn.Controls.Add(this.cmbDevice);
      this.grpConn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpConn.Dock")));
      this.grpConn.Enabled = ((bool)(resources.GetObject("grpConn.Enabled")));
      this.grpConn.Font = ((System.Drawing.Font)(resources.GetObject("grpConn.Font")));
      this.grpConn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpConn.ImeMode")));
      this.grpConn.Location = ((System.Drawing.Point)(resources.GetObject("grpConn.Location")));
      this.grpConn.Name = "grpConn";
      this.grpConn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpConn.RightToLeft")));
      this.grpConn.Size = ((System.Drawing.Size)(resources.GetObject("grpConn.Size")));
      this.grpConn.TabIndex = ((int)(resources.GetObject("grpConn.TabIndex")));
      this.grpConn.TabStop = false;
      this.grpConn.Text = resources.GetString("grpConn.Text");
      this.grpConn.Visible = ((bool)(resources.GetObject("grpConn.Visible")));
      // 
      // mNamePanel
      // 
      this.mNamePanel.AccessibleDescription = resources.GetString("mNamePanel.AccessibleDescription");
      this.mNamePanel.AccessibleName = resources.GetString("mNamePanel.AccessibleName");
      this.mNamePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNamePanel.Anchor")));
      this.mNamePanel.AutoScroll = ((bool)(resources.GetObject("mNamePanel.AutoScroll")));
      this.mNamePanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mNamePanel.AutoScrollMargin")));
      this.mNamePanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mNamePanel.AutoScrollMinSize")));
      this.mNamePanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mNamePanel.BackgroundImage")));
      this.mNamePanel.Controls.Add(this.staticNear);
      this.mNamePanel.Controls.Add(this.staticFar);
      this.mNamePanel.Controls.Add(this.cmbFarEnd);
      this.mNamePanel.Controls.Add(this.cmbNearEnd);
      this.mNamePanel.Controls.Add(this.txtPipeName);
      this.mNamePanel.Controls.Add(this.staticPipeName);
      this.mNamePanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNamePanel.Dock")));
      this.mNamePanel.Enabled = ((bool)(resources.GetObject("mNamePanel.Enabled")));
      this.mNamePanel.Font = ((System.Drawing.Font)(resources.GetObject("mNamePanel.Font")));
      this.mNamePanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNamePanel.ImeMode")));
      this.mNamePanel.Location = ((System.Drawing.Point)(resources.GetObject("mNamePanel.Location")));
      this.mNamePanel.Name = "mNamePanel";
      this.mNamePanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNamePanel.RightToLeft")));
      this.mNamePanel.Size = ((System.Drawing.Size)(resources.GetObject("mNamePanel.Size")));
      this.mNamePanel.TabIndex = ((int)(resources.GetObject("mNamePanel.TabIndex")));
      this.mNamePanel.Text = resources.GetString("mNamePanel.Text");
      this.mNamePanel.Visible = ((bool)(resources.GetObject("mNamePanel.Visible")));
      // 
      // staticNear
      // 
      this.staticNear.AccessibleDescription = resources.GetString("staticNear.AccessibleDescription");
      this.staticNear.AccessibleName = resources.GetString("staticNear.AccessibleName");
      this.staticNear.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticNear.Anchor")));
      this.staticNear.AutoSize = ((bool)(resources.GetObject("staticNear.AutoSize")));
      this.staticNear.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticNear.Dock")));
      this.staticNear.Enabled = ((bool)(resources.GetObject("staticNear.Enabled")));
      this.staticNear.Font = ((System.Drawing.Font)(resources.GetObject("staticNear.Font")));
      this.staticNear.Image = ((System.Drawing.Image)(resources.GetObject("staticNear.Image")));
      this.staticNear.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticNear.ImageAlign")));
      this.staticNear.ImageIndex = ((int)(resources.GetObject("staticNear.ImageIndex")));
      this.staticNear.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticNear.ImeMode")));
      this.staticNear.Location = ((System.Drawing.Point)(resources.GetObject("staticNear.Location")));
      this.staticNear.Name = "staticNear";
      this.staticNear.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticNear.RightToLeft")));
      this.staticNear.Size = ((System.Drawing.Size)(resources.GetObject("staticNear.Size")));
      this.staticNear.TabIndex = ((int)(resources.GetObject("staticNear.TabIndex")));
      this.staticNear.Text = resources.GetString("staticNear.Text");
      this.staticNear.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticNear.TextAlign")));
      this.staticNear.Visible = ((bool)(resources.GetObject("staticNear.Visible")));
      // 
      // staticFar
      // 
      this.staticFar.AccessibleDescription = resources.GetString("staticFar.AccessibleDescription");
      this.staticFar.AccessibleName = resources.GetString("staticFar.AccessibleName");
      this.staticFar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticFar.Anchor")));
      this.staticFar.AutoSize = ((bool)(resources.GetObject("staticFar.AutoSize")));
      this.staticFar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticFar.Dock")));
      this.staticFar.Enabled = ((bool)(resources.GetObject("staticFar.Enabled")));
      this.staticFar.Font = ((System.Drawing.Font)(resources.GetObject("staticFar.Font")));
      this.staticFar.Image = ((System.Drawing.Image)(resources.GetObject("staticFar.Image")));
      this.staticFar.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticFar.ImageAlign")));
      this.staticFar.ImageIndex = ((int)(resources.GetObject("staticFar.ImageIndex")));
      this.staticFar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticFar.ImeMode")));
      this.staticFar.Location = ((System.Drawing.Point)(resources.GetObject("staticFar.Location")));
      this.staticFar.Name = "staticFar";
      this.staticFar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticFar.RightToLeft")));
      this.staticFar.Size = ((System.Drawing.Size)(resources.GetObject("staticFar.Size")));
      this.staticFar.TabIndex = ((int)(resources.GetObject("staticFar.TabIndex")));
      this.staticFar.Text = resources.GetString("staticFar.Text");
      this.staticFar.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticFar.TextAlign")));
      this.staticFar.Visible = ((bool)(resources.GetObject("staticFar.Visible")));
      // 
      // cmbFarEnd
      // 
      this.cmbFarEnd.AccessibleDescription = resources.GetString("cmbFarEnd.AccessibleDescription");
      this.cmbFarEnd.AccessibleName = resources.GetString("cmbFarEnd.AccessibleName");
      this.cmbFarEnd.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbFarEnd.Anchor")));
      this.cmbFarEnd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbFarEnd.BackgroundImage")));
      this.cmbFarEnd.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbFarEnd.Dock")));
      this.cmbFarEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbFarEnd.Enabled = ((bool)(resources.GetObject("cmbFarEnd.Enabled")));
      this.cmbFarEnd.Font = ((System.Drawing.Font)(resources.GetObject("cmbFarEnd.Font")));
      this.cmbFarEnd.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbFarEnd.ImeMode")));
      this.cmbFarEnd.IntegralHeight = ((bool)(resources.GetObject("cmbFarEnd.IntegralHeight")));
      this.cmbFarEnd.ItemHeight = ((int)(resources.GetObject("cmbFarEnd.ItemHeight")));
      this.cmbFarEnd.Items.AddRange(new object[] {
                                                   resources.GetString("cmbFarEnd.Items"),
                                                   resources.GetString("cmbFarEnd.Items1")});
      this.cmbFarEnd.Location = ((System.Drawing.Point)(resources.GetObject("cmbFarEnd.Location")));
      this.cmbFarEnd.MaxDropDownItems = ((int)(resources.GetObject("cmbFarEnd.MaxDropDownItems")));
      this.cmbFarEnd.MaxLength = ((int)(resources.GetObject("cmbFarEnd.MaxLength")));
      this.cmbFarEnd.Name = "cmbFarEnd";
      this.cmbFarEnd.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbFarEnd.RightToLeft")));
      this.cmbFarEnd.Size = ((System.Drawing.Size)(resources.GetObject("cmbFarEnd.Size")));
      this.cmbFarEnd.TabIndex = ((int)(resources.GetObject("cmbFarEnd.TabIndex")));
      this.cmbFarEnd.Text = resources.GetString("cmbFarEnd.Text");
      this.cmbFarEnd.Visible = ((bool)(resources.GetObject("cmbFarEnd.Visible")));
      this.cmbFarEnd.SelectedIndexChanged += new System.EventHandler(this.OnEndpointChanged);
      // 
      // cmbNearEnd
      // 
      this.cmbNearEnd.AccessibleDescription = resources.GetString("cmbNearEnd.AccessibleDescription");
      this.cmbNearEnd.AccessibleName = resources.GetString("cmbNearEnd.AccessibleName");
      this.cmbNearEnd.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbNearEnd.Anchor")));
      this.cmbNearEnd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbNearEnd.BackgroundImage")));
      this.cmbNearEnd.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbNearEnd.Dock")));
      this.cmbNearEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbNearEnd.Enabled = ((bool)(resources.GetObject("cmbNearEnd.Enabled")));
      this.cmbNearEnd.Font = ((System.Drawing.Font)(resources.GetObject("cmbNearEnd.Font")));
      this.cmbNearEnd.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbNearEnd.ImeMode")));
      this.cmbNearEnd.IntegralHeight = ((bool)(resources.GetObject("cmbNearEnd.IntegralHeight")));
      this.cmbNearEnd.ItemHeight = ((int)(resources.GetObject("cmbNearEnd.ItemHeight")));
      this.cmbNearEnd.Items.AddRange(new object[] {
                                                    resources.GetString("cmbNearEnd.Items"),
                                                    resources.GetString("cmbNearEnd.Items1")});
      this.cmbNearEnd.Location = ((System.Drawing.Point)(resources.GetObject("cmbNearEnd.Location")));
      this.cmbNearEnd.MaxDropDownItems = ((int)(resources.GetObject("cmbNearEnd.MaxDropDownItems")));
      this.cmbNearEnd.MaxLength = ((int)(resources.GetObject("cmbNearEnd.MaxLength")));
      this.cmbNearEnd.Name = "cmbNearEnd";
      this.cmbNearEnd.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbNearEnd.RightToLeft")));
      this.cmbNearEnd.Size = ((System.Drawing.Size)(resources.GetObject("cmbNearEnd.Size")));
      this.cmbNearEnd.TabIndex = ((int)(resources.GetObject("cmbNearEnd.TabIndex")));
      this.cmbNearEnd.Text = resources.GetString("cmbNearEnd.Text");
      this.cmbNearEnd.Visible = ((bool)(resources.GetObject("cmbNearEnd.Visible")));
      this.cmbNearEnd.SelectedIndexChanged += new System.EventHandler(this.OnEndpointChanged);
      // 
      // txtPipeName
      // 
      this.txtPipeName.AccessibleDescription = resources.GetString("txtPipeName.AccessibleDescription");
      this.txtPipeName.AccessibleName = resources.GetString("txtPipeName.AccessibleName");
      this.txtPipeName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtPipeName.Anchor")));
      this.txtPipeName.AutoSize = ((bool)(resources.GetObject("txtPipeName.AutoSize")));
      this.txtPipeName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtPipeName.BackgroundImage")));
      this.txtPipeName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtPipeName.Dock")));
      this.txtPipeName.Enabled = ((bool)(resources.GetObject("txtPipeName.Enabled")));
      this.txtPipeName.Font = ((System.Drawing.Font)(resources.GetObject("txtPipeName.Font")));
      this.txtPipeName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtPipeName.ImeMode")));
      this.txtPipeName.Location = ((System.Drawing.Point)(resources.GetObject("txtPipeName.Location")));
      this.txtPipeName.MaxLength = ((int)(resources.GetObject("txtPipeName.MaxLength")));
      this.txtPipeName.Multiline = ((bool)(resources.GetObject("txtPipeName.Multiline")));
      this.txtPipeName.Name = "txtPipeName";
      this.txtPipeName.PasswordChar = ((char)(resources.GetObject("txtPipeName.PasswordChar")));
      this.txtPipeName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtPipeName.RightToLeft")));
      this.txtPipeName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtPipeName.ScrollBars")));
      this.txtPipeName.Size = ((System.Drawing.Size)(resources.GetObject("txtPipeName.Size")));
      this.txtPipeName.TabIndex = ((int)(resources.GetObject("txtPipeName.TabIndex")));
      this.txtPipeName.Text = resources.GetString("txtPipeName.Text");
      this.txtPipeName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtPipeName.TextAlign")));
      this.txtPipeName.Visible = ((bool)(resources.GetObject("txtPipeName.Visible")));
      this.txtPipeName.WordWrap = ((bool)(resources.GetObject("txtPipeName.WordWrap")));
      this.txtPipeName.TextChanged += new System.EventHandler(this.OnTextTouched);
      // 
      // staticPipeName
      // 
      this.staticPipeName.AccessibleDescription = resources.GetString("staticPipeName.AccessibleDescription");
      this.staticPipeName.AccessibleName = resources.GetString("staticPipeName.AccessibleName");
      this.staticPipeName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticPipeName.Anchor")));
      this.staticPipeName.AutoSize = ((bool)(resources.GetObject("staticPipeName.AutoSize")));
      this.staticPipeName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticPipeName.Dock")));
      this.staticPipeName.Enabled = ((bool)(resources.GetObject("staticPipeName.Enabled")));
      this.staticPipeName.Font = ((System.Drawing.Font)(resources.GetObject("staticPipeName.Font")));
      this.staticPipeName.Image = ((System.Drawing.Image)(resources.GetObject("staticPipeName.Image")));
      this.staticPipeName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticPipeName.ImageAlign")));
      this.staticPipeName.ImageIndex = ((int)(resources.GetObject("staticPipeName.ImageIndex")));
      this.staticPipeName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticPipeName.ImeMode")));
      this.staticPipeName.Location = ((System.Drawing.Point)(resources.GetObject("staticPipeName.Location")));
      this.staticPipeName.Name = "staticPipeName";
      this.staticPipeName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticPipeName.RightToLeft")));
      this.staticPipeName.Size = ((System.Drawing.Size)(resources.GetObject("staticPipeName.Size")));
      this.staticPipeName.TabIndex = ((int)(resources.GetObject("staticPipeName.TabIndex")));
      this.staticPipeName.Text = resources.GetString("staticPipeName.Text");
      this.staticPipeName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticPipeName.TextAlign")));
      this.staticPipeName.Visible = ((bool)(resources.GetObject("staticPipeName.Visible")));
      // 
      // HPSerial
      // 
      this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
      this.AccessibleName = resources.GetString("$this.AccessibleName");
      this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
      this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
      this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
      this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
      this.Controls.Add(this.grpConn);
      this.Controls.Add(this.grpIoMode);
      this.Controls.Add(this.mConnection);
      this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
      this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
      this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
      this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
      this.Name = "HPSerial";
      this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
      this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
      this.Controls.SetChildIndex(this.mConnection, 0);
      this.Controls.SetChildIndex(this.grpIoMode, 0);
      this.Controls.SetChildIndex(this.grpConn, 0);
      this.mConnection.ResumeLayout(false);
      this.grpIoMode.ResumeLayout(false);
      this.grpConn.ResumeLayout(false);
      this.mNamePanel.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion Designer support routines
    #region Standard event handlers
    /// <summary>
    /// Fills txtFile only. The TextChanged event this raises marks the page dirty through
    /// OnTextTouched, and Deactivate moves the name into the backing.
    /// </summary>
    private void mBrowseBtn_Click(object sender, EventArgs e)
    {
      string newFileName = string.Empty;
      bool ok = mCE.mDatastoreBrowserUI.BrowseForExistingOrNewFile(out newFileName);
      // When the browser reports no choice, newFileName is discarded and the text box keeps its
      // old name.
      if (ok) {
        // Browse only gathers a name, not the backing or other state	
        txtFile.Text = newFileName;
      }
    }

    private void OnTypeChanged(object sender, EventArgs e)
    {
      // AbleControls runs before UpdateBacking, so the inputs follow the radio even on the repeat
      // event, where UpdateBacking changes nothing.
      if (mIsActivated) {
        AbleControls();
        UpdateBacking();
        // Changing buttons sets some backing state
        // When the page is activated, those states are read back in and preserved.
      }
    }

    /// <summary>
    /// The checkbox value is copied to the device only in Deactivate.
    /// </summary>
    private void OnYieldChanged(object sender, EventArgs e)
    {
      if (mIsActivated) {
        mCE.MarkDirty(mToken);
        // Changing this doesn't affect summary
      }
    }

    /// <summary>
    /// cmbDevice connects both its TextChanged and its SelectedIndexChanged events to this handler.
    /// </summary>
    private void OnDeviceChanged(object sender, EventArgs e)
    {
      if (mIsActivated) {
        UpdateDevice();
      }
    }

    /// <summary>
    /// Only marks the page dirty. File and pipe names reach the backing when the type changes or in
    /// Deactivate.
    /// </summary>
    private void OnTextTouched(object sender, EventArgs e)
    {
      if (mIsActivated) {
	      mCE.MarkDirty(mToken);
      }
    }

    /// <summary>
    /// Both endpoint combos share this handler. Each change rewrites the pipe name, the endpoint
    /// and NoRxLoss together.
    /// </summary>
    private void OnEndpointChanged(object sender, System.EventArgs e)
    {
      if (mIsActivated) {
        UpdatePipe();
      }
    }
    #endregion Standard event handlers
    #region Private constants
    /// <summary>
    /// These strings are both the tags checked in ScanOptions and the values written to
    /// PipeBackingInfo.Endpoint.
    /// </summary>
    private static string sClient = ConfigHelpers.StringifyEnum(Vm.Device.VirtualSerialPortOption.EndPoint.Client);
    /// <summary>
    /// ScanOptions compares the tags with these strings by exact match, while Activate compares
    /// backing endpoints to them without regard to case.
    /// </summary>
    private static string sServer = ConfigHelpers.StringifyEnum(Vm.Device.VirtualSerialPortOption.EndPoint.Server);
    /// <summary>
    /// These enum values are combo box indices. They must match the order of the Items added in
    /// InitializeComponent: index 0 is the first resource item.
    /// </summary>
    private enum FarValues { VM = 0, Process };
    /// <summary>
    /// Index 0 of each enum is also the default that Activate selects before it loads a pipe
    /// backing.
    /// </summary>
    private enum NearValues { Client = 0, Server };
    #endregion Private constants
  } // HPSerial
} // VpxClient.VMConfig
