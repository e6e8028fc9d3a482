/*
 * Runs the wizard page that configures a virtual Ethernet device: whether it connects at power-on,
 * its adapter type, and whether it joins a named or a legacy network. OnLoad links the page's
 * controls to switches and network lists on the builder returned by GetDeviceBuilder, and only
 * then attaches the page's event handlers. Every radio or combo change re-runs SelectionValid to
 * enable or disable Next. ValidateData and OnActivate use the same check. AddSummaryItems writes
 * the device summary into a ListView.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Text;

using EvteTo.CustomControls;

using VpxClient.Common;
using VpxClient.Common.Localization;
using VpxClient.TocWizard;
using VpxClient.Common.ControlBinding;

namespace VpxClient.VMConfig.HWzInternals.Ethernet
{
   internal class EthernetConnectionPage : HWzBasePage
   {
      #region GuiMediator Delegates
      /// <summary>
      /// Links the power-on check box to the builder's ConnectAtPowerOnSwitch. It is created with
      /// the page but bound only in BindGuiMediator.
      /// </summary>
      private ICheckBoxBinder mConnectAtPowerOnBinder = new CheckBoxBinder();
      /// <summary>
      /// Links mComboBoxNetworks to the builder's named-network list, also bound in
      /// BindGuiMediator.
      /// </summary>
      private IComboBoxBinder mNetworkConnectionsBinder = new ComboBoxBinder();
      #endregion // GuiMediator Delegates 
            
      ComboBox mComboBoxNetworks;
      GroupBox staticGroupBoxDeviceStatus;
      CheckBox mCheckBoxConnectAtPowerOn;
      GroupBox staticGroupBoxNetworkConnections;
      GroupBox staticGroupBoxAdapterType;
      RadioButton mRadioButtonVlance;
      RadioButton mRadioButtonVmnet;
      RadioButton radioButton2;
      ComboBox comboBox1;
      Label label1;
      ComboBox mComboBoxLegacyNetworks;
      RadioButton mRadioButtonLegacyNetworks;
      RadioButton mRadioButtonNamedNetworks;

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

      public EthernetConnectionPage()
      {
         InitializeComponent();
         
         LoadStrings();
         mPageContextID = 1160;
      }

      /// <summary>
      /// Same steps as the parameterless constructor, but passes the owning wizard to the base
      /// page.
      /// </summary>
      public EthernetConnectionPage(TocWizard.TocWizard myBoss)
         : base(myBoss)
      {
         InitializeComponent();
         
         LoadStrings();
         mPageContextID = 1160;
      }

      /// <summary>
      /// Casts the base page's device builder on every access, so a builder of another type throws
      /// InvalidCastException.
      /// </summary>
      private VirtualEthernetBuilder Ethernet
      {
         get
         {
            return (VirtualEthernetBuilder)GetDeviceBuilder();
         }  
      }
      
      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad (e);

         // Binding runs before the handlers below are attached, so control changes made while
         // binding do not call them.
         BindGuiMediator();

         mComboBoxLegacyNetworks.SelectedIndexChanged += new EventHandler(mComboBoxLegacyNetworks_SelectedIndexChanged);
         mRadioButtonLegacyNetworks.CheckedChanged    += new EventHandler(mRadioButtonLegacyNetworks_CheckedChanged);
         mRadioButtonNamedNetworks.CheckedChanged     += new EventHandler(mRadioButtonNamedNetworks_CheckedChanged);
         mComboBoxNetworks.SelectedIndexChanged       += new EventHandler(mComboBoxNetworks_SelectedIndexChanged);
      }
      
      private void BindGuiMediator()
      {
         mConnectAtPowerOnBinder.Bind(Ethernet.ConnectAtPowerOnSwitch, mCheckBoxConnectAtPowerOn);
         mNetworkConnectionsBinder.Bind(mComboBoxNetworks, this.Ethernet.GetNetworkConnections());

         GuiMediator.Bind(Ethernet.GetLegacyNetworkConnections(), mComboBoxLegacyNetworks);

         // Each radio button's Tag is set to the enum value it stands for before the pair is bound
         // to the switch.
         mRadioButtonVlance.Tag = VirtualEthernetBuilder.AdapterTypeEnum.Vlance;
         mRadioButtonVmnet.Tag  = VirtualEthernetBuilder.AdapterTypeEnum.Vmnet;         
         GuiMediator.Bind(this.Ethernet.AdapterTypeSwitch, mRadioButtonVlance, mRadioButtonVmnet);

         mRadioButtonNamedNetworks.Tag  = VirtualEthernetBuilder.NetworkTypeEnum.Named;
         mRadioButtonLegacyNetworks.Tag = VirtualEthernetBuilder.NetworkTypeEnum.Legacy;
         GuiMediator.Bind(this.Ethernet.NetworkTypeSwitch, mRadioButtonNamedNetworks, mRadioButtonLegacyNetworks);

         // Enables only the combo box for the current network type. For example, Legacy disables
         // the named combo and enables the legacy one. After load, the CheckedChanged handlers
         // keep this in step.
         mComboBoxNetworks.Enabled       = (VirtualEthernetBuilder.NetworkTypeEnum.Named == this.Ethernet.NetworkType);
         mComboBoxLegacyNetworks.Enabled = (VirtualEthernetBuilder.NetworkTypeEnum.Legacy == this.Ethernet.NetworkType);

         // Without legacy support, the legacy controls are disabled, overriding the enable set
         // just above.
         if (!this.Ethernet.HasLegacyNetworkSupport())
         {
            UpdateLegacyNetworkControls();
         }

         // The adapter-type group is hidden when the builder reports morphing support.
         if (Ethernet.HasMorphingSupport())
         {
            staticGroupBoxAdapterType.Hide();
         }
      }

      /// <summary>
      /// Disables the legacy radio button and combo box only; the builder's NetworkType is left
      /// unchanged.
      /// </summary>
      private void UpdateLegacyNetworkControls()
      {
         mRadioButtonLegacyNetworks.Enabled = false;
         mComboBoxLegacyNetworks.Enabled    = false;
      }

      void LoadStrings()
      {
         mTitle    = Resource.GetString("HWz.EthernetConnectionPage.Title");
         mSubtitle = Resource.GetString("HWz.EthernetConnectionPage.SubTitle");
         mTocEntry = Resource.GetString("HWz.EthernetConnectionPage.TocEntry");

      }

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            if (components != null)
               components.Dispose();
         }
         base.Dispose( disposing );
      }
      
      /// <summary>
      /// Every localized property is read from the resource manager by control name, with layout
      /// suspended until all of them are set.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(EthernetConnectionPage));
         this.staticGroupBoxDeviceStatus = new System.Windows.Forms.GroupBox();
         this.mCheckBoxConnectAtPowerOn = new System.Windows.Forms.CheckBox();
         this.staticGroupBoxNetworkConnections = new System.Windows.Forms.GroupBox();
         this.label1 = new System.Windows.Forms.Label();
         this.mComboBoxLegacyNetworks = new System.Windows.Forms.ComboBox();
         this.mRadioButtonLegacyNetworks = new System.Windows.Forms.RadioButton();
         this.mRadioButtonNamedNetworks = new System.Windows.Forms.RadioButton();
         this.mComboBoxNetworks = new System.Windows.Forms.ComboBox();
         this.comboBox1 = new System.Windows.Forms.ComboBox();
         this.radioButton2 = new System.Windows.Forms.RadioButton();
         this.staticGroupBoxAdapterType = new System.Windows.Forms.GroupBox();
         this.mRadioButtonVmnet = new System.Windows.Forms.RadioButton();
         this.mRadioButtonVlance = new System.Windows.Forms.RadioButton();
         this.staticGroupBoxDeviceStatus.SuspendLayout();
         this.staticGroupBoxNetworkConnections.SuspendLayout();
         this.staticGroupBoxAdapterType.SuspendLayout();
         this.SuspendLayout();
         // 
         // staticGroupBoxDeviceStatus
         // 
         this.staticGroupBoxDeviceStatus.AccessibleDescription = resources.GetString("staticGroupBoxDeviceStatus.AccessibleDescription");
         this.staticGroupBoxDeviceStatus.AccessibleName = resources.GetString("staticGroupBoxDeviceStatus.AccessibleName");
         this.staticGroupBoxDeviceStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxDeviceStatus.Anchor")));
         this.staticGroupBoxDeviceStatus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxDeviceStatus.BackgroundImage")));
         this.staticGroupBoxDeviceStatus.Controls.Add(this.mCheckBoxConnectAtPowerOn);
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
         // 
         // staticGroupBoxNetworkConnections
         // 
         this.staticGroupBoxNetworkConnections.AccessibleDescription = resources.GetString("staticGroupBoxNetworkConnections.AccessibleDescription");
         this.staticGroupBoxNetworkConnections.AccessibleName = resources.GetString("staticGroupBoxNetworkConnections.AccessibleName");
         this.staticGroupBoxNetworkConnections.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxNetworkConnections.Anchor")));
         this.staticGroupBoxNetworkConnections.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxNetworkConnections.BackgroundImage")));
         this.staticGroupBoxNetworkConnections.Controls.Add(this.label1);
         this.staticGroupBoxNetworkConnections.Controls.Add(this.mComboBoxLegacyNetworks);
         this.staticGroupBoxNetworkConnections.Controls.Add(this.mRadioButtonLegacyNetworks);
         this.staticGroupBoxNetworkConnections.Controls.Add(this.mRadioButtonNamedNetworks);
         this.staticGroupBoxNetworkConnections.Controls.Add(this.mComboBoxNetworks);
         this.staticGroupBoxNetworkConnections.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxNetworkConnections.Dock")));
         this.staticGroupBoxNetworkConnections.Enabled = ((bool)(resources.GetObject("staticGroupBoxNetworkConnections.Enabled")));
         this.staticGroupBoxNetworkConnections.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxNetworkConnections.Font")));
         this.staticGroupBoxNetworkConnections.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxNetworkConnections.ImeMode")));
         this.staticGroupBoxNetworkConnections.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxNetworkConnections.Location")));
         this.staticGroupBoxNetworkConnections.Name = "staticGroupBoxNetworkConnections";
         this.staticGroupBoxNetworkConnections.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxNetworkConnections.RightToLeft")));
         this.staticGroupBoxNetworkConnections.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxNetworkConnections.Size")));
         this.staticGroupBoxNetworkConnections.TabIndex = ((int)(resources.GetObject("staticGroupBoxNetworkConnections.TabIndex")));
         this.staticGroupBoxNetworkConnections.TabStop = false;
         this.staticGroupBoxNetworkConnections.Text = resources.GetString("staticGroupBoxNetworkConnections.Text");
         this.staticGroupBoxNetworkConnections.Visible = ((bool)(resources.GetObject("staticGroupBoxNetworkConnections.Visible")));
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
         // mComboBoxLegacyNetworks
         // 
         this.mComboBoxLegacyNetworks.AccessibleDescription = resources.GetString("mComboBoxLegacyNetworks.AccessibleDescription");
         this.mComboBoxLegacyNetworks.AccessibleName = resources.GetString("mComboBoxLegacyNetworks.AccessibleName");
         this.mComboBoxLegacyNetworks.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mComboBoxLegacyNetworks.Anchor")));
         this.mComboBoxLegacyNetworks.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mComboBoxLegacyNetworks.BackgroundImage")));
         this.mComboBoxLegacyNetworks.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mComboBoxLegacyNetworks.Dock")));
         this.mComboBoxLegacyNetworks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mComboBoxLegacyNetworks.Enabled = ((bool)(resources.GetObject("mComboBoxLegacyNetworks.Enabled")));
         this.mComboBoxLegacyNetworks.Font = ((System.Drawing.Font)(resources.GetObject("mComboBoxLegacyNetworks.Font")));
         this.mComboBoxLegacyNetworks.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mComboBoxLegacyNetworks.ImeMode")));
         this.mComboBoxLegacyNetworks.IntegralHeight = ((bool)(resources.GetObject("mComboBoxLegacyNetworks.IntegralHeight")));
         this.mComboBoxLegacyNetworks.ItemHeight = ((int)(resources.GetObject("mComboBoxLegacyNetworks.ItemHeight")));
         this.mComboBoxLegacyNetworks.Location = ((System.Drawing.Point)(resources.GetObject("mComboBoxLegacyNetworks.Location")));
         this.mComboBoxLegacyNetworks.MaxDropDownItems = ((int)(resources.GetObject("mComboBoxLegacyNetworks.MaxDropDownItems")));
         this.mComboBoxLegacyNetworks.MaxLength = ((int)(resources.GetObject("mComboBoxLegacyNetworks.MaxLength")));
         this.mComboBoxLegacyNetworks.Name = "mComboBoxLegacyNetworks";
         this.mComboBoxLegacyNetworks.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mComboBoxLegacyNetworks.RightToLeft")));
         this.mComboBoxLegacyNetworks.Size = ((System.Drawing.Size)(resources.GetObject("mComboBoxLegacyNetworks.Size")));
         this.mComboBoxLegacyNetworks.TabIndex = ((int)(resources.GetObject("mComboBoxLegacyNetworks.TabIndex")));
         this.mComboBoxLegacyNetworks.Text = resources.GetString("mComboBoxLegacyNetworks.Text");
         this.mComboBoxLegacyNetworks.Visible = ((bool)(resources.GetObject("mComboBoxLegacyNetworks.Visible")));
         // 
         // mRadioButtonLegacyNetworks
         // 
         this.mRadioButtonLegacyNetworks.AccessibleDescription = resources.GetString("mRadioButtonLegacyNetworks.AccessibleDescription");
         this.mRadioButtonLegacyNetworks.AccessibleName = resources.GetString("mRadioButtonLegacyNetworks.AccessibleName");
         this.mRadioButtonLegacyNetworks.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioButtonLegacyNetworks.Anchor")));
         this.mRadioButtonLegacyNetworks.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioButtonLegacyNetworks.Appearance")));
         this.mRadioButtonLegacyNetworks.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioButtonLegacyNetworks.BackgroundImage")));
         this.mRadioButtonLegacyNetworks.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonLegacyNetworks.CheckAlign")));
         this.mRadioButtonLegacyNetworks.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioButtonLegacyNetworks.Dock")));
         this.mRadioButtonLegacyNetworks.Enabled = ((bool)(resources.GetObject("mRadioButtonLegacyNetworks.Enabled")));
         this.mRadioButtonLegacyNetworks.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioButtonLegacyNetworks.FlatStyle")));
         this.mRadioButtonLegacyNetworks.Font = ((System.Drawing.Font)(resources.GetObject("mRadioButtonLegacyNetworks.Font")));
         this.mRadioButtonLegacyNetworks.Image = ((System.Drawing.Image)(resources.GetObject("mRadioButtonLegacyNetworks.Image")));
         this.mRadioButtonLegacyNetworks.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonLegacyNetworks.ImageAlign")));
         this.mRadioButtonLegacyNetworks.ImageIndex = ((int)(resources.GetObject("mRadioButtonLegacyNetworks.ImageIndex")));
         this.mRadioButtonLegacyNetworks.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioButtonLegacyNetworks.ImeMode")));
         this.mRadioButtonLegacyNetworks.Location = ((System.Drawing.Point)(resources.GetObject("mRadioButtonLegacyNetworks.Location")));
         this.mRadioButtonLegacyNetworks.Name = "mRadioButtonLegacyNetworks";
         this.mRadioButtonLegacyNetworks.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioButtonLegacyNetworks.RightToLeft")));
         this.mRadioButtonLegacyNetworks.Size = ((System.Drawing.Size)(resources.GetObject("mRadioButtonLegacyNetworks.Size")));
         this.mRadioButtonLegacyNetworks.TabIndex = ((int)(resources.GetObject("mRadioButtonLegacyNetworks.TabIndex")));
         this.mRadioButtonLegacyNetworks.Text = resources.GetString("mRadioButtonLegacyNetworks.Text");
         this.mRadioButtonLegacyNetworks.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonLegacyNetworks.TextAlign")));
         this.mRadioButtonLegacyNetworks.Visible = ((bool)(resources.GetObject("mRadioButtonLegacyNetworks.Visible")));
         // 
         // mRadioButtonNamedNetworks
         // 
         this.mRadioButtonNamedNetworks.AccessibleDescription = resources.GetString("mRadioButtonNamedNetworks.AccessibleDescription");
         this.mRadioButtonNamedNetworks.AccessibleName = resources.GetString("mRadioButtonNamedNetworks.AccessibleName");
         this.mRadioButtonNamedNetworks.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioButtonNamedNetworks.Anchor")));
         this.mRadioButtonNamedNetworks.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioButtonNamedNetworks.Appearance")));
         this.mRadioButtonNamedNetworks.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioButtonNamedNetworks.BackgroundImage")));
         this.mRadioButtonNamedNetworks.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonNamedNetworks.CheckAlign")));
         this.mRadioButtonNamedNetworks.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioButtonNamedNetworks.Dock")));
         this.mRadioButtonNamedNetworks.Enabled = ((bool)(resources.GetObject("mRadioButtonNamedNetworks.Enabled")));
         this.mRadioButtonNamedNetworks.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioButtonNamedNetworks.FlatStyle")));
         this.mRadioButtonNamedNetworks.Font = ((System.Drawing.Font)(resources.GetObject("mRadioButtonNamedNetworks.Font")));
         this.mRadioButtonNamedNetworks.Image = ((System.Drawing.Image)(resources.GetObject("mRadioButtonNamedNetworks.Image")));
         this.mRadioButtonNamedNetworks.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonNamedNetworks.ImageAlign")));
         this.mRadioButtonNamedNetworks.ImageIndex = ((int)(resources.GetObject("mRadioButtonNamedNetworks.ImageIndex")));
         this.mRadioButtonNamedNetworks.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioButtonNamedNetworks.ImeMode")));
         this.mRadioButtonNamedNetworks.Location = ((System.Drawing.Point)(resources.GetObject("mRadioButtonNamedNetworks.Location")));
         this.mRadioButtonNamedNetworks.Name = "mRadioButtonNamedNetworks";
         this.mRadioButtonNamedNetworks.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioButtonNamedNetworks.RightToLeft")));
         this.mRadioButtonNamedNetworks.Size = ((System.Drawing.Size)(resources.GetObject("mRadioButtonNamedNetworks.Size")));
         this.mRadioButtonNamedNetworks.TabIndex = ((int)(resources.GetObject("mRadioButtonNamedNetworks.TabIndex")));
         this.mRadioButtonNamedNetworks.Text = resources.GetString("mRadioButtonNamedNetworks.Text");
         this.mRadioButtonNamedNetworks.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonNamedNetworks.TextAlign")));
         this.mRadioButtonNamedNetworks.Visible = ((bool)(resources.GetObject("mRadioButtonNamedNetworks.Visible")));
         // 
         // mComboBoxNetworks
         // 
         this.mComboBoxNetworks.AccessibleDescription = resources.GetString("mComboBoxNetworks.AccessibleDescription");
         this.mComboBoxNetworks.AccessibleName = resources.GetString("mComboBoxNetworks.AccessibleName");
         this.mComboBoxNetworks.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mComboBoxNetworks.Anchor")));
         this.mComboBoxNetworks.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mComboBoxNetworks.BackgroundImage")));
         this.mComboBoxNetworks.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mComboBoxNetworks.Dock")));
         this.mComboBoxNetworks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mComboBoxNetworks.Enabled = ((bool)(resources.GetObject("mComboBoxNetworks.Enabled")));
         this.mComboBoxNetworks.Font = ((System.Drawing.Font)(resources.GetObject("mComboBoxNetworks.Font")));
         this.mComboBoxNetworks.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mComboBoxNetworks.ImeMode")));
         this.mComboBoxNetworks.IntegralHeight = ((bool)(resources.GetObject("mComboBoxNetworks.IntegralHeight")));
         this.mComboBoxNetworks.ItemHeight = ((int)(resources.GetObject("mComboBoxNetworks.ItemHeight")));
         this.mComboBoxNetworks.Location = ((System.Drawing.Point)(resources.GetObject("mComboBoxNetworks.Location")));
         this.mComboBoxNetworks.MaxDropDownItems = ((int)(resources.GetObject("mComboBoxNetworks.MaxDropDownItems")));
         this.mComboBoxNetworks.MaxLength = ((int)(resources.GetObject("mComboBoxNetworks.MaxLength")));
         this.mComboBoxNetworks.Name = "mComboBoxNetworks";
         this.mComboBoxNetworks.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mComboBoxNetworks.RightToLeft")));
         this.mComboBoxNetworks.Size = ((System.Drawing.Size)(resources.GetObject("mComboBoxNetworks.Size")));
         this.mComboBoxNetworks.TabIndex = ((int)(resources.GetObject("mComboBoxNetworks.TabIndex")));
         this.mComboBoxNetworks.Text = resources.GetString("mComboBoxNetworks.Text");
         this.mComboBoxNetworks.Visible = ((bool)(resources.GetObject("mComboBoxNetworks.Visible")));
         // 
         // comboBox1
         // 
         this.comboBox1.AccessibleDescription = resources.GetString("comboBox1.AccessibleDescription");
         this.comboBox1.AccessibleName = resources.GetString("comboBox1.AccessibleName");
         this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBox1.Anchor")));
         this.comboBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBox1.BackgroundImage")));
         this.comboBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBox1.Dock")));
         this.comboBox1.Enabled = ((bool)(resources.GetObject("comboBox1.Enabled")));
         this.comboBox1.Font = ((System.Drawing.Font)(resources.GetObject("comboBox1.Font")));
         this.comboBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBox1.ImeMode")));
         this.comboBox1.IntegralHeight = ((bool)(resources.GetObject("comboBox1.IntegralHeight")));
         this.comboBox1.ItemHeight = ((int)(resources.GetObject("comboBox1.ItemHeight")));
         this.comboBox1.Location = ((System.Drawing.Point)(resources.GetObject("comboBox1.Location")));
         this.comboBox1.MaxDropDownItems = ((int)(resources.GetObject("comboBox1.MaxDropDownItems")));
         this.comboBox1.MaxLength = ((int)(resources.GetObject("comboBox1.MaxLength")));
         this.comboBox1.Name = "comboBox1";
         this.comboBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBox1.RightToLeft")));
         this.comboBox1.Size = ((System.Drawing.Size)(resources.GetObject("comboBox1.Size")));
         this.comboBox1.TabIndex = ((int)(resources.GetObject("comboBox1.TabIndex")));
         this.comboBox1.Text = resources.GetString("comboBox1.Text");
         this.comboBox1.Visible = ((bool)(resources.GetObject("comboBox1.Visible")));
         // 
         // radioButton2
         // 
         this.radioButton2.AccessibleDescription = resources.GetString("radioButton2.AccessibleDescription");
         this.radioButton2.AccessibleName = resources.GetString("radioButton2.AccessibleName");
         this.radioButton2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButton2.Anchor")));
         this.radioButton2.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButton2.Appearance")));
         this.radioButton2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButton2.BackgroundImage")));
         this.radioButton2.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton2.CheckAlign")));
         this.radioButton2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButton2.Dock")));
         this.radioButton2.Enabled = ((bool)(resources.GetObject("radioButton2.Enabled")));
         this.radioButton2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButton2.FlatStyle")));
         this.radioButton2.Font = ((System.Drawing.Font)(resources.GetObject("radioButton2.Font")));
         this.radioButton2.Image = ((System.Drawing.Image)(resources.GetObject("radioButton2.Image")));
         this.radioButton2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton2.ImageAlign")));
         this.radioButton2.ImageIndex = ((int)(resources.GetObject("radioButton2.ImageIndex")));
         this.radioButton2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButton2.ImeMode")));
         this.radioButton2.Location = ((System.Drawing.Point)(resources.GetObject("radioButton2.Location")));
         this.radioButton2.Name = "radioButton2";
         this.radioButton2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButton2.RightToLeft")));
         this.radioButton2.Size = ((System.Drawing.Size)(resources.GetObject("radioButton2.Size")));
         this.radioButton2.TabIndex = ((int)(resources.GetObject("radioButton2.TabIndex")));
         this.radioButton2.Text = resources.GetString("radioButton2.Text");
         this.radioButton2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButton2.TextAlign")));
         this.radioButton2.Visible = ((bool)(resources.GetObject("radioButton2.Visible")));
         // 
         // staticGroupBoxAdapterType
         // 
         this.staticGroupBoxAdapterType.AccessibleDescription = resources.GetString("staticGroupBoxAdapterType.AccessibleDescription");
         this.staticGroupBoxAdapterType.AccessibleName = resources.GetString("staticGroupBoxAdapterType.AccessibleName");
         this.staticGroupBoxAdapterType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxAdapterType.Anchor")));
         this.staticGroupBoxAdapterType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxAdapterType.BackgroundImage")));
         this.staticGroupBoxAdapterType.Controls.Add(this.mRadioButtonVmnet);
         this.staticGroupBoxAdapterType.Controls.Add(this.mRadioButtonVlance);
         this.staticGroupBoxAdapterType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxAdapterType.Dock")));
         this.staticGroupBoxAdapterType.Enabled = ((bool)(resources.GetObject("staticGroupBoxAdapterType.Enabled")));
         this.staticGroupBoxAdapterType.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxAdapterType.Font")));
         this.staticGroupBoxAdapterType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxAdapterType.ImeMode")));
         this.staticGroupBoxAdapterType.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxAdapterType.Location")));
         this.staticGroupBoxAdapterType.Name = "staticGroupBoxAdapterType";
         this.staticGroupBoxAdapterType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxAdapterType.RightToLeft")));
         this.staticGroupBoxAdapterType.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxAdapterType.Size")));
         this.staticGroupBoxAdapterType.TabIndex = ((int)(resources.GetObject("staticGroupBoxAdapterType.TabIndex")));
         this.staticGroupBoxAdapterType.TabStop = false;
         this.staticGroupBoxAdapterType.Text = resources.GetString("staticGroupBoxAdapterType.Text");
         this.staticGroupBoxAdapterType.Visible = ((bool)(resources.GetObject("staticGroupBoxAdapterType.Visible")));
         // 
         // mRadioButtonVmnet
         // 
         this.mRadioButtonVmnet.AccessibleDescription = resources.GetString("mRadioButtonVmnet.AccessibleDescription");
         this.mRadioButtonVmnet.AccessibleName = resources.GetString("mRadioButtonVmnet.AccessibleName");
         this.mRadioButtonVmnet.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioButtonVmnet.Anchor")));
         this.mRadioButtonVmnet.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioButtonVmnet.Appearance")));
         this.mRadioButtonVmnet.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioButtonVmnet.BackgroundImage")));
         this.mRadioButtonVmnet.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonVmnet.CheckAlign")));
         this.mRadioButtonVmnet.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioButtonVmnet.Dock")));
         this.mRadioButtonVmnet.Enabled = ((bool)(resources.GetObject("mRadioButtonVmnet.Enabled")));
         this.mRadioButtonVmnet.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioButtonVmnet.FlatStyle")));
         this.mRadioButtonVmnet.Font = ((System.Drawing.Font)(resources.GetObject("mRadioButtonVmnet.Font")));
         this.mRadioButtonVmnet.Image = ((System.Drawing.Image)(resources.GetObject("mRadioButtonVmnet.Image")));
         this.mRadioButtonVmnet.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonVmnet.ImageAlign")));
         this.mRadioButtonVmnet.ImageIndex = ((int)(resources.GetObject("mRadioButtonVmnet.ImageIndex")));
         this.mRadioButtonVmnet.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioButtonVmnet.ImeMode")));
         this.mRadioButtonVmnet.Location = ((System.Drawing.Point)(resources.GetObject("mRadioButtonVmnet.Location")));
         this.mRadioButtonVmnet.Name = "mRadioButtonVmnet";
         this.mRadioButtonVmnet.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioButtonVmnet.RightToLeft")));
         this.mRadioButtonVmnet.Size = ((System.Drawing.Size)(resources.GetObject("mRadioButtonVmnet.Size")));
         this.mRadioButtonVmnet.TabIndex = ((int)(resources.GetObject("mRadioButtonVmnet.TabIndex")));
         this.mRadioButtonVmnet.Text = resources.GetString("mRadioButtonVmnet.Text");
         this.mRadioButtonVmnet.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonVmnet.TextAlign")));
         this.mRadioButtonVmnet.Visible = ((bool)(resources.GetObject("mRadioButtonVmnet.Visible")));
         // 
         // mRadioButtonVlance
         // 
         this.mRadioButtonVlance.AccessibleDescription = resources.GetString("mRadioButtonVlance.AccessibleDescription");
         this.mRadioButtonVlance.AccessibleName = resources.GetString("mRadioButtonVlance.AccessibleName");
         this.mRadioButtonVlance.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioButtonVlance.Anchor")));
         this.mRadioButtonVlance.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioButtonVlance.Appearance")));
         this.mRadioButtonVlance.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioButtonVlance.BackgroundImage")));
         this.mRadioButtonVlance.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonVlance.CheckAlign")));
         this.mRadioButtonVlance.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioButtonVlance.Dock")));
         this.mRadioButtonVlance.Enabled = ((bool)(resources.GetObject("mRadioButtonVlance.Enabled")));
         this.mRadioButtonVlance.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioButtonVlance.FlatStyle")));
         this.mRadioButtonVlance.Font = ((System.Drawing.Font)(resources.GetObject("mRadioButtonVlance.Font")));
         this.mRadioButtonVlance.Image = ((System.Drawing.Image)(resources.GetObject("mRadioButtonVlance.Image")));
         this.mRadioButtonVlance.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonVlance.ImageAlign")));
         this.mRadioButtonVlance.ImageIndex = ((int)(resources.GetObject("mRadioButtonVlance.ImageIndex")));
         this.mRadioButtonVlance.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioButtonVlance.ImeMode")));
         this.mRadioButtonVlance.Location = ((System.Drawing.Point)(resources.GetObject("mRadioButtonVlance.Location")));
         this.mRadioButtonVlance.Name = "mRadioButtonVlance";
         this.mRadioButtonVlance.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioButtonVlance.RightToLeft")));
         this.mRadioButtonVlance.Size = ((System.Drawing.Size)(resources.GetObject("mRadioButtonVlance.Size")));
         this.mRadioButtonVlance.TabIndex = ((int)(resources.GetObject("mRadioButtonVlance.TabIndex")));
         this.mRadioButtonVlance.Text = resources.GetString("mRadioButtonVlance.Text");
         this.mRadioButtonVlance.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonVlance.TextAlign")));
         this.mRadioButtonVlance.Visible = ((bool)(resources.GetObject("mRadioButtonVlance.Visible")));
         // 
         // EthernetConnectionPage
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.staticGroupBoxAdapterType);
         this.Controls.Add(this.staticGroupBoxDeviceStatus);
         this.Controls.Add(this.staticGroupBoxNetworkConnections);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "EthernetConnectionPage";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.staticGroupBoxDeviceStatus.ResumeLayout(false);
         this.staticGroupBoxNetworkConnections.ResumeLayout(false);
         this.staticGroupBoxAdapterType.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      
      /// <summary>
      /// Maps SelectionValid onto the wizard's OK or Invalid result.
      /// </summary>
      public override TocWizard.TocWizard.PageValidationResult ValidateData()
      {        
         if (SelectionValid())
         {
            return TocWizard.TocWizard.PageValidationResult.OK;
         }
         else
         {
            return TocWizard.TocWizard.PageValidationResult.Invalid;
         }
      }

      /// <summary>
      /// Reads the builder, not the combo boxes: valid only when the list for the current network
      /// type has a selected item. A network type other than Named or Legacy gives false.
      /// </summary>
      private bool SelectionValid()
      {
         bool isValid = false;

         if (VirtualEthernetBuilder.NetworkTypeEnum.Named == Ethernet.NetworkType)
         {
            isValid = (null != Ethernet.GetNetworkConnections().SelectedItem);
         }
         else if (VirtualEthernetBuilder.NetworkTypeEnum.Legacy == Ethernet.NetworkType)
         {
            isValid = (null != Ethernet.GetLegacyNetworkConnections().SelectedItem);
         }

         return isValid;
      }
      
      public override void OnBack()
      {
         base.OnBack ();
      }
      public override void OnDevalidate()
      {
         base.OnDevalidate();
      }
      /// <summary>
      /// Sets the Next button from the current selection before base activation runs.
      /// </summary>
      public override void OnActivate()
      {
         EnableNextPageButton(SelectionValid());

         base.OnActivate ();
      }

      /// <summary>
      /// Besides the assertion, the null check skips the summary for a null list. The writer and
      /// device builder are attached before BuildDeviceSummary is called.
      /// </summary>
      public override void AddSummaryItems(ListView list)
      {
         VpxDebug.Assert(null != list);

         if (null != list)
         {
            ISummaryWriter     writer  = new ListViewSummaryWriter(list);
            DeviceSummaryBuilder builder = new EthernetSummaryBuilder();

            builder.AttachSummaryWriter(writer);
            builder.AttachDeviceBuilder(Ethernet);
            builder.BuildDeviceSummary();
         }
      }

      /// <summary>
      /// Switching radio buttons raises CheckedChanged on both of them, so this handler and the
      /// legacy one both run, each setting its own combo box.
      /// </summary>
      private void mRadioButtonNamedNetworks_CheckedChanged(object sender, EventArgs e)
      {
         mComboBoxNetworks.Enabled = mRadioButtonNamedNetworks.Checked;
         EnableNextPageButton(SelectionValid());
      }

      private void mRadioButtonLegacyNetworks_CheckedChanged(object sender, EventArgs e)
      {
         mComboBoxLegacyNetworks.Enabled = mRadioButtonLegacyNetworks.Checked;
         EnableNextPageButton(SelectionValid());
      }

      /// <summary>
      /// Re-checks validity after a selection change; the check reads the builder's list, not this
      /// combo box.
      /// </summary>
      private void mComboBoxNetworks_SelectedIndexChanged(object sender, EventArgs e)
      {
         EnableNextPageButton(SelectionValid());
      }

      private void mComboBoxLegacyNetworks_SelectedIndexChanged(object sender, EventArgs e)
      {
         EnableNextPageButton(SelectionValid());
      }
   }
}
