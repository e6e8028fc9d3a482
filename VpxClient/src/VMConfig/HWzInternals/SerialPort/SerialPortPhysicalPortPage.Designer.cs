namespace VpxClient.VMConfig.HWzInternals.SerialPort
{
   internal class SerialPortPhysicalPortPage : SerialPortBackingBasePage
   {
      private System.Windows.Forms.GroupBox staticGroupPhysicalPort;
      private System.Windows.Forms.Label    staticLabelPort;
      private System.Windows.Forms.ComboBox mComboBoxSerialPorts;
      private System.Windows.Forms.Label    staticLabelPageTitle;
      private System.ComponentModel.IContainer components = null;

      public SerialPortPhysicalPortPage()
      {
         InitializeComponent();
      }

      public SerialPortPhysicalPortPage( VpxClient.TocWizard.TocWizard myBoss )
      : base( myBoss )
      {
         InitializeComponent();
         mPageContextID = 1156;
         LoadStrings();
      }

      private void LoadStrings()
      {
         mTitle          = VpxClient.Common.Localization.Resource.GetString("HWz.SerialPortPhysicalPortPage.Title");
         mSubtitle       = VpxClient.Common.Localization.Resource.GetString("HWz.SerialPortPhysicalPortPage.SubTitle");
         mTocEntry       = VpxClient.Common.Localization.Resource.GetString("HWz.SerialPortPhysicalPortPage.TocEntry");
         mSummaryOption  = string.Empty;
      }

      protected override void OnLoad( System.EventArgs e )
      {
         base.OnLoad( e );
         GuiMediator.Bind( this.Port.PhysicalPorts, this.mComboBoxSerialPorts );
      }

      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            if( null != components )
            {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

#region Windows Form Designer generated code

      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SerialPortPhysicalPortPage));
         this.staticGroupPhysicalPort = new System.Windows.Forms.GroupBox();
         this.staticLabelPort = new System.Windows.Forms.Label();
         this.mComboBoxSerialPorts = new System.Windows.Forms.ComboBox();
         this.staticLabelPageTitle = new System.Windows.Forms.Label();
         this.staticGroupBoxDeviceStatus.SuspendLayout();
         this.staticGroupBoxIoMode.SuspendLayout();
         this.staticGroupPhysicalPort.SuspendLayout();
         this.SuspendLayout();
         // 
         // mCheckBoxConnectAtPowerOn
         // 
         this.mCheckBoxConnectAtPowerOn.Location = ((System.Drawing.Point)(resources.GetObject("mCheckBoxConnectAtPowerOn.Location")));
         this.mCheckBoxConnectAtPowerOn.Name = "mCheckBoxConnectAtPowerOn";
         // 
         // staticLabelIoMode
         // 
         this.staticLabelIoMode.Name = "staticLabelIoMode";
         // 
         // mCheckBoxYieldCpu
         // 
         this.mCheckBoxYieldCpu.Name = "mCheckBoxYieldCpu";
         // 
         // staticGroupBoxDeviceStatus
         // 
         this.staticGroupBoxDeviceStatus.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxDeviceStatus.Location")));
         this.staticGroupBoxDeviceStatus.Name = "staticGroupBoxDeviceStatus";
         this.staticGroupBoxDeviceStatus.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxDeviceStatus.Size")));
         // 
         // staticGroupBoxIoMode
         // 
         this.staticGroupBoxIoMode.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxIoMode.Location")));
         this.staticGroupBoxIoMode.Name = "staticGroupBoxIoMode";
         this.staticGroupBoxIoMode.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxIoMode.Size")));
         // 
         // staticGroupPhysicalPort
         // 
         this.staticGroupPhysicalPort.AccessibleDescription = resources.GetString("staticGroupPhysicalPort.AccessibleDescription");
         this.staticGroupPhysicalPort.AccessibleName = resources.GetString("staticGroupPhysicalPort.AccessibleName");
         this.staticGroupPhysicalPort.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupPhysicalPort.Anchor")));
         this.staticGroupPhysicalPort.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupPhysicalPort.BackgroundImage")));
         this.staticGroupPhysicalPort.Controls.Add(this.staticLabelPort);
         this.staticGroupPhysicalPort.Controls.Add(this.mComboBoxSerialPorts);
         this.staticGroupPhysicalPort.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupPhysicalPort.Dock")));
         this.staticGroupPhysicalPort.Enabled = ((bool)(resources.GetObject("staticGroupPhysicalPort.Enabled")));
         this.staticGroupPhysicalPort.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupPhysicalPort.Font")));
         this.staticGroupPhysicalPort.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupPhysicalPort.ImeMode")));
         this.staticGroupPhysicalPort.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupPhysicalPort.Location")));
         this.staticGroupPhysicalPort.Name = "staticGroupPhysicalPort";
         this.staticGroupPhysicalPort.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupPhysicalPort.RightToLeft")));
         this.staticGroupPhysicalPort.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupPhysicalPort.Size")));
         this.staticGroupPhysicalPort.TabIndex = ((int)(resources.GetObject("staticGroupPhysicalPort.TabIndex")));
         this.staticGroupPhysicalPort.TabStop = false;
         this.staticGroupPhysicalPort.Text = resources.GetString("staticGroupPhysicalPort.Text");
         this.staticGroupPhysicalPort.Visible = ((bool)(resources.GetObject("staticGroupPhysicalPort.Visible")));
         // 
         // staticLabelPort
         // 
         this.staticLabelPort.AccessibleDescription = resources.GetString("staticLabelPort.AccessibleDescription");
         this.staticLabelPort.AccessibleName = resources.GetString("staticLabelPort.AccessibleName");
         this.staticLabelPort.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelPort.Anchor")));
         this.staticLabelPort.AutoSize = ((bool)(resources.GetObject("staticLabelPort.AutoSize")));
         this.staticLabelPort.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelPort.Dock")));
         this.staticLabelPort.Enabled = ((bool)(resources.GetObject("staticLabelPort.Enabled")));
         this.staticLabelPort.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelPort.Font")));
         this.staticLabelPort.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelPort.Image")));
         this.staticLabelPort.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelPort.ImageAlign")));
         this.staticLabelPort.ImageIndex = ((int)(resources.GetObject("staticLabelPort.ImageIndex")));
         this.staticLabelPort.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelPort.ImeMode")));
         this.staticLabelPort.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelPort.Location")));
         this.staticLabelPort.Name = "staticLabelPort";
         this.staticLabelPort.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelPort.RightToLeft")));
         this.staticLabelPort.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelPort.Size")));
         this.staticLabelPort.TabIndex = ((int)(resources.GetObject("staticLabelPort.TabIndex")));
         this.staticLabelPort.Text = resources.GetString("staticLabelPort.Text");
         this.staticLabelPort.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelPort.TextAlign")));
         this.staticLabelPort.Visible = ((bool)(resources.GetObject("staticLabelPort.Visible")));
         // 
         // mComboBoxSerialPorts
         // 
         this.mComboBoxSerialPorts.AccessibleDescription = resources.GetString("mComboBoxSerialPorts.AccessibleDescription");
         this.mComboBoxSerialPorts.AccessibleName = resources.GetString("mComboBoxSerialPorts.AccessibleName");
         this.mComboBoxSerialPorts.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mComboBoxSerialPorts.Anchor")));
         this.mComboBoxSerialPorts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mComboBoxSerialPorts.BackgroundImage")));
         this.mComboBoxSerialPorts.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mComboBoxSerialPorts.Dock")));
         this.mComboBoxSerialPorts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mComboBoxSerialPorts.Enabled = ((bool)(resources.GetObject("mComboBoxSerialPorts.Enabled")));
         this.mComboBoxSerialPorts.Font = ((System.Drawing.Font)(resources.GetObject("mComboBoxSerialPorts.Font")));
         this.mComboBoxSerialPorts.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mComboBoxSerialPorts.ImeMode")));
         this.mComboBoxSerialPorts.IntegralHeight = ((bool)(resources.GetObject("mComboBoxSerialPorts.IntegralHeight")));
         this.mComboBoxSerialPorts.ItemHeight = ((int)(resources.GetObject("mComboBoxSerialPorts.ItemHeight")));
         this.mComboBoxSerialPorts.Location = ((System.Drawing.Point)(resources.GetObject("mComboBoxSerialPorts.Location")));
         this.mComboBoxSerialPorts.MaxDropDownItems = ((int)(resources.GetObject("mComboBoxSerialPorts.MaxDropDownItems")));
         this.mComboBoxSerialPorts.MaxLength = ((int)(resources.GetObject("mComboBoxSerialPorts.MaxLength")));
         this.mComboBoxSerialPorts.Name = "mComboBoxSerialPorts";
         this.mComboBoxSerialPorts.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mComboBoxSerialPorts.RightToLeft")));
         this.mComboBoxSerialPorts.Size = ((System.Drawing.Size)(resources.GetObject("mComboBoxSerialPorts.Size")));
         this.mComboBoxSerialPorts.TabIndex = ((int)(resources.GetObject("mComboBoxSerialPorts.TabIndex")));
         this.mComboBoxSerialPorts.Text = resources.GetString("mComboBoxSerialPorts.Text");
         this.mComboBoxSerialPorts.Visible = ((bool)(resources.GetObject("mComboBoxSerialPorts.Visible")));
         // 
         // staticLabelPageTitle
         // 
         this.staticLabelPageTitle.AccessibleDescription = resources.GetString("staticLabelPageTitle.AccessibleDescription");
         this.staticLabelPageTitle.AccessibleName = resources.GetString("staticLabelPageTitle.AccessibleName");
         this.staticLabelPageTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelPageTitle.Anchor")));
         this.staticLabelPageTitle.AutoSize = ((bool)(resources.GetObject("staticLabelPageTitle.AutoSize")));
         this.staticLabelPageTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelPageTitle.Dock")));
         this.staticLabelPageTitle.Enabled = ((bool)(resources.GetObject("staticLabelPageTitle.Enabled")));
         this.staticLabelPageTitle.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelPageTitle.Font")));
         this.staticLabelPageTitle.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelPageTitle.Image")));
         this.staticLabelPageTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelPageTitle.ImageAlign")));
         this.staticLabelPageTitle.ImageIndex = ((int)(resources.GetObject("staticLabelPageTitle.ImageIndex")));
         this.staticLabelPageTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelPageTitle.ImeMode")));
         this.staticLabelPageTitle.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelPageTitle.Location")));
         this.staticLabelPageTitle.Name = "staticLabelPageTitle";
         this.staticLabelPageTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelPageTitle.RightToLeft")));
         this.staticLabelPageTitle.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelPageTitle.Size")));
         this.staticLabelPageTitle.TabIndex = ((int)(resources.GetObject("staticLabelPageTitle.TabIndex")));
         this.staticLabelPageTitle.Text = resources.GetString("staticLabelPageTitle.Text");
         this.staticLabelPageTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelPageTitle.TextAlign")));
         this.staticLabelPageTitle.Visible = ((bool)(resources.GetObject("staticLabelPageTitle.Visible")));
         // 
         // $this
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.staticLabelPageTitle);
         this.Controls.Add(this.staticGroupPhysicalPort);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "SerialPortPhysicalPortPage";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.Controls.SetChildIndex(this.staticGroupPhysicalPort, 0);
         this.Controls.SetChildIndex(this.staticGroupBoxIoMode, 0);
         this.Controls.SetChildIndex(this.staticGroupBoxDeviceStatus, 0);
         this.Controls.SetChildIndex(this.staticLabelPageTitle, 0);
         this.staticGroupBoxDeviceStatus.ResumeLayout(false);
         this.staticGroupBoxIoMode.ResumeLayout(false);
         this.staticGroupPhysicalPort.ResumeLayout(false);
         this.ResumeLayout(false);
      }
#endregion
   }
}
