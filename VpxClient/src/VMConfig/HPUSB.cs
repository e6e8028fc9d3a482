/*
 * Supplies the configuration page for a virtual USB controller. It claims VirtualUSBController
 * devices and names and summarizes them with fixed localized strings. It reports its options as
 * already scanned. When activated, it hides the connections group and moves the label up into its
 * place, leaving only the label visible. Toggling the checkbox marks this page's token dirty in
 * the shared ConfigEditor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common.Localization;

using Vim                    = Vmomi;


namespace VpxClient.VMConfig {
/// <summary>
/// This page deals with the configuration of the USB controller and
/// Autoconnect device
/// </summary>
public class HPUSB : HardwarePage {
    #region Member Variables
   
    // Design Resources
    private System.Windows.Forms.GroupBox mGrpConnections;
    private System.Windows.Forms.CheckBox mChkAuto;
    private System.Windows.Forms.Label mLblESX;
    
    private System.ComponentModel.IContainer components = null;
    #endregion

    /// <summary>
    /// Loaded once per instance at construction, so every summary from this page returns the same
    /// localized text whatever device is passed.
    /// </summary>
    private string mSummary = Resource.GetString("CfgEdit.HPUSB.SummaryESX");

    #region Constructors
    public HPUSB() {
       InitializeComponent();
    }

    public HPUSB(ConfigEditor ce) : base(ce) {
        InitializeComponent();
        // Sets the help identifier for this page; the parameterless constructor leaves it unset
        // here.
        mHelpID = 1092;
    }

    #endregion

    #region Base Class Overrides

    public override bool HandlesDevice(Vim.Vm.Device.VirtualDevice dev) {
        // Matching is by runtime type, so any subclass of VirtualUSBController is claimed as well.
        return(dev is Vim.Vm.Device.VirtualUSBController);
    }

    #region Device Name code
    public override string NewDeviceName(Vim.Vm.Device.VirtualDevice device) {
        return Resource.GetString("CfgEdit.HPUSB.NewLabel");
    }

    #endregion

    protected override OptionsStatus ScanOptions()  {
        return OptionsStatus.Scanned;
    }

    protected override DeviceStatus CheckDeviceStatus() {
        // Only an Invalid options state maps to an error; every other options state yields OK.
        if(mOptionsStatus == OptionsStatus.Invalid) {
            return DeviceStatus.InvalidOptions;
        }
        return DeviceStatus.OK;
    }

    #region Method SummarizeDevice
    public override string SummarizeDevice(Vim.Vm.Device.VirtualDevice device) {
        return mSummary;
    }
    #endregion

    #region Method Activate
    public override void Activate(System.Object token, Vim.Vm.Device.VirtualDevice device) {
        base.Activate(token, device);
        // The label keeps its X but takes the group box's Y, so it moves up into the space the
        // hidden group box occupied.
        mLblESX.Location = new System.Drawing.Point(mLblESX.Location.X,
                                                    mGrpConnections.Location.Y);
        mGrpConnections.Hide();
        // Both page-info strings are empty, so this page shows no heading or extra text.
        mCE.SetPageInfo(string.Empty, string.Empty);
    }
    #endregion

    #endregion

    #region Dispose code

    protected override void Dispose( bool disposing ) {
        if (disposing) {
            if(components != null) {
                components.Dispose();
            }
        }
        base.Dispose( disposing );
    }

    #endregion

    #region Windows Form Designer generated code
    private void InitializeComponent() {
    System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HPUSB));
      this.mGrpConnections = new System.Windows.Forms.GroupBox();
      this.mChkAuto = new System.Windows.Forms.CheckBox();
      this.mLblESX = new System.Windows.Forms.Label();
      this.mGrpConnections.SuspendLayout();
      this.SuspendLayout();
      // 
      // mGrpConnections
      // 
      this.mGrpConnections.AccessibleDescription = resources.GetString("mGrpConnections.AccessibleDescription");
      this.mGrpConnections.AccessibleName = resources.GetString("mGrpConnections.AccessibleName");
      this.mGrpConnections.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGrpConnections.Anchor")));
      this.mGrpConnections.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGrpConnections.BackgroundImage")));
      this.mGrpConnections.Controls.Add(this.mChkAuto);
      this.mGrpConnections.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGrpConnections.Dock")));
      this.mGrpConnections.Enabled = ((bool)(resources.GetObject("mGrpConnections.Enabled")));
      this.mGrpConnections.Font = ((System.Drawing.Font)(resources.GetObject("mGrpConnections.Font")));
      this.mGrpConnections.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGrpConnections.ImeMode")));
      this.mGrpConnections.Location = ((System.Drawing.Point)(resources.GetObject("mGrpConnections.Location")));
      this.mGrpConnections.Name = "mGrpConnections";
      this.mGrpConnections.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGrpConnections.RightToLeft")));
      this.mGrpConnections.Size = ((System.Drawing.Size)(resources.GetObject("mGrpConnections.Size")));
      this.mGrpConnections.TabIndex = ((int)(resources.GetObject("mGrpConnections.TabIndex")));
      this.mGrpConnections.TabStop = false;
      this.mGrpConnections.Text = resources.GetString("mGrpConnections.Text");
      this.mGrpConnections.Visible = ((bool)(resources.GetObject("mGrpConnections.Visible")));
      // 
      // mChkAuto
      // 
      this.mChkAuto.AccessibleDescription = resources.GetString("mChkAuto.AccessibleDescription");
      this.mChkAuto.AccessibleName = resources.GetString("mChkAuto.AccessibleName");
      this.mChkAuto.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mChkAuto.Anchor")));
      this.mChkAuto.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mChkAuto.Appearance")));
      this.mChkAuto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mChkAuto.BackgroundImage")));
      this.mChkAuto.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChkAuto.CheckAlign")));
      this.mChkAuto.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mChkAuto.Dock")));
      this.mChkAuto.Enabled = ((bool)(resources.GetObject("mChkAuto.Enabled")));
      this.mChkAuto.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mChkAuto.FlatStyle")));
      this.mChkAuto.Font = ((System.Drawing.Font)(resources.GetObject("mChkAuto.Font")));
      this.mChkAuto.Image = ((System.Drawing.Image)(resources.GetObject("mChkAuto.Image")));
      this.mChkAuto.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChkAuto.ImageAlign")));
      this.mChkAuto.ImageIndex = ((int)(resources.GetObject("mChkAuto.ImageIndex")));
      this.mChkAuto.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mChkAuto.ImeMode")));
      this.mChkAuto.Location = ((System.Drawing.Point)(resources.GetObject("mChkAuto.Location")));
      this.mChkAuto.Name = "mChkAuto";
      this.mChkAuto.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mChkAuto.RightToLeft")));
      this.mChkAuto.Size = ((System.Drawing.Size)(resources.GetObject("mChkAuto.Size")));
      this.mChkAuto.TabIndex = ((int)(resources.GetObject("mChkAuto.TabIndex")));
      this.mChkAuto.Text = resources.GetString("mChkAuto.Text");
      this.mChkAuto.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChkAuto.TextAlign")));
      this.mChkAuto.Visible = ((bool)(resources.GetObject("mChkAuto.Visible")));
      this.mChkAuto.CheckedChanged += new System.EventHandler(this.mAutoConn_CheckedChanged);
      // 
      // mLblESX
      // 
      this.mLblESX.AccessibleDescription = resources.GetString("mLblESX.AccessibleDescription");
      this.mLblESX.AccessibleName = resources.GetString("mLblESX.AccessibleName");
      this.mLblESX.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLblESX.Anchor")));
      this.mLblESX.AutoSize = ((bool)(resources.GetObject("mLblESX.AutoSize")));
      this.mLblESX.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLblESX.Dock")));
      this.mLblESX.Enabled = ((bool)(resources.GetObject("mLblESX.Enabled")));
      this.mLblESX.Font = ((System.Drawing.Font)(resources.GetObject("mLblESX.Font")));
      this.mLblESX.Image = ((System.Drawing.Image)(resources.GetObject("mLblESX.Image")));
      this.mLblESX.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLblESX.ImageAlign")));
      this.mLblESX.ImageIndex = ((int)(resources.GetObject("mLblESX.ImageIndex")));
      this.mLblESX.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLblESX.ImeMode")));
      this.mLblESX.Location = ((System.Drawing.Point)(resources.GetObject("mLblESX.Location")));
      this.mLblESX.Name = "mLblESX";
      this.mLblESX.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLblESX.RightToLeft")));
      this.mLblESX.Size = ((System.Drawing.Size)(resources.GetObject("mLblESX.Size")));
      this.mLblESX.TabIndex = ((int)(resources.GetObject("mLblESX.TabIndex")));
      this.mLblESX.Text = resources.GetString("mLblESX.Text");
      this.mLblESX.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLblESX.TextAlign")));
      this.mLblESX.Visible = ((bool)(resources.GetObject("mLblESX.Visible")));
      // 
      // HPUSB
      // 
      this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
      this.AccessibleName = resources.GetString("$this.AccessibleName");
      this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
      this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
      this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
      this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
      this.Controls.Add(this.mLblESX);
      this.Controls.Add(this.mGrpConnections);
      this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
      this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
      this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
      this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
      this.Name = "HPUSB";
      this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
      this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
      this.mGrpConnections.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private void mAutoConn_CheckedChanged(object sender, System.EventArgs e) {
      // Only marks the page dirty; no summary refresh is needed because SummarizeDevice returns a
      // fixed string.
      mCE.MarkDirty(mToken);
    }


}
}
