/*
 * A wizard page that configures a virtual floppy device: it offers a host/client location choice,
 * a drive combo box and a connect-at-power-on check box. OnLoad binds each control to the floppy
 * builder through GuiMediator and keeps the drive binder in a field. A change to either radio
 * button rebinds that binder to the host or the client drive list. The builder's location
 * ChoiceChanged event resets the check box. A client drive name typed into the combo box reaches
 * the builder in the Validating handler.
 */
using System;
using System.Xml.Schema;
using VpxClient.Common.ControlBinding;
using VpxClient.Common.Localization;
using VpxClient.TocWizard;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VpxClient.VMConfig.HWzInternals.FloppyDisk
{
    /// <summary>
    /// Expects the base page's device builder to be a VirtualFloppyBuilder; both GetDeviceBuilder
    /// and FloppyEditor cast to that type.
    /// </summary>
    internal class FloppyDiskDrivePage : HWzBasePage
    {
        #region Fields
        /// <summary>
        /// Stays null until OnLoad assigns it, so ReBindDiskDrivesComboBox must not run before
        /// OnLoad.
        /// </summary>
        IComboBoxBinder mDiskDrivesBinder = null;
        private GroupBox staticGroupBoxDeviceStatus;
        private CheckBox mCheckBoxConnectAtPowerOn;
        private GroupBox staticGroupBoxDiskDrives;
        private Label staticLabelTitle;
        private GroupBox staticGroupBoxDeviceLocation;
        private RadioButton mRadioButtonHost;
        private RadioButton mRadioButtonClient;
        private Label staticLabelLocation;
        private ComboBox mComboBoxDrives;
        #endregion

        #region Constructors
        /// <summary>
        /// Parameterless constructor for the Windows Forms Designer. It loads no strings and sets
        /// no context ID, so the wizard uses the other constructor.
        /// </summary>
        public FloppyDiskDrivePage()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a call through Dispose() passes true; a finalizer pass skips disposing managed
            // components.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Strings and the context ID are set after InitializeComponent, so the controls exist
        /// before the page is described to the wizard.
        /// </summary>
        public FloppyDiskDrivePage(VpxClient.TocWizard.TocWizard myBoss): base(myBoss)
        {                
            InitializeComponent();
            LoadStrings();
            mPageContextID = 1158;
        }
        #endregion
        #region Global Methods
        /// <summary>
        /// Fills the three base-page text fields from the localized Resource table under this
        /// page's keys.
        /// </summary>
        private void LoadStrings()
        {

            mTitle = Resource.GetString("HWz.FloppyDiskDrivePage.Title");
            mSubtitle = Resource.GetString("HWz.FloppyDiskDrivePage.SubTitle");
            mTocEntry = Resource.GetString("HWz.FloppyDiskDrivePage.TocEntry");
        }
        #endregion
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;





        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FloppyDiskDrivePage));
			this.staticGroupBoxDeviceStatus = new System.Windows.Forms.GroupBox();
			this.mCheckBoxConnectAtPowerOn = new System.Windows.Forms.CheckBox();
			this.staticGroupBoxDiskDrives = new System.Windows.Forms.GroupBox();
			this.mComboBoxDrives = new System.Windows.Forms.ComboBox();
			this.staticLabelTitle = new System.Windows.Forms.Label();
			this.staticGroupBoxDeviceLocation = new System.Windows.Forms.GroupBox();
			this.mRadioButtonHost = new System.Windows.Forms.RadioButton();
			this.mRadioButtonClient = new System.Windows.Forms.RadioButton();
			this.staticLabelLocation = new System.Windows.Forms.Label();
			this.staticGroupBoxDeviceStatus.SuspendLayout();
			this.staticGroupBoxDiskDrives.SuspendLayout();
			this.staticGroupBoxDeviceLocation.SuspendLayout();
			this.SuspendLayout();
			// 
			// staticGroupBoxDeviceStatus
			// 
			this.staticGroupBoxDeviceStatus.AccessibleDescription = resources.GetString("staticGroupBoxDeviceStatus.AccessibleDescription");
			this.staticGroupBoxDeviceStatus.AccessibleName = resources.GetString("staticGroupBoxDeviceStatus.AccessibleName");
			this.staticGroupBoxDeviceStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxDeviceStatus.Anchor")));
			this.staticGroupBoxDeviceStatus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxDeviceStatus.BackgroundImage")));
			this.staticGroupBoxDeviceStatus.Controls.AddRange(new System.Windows.Forms.Control[] {
																									 this.mCheckBoxConnectAtPowerOn});
			this.staticGroupBoxDeviceStatus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxDeviceStatus.Dock")));
			this.staticGroupBoxDeviceStatus.Enabled = ((bool)(resources.GetObject("staticGroupBoxDeviceStatus.Enabled")));
			this.staticGroupBoxDeviceStatus.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxDeviceStatus.Font")));
			this.staticGroupBoxDeviceStatus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxDeviceStatus.ImeMode")));
			this.staticGroupBoxDeviceStatus.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxDeviceStatus.Location")));
			this.staticGroupBoxDeviceStatus.Name = "staticGroupBoxDeviceStatus";
			this.staticGroupBoxDeviceStatus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxDeviceStatus.RightToLeft")));
			this.staticGroupBoxDeviceStatus.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxDeviceStatus.Size")));
			this.staticGroupBoxDeviceStatus.TabIndex = ((int)(resources.GetObject("staticGroupBoxDeviceStatus.TabIndex")));
			this.staticGroupBoxDeviceStatus.TabStop = false;
			this.staticGroupBoxDeviceStatus.Text = resources.GetString("staticGroupBoxDeviceStatus.Text");
			this.staticGroupBoxDeviceStatus.Visible = ((bool)(resources.GetObject("staticGroupBoxDeviceStatus.Visible")));
			// 
			// mCheckBoxConnectAtPowerOn
			// 
			this.mCheckBoxConnectAtPowerOn.AccessibleDescription = resources.GetString("mCheckBoxConnectAtPowerOn.AccessibleDescription");
			this.mCheckBoxConnectAtPowerOn.AccessibleName = resources.GetString("mCheckBoxConnectAtPowerOn.AccessibleName");
			this.mCheckBoxConnectAtPowerOn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCheckBoxConnectAtPowerOn.Anchor")));
			this.mCheckBoxConnectAtPowerOn.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mCheckBoxConnectAtPowerOn.Appearance")));
			this.mCheckBoxConnectAtPowerOn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCheckBoxConnectAtPowerOn.BackgroundImage")));
			this.mCheckBoxConnectAtPowerOn.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxConnectAtPowerOn.CheckAlign")));
			this.mCheckBoxConnectAtPowerOn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCheckBoxConnectAtPowerOn.Dock")));
			this.mCheckBoxConnectAtPowerOn.Enabled = ((bool)(resources.GetObject("mCheckBoxConnectAtPowerOn.Enabled")));
			this.mCheckBoxConnectAtPowerOn.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mCheckBoxConnectAtPowerOn.FlatStyle")));
			this.mCheckBoxConnectAtPowerOn.Font = ((System.Drawing.Font)(resources.GetObject("mCheckBoxConnectAtPowerOn.Font")));
			this.mCheckBoxConnectAtPowerOn.Image = ((System.Drawing.Image)(resources.GetObject("mCheckBoxConnectAtPowerOn.Image")));
			this.mCheckBoxConnectAtPowerOn.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxConnectAtPowerOn.ImageAlign")));
			this.mCheckBoxConnectAtPowerOn.ImageIndex = ((int)(resources.GetObject("mCheckBoxConnectAtPowerOn.ImageIndex")));
			this.mCheckBoxConnectAtPowerOn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCheckBoxConnectAtPowerOn.ImeMode")));
			this.mCheckBoxConnectAtPowerOn.Location = ((System.Drawing.Point)(resources.GetObject("mCheckBoxConnectAtPowerOn.Location")));
			this.mCheckBoxConnectAtPowerOn.Name = "mCheckBoxConnectAtPowerOn";
			this.mCheckBoxConnectAtPowerOn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCheckBoxConnectAtPowerOn.RightToLeft")));
			this.mCheckBoxConnectAtPowerOn.Size = ((System.Drawing.Size)(resources.GetObject("mCheckBoxConnectAtPowerOn.Size")));
			this.mCheckBoxConnectAtPowerOn.TabIndex = ((int)(resources.GetObject("mCheckBoxConnectAtPowerOn.TabIndex")));
			this.mCheckBoxConnectAtPowerOn.Text = resources.GetString("mCheckBoxConnectAtPowerOn.Text");
			this.mCheckBoxConnectAtPowerOn.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxConnectAtPowerOn.TextAlign")));
			this.mCheckBoxConnectAtPowerOn.Visible = ((bool)(resources.GetObject("mCheckBoxConnectAtPowerOn.Visible")));
			this.mCheckBoxConnectAtPowerOn.CheckedChanged += new System.EventHandler(this.mCheckBoxConnectAtPowerOn_CheckedChanged);
			// 
			// staticGroupBoxDiskDrives
			// 
			this.staticGroupBoxDiskDrives.AccessibleDescription = resources.GetString("staticGroupBoxDiskDrives.AccessibleDescription");
			this.staticGroupBoxDiskDrives.AccessibleName = resources.GetString("staticGroupBoxDiskDrives.AccessibleName");
			this.staticGroupBoxDiskDrives.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxDiskDrives.Anchor")));
			this.staticGroupBoxDiskDrives.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxDiskDrives.BackgroundImage")));
			this.staticGroupBoxDiskDrives.Controls.AddRange(new System.Windows.Forms.Control[] {
																								   this.mComboBoxDrives});
			this.staticGroupBoxDiskDrives.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxDiskDrives.Dock")));
			this.staticGroupBoxDiskDrives.Enabled = ((bool)(resources.GetObject("staticGroupBoxDiskDrives.Enabled")));
			this.staticGroupBoxDiskDrives.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxDiskDrives.Font")));
			this.staticGroupBoxDiskDrives.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxDiskDrives.ImeMode")));
			this.staticGroupBoxDiskDrives.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxDiskDrives.Location")));
			this.staticGroupBoxDiskDrives.Name = "staticGroupBoxDiskDrives";
			this.staticGroupBoxDiskDrives.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxDiskDrives.RightToLeft")));
			this.staticGroupBoxDiskDrives.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxDiskDrives.Size")));
			this.staticGroupBoxDiskDrives.TabIndex = ((int)(resources.GetObject("staticGroupBoxDiskDrives.TabIndex")));
			this.staticGroupBoxDiskDrives.TabStop = false;
			this.staticGroupBoxDiskDrives.Text = resources.GetString("staticGroupBoxDiskDrives.Text");
			this.staticGroupBoxDiskDrives.Visible = ((bool)(resources.GetObject("staticGroupBoxDiskDrives.Visible")));
			// 
			// mComboBoxDrives
			// 
			this.mComboBoxDrives.AccessibleDescription = resources.GetString("mComboBoxDrives.AccessibleDescription");
			this.mComboBoxDrives.AccessibleName = resources.GetString("mComboBoxDrives.AccessibleName");
			this.mComboBoxDrives.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mComboBoxDrives.Anchor")));
			this.mComboBoxDrives.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mComboBoxDrives.BackgroundImage")));
			this.mComboBoxDrives.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mComboBoxDrives.Dock")));
			this.mComboBoxDrives.Enabled = ((bool)(resources.GetObject("mComboBoxDrives.Enabled")));
			this.mComboBoxDrives.Font = ((System.Drawing.Font)(resources.GetObject("mComboBoxDrives.Font")));
			this.mComboBoxDrives.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mComboBoxDrives.ImeMode")));
			this.mComboBoxDrives.IntegralHeight = ((bool)(resources.GetObject("mComboBoxDrives.IntegralHeight")));
			this.mComboBoxDrives.ItemHeight = ((int)(resources.GetObject("mComboBoxDrives.ItemHeight")));
			this.mComboBoxDrives.Location = ((System.Drawing.Point)(resources.GetObject("mComboBoxDrives.Location")));
			this.mComboBoxDrives.MaxDropDownItems = ((int)(resources.GetObject("mComboBoxDrives.MaxDropDownItems")));
			this.mComboBoxDrives.MaxLength = ((int)(resources.GetObject("mComboBoxDrives.MaxLength")));
			this.mComboBoxDrives.Name = "mComboBoxDrives";
			this.mComboBoxDrives.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mComboBoxDrives.RightToLeft")));
			this.mComboBoxDrives.Size = ((System.Drawing.Size)(resources.GetObject("mComboBoxDrives.Size")));
			this.mComboBoxDrives.TabIndex = ((int)(resources.GetObject("mComboBoxDrives.TabIndex")));
			this.mComboBoxDrives.Text = resources.GetString("mComboBoxDrives.Text");
			this.mComboBoxDrives.Visible = ((bool)(resources.GetObject("mComboBoxDrives.Visible")));
			this.mComboBoxDrives.Validating += new System.ComponentModel.CancelEventHandler(this.mComboBoxDrives_Validating);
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
			// staticGroupBoxDeviceLocation
			// 
			this.staticGroupBoxDeviceLocation.AccessibleDescription = resources.GetString("staticGroupBoxDeviceLocation.AccessibleDescription");
			this.staticGroupBoxDeviceLocation.AccessibleName = resources.GetString("staticGroupBoxDeviceLocation.AccessibleName");
			this.staticGroupBoxDeviceLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxDeviceLocation.Anchor")));
			this.staticGroupBoxDeviceLocation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxDeviceLocation.BackgroundImage")));
			this.staticGroupBoxDeviceLocation.Controls.AddRange(new System.Windows.Forms.Control[] {
																									   this.mRadioButtonHost,
																									   this.mRadioButtonClient,
																									   this.staticLabelLocation});
			this.staticGroupBoxDeviceLocation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxDeviceLocation.Dock")));
			this.staticGroupBoxDeviceLocation.Enabled = ((bool)(resources.GetObject("staticGroupBoxDeviceLocation.Enabled")));
			this.staticGroupBoxDeviceLocation.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxDeviceLocation.Font")));
			this.staticGroupBoxDeviceLocation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxDeviceLocation.ImeMode")));
			this.staticGroupBoxDeviceLocation.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxDeviceLocation.Location")));
			this.staticGroupBoxDeviceLocation.Name = "staticGroupBoxDeviceLocation";
			this.staticGroupBoxDeviceLocation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxDeviceLocation.RightToLeft")));
			this.staticGroupBoxDeviceLocation.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxDeviceLocation.Size")));
			this.staticGroupBoxDeviceLocation.TabIndex = ((int)(resources.GetObject("staticGroupBoxDeviceLocation.TabIndex")));
			this.staticGroupBoxDeviceLocation.TabStop = false;
			this.staticGroupBoxDeviceLocation.Text = resources.GetString("staticGroupBoxDeviceLocation.Text");
			this.staticGroupBoxDeviceLocation.Visible = ((bool)(resources.GetObject("staticGroupBoxDeviceLocation.Visible")));
			// 
			// mRadioButtonHost
			// 
			this.mRadioButtonHost.AccessibleDescription = resources.GetString("mRadioButtonHost.AccessibleDescription");
			this.mRadioButtonHost.AccessibleName = resources.GetString("mRadioButtonHost.AccessibleName");
			this.mRadioButtonHost.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioButtonHost.Anchor")));
			this.mRadioButtonHost.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioButtonHost.Appearance")));
			this.mRadioButtonHost.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioButtonHost.BackgroundImage")));
			this.mRadioButtonHost.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonHost.CheckAlign")));
			this.mRadioButtonHost.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioButtonHost.Dock")));
			this.mRadioButtonHost.Enabled = ((bool)(resources.GetObject("mRadioButtonHost.Enabled")));
			this.mRadioButtonHost.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioButtonHost.FlatStyle")));
			this.mRadioButtonHost.Font = ((System.Drawing.Font)(resources.GetObject("mRadioButtonHost.Font")));
			this.mRadioButtonHost.Image = ((System.Drawing.Image)(resources.GetObject("mRadioButtonHost.Image")));
			this.mRadioButtonHost.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonHost.ImageAlign")));
			this.mRadioButtonHost.ImageIndex = ((int)(resources.GetObject("mRadioButtonHost.ImageIndex")));
			this.mRadioButtonHost.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioButtonHost.ImeMode")));
			this.mRadioButtonHost.Location = ((System.Drawing.Point)(resources.GetObject("mRadioButtonHost.Location")));
			this.mRadioButtonHost.Name = "mRadioButtonHost";
			this.mRadioButtonHost.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioButtonHost.RightToLeft")));
			this.mRadioButtonHost.Size = ((System.Drawing.Size)(resources.GetObject("mRadioButtonHost.Size")));
			this.mRadioButtonHost.TabIndex = ((int)(resources.GetObject("mRadioButtonHost.TabIndex")));
			this.mRadioButtonHost.Text = resources.GetString("mRadioButtonHost.Text");
			this.mRadioButtonHost.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonHost.TextAlign")));
			this.mRadioButtonHost.Visible = ((bool)(resources.GetObject("mRadioButtonHost.Visible")));
			this.mRadioButtonHost.CheckedChanged += new System.EventHandler(this.mRadioButtonHost_CheckedChanged);
			// 
			// mRadioButtonClient
			// 
			this.mRadioButtonClient.AccessibleDescription = resources.GetString("mRadioButtonClient.AccessibleDescription");
			this.mRadioButtonClient.AccessibleName = resources.GetString("mRadioButtonClient.AccessibleName");
			this.mRadioButtonClient.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioButtonClient.Anchor")));
			this.mRadioButtonClient.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioButtonClient.Appearance")));
			this.mRadioButtonClient.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioButtonClient.BackgroundImage")));
			this.mRadioButtonClient.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonClient.CheckAlign")));
			this.mRadioButtonClient.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioButtonClient.Dock")));
			this.mRadioButtonClient.Enabled = ((bool)(resources.GetObject("mRadioButtonClient.Enabled")));
			this.mRadioButtonClient.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioButtonClient.FlatStyle")));
			this.mRadioButtonClient.Font = ((System.Drawing.Font)(resources.GetObject("mRadioButtonClient.Font")));
			this.mRadioButtonClient.Image = ((System.Drawing.Image)(resources.GetObject("mRadioButtonClient.Image")));
			this.mRadioButtonClient.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonClient.ImageAlign")));
			this.mRadioButtonClient.ImageIndex = ((int)(resources.GetObject("mRadioButtonClient.ImageIndex")));
			this.mRadioButtonClient.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioButtonClient.ImeMode")));
			this.mRadioButtonClient.Location = ((System.Drawing.Point)(resources.GetObject("mRadioButtonClient.Location")));
			this.mRadioButtonClient.Name = "mRadioButtonClient";
			this.mRadioButtonClient.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioButtonClient.RightToLeft")));
			this.mRadioButtonClient.Size = ((System.Drawing.Size)(resources.GetObject("mRadioButtonClient.Size")));
			this.mRadioButtonClient.TabIndex = ((int)(resources.GetObject("mRadioButtonClient.TabIndex")));
			this.mRadioButtonClient.Text = resources.GetString("mRadioButtonClient.Text");
			this.mRadioButtonClient.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonClient.TextAlign")));
			this.mRadioButtonClient.Visible = ((bool)(resources.GetObject("mRadioButtonClient.Visible")));
			this.mRadioButtonClient.CheckedChanged += new System.EventHandler(this.mRadioButtonClient_CheckedChanged);
			// 
			// staticLabelLocation
			// 
			this.staticLabelLocation.AccessibleDescription = resources.GetString("staticLabelLocation.AccessibleDescription");
			this.staticLabelLocation.AccessibleName = resources.GetString("staticLabelLocation.AccessibleName");
			this.staticLabelLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelLocation.Anchor")));
			this.staticLabelLocation.AutoSize = ((bool)(resources.GetObject("staticLabelLocation.AutoSize")));
			this.staticLabelLocation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelLocation.Dock")));
			this.staticLabelLocation.Enabled = ((bool)(resources.GetObject("staticLabelLocation.Enabled")));
			this.staticLabelLocation.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelLocation.Font")));
			this.staticLabelLocation.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelLocation.Image")));
			this.staticLabelLocation.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelLocation.ImageAlign")));
			this.staticLabelLocation.ImageIndex = ((int)(resources.GetObject("staticLabelLocation.ImageIndex")));
			this.staticLabelLocation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelLocation.ImeMode")));
			this.staticLabelLocation.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelLocation.Location")));
			this.staticLabelLocation.Name = "staticLabelLocation";
			this.staticLabelLocation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelLocation.RightToLeft")));
			this.staticLabelLocation.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelLocation.Size")));
			this.staticLabelLocation.TabIndex = ((int)(resources.GetObject("staticLabelLocation.TabIndex")));
			this.staticLabelLocation.Text = resources.GetString("staticLabelLocation.Text");
			this.staticLabelLocation.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelLocation.TextAlign")));
			this.staticLabelLocation.Visible = ((bool)(resources.GetObject("staticLabelLocation.Visible")));
			// 
			// FloppyDiskDrivePage
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.staticGroupBoxDeviceLocation,
																		  this.staticGroupBoxDeviceStatus,
																		  this.staticGroupBoxDiskDrives,
																		  this.staticLabelTitle});
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "FloppyDiskDrivePage";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.staticGroupBoxDeviceStatus.ResumeLayout(false);
			this.staticGroupBoxDiskDrives.ResumeLayout(false);
			this.staticGroupBoxDeviceLocation.ResumeLayout(false);
			this.ResumeLayout(false);

		}
        #endregion Windows Form Designer generated code



        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises the Load event before any control is bound.
            base.OnLoad(e);
            // The combo box starts on the host drive list. ReBindDiskDrivesComboBox swaps the list
            // when the location changes, reusing this binder.
            mDiskDrivesBinder = GuiMediator.Bind(GetDeviceBuilder().GetHostFloppyDrives(), mComboBoxDrives);
            // The check box is bound here and later forced by UpdatemCheckBoxConnectAtPowerOn
            // whenever the location choice changes.
            GuiMediator.Bind(GetDeviceBuilder().ConnectAtPowerOnSwitch, mCheckBoxConnectAtPowerOn);
            this.mRadioButtonClient.Tag = VpxClient.VMConfig.HWzInternals.FloppyDisk.VirtualFloppyBuilder.DeviceLocations.Client;
            this.mRadioButtonHost.Tag = VpxClient.VMConfig.HWzInternals.FloppyDisk.VirtualFloppyBuilder.DeviceLocations.Host;
            
            // The Tags above hold the location each button stands for. They are assigned before
            // the buttons are bound here.
            GuiMediator.Bind(GetDeviceBuilder().DeviceLocationSwitch, new RadioButton[] { this.mRadioButtonClient, this.mRadioButtonHost });
            // FloppyEditor returns the same builder as GetDeviceBuilder(), so this listens to the
            // same location switch the radio buttons were just bound to.
            FloppyEditor.DeviceLocationSwitch.ChoiceChanged += new EventHandler(DeviceLocationSwitch_ChoiceChanged);
            // ChoiceChanged fires only on later changes, so the check box is synced once here to
            // match the location already held by the builder.
            UpdatemCheckBoxConnectAtPowerOn();
        }

        /// <summary>
        /// Casts the base builder to the floppy builder. This throws InvalidCastException if the
        /// page is given any other builder type.
        /// </summary>
        private VpxClient.VMConfig.HWzInternals.FloppyDisk.VirtualFloppyBuilder FloppyEditor
        {
            get { return (VpxClient.VMConfig.HWzInternals.FloppyDisk.VirtualFloppyBuilder) GetDeviceBuilder(); }
        }
        private VpxClient.VMConfig.HWzInternals.FloppyDisk.VirtualFloppyBuilder GetDeviceBuilder()
        {
            // The explicit base call is required: without it the call would resolve to this
            // private method and recurse without end.
            return (VpxClient.VMConfig.HWzInternals.FloppyDisk.VirtualFloppyBuilder)base.GetDeviceBuilder();
        }

        /// <summary>
        /// Left empty, but InitializeComponent subscribes to it, so removing it also means removing
        /// that subscription.
        /// </summary>
        private void mCheckBoxConnectAtPowerOn_CheckedChanged(object sender, EventArgs e)
        {		
        }

        public override VpxClient.TocWizard.TocWizard.PageValidationResult ValidateData()
        {
            // Returns OK unconditionally; the page raises no validation error of its own.
            return VpxClient.TocWizard.TocWizard.PageValidationResult.OK;
        }
        /// <summary>
        /// This override and the two below only forward to HWzBasePage, so the behaviour is that of
        /// the base page.
        /// </summary>
        public override void OnBack()
        {
            base.OnBack();
        }

        public override void OnDevalidate()
        {
            base.OnDevalidate();
        }

        public override void OnActivate()
        {
            base.OnActivate();
        }


        /// <summary>
        /// Adds nothing, so this page contributes no lines to the wizard summary.
        /// </summary>
        public override void AddSummaryItems(ListView list)
        {
        }
        /// <summary>
        /// Runs from both radio handlers, so one location switch calls it twice, once for the
        /// button losing its check and once for the button gaining it. Each call reads the current
        /// Checked state, so both calls bind the same list. The old binding is dropped first so the
        /// combo box is never tied to two lists.
        /// </summary>
        private void ReBindDiskDrivesComboBox()
        {
            // After OnLoad the binder is bound to the host list, so the first switch to client
            // unbinds it here.
            if (mDiskDrivesBinder.Binded)
            {
                mDiskDrivesBinder.Unbind();
            }
            // If neither button is checked, the binder stays unbound and the combo box keeps its
            // previous style.
            if (mRadioButtonClient.Checked)
            {
                mDiskDrivesBinder.Bind(mComboBoxDrives,
                                       FloppyEditor.GetClientFloppyDrives());
                // DropDown lets the user type a client drive name that is not in the list;
                // mComboBoxDrives_Validating then adds it.
                mComboBoxDrives.DropDownStyle = ComboBoxStyle.DropDown;
                // On the client the drive list is shown and a drive name can be typed.
                mComboBoxDrives.Enabled = true;
            }
            else if (mRadioButtonHost.Checked)
            {
                // DropDownList limits the choice to listed host drives, which matches the
                // Validating handler ignoring typed text for the host.
                mComboBoxDrives.DropDownStyle = ComboBoxStyle.DropDownList;
                mDiskDrivesBinder.Bind(mComboBoxDrives,
                                       FloppyEditor.GetHostFloppyDrives());
                mComboBoxDrives.Enabled = true;
            }
        }

        private void mRadioButtonClient_CheckedChanged(object sender, EventArgs e)
        {
            ReBindDiskDrivesComboBox();
        }

        private void mRadioButtonHost_CheckedChanged(object sender, EventArgs e)
        {
            ReBindDiskDrivesComboBox();
        }

        /// <summary>
        /// Only client drives are taken from the typed text. That text is added to the client list
        /// and made the selection, so the builder holds it even if the list did not offer it. Host
        /// drives rely on the bound selection alone.
        /// </summary>
        private void mComboBoxDrives_Validating(object sender, CancelEventArgs e)
        {
            if (mRadioButtonClient.Checked)
            {
                // Runs each time focus leaves the combo box while the client location is selected.
                string devicename = this.mComboBoxDrives.Text;
                // Add is called on every validation, even when the text is already listed; whether
                // a duplicate entry appears depends on the list's Add.
                FloppyEditor.GetClientFloppyDrives().Add(devicename);
                // Selecting the same string makes the typed name the builder's current client
                // drive, e.g. typing a name, then tabbing away, adds that name and selects it.
                FloppyEditor.GetClientFloppyDrives().SelectedItem = devicename;
            }
        }

        /// <summary>
        /// Raised by the builder's DeviceLocationSwitch after a location change; the initial sync
        /// is done once in OnLoad.
        /// </summary>
        private void DeviceLocationSwitch_ChoiceChanged(object sender, EventArgs e)
        {
            UpdatemCheckBoxConnectAtPowerOn();
        }

        private void UpdatemCheckBoxConnectAtPowerOn()
        {
            // A client drive cannot connect at power-on, so the box is cleared and locked.
            // Switching back to host always re-checks it, which discards whatever the user had
            // chosen earlier.
            if (VpxClient.VMConfig.HWzInternals.FloppyDisk.VirtualFloppyBuilder.DeviceLocations.Client
                == FloppyEditor.DeviceLocation)
            {
                // Example: switching from host to client disables the box and clears it, so it
                // reads unchecked and cannot be changed.
                this.mCheckBoxConnectAtPowerOn.Enabled = false;
                this.mCheckBoxConnectAtPowerOn.Checked = false;
            }
            else
            {
                // Example: switching from client to host enables the box and checks it, whatever
                // the earlier host value was.
                this.mCheckBoxConnectAtPowerOn.Enabled = true;
                this.mCheckBoxConnectAtPowerOn.Checked = true;
            }
        }

    }
}
