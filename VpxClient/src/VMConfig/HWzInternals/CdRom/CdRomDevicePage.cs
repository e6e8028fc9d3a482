/*
 * A wizard page that ties a CD-ROM device builder's switches and drive lists to its controls
 * through GuiMediator bindings. OnLoad makes the bindings, sets the first state of the controls by
 * hand, and only then subscribes to the builder's change events. When the user picks Client or
 * Host, the drive combo box is moved between the client and host drive lists. When the builder's
 * device location changes, the access-mode radios, the combo box and the power-on checkbox are
 * brought back in line with it. Next is enabled only while the builder's DriveName is neither null
 * nor empty.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.ComponentModel;
using VpxClient.Common.Localization;
using VpxClient.Common.ControlBinding;

namespace VpxClient.VMConfig.HWzInternals.CdRom
{
   /// <summary>
   /// Wizard page that binds the CD-ROM builder's switches and drive lists to the controls; Next
   /// stays disabled until the builder holds a non-empty drive name.
   /// </summary>
   internal class CdRomDevicePage : HWzBasePage
   {
      #region Private members

      /// <summary>
      /// Created in OnLoad and then unbound and rebound by ReBindDiskDrivesComboBox, which expects
      /// it to be already set.
      /// </summary>
      private IComboBoxBinder mDiskDrivesBinder;
      private System.Windows.Forms.GroupBox staticGroupBoxDeviceLocation;
      private System.Windows.Forms.GroupBox staticGroupBoxConnection;
      private System.Windows.Forms.RadioButton mRadioButtonAtapiEmulation;
      private System.Windows.Forms.RadioButton mRadioButtonDirectAccess;
      private System.Windows.Forms.ComboBox mComboBoxDrives;
      private System.Windows.Forms.Label staticLabelDrive;

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;
      private System.Windows.Forms.GroupBox staticGroupBoxOnPowerOn;
      private System.Windows.Forms.CheckBox mCheckBoxConnectAtPowerOn;
      private System.Windows.Forms.RadioButton mRadioButtonHost;
      private System.Windows.Forms.RadioButton mRadioButtonClient;
      private System.Windows.Forms.Label staticLabelLocation;
      private System.Windows.Forms.CheckBox mCheckBoxExclusiveAccess;

      #endregion // Private members

      #region Constructors/Destructors

      /// <summary>
      /// Used by the designer: it does not pass the wizard to the base, load strings or set a
      /// context ID.
      /// </summary>
      public CdRomDevicePage()
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();
      }

      /// <summary>
      /// InitializeComponent runs before LoadStrings, so the controls already exist once the page
      /// strings are set.
      /// </summary>
      public CdRomDevicePage(TocWizard.TocWizard myBoss)
         : base(myBoss)
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();

         LoadStrings();

         // Context ID this page passes to its base class.
         this.mPageContextID = 1159;
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         // components is only created when the designer adds container-owned parts, so it may
         // still be null here.
         if (disposing && (components != null))
         {
            components.Dispose();
         }

         base.Dispose(disposing);
      }

      #endregion // Constructors/Destructors

      #region Workflow overrides

      /// <summary>
      /// Always OK, because the drive-name rule is enforced by keeping Next disabled rather than by
      /// validation.
      /// </summary>
      public override TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         return TocWizard.TocWizard.PageValidationResult.OK;
      }

      public override void OnBack()
      {
         base.OnBack();
      }

      public override void OnDevalidate()
      {
         base.OnDevalidate();
      }

      /// <summary>
      /// Re-checks the drive name each time the page is shown, because the name may have changed
      /// since the page was last visible.
      /// </summary>
      public override void OnActivate()
      {
         VirtualCdRomBuilder cdRom = CdRom;
         if (cdRom != null)
         {
            // Both null and empty count as no drive chosen.
            EnableNextPageButton((cdRom.DriveName != null) && (String.Empty != cdRom.DriveName));
         }
         base.OnActivate();
      }

      public override void AddSummaryItems(System.Windows.Forms.ListView list)
      {
      }

      #endregion // Workflow overrides

      /// <summary>
      /// The direct cast throws if the builder is another type, and a null builder passes through
      /// as null.
      /// </summary>
      private VirtualCdRomBuilder CdRom
      {
         get
         {
            return (VirtualCdRomBuilder)GetDeviceBuilder();
         }
      }

      private void LoadStrings()
      {
         // Each key is looked up in the localized Resource table.
         mTitle = Resource.GetString("HWz.CdRomDevicePage.Title");
         mSubtitle = Resource.GetString("HWz.CdRomDevicePage.SubTitle");
         mTocEntry = Resource.GetString("HWz.CdRomDevicePage.TocEntry");
         // This page adds no summary text; AddSummaryItems is left empty to match.
         mSummaryOption = string.Empty;
      }

      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad(e);

         // Takes the builder once with a type check so the assert catches a wrong builder type
         // before any binding is made.
         VirtualCdRomBuilder cdRom = GetDeviceBuilder() as VirtualCdRomBuilder;
         // Only checked in debug builds; the CdRom property below would throw on a wrong builder
         // type anyway.
         VpxDebug.Assert(null != cdRom);

         // Cd Rom Drives
         mDiskDrivesBinder = this.GuiMediator.Bind(CdRom.HostCdromDrives, mComboBoxDrives);
         // The drives binder made just above starts on the host list whatever the location is; the
         // radio handlers swap it later.
         GuiMediator.Bind(cdRom.ConnectAtPowerOnSwitch, mCheckBoxConnectAtPowerOn);

         // Device Location Mode
         mRadioButtonClient.Tag = VirtualCdRomBuilder.DeviceLocations.Client;
         mRadioButtonHost.Tag = VirtualCdRomBuilder.DeviceLocations.Host;
         // The enum values stored in the Tags are also read back by
         // DeviceLocationSwitch_ChoiceChanged, which casts them to int.
         GuiMediator.Bind(CdRom.DeviceLocationSwitch, mRadioButtonClient, mRadioButtonHost);

         // Device Access Mode
         mRadioButtonDirectAccess.Tag = VirtualCdRomBuilder.DeviceAccessModes.DirectAccess;
         mRadioButtonAtapiEmulation.Tag = VirtualCdRomBuilder.DeviceAccessModes.AtapiEmulation;
         GuiMediator.Bind(CdRom.DeviceAccessModeSwitch, mRadioButtonDirectAccess, mRadioButtonAtapiEmulation);

         // Exclusive access
         GuiMediator.Bind(CdRom.ExclusiveAccessSwitch, mCheckBoxExclusiveAccess);
         // Sets the checkbox visibility from the switch's current Enabled state; the handler below
         // only catches later changes.
         UpdateExclusiveAccessControls();

         // Handle some controls not explicitely handled by bindings
         UpdateCheckBoxConnectAtPowerOn();

         // register event handlers :
         CdRom.ExclusiveAccessSwitch.EnabledChanged += new EventHandler(ExclusiveAccessSwitch_EnabledChanged);
         // Both handlers are added after the manual updates above, so the first state does not
         // depend on an event firing.
         CdRom.DeviceLocationSwitch.ChoiceChanged += new EventHandler(DeviceLocationSwitch_ChoiceChanged);

         // Sets the combo box's enabled state once from the current location; later changes arrive
         // through DeviceLocationSwitch_ChoiceChanged.
         UpdateComboBoxDrives();
      }

      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources =
             new System.Resources.ResourceManager(typeof(CdRomDevicePage));
         this.staticGroupBoxDeviceLocation = new System.Windows.Forms.GroupBox();
         this.mRadioButtonHost = new System.Windows.Forms.RadioButton();
         this.mRadioButtonClient = new System.Windows.Forms.RadioButton();
         this.staticLabelLocation = new System.Windows.Forms.Label();
         this.staticGroupBoxConnection = new System.Windows.Forms.GroupBox();
         this.mCheckBoxExclusiveAccess = new System.Windows.Forms.CheckBox();
         this.mRadioButtonAtapiEmulation = new System.Windows.Forms.RadioButton();
         this.mRadioButtonDirectAccess = new System.Windows.Forms.RadioButton();
         this.mComboBoxDrives = new System.Windows.Forms.ComboBox();
         this.staticLabelDrive = new System.Windows.Forms.Label();
         this.staticGroupBoxOnPowerOn = new System.Windows.Forms.GroupBox();
         this.mCheckBoxConnectAtPowerOn = new System.Windows.Forms.CheckBox();
         this.staticGroupBoxDeviceLocation.SuspendLayout();
         this.staticGroupBoxConnection.SuspendLayout();
         this.staticGroupBoxOnPowerOn.SuspendLayout();
         this.SuspendLayout();
         // 
         // staticGroupBoxDeviceLocation
         // 
         this.staticGroupBoxDeviceLocation.AccessibleDescription = resources.GetString("staticGroupBoxDeviceLocation.AccessibleDescription");
         this.staticGroupBoxDeviceLocation.AccessibleName = resources.GetString("staticGroupBoxDeviceLocation.AccessibleName");
         this.staticGroupBoxDeviceLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxDeviceLocation.Anchor")));
         this.staticGroupBoxDeviceLocation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxDeviceLocation.BackgroundImage")));
         this.staticGroupBoxDeviceLocation.Controls.Add(this.mRadioButtonHost);
         this.staticGroupBoxDeviceLocation.Controls.Add(this.mRadioButtonClient);
         this.staticGroupBoxDeviceLocation.Controls.Add(this.staticLabelLocation);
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
         // staticGroupBoxConnection
         // 
         this.staticGroupBoxConnection.AccessibleDescription = resources.GetString("staticGroupBoxConnection.AccessibleDescription");
         this.staticGroupBoxConnection.AccessibleName = resources.GetString("staticGroupBoxConnection.AccessibleName");
         this.staticGroupBoxConnection.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxConnection.Anchor")));
         this.staticGroupBoxConnection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxConnection.BackgroundImage")));
         this.staticGroupBoxConnection.Controls.Add(this.mCheckBoxExclusiveAccess);
         this.staticGroupBoxConnection.Controls.Add(this.mRadioButtonAtapiEmulation);
         this.staticGroupBoxConnection.Controls.Add(this.mRadioButtonDirectAccess);
         this.staticGroupBoxConnection.Controls.Add(this.mComboBoxDrives);
         this.staticGroupBoxConnection.Controls.Add(this.staticLabelDrive);
         this.staticGroupBoxConnection.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxConnection.Dock")));
         this.staticGroupBoxConnection.Enabled = ((bool)(resources.GetObject("staticGroupBoxConnection.Enabled")));
         this.staticGroupBoxConnection.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxConnection.Font")));
         this.staticGroupBoxConnection.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxConnection.ImeMode")));
         this.staticGroupBoxConnection.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxConnection.Location")));
         this.staticGroupBoxConnection.Name = "staticGroupBoxConnection";
         this.staticGroupBoxConnection.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxConnection.RightToLeft")));
         this.staticGroupBoxConnection.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxConnection.Size")));
         this.staticGroupBoxConnection.TabIndex = ((int)(resources.GetObject("staticGroupBoxConnection.TabIndex")));
         this.staticGroupBoxConnection.TabStop = false;
         this.staticGroupBoxConnection.Text = resources.GetString("staticGroupBoxConnection.Text");
         this.staticGroupBoxConnection.Visible = ((bool)(resources.GetObject("staticGroupBoxConnection.Visible")));
         // 
         // mCheckBoxExclusiveAccess
         // 
         this.mCheckBoxExclusiveAccess.AccessibleDescription = resources.GetString("mCheckBoxExclusiveAccess.AccessibleDescription");
         this.mCheckBoxExclusiveAccess.AccessibleName = resources.GetString("mCheckBoxExclusiveAccess.AccessibleName");
         this.mCheckBoxExclusiveAccess.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCheckBoxExclusiveAccess.Anchor")));
         this.mCheckBoxExclusiveAccess.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mCheckBoxExclusiveAccess.Appearance")));
         this.mCheckBoxExclusiveAccess.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCheckBoxExclusiveAccess.BackgroundImage")));
         this.mCheckBoxExclusiveAccess.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxExclusiveAccess.CheckAlign")));
         this.mCheckBoxExclusiveAccess.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCheckBoxExclusiveAccess.Dock")));
         this.mCheckBoxExclusiveAccess.Enabled = ((bool)(resources.GetObject("mCheckBoxExclusiveAccess.Enabled")));
         this.mCheckBoxExclusiveAccess.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mCheckBoxExclusiveAccess.FlatStyle")));
         this.mCheckBoxExclusiveAccess.Font = ((System.Drawing.Font)(resources.GetObject("mCheckBoxExclusiveAccess.Font")));
         this.mCheckBoxExclusiveAccess.Image = ((System.Drawing.Image)(resources.GetObject("mCheckBoxExclusiveAccess.Image")));
         this.mCheckBoxExclusiveAccess.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxExclusiveAccess.ImageAlign")));
         this.mCheckBoxExclusiveAccess.ImageIndex = ((int)(resources.GetObject("mCheckBoxExclusiveAccess.ImageIndex")));
         this.mCheckBoxExclusiveAccess.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCheckBoxExclusiveAccess.ImeMode")));
         this.mCheckBoxExclusiveAccess.Location = ((System.Drawing.Point)(resources.GetObject("mCheckBoxExclusiveAccess.Location")));
         this.mCheckBoxExclusiveAccess.Name = "mCheckBoxExclusiveAccess";
         this.mCheckBoxExclusiveAccess.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCheckBoxExclusiveAccess.RightToLeft")));
         this.mCheckBoxExclusiveAccess.Size = ((System.Drawing.Size)(resources.GetObject("mCheckBoxExclusiveAccess.Size")));
         this.mCheckBoxExclusiveAccess.TabIndex = ((int)(resources.GetObject("mCheckBoxExclusiveAccess.TabIndex")));
         this.mCheckBoxExclusiveAccess.Text = resources.GetString("mCheckBoxExclusiveAccess.Text");
         this.mCheckBoxExclusiveAccess.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckBoxExclusiveAccess.TextAlign")));
         this.mCheckBoxExclusiveAccess.Visible = ((bool)(resources.GetObject("mCheckBoxExclusiveAccess.Visible")));
         // 
         // mRadioButtonAtapiEmulation
         // 
         this.mRadioButtonAtapiEmulation.AccessibleDescription = resources.GetString("mRadioButtonAtapiEmulation.AccessibleDescription");
         this.mRadioButtonAtapiEmulation.AccessibleName = resources.GetString("mRadioButtonAtapiEmulation.AccessibleName");
         this.mRadioButtonAtapiEmulation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioButtonAtapiEmulation.Anchor")));
         this.mRadioButtonAtapiEmulation.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioButtonAtapiEmulation.Appearance")));
         this.mRadioButtonAtapiEmulation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioButtonAtapiEmulation.BackgroundImage")));
         this.mRadioButtonAtapiEmulation.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonAtapiEmulation.CheckAlign")));
         this.mRadioButtonAtapiEmulation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioButtonAtapiEmulation.Dock")));
         this.mRadioButtonAtapiEmulation.Enabled = ((bool)(resources.GetObject("mRadioButtonAtapiEmulation.Enabled")));
         this.mRadioButtonAtapiEmulation.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioButtonAtapiEmulation.FlatStyle")));
         this.mRadioButtonAtapiEmulation.Font = ((System.Drawing.Font)(resources.GetObject("mRadioButtonAtapiEmulation.Font")));
         this.mRadioButtonAtapiEmulation.Image = ((System.Drawing.Image)(resources.GetObject("mRadioButtonAtapiEmulation.Image")));
         this.mRadioButtonAtapiEmulation.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonAtapiEmulation.ImageAlign")));
         this.mRadioButtonAtapiEmulation.ImageIndex = ((int)(resources.GetObject("mRadioButtonAtapiEmulation.ImageIndex")));
         this.mRadioButtonAtapiEmulation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioButtonAtapiEmulation.ImeMode")));
         this.mRadioButtonAtapiEmulation.Location = ((System.Drawing.Point)(resources.GetObject("mRadioButtonAtapiEmulation.Location")));
         this.mRadioButtonAtapiEmulation.Name = "mRadioButtonAtapiEmulation";
         this.mRadioButtonAtapiEmulation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioButtonAtapiEmulation.RightToLeft")));
         this.mRadioButtonAtapiEmulation.Size = ((System.Drawing.Size)(resources.GetObject("mRadioButtonAtapiEmulation.Size")));
         this.mRadioButtonAtapiEmulation.TabIndex = ((int)(resources.GetObject("mRadioButtonAtapiEmulation.TabIndex")));
         this.mRadioButtonAtapiEmulation.Text = resources.GetString("mRadioButtonAtapiEmulation.Text");
         this.mRadioButtonAtapiEmulation.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonAtapiEmulation.TextAlign")));
         this.mRadioButtonAtapiEmulation.Visible = ((bool)(resources.GetObject("mRadioButtonAtapiEmulation.Visible")));
         // 
         // mRadioButtonDirectAccess
         // 
         this.mRadioButtonDirectAccess.AccessibleDescription = resources.GetString("mRadioButtonDirectAccess.AccessibleDescription");
         this.mRadioButtonDirectAccess.AccessibleName = resources.GetString("mRadioButtonDirectAccess.AccessibleName");
         this.mRadioButtonDirectAccess.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioButtonDirectAccess.Anchor")));
         this.mRadioButtonDirectAccess.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioButtonDirectAccess.Appearance")));
         this.mRadioButtonDirectAccess.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioButtonDirectAccess.BackgroundImage")));
         this.mRadioButtonDirectAccess.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonDirectAccess.CheckAlign")));
         this.mRadioButtonDirectAccess.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioButtonDirectAccess.Dock")));
         this.mRadioButtonDirectAccess.Enabled = ((bool)(resources.GetObject("mRadioButtonDirectAccess.Enabled")));
         this.mRadioButtonDirectAccess.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioButtonDirectAccess.FlatStyle")));
         this.mRadioButtonDirectAccess.Font = ((System.Drawing.Font)(resources.GetObject("mRadioButtonDirectAccess.Font")));
         this.mRadioButtonDirectAccess.Image = ((System.Drawing.Image)(resources.GetObject("mRadioButtonDirectAccess.Image")));
         this.mRadioButtonDirectAccess.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonDirectAccess.ImageAlign")));
         this.mRadioButtonDirectAccess.ImageIndex = ((int)(resources.GetObject("mRadioButtonDirectAccess.ImageIndex")));
         this.mRadioButtonDirectAccess.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioButtonDirectAccess.ImeMode")));
         this.mRadioButtonDirectAccess.Location = ((System.Drawing.Point)(resources.GetObject("mRadioButtonDirectAccess.Location")));
         this.mRadioButtonDirectAccess.Name = "mRadioButtonDirectAccess";
         this.mRadioButtonDirectAccess.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioButtonDirectAccess.RightToLeft")));
         this.mRadioButtonDirectAccess.Size = ((System.Drawing.Size)(resources.GetObject("mRadioButtonDirectAccess.Size")));
         this.mRadioButtonDirectAccess.TabIndex = ((int)(resources.GetObject("mRadioButtonDirectAccess.TabIndex")));
         this.mRadioButtonDirectAccess.Text = resources.GetString("mRadioButtonDirectAccess.Text");
         this.mRadioButtonDirectAccess.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonDirectAccess.TextAlign")));
         this.mRadioButtonDirectAccess.Visible = ((bool)(resources.GetObject("mRadioButtonDirectAccess.Visible")));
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
         this.mComboBoxDrives.SelectedIndexChanged += new System.EventHandler(this.mComboBoxDrives_SelectedIndexChanged);
         // 
         // staticLabelDrive
         // 
         this.staticLabelDrive.AccessibleDescription = resources.GetString("staticLabelDrive.AccessibleDescription");
         this.staticLabelDrive.AccessibleName = resources.GetString("staticLabelDrive.AccessibleName");
         this.staticLabelDrive.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelDrive.Anchor")));
         this.staticLabelDrive.AutoSize = ((bool)(resources.GetObject("staticLabelDrive.AutoSize")));
         this.staticLabelDrive.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelDrive.Dock")));
         this.staticLabelDrive.Enabled = ((bool)(resources.GetObject("staticLabelDrive.Enabled")));
         this.staticLabelDrive.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelDrive.Font")));
         this.staticLabelDrive.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelDrive.Image")));
         this.staticLabelDrive.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelDrive.ImageAlign")));
         this.staticLabelDrive.ImageIndex = ((int)(resources.GetObject("staticLabelDrive.ImageIndex")));
         this.staticLabelDrive.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelDrive.ImeMode")));
         this.staticLabelDrive.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelDrive.Location")));
         this.staticLabelDrive.Name = "staticLabelDrive";
         this.staticLabelDrive.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelDrive.RightToLeft")));
         this.staticLabelDrive.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelDrive.Size")));
         this.staticLabelDrive.TabIndex = ((int)(resources.GetObject("staticLabelDrive.TabIndex")));
         this.staticLabelDrive.Text = resources.GetString("staticLabelDrive.Text");
         this.staticLabelDrive.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelDrive.TextAlign")));
         this.staticLabelDrive.Visible = ((bool)(resources.GetObject("staticLabelDrive.Visible")));
         // 
         // staticGroupBoxOnPowerOn
         // 
         this.staticGroupBoxOnPowerOn.AccessibleDescription = resources.GetString("staticGroupBoxOnPowerOn.AccessibleDescription");
         this.staticGroupBoxOnPowerOn.AccessibleName = resources.GetString("staticGroupBoxOnPowerOn.AccessibleName");
         this.staticGroupBoxOnPowerOn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxOnPowerOn.Anchor")));
         this.staticGroupBoxOnPowerOn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxOnPowerOn.BackgroundImage")));
         this.staticGroupBoxOnPowerOn.Controls.Add(this.mCheckBoxConnectAtPowerOn);
         this.staticGroupBoxOnPowerOn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxOnPowerOn.Dock")));
         this.staticGroupBoxOnPowerOn.Enabled = ((bool)(resources.GetObject("staticGroupBoxOnPowerOn.Enabled")));
         this.staticGroupBoxOnPowerOn.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxOnPowerOn.Font")));
         this.staticGroupBoxOnPowerOn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxOnPowerOn.ImeMode")));
         this.staticGroupBoxOnPowerOn.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxOnPowerOn.Location")));
         this.staticGroupBoxOnPowerOn.Name = "staticGroupBoxOnPowerOn";
         this.staticGroupBoxOnPowerOn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxOnPowerOn.RightToLeft")));
         this.staticGroupBoxOnPowerOn.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxOnPowerOn.Size")));
         this.staticGroupBoxOnPowerOn.TabIndex = ((int)(resources.GetObject("staticGroupBoxOnPowerOn.TabIndex")));
         this.staticGroupBoxOnPowerOn.TabStop = false;
         this.staticGroupBoxOnPowerOn.Text = resources.GetString("staticGroupBoxOnPowerOn.Text");
         this.staticGroupBoxOnPowerOn.Visible = ((bool)(resources.GetObject("staticGroupBoxOnPowerOn.Visible")));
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
         // 
         // CdRomDevicePage
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.staticGroupBoxOnPowerOn);
         this.Controls.Add(this.staticGroupBoxConnection);
         this.Controls.Add(this.staticGroupBoxDeviceLocation);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "CdRomDevicePage";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.staticGroupBoxDeviceLocation.ResumeLayout(false);
         this.staticGroupBoxConnection.ResumeLayout(false);
         this.staticGroupBoxOnPowerOn.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion

      /// <summary>
      /// Uses the same rule as OnActivate, but checks the builder's DriveName rather than the combo
      /// box text.
      /// </summary>
      private void mComboBoxDrives_SelectedIndexChanged(object sender, EventArgs e)
      {
         VirtualCdRomBuilder cdRom = CdRom;
         if (cdRom != null)
         {
            EnableNextPageButton((cdRom.DriveName != null) && (String.Empty != cdRom.DriveName));
         }
      }

      /// <summary>
      /// Swaps the drive list to match the chosen location. Any existing binding is dropped first
      /// so that only one list drives the combo box at a time.
      /// </summary>
      private void ReBindDiskDrivesComboBox()
      {
         // Checking Binded avoids calling Unbind on a binder that holds no list.
         if (mDiskDrivesBinder.Binded)
         {
            mDiskDrivesBinder.Unbind();
         }

         // If neither radio is checked, the binder is left unbound and the combo box shows no
         // list.
         if (mRadioButtonClient.Checked)
         {

            mDiskDrivesBinder.Bind(mComboBoxDrives, CdRom.ClientCdromDrives);
            // Client drives are typed in, so the box must accept free text; the Validating handler
            // turns that text into a list entry.
            mComboBoxDrives.DropDownStyle = ComboBoxStyle.DropDown;
         }
         else if (mRadioButtonHost.Checked)
         {
            // Host drives come only from the bound list, so the style is set to list-only before
            // binding.
            mComboBoxDrives.DropDownStyle = ComboBoxStyle.DropDownList;
            mDiskDrivesBinder.Bind(mComboBoxDrives, CdRom.HostCdromDrives);
         }
      }

      /// <summary>
      /// Fires for both the newly checked and the unchecked button, so the combo box may be rebound
      /// twice per switch.
      /// </summary>
      private void mRadioButtonClient_CheckedChanged(object sender, EventArgs e)
      {
         ReBindDiskDrivesComboBox();
      }

      private void mRadioButtonHost_CheckedChanged(object sender, EventArgs e)
      {
         ReBindDiskDrivesComboBox();
      }

      /// <summary>
      /// Only for client location: the typed text is added to the client list and selected, so the
      /// builder sees a drive that was typed rather than picked.
      /// </summary>
      private void mComboBoxDrives_Validating(object sender, CancelEventArgs e)
      {
         // Validating runs each time focus leaves the combo box, so the same or empty text can be
         // passed to Add again; how repeats are handled is up to the list.
         if (mRadioButtonClient.Checked)
         {
            String drive = mComboBoxDrives.Text;
            CdRom.ClientCdromDrives.Add(drive);
            // Selecting the new entry is what places the typed text into the builder's client
            // drive choice.
            CdRom.ClientCdromDrives.SelectedItem = drive;
         }
      }

      private void ExclusiveAccessSwitch_EnabledChanged(object sender, EventArgs e)
      {
         UpdateExclusiveAccessControls();
      }

      private void UpdateExclusiveAccessControls()
      {
         // Hiding the checkbox, rather than disabling it, removes it from the page whenever the
         // switch is disabled.
         mCheckBoxExclusiveAccess.Visible =
            CdRom.ExclusiveAccessSwitch.Enabled;
      }

      /// <summary>
      /// Changing the location can change the access mode, so the radio buttons are set again from
      /// the builder's current choice.
      /// </summary>
      private void DeviceLocationSwitch_ChoiceChanged(object sender, EventArgs e)
      {
         // Each radio button's Tag holds its enum value, set in OnLoad; the cast to int depends on
         // that.
         mRadioButtonDirectAccess.Checked =
           (CdRom.DeviceAccessModeSwitch.GetChoice() == (int)mRadioButtonDirectAccess.Tag);
         // Both radios are compared against one GetChoice value, so if the choice matches neither
         // Tag, both end up unchecked.
         mRadioButtonAtapiEmulation.Checked =
           (CdRom.DeviceAccessModeSwitch.GetChoice() == (int)mRadioButtonAtapiEmulation.Tag);


         // Runs after the radios are updated, so the combo box and the power-on checkbox follow
         // the new location in the same pass.
         UpdateComboBoxDrives();
         UpdateCheckBoxConnectAtPowerOn();
      }

      /// <summary>
      /// The combo box is enabled only when the device location is Host or Client.
      /// </summary>
      private void UpdateComboBoxDrives()
      {
         // For example, Host or Client enables the box, and any other DeviceLocations value
         // disables it.
         mComboBoxDrives.Enabled = (VirtualCdRomBuilder.DeviceLocations.Host == CdRom.DeviceLocation)
            || (VirtualCdRomBuilder.DeviceLocations.Client == CdRom.DeviceLocation);
      }

      /// <summary>
      /// At Client location, connect-at-power-on is forced off and locked; at Host it is re-enabled
      /// and checked. This overwrites whatever the user chose before.
      /// </summary>
      private void UpdateCheckBoxConnectAtPowerOn()
      {
         // The else branch covers every location except Client, not only Host, so any other value
         // also enables and checks the box.
         if (CdRom.DeviceLocation == VirtualCdRomBuilder.DeviceLocations.Client)
         {
            mCheckBoxConnectAtPowerOn.Enabled = false;
            mCheckBoxConnectAtPowerOn.Checked = false;
         }
         else
         {
            mCheckBoxConnectAtPowerOn.Enabled = true;
            mCheckBoxConnectAtPowerOn.Checked = true;
         }
      }

   }
}
