/*
 * Builds a dialog that chooses between automatic and fixed TCP/IP settings, with the fixed choice
 * offering address, subnet mask and gateway fields. The constructor builds the controls from
 * resources, applies the shared dialog display settings, and then wires the automatic option's
 * CheckedChanged event so the fixed fields follow the selection.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VpxClient.Common.Util;

namespace VpxClient.HostConfig.EthernetVSwitches
{
    public class FormConfigureTCPIPProperties : FormPropertiesBase {
        EvteTo.CustomControls.PanelEx mBackgroundPanel;
        GroupBox mFixedIPGroupBox;
        EvteTo.CustomControls.IPAddressEdit mDefaultGatewayEdit;
        EvteTo.CustomControls.IPAddressEdit mSubnetMaskEdit;
        Label mStaticGateway;
        Label mStaticSubnet;
        EvteTo.CustomControls.IPAddressEdit mIPAddressEdit;
        Label mStaticIPAddress;
        private System.Windows.Forms.RadioButton mAutoIPRadioButton;
        private System.Windows.Forms.RadioButton mFixedIPRadioButton;
        private System.ComponentModel.IContainer components = null;

		public FormConfigureTCPIPProperties()
		{
			InitializeComponent();
			Dialogs.SetDialogDisplayParams(this);
            // Only the automatic button is wired. Both buttons sit in the same panel, so checking
            // the fixed button unchecks this one and still raises this event.
            mAutoIPRadioButton.CheckedChanged += new EventHandler(mAutoIPRadioButton_CheckedChanged);
		}
		
        /// <summary>
        /// Callers reach the base refresh step only through this method.
        /// </summary>
        public void Init() {
            RefreshForm();
		}
		
		protected override void RefreshForm() {

		}
		
		protected override void ApplyChanges() {
			
			
		}

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager componentResourceManager = new System.Resources.ResourceManager(typeof(FormConfigureTCPIPProperties));
            this.mBackgroundPanel = new EvteTo.CustomControls.PanelEx();
            this.mAutoIPRadioButton = new System.Windows.Forms.RadioButton();
            this.mFixedIPRadioButton = new System.Windows.Forms.RadioButton();
            this.mFixedIPGroupBox = new System.Windows.Forms.GroupBox();
            this.mDefaultGatewayEdit = new EvteTo.CustomControls.IPAddressEdit();
            this.mSubnetMaskEdit = new EvteTo.CustomControls.IPAddressEdit();
            this.mStaticIPAddress = new System.Windows.Forms.Label();
            this.mStaticGateway = new System.Windows.Forms.Label();
            this.mStaticSubnet = new System.Windows.Forms.Label();
            this.mIPAddressEdit = new EvteTo.CustomControls.IPAddressEdit();
            this.mBackgroundPanel.SuspendLayout();
            this.mFixedIPGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // mBackgroundPanel
            // 
            this.mBackgroundPanel.AccessibleDescription = componentResourceManager.GetString("mBackgroundPanel.AccessibleDescription");
            this.mBackgroundPanel.AccessibleName = componentResourceManager.GetString("mBackgroundPanel.AccessibleName");
            this.mBackgroundPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(componentResourceManager.GetObject("mBackgroundPanel.Anchor")));
            this.mBackgroundPanel.AutoScroll = ((bool)(componentResourceManager.GetObject("mBackgroundPanel.AutoScroll")));
            this.mBackgroundPanel.AutoScrollMargin = ((System.Drawing.Size)(componentResourceManager.GetObject("mBackgroundPanel.AutoScrollMargin")));
            this.mBackgroundPanel.AutoScrollMinSize = ((System.Drawing.Size)(componentResourceManager.GetObject("mBackgroundPanel.AutoScrollMinSize")));
            this.mBackgroundPanel.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("mBackgroundPanel.BackgroundImage")));
            this.mBackgroundPanel.BorderStyleEx = System.Windows.Forms.Border3DStyle.Raised;
            this.mBackgroundPanel.Controls.Add(this.mAutoIPRadioButton);
            this.mBackgroundPanel.Controls.Add(this.mFixedIPRadioButton);
            this.mBackgroundPanel.Controls.Add(this.mFixedIPGroupBox);
            this.mBackgroundPanel.Dock = ((System.Windows.Forms.DockStyle)(componentResourceManager.GetObject("mBackgroundPanel.Dock")));
            this.mBackgroundPanel.Enabled = ((bool)(componentResourceManager.GetObject("mBackgroundPanel.Enabled")));
            this.mBackgroundPanel.Font = ((System.Drawing.Font)(componentResourceManager.GetObject("mBackgroundPanel.Font")));
            this.mBackgroundPanel.ImeMode = ((System.Windows.Forms.ImeMode)(componentResourceManager.GetObject("mBackgroundPanel.ImeMode")));
            this.mBackgroundPanel.Location = ((System.Drawing.Point)(componentResourceManager.GetObject("mBackgroundPanel.Location")));
            this.mBackgroundPanel.Name = "mBackgroundPanel";
            this.mBackgroundPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(componentResourceManager.GetObject("mBackgroundPanel.RightToLeft")));
            this.mBackgroundPanel.Side = ((System.Windows.Forms.Border3DSide)(((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top)
                            | System.Windows.Forms.Border3DSide.Right)
                            | System.Windows.Forms.Border3DSide.Middle)
                            | System.Windows.Forms.Border3DSide.Bottom)));
            this.mBackgroundPanel.Size = ((System.Drawing.Size)(componentResourceManager.GetObject("mBackgroundPanel.Size")));
            this.mBackgroundPanel.TabIndex = ((int)(componentResourceManager.GetObject("mBackgroundPanel.TabIndex")));
            this.mBackgroundPanel.Text = componentResourceManager.GetString("mBackgroundPanel.Text");
            this.mBackgroundPanel.Visible = ((bool)(componentResourceManager.GetObject("mBackgroundPanel.Visible")));
            // 
            // mAutoIPRadioButton
            // 
            this.mAutoIPRadioButton.AccessibleDescription = componentResourceManager.GetString("mAutoIPRadioButton.AccessibleDescription");
            this.mAutoIPRadioButton.AccessibleName = componentResourceManager.GetString("mAutoIPRadioButton.AccessibleName");
            this.mAutoIPRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(componentResourceManager.GetObject("mAutoIPRadioButton.Anchor")));
            this.mAutoIPRadioButton.Appearance = ((System.Windows.Forms.Appearance)(componentResourceManager.GetObject("mAutoIPRadioButton.Appearance")));
            this.mAutoIPRadioButton.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("mAutoIPRadioButton.BackgroundImage")));
            this.mAutoIPRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(componentResourceManager.GetObject("mAutoIPRadioButton.CheckAlign")));
            this.mAutoIPRadioButton.Dock = ((System.Windows.Forms.DockStyle)(componentResourceManager.GetObject("mAutoIPRadioButton.Dock")));
            this.mAutoIPRadioButton.Enabled = ((bool)(componentResourceManager.GetObject("mAutoIPRadioButton.Enabled")));
            this.mAutoIPRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(componentResourceManager.GetObject("mAutoIPRadioButton.FlatStyle")));
            this.mAutoIPRadioButton.Font = ((System.Drawing.Font)(componentResourceManager.GetObject("mAutoIPRadioButton.Font")));
            this.mAutoIPRadioButton.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("mAutoIPRadioButton.Image")));
            this.mAutoIPRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(componentResourceManager.GetObject("mAutoIPRadioButton.ImageAlign")));
            this.mAutoIPRadioButton.ImageIndex = ((int)(componentResourceManager.GetObject("mAutoIPRadioButton.ImageIndex")));
            this.mAutoIPRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(componentResourceManager.GetObject("mAutoIPRadioButton.ImeMode")));
            this.mAutoIPRadioButton.Location = ((System.Drawing.Point)(componentResourceManager.GetObject("mAutoIPRadioButton.Location")));
            this.mAutoIPRadioButton.Name = "mAutoIPRadioButton";
            this.mAutoIPRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(componentResourceManager.GetObject("mAutoIPRadioButton.RightToLeft")));
            this.mAutoIPRadioButton.Size = ((System.Drawing.Size)(componentResourceManager.GetObject("mAutoIPRadioButton.Size")));
            this.mAutoIPRadioButton.TabIndex = ((int)(componentResourceManager.GetObject("mAutoIPRadioButton.TabIndex")));
            this.mAutoIPRadioButton.Text = componentResourceManager.GetString("mAutoIPRadioButton.Text");
            this.mAutoIPRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(componentResourceManager.GetObject("mAutoIPRadioButton.TextAlign")));
            this.mAutoIPRadioButton.Visible = ((bool)(componentResourceManager.GetObject("mAutoIPRadioButton.Visible")));
            // 
            // mFixedIPRadioButton
            // 
            this.mFixedIPRadioButton.AccessibleDescription = componentResourceManager.GetString("mFixedIPRadioButton.AccessibleDescription");
            this.mFixedIPRadioButton.AccessibleName = componentResourceManager.GetString("mFixedIPRadioButton.AccessibleName");
            this.mFixedIPRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(componentResourceManager.GetObject("mFixedIPRadioButton.Anchor")));
            this.mFixedIPRadioButton.Appearance = ((System.Windows.Forms.Appearance)(componentResourceManager.GetObject("mFixedIPRadioButton.Appearance")));
            this.mFixedIPRadioButton.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("mFixedIPRadioButton.BackgroundImage")));
            this.mFixedIPRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(componentResourceManager.GetObject("mFixedIPRadioButton.CheckAlign")));
            this.mFixedIPRadioButton.Dock = ((System.Windows.Forms.DockStyle)(componentResourceManager.GetObject("mFixedIPRadioButton.Dock")));
            this.mFixedIPRadioButton.Enabled = ((bool)(componentResourceManager.GetObject("mFixedIPRadioButton.Enabled")));
            this.mFixedIPRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(componentResourceManager.GetObject("mFixedIPRadioButton.FlatStyle")));
            this.mFixedIPRadioButton.Font = ((System.Drawing.Font)(componentResourceManager.GetObject("mFixedIPRadioButton.Font")));
            this.mFixedIPRadioButton.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("mFixedIPRadioButton.Image")));
            this.mFixedIPRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(componentResourceManager.GetObject("mFixedIPRadioButton.ImageAlign")));
            this.mFixedIPRadioButton.ImageIndex = ((int)(componentResourceManager.GetObject("mFixedIPRadioButton.ImageIndex")));
            this.mFixedIPRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(componentResourceManager.GetObject("mFixedIPRadioButton.ImeMode")));
            this.mFixedIPRadioButton.Location = ((System.Drawing.Point)(componentResourceManager.GetObject("mFixedIPRadioButton.Location")));
            this.mFixedIPRadioButton.Name = "mFixedIPRadioButton";
            this.mFixedIPRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(componentResourceManager.GetObject("mFixedIPRadioButton.RightToLeft")));
            this.mFixedIPRadioButton.Size = ((System.Drawing.Size)(componentResourceManager.GetObject("mFixedIPRadioButton.Size")));
            this.mFixedIPRadioButton.TabIndex = ((int)(componentResourceManager.GetObject("mFixedIPRadioButton.TabIndex")));
            this.mFixedIPRadioButton.Text = componentResourceManager.GetString("mFixedIPRadioButton.Text");
            this.mFixedIPRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(componentResourceManager.GetObject("mFixedIPRadioButton.TextAlign")));
            this.mFixedIPRadioButton.Visible = ((bool)(componentResourceManager.GetObject("mFixedIPRadioButton.Visible")));
            // 
            // mFixedIPGroupBox
            // 
            this.mFixedIPGroupBox.AccessibleDescription = componentResourceManager.GetString("mFixedIPGroupBox.AccessibleDescription");
            this.mFixedIPGroupBox.AccessibleName = componentResourceManager.GetString("mFixedIPGroupBox.AccessibleName");
            this.mFixedIPGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(componentResourceManager.GetObject("mFixedIPGroupBox.Anchor")));
            this.mFixedIPGroupBox.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("mFixedIPGroupBox.BackgroundImage")));
            this.mFixedIPGroupBox.Controls.Add(this.mDefaultGatewayEdit);
            this.mFixedIPGroupBox.Controls.Add(this.mSubnetMaskEdit);
            this.mFixedIPGroupBox.Controls.Add(this.mStaticIPAddress);
            this.mFixedIPGroupBox.Controls.Add(this.mStaticGateway);
            this.mFixedIPGroupBox.Controls.Add(this.mStaticSubnet);
            this.mFixedIPGroupBox.Controls.Add(this.mIPAddressEdit);
            this.mFixedIPGroupBox.Dock = ((System.Windows.Forms.DockStyle)(componentResourceManager.GetObject("mFixedIPGroupBox.Dock")));
            this.mFixedIPGroupBox.Enabled = ((bool)(componentResourceManager.GetObject("mFixedIPGroupBox.Enabled")));
            this.mFixedIPGroupBox.Font = ((System.Drawing.Font)(componentResourceManager.GetObject("mFixedIPGroupBox.Font")));
            this.mFixedIPGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(componentResourceManager.GetObject("mFixedIPGroupBox.ImeMode")));
            this.mFixedIPGroupBox.Location = ((System.Drawing.Point)(componentResourceManager.GetObject("mFixedIPGroupBox.Location")));
            this.mFixedIPGroupBox.Name = "mFixedIPGroupBox";
            this.mFixedIPGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(componentResourceManager.GetObject("mFixedIPGroupBox.RightToLeft")));
            this.mFixedIPGroupBox.Size = ((System.Drawing.Size)(componentResourceManager.GetObject("mFixedIPGroupBox.Size")));
            this.mFixedIPGroupBox.TabIndex = ((int)(componentResourceManager.GetObject("mFixedIPGroupBox.TabIndex")));
            this.mFixedIPGroupBox.TabStop = false;
            this.mFixedIPGroupBox.Text = componentResourceManager.GetString("mFixedIPGroupBox.Text");
            this.mFixedIPGroupBox.Visible = ((bool)(componentResourceManager.GetObject("mFixedIPGroupBox.Visible")));
            // 
            // mDefaultGatewayEdit
            // 
            this.mDefaultGatewayEdit.AccessibleDescription = componentResourceManager.GetString("mDefaultGatewayEdit.AccessibleDescription");
            this.mDefaultGatewayEdit.AccessibleName = componentResourceManager.GetString("mDefaultGatewayEdit.AccessibleName");
            this.mDefaultGatewayEdit.Address = -1;
            this.mDefaultGatewayEdit.AddressString = "";
            this.mDefaultGatewayEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(componentResourceManager.GetObject("mDefaultGatewayEdit.Anchor")));
            this.mDefaultGatewayEdit.AutoScroll = ((bool)(componentResourceManager.GetObject("mDefaultGatewayEdit.AutoScroll")));
            this.mDefaultGatewayEdit.AutoScrollMargin = ((System.Drawing.Size)(componentResourceManager.GetObject("mDefaultGatewayEdit.AutoScrollMargin")));
            this.mDefaultGatewayEdit.AutoScrollMinSize = ((System.Drawing.Size)(componentResourceManager.GetObject("mDefaultGatewayEdit.AutoScrollMinSize")));
            this.mDefaultGatewayEdit.BackColor = System.Drawing.Color.White;
            this.mDefaultGatewayEdit.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("mDefaultGatewayEdit.BackgroundImage")));
            this.mDefaultGatewayEdit.Dock = ((System.Windows.Forms.DockStyle)(componentResourceManager.GetObject("mDefaultGatewayEdit.Dock")));
            this.mDefaultGatewayEdit.Enabled = ((bool)(componentResourceManager.GetObject("mDefaultGatewayEdit.Enabled")));
            this.mDefaultGatewayEdit.Font = ((System.Drawing.Font)(componentResourceManager.GetObject("mDefaultGatewayEdit.Font")));
            this.mDefaultGatewayEdit.ImeMode = ((System.Windows.Forms.ImeMode)(componentResourceManager.GetObject("mDefaultGatewayEdit.ImeMode")));
            this.mDefaultGatewayEdit.Location = ((System.Drawing.Point)(componentResourceManager.GetObject("mDefaultGatewayEdit.Location")));
            this.mDefaultGatewayEdit.Name = "mDefaultGatewayEdit";
            this.mDefaultGatewayEdit.RightToLeft = ((System.Windows.Forms.RightToLeft)(componentResourceManager.GetObject("mDefaultGatewayEdit.RightToLeft")));
            this.mDefaultGatewayEdit.Size = ((System.Drawing.Size)(componentResourceManager.GetObject("mDefaultGatewayEdit.Size")));
            this.mDefaultGatewayEdit.TabIndex = ((int)(componentResourceManager.GetObject("mDefaultGatewayEdit.TabIndex")));
            this.mDefaultGatewayEdit.Visible = ((bool)(componentResourceManager.GetObject("mDefaultGatewayEdit.Visible")));
            // 
            // mSubnetMaskEdit
            // 
            this.mSubnetMaskEdit.AccessibleDescription = componentResourceManager.GetString("mSubnetMaskEdit.AccessibleDescription");
            this.mSubnetMaskEdit.AccessibleName = componentResourceManager.GetString("mSubnetMaskEdit.AccessibleName");
            this.mSubnetMaskEdit.Address = -1;
            this.mSubnetMaskEdit.AddressString = "";
            this.mSubnetMaskEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(componentResourceManager.GetObject("mSubnetMaskEdit.Anchor")));
            this.mSubnetMaskEdit.AutoScroll = ((bool)(componentResourceManager.GetObject("mSubnetMaskEdit.AutoScroll")));
            this.mSubnetMaskEdit.AutoScrollMargin = ((System.Drawing.Size)(componentResourceManager.GetObject("mSubnetMaskEdit.AutoScrollMargin")));
            this.mSubnetMaskEdit.AutoScrollMinSize = ((System.Drawing.Size)(componentResourceManager.GetObject("mSubnetMaskEdit.AutoScrollMinSize")));
            this.mSubnetMaskEdit.BackColor = System.Drawing.Color.White;
            this.mSubnetMaskEdit.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("mSubnetMaskEdit.BackgroundImage")));
            this.mSubnetMaskEdit.Dock = ((System.Windows.Forms.DockStyle)(componentResourceManager.GetObject("mSubnetMaskEdit.Dock")));
            this.mSubnetMaskEdit.Enabled = ((bool)(componentResourceManager.GetObject("mSubnetMaskEdit.Enabled")));
            this.mSubnetMaskEdit.Font = ((System.Drawing.Font)(componentResourceManager.GetObject("mSubnetMaskEdit.Font")));
            this.mSubnetMaskEdit.ImeMode = ((System.Windows.Forms.ImeMode)(componentResourceManager.GetObject("mSubnetMaskEdit.ImeMode")));
            this.mSubnetMaskEdit.Location = ((System.Drawing.Point)(componentResourceManager.GetObject("mSubnetMaskEdit.Location")));
            this.mSubnetMaskEdit.Name = "mSubnetMaskEdit";
            this.mSubnetMaskEdit.RightToLeft = ((System.Windows.Forms.RightToLeft)(componentResourceManager.GetObject("mSubnetMaskEdit.RightToLeft")));
            this.mSubnetMaskEdit.Size = ((System.Drawing.Size)(componentResourceManager.GetObject("mSubnetMaskEdit.Size")));
            this.mSubnetMaskEdit.TabIndex = ((int)(componentResourceManager.GetObject("mSubnetMaskEdit.TabIndex")));
            this.mSubnetMaskEdit.Visible = ((bool)(componentResourceManager.GetObject("mSubnetMaskEdit.Visible")));
            // 
            // mStaticIPAddress
            // 
            this.mStaticIPAddress.AccessibleDescription = componentResourceManager.GetString("mStaticIPAddress.AccessibleDescription");
            this.mStaticIPAddress.AccessibleName = componentResourceManager.GetString("mStaticIPAddress.AccessibleName");
            this.mStaticIPAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(componentResourceManager.GetObject("mStaticIPAddress.Anchor")));
            this.mStaticIPAddress.AutoSize = ((bool)(componentResourceManager.GetObject("mStaticIPAddress.AutoSize")));
            this.mStaticIPAddress.Dock = ((System.Windows.Forms.DockStyle)(componentResourceManager.GetObject("mStaticIPAddress.Dock")));
            this.mStaticIPAddress.Enabled = ((bool)(componentResourceManager.GetObject("mStaticIPAddress.Enabled")));
            this.mStaticIPAddress.Font = ((System.Drawing.Font)(componentResourceManager.GetObject("mStaticIPAddress.Font")));
            this.mStaticIPAddress.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("mStaticIPAddress.Image")));
            this.mStaticIPAddress.ImageAlign = ((System.Drawing.ContentAlignment)(componentResourceManager.GetObject("mStaticIPAddress.ImageAlign")));
            this.mStaticIPAddress.ImageIndex = ((int)(componentResourceManager.GetObject("mStaticIPAddress.ImageIndex")));
            this.mStaticIPAddress.ImeMode = ((System.Windows.Forms.ImeMode)(componentResourceManager.GetObject("mStaticIPAddress.ImeMode")));
            this.mStaticIPAddress.Location = ((System.Drawing.Point)(componentResourceManager.GetObject("mStaticIPAddress.Location")));
            this.mStaticIPAddress.Name = "mStaticIPAddress";
            this.mStaticIPAddress.RightToLeft = ((System.Windows.Forms.RightToLeft)(componentResourceManager.GetObject("mStaticIPAddress.RightToLeft")));
            this.mStaticIPAddress.Size = ((System.Drawing.Size)(componentResourceManager.GetObject("mStaticIPAddress.Size")));
            this.mStaticIPAddress.TabIndex = ((int)(componentResourceManager.GetObject("mStaticIPAddress.TabIndex")));
            this.mStaticIPAddress.Text = componentResourceManager.GetString("mStaticIPAddress.Text");
            this.mStaticIPAddress.TextAlign = ((System.Drawing.ContentAlignment)(componentResourceManager.GetObject("mStaticIPAddress.TextAlign")));
            this.mStaticIPAddress.Visible = ((bool)(componentResourceManager.GetObject("mStaticIPAddress.Visible")));
            // 
            // mStaticGateway
            // 
            this.mStaticGateway.AccessibleDescription = componentResourceManager.GetString("mStaticGateway.AccessibleDescription");
            this.mStaticGateway.AccessibleName = componentResourceManager.GetString("mStaticGateway.AccessibleName");
            this.mStaticGateway.Anchor = ((System.Windows.Forms.AnchorStyles)(componentResourceManager.GetObject("mStaticGateway.Anchor")));
            this.mStaticGateway.AutoSize = ((bool)(componentResourceManager.GetObject("mStaticGateway.AutoSize")));
            this.mStaticGateway.Dock = ((System.Windows.Forms.DockStyle)(componentResourceManager.GetObject("mStaticGateway.Dock")));
            this.mStaticGateway.Enabled = ((bool)(componentResourceManager.GetObject("mStaticGateway.Enabled")));
            this.mStaticGateway.Font = ((System.Drawing.Font)(componentResourceManager.GetObject("mStaticGateway.Font")));
            this.mStaticGateway.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("mStaticGateway.Image")));
            this.mStaticGateway.ImageAlign = ((System.Drawing.ContentAlignment)(componentResourceManager.GetObject("mStaticGateway.ImageAlign")));
            this.mStaticGateway.ImageIndex = ((int)(componentResourceManager.GetObject("mStaticGateway.ImageIndex")));
            this.mStaticGateway.ImeMode = ((System.Windows.Forms.ImeMode)(componentResourceManager.GetObject("mStaticGateway.ImeMode")));
            this.mStaticGateway.Location = ((System.Drawing.Point)(componentResourceManager.GetObject("mStaticGateway.Location")));
            this.mStaticGateway.Name = "mStaticGateway";
            this.mStaticGateway.RightToLeft = ((System.Windows.Forms.RightToLeft)(componentResourceManager.GetObject("mStaticGateway.RightToLeft")));
            this.mStaticGateway.Size = ((System.Drawing.Size)(componentResourceManager.GetObject("mStaticGateway.Size")));
            this.mStaticGateway.TabIndex = ((int)(componentResourceManager.GetObject("mStaticGateway.TabIndex")));
            this.mStaticGateway.Text = componentResourceManager.GetString("mStaticGateway.Text");
            this.mStaticGateway.TextAlign = ((System.Drawing.ContentAlignment)(componentResourceManager.GetObject("mStaticGateway.TextAlign")));
            this.mStaticGateway.Visible = ((bool)(componentResourceManager.GetObject("mStaticGateway.Visible")));
            // 
            // mStaticSubnet
            // 
            this.mStaticSubnet.AccessibleDescription = componentResourceManager.GetString("mStaticSubnet.AccessibleDescription");
            this.mStaticSubnet.AccessibleName = componentResourceManager.GetString("mStaticSubnet.AccessibleName");
            this.mStaticSubnet.Anchor = ((System.Windows.Forms.AnchorStyles)(componentResourceManager.GetObject("mStaticSubnet.Anchor")));
            this.mStaticSubnet.AutoSize = ((bool)(componentResourceManager.GetObject("mStaticSubnet.AutoSize")));
            this.mStaticSubnet.Dock = ((System.Windows.Forms.DockStyle)(componentResourceManager.GetObject("mStaticSubnet.Dock")));
            this.mStaticSubnet.Enabled = ((bool)(componentResourceManager.GetObject("mStaticSubnet.Enabled")));
            this.mStaticSubnet.Font = ((System.Drawing.Font)(componentResourceManager.GetObject("mStaticSubnet.Font")));
            this.mStaticSubnet.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("mStaticSubnet.Image")));
            this.mStaticSubnet.ImageAlign = ((System.Drawing.ContentAlignment)(componentResourceManager.GetObject("mStaticSubnet.ImageAlign")));
            this.mStaticSubnet.ImageIndex = ((int)(componentResourceManager.GetObject("mStaticSubnet.ImageIndex")));
            this.mStaticSubnet.ImeMode = ((System.Windows.Forms.ImeMode)(componentResourceManager.GetObject("mStaticSubnet.ImeMode")));
            this.mStaticSubnet.Location = ((System.Drawing.Point)(componentResourceManager.GetObject("mStaticSubnet.Location")));
            this.mStaticSubnet.Name = "mStaticSubnet";
            this.mStaticSubnet.RightToLeft = ((System.Windows.Forms.RightToLeft)(componentResourceManager.GetObject("mStaticSubnet.RightToLeft")));
            this.mStaticSubnet.Size = ((System.Drawing.Size)(componentResourceManager.GetObject("mStaticSubnet.Size")));
            this.mStaticSubnet.TabIndex = ((int)(componentResourceManager.GetObject("mStaticSubnet.TabIndex")));
            this.mStaticSubnet.Text = componentResourceManager.GetString("mStaticSubnet.Text");
            this.mStaticSubnet.TextAlign = ((System.Drawing.ContentAlignment)(componentResourceManager.GetObject("mStaticSubnet.TextAlign")));
            this.mStaticSubnet.Visible = ((bool)(componentResourceManager.GetObject("mStaticSubnet.Visible")));
            // 
            // mIPAddressEdit
            // 
            this.mIPAddressEdit.AccessibleDescription = componentResourceManager.GetString("mIPAddressEdit.AccessibleDescription");
            this.mIPAddressEdit.AccessibleName = componentResourceManager.GetString("mIPAddressEdit.AccessibleName");
            this.mIPAddressEdit.Address = -1;
            this.mIPAddressEdit.AddressString = "";
            this.mIPAddressEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(componentResourceManager.GetObject("mIPAddressEdit.Anchor")));
            this.mIPAddressEdit.AutoScroll = ((bool)(componentResourceManager.GetObject("mIPAddressEdit.AutoScroll")));
            this.mIPAddressEdit.AutoScrollMargin = ((System.Drawing.Size)(componentResourceManager.GetObject("mIPAddressEdit.AutoScrollMargin")));
            this.mIPAddressEdit.AutoScrollMinSize = ((System.Drawing.Size)(componentResourceManager.GetObject("mIPAddressEdit.AutoScrollMinSize")));
            this.mIPAddressEdit.BackColor = System.Drawing.Color.White;
            this.mIPAddressEdit.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("mIPAddressEdit.BackgroundImage")));
            this.mIPAddressEdit.Dock = ((System.Windows.Forms.DockStyle)(componentResourceManager.GetObject("mIPAddressEdit.Dock")));
            this.mIPAddressEdit.Enabled = ((bool)(componentResourceManager.GetObject("mIPAddressEdit.Enabled")));
            this.mIPAddressEdit.Font = ((System.Drawing.Font)(componentResourceManager.GetObject("mIPAddressEdit.Font")));
            this.mIPAddressEdit.ImeMode = ((System.Windows.Forms.ImeMode)(componentResourceManager.GetObject("mIPAddressEdit.ImeMode")));
            this.mIPAddressEdit.Location = ((System.Drawing.Point)(componentResourceManager.GetObject("mIPAddressEdit.Location")));
            this.mIPAddressEdit.Name = "mIPAddressEdit";
            this.mIPAddressEdit.RightToLeft = ((System.Windows.Forms.RightToLeft)(componentResourceManager.GetObject("mIPAddressEdit.RightToLeft")));
            this.mIPAddressEdit.Size = ((System.Drawing.Size)(componentResourceManager.GetObject("mIPAddressEdit.Size")));
            this.mIPAddressEdit.TabIndex = ((int)(componentResourceManager.GetObject("mIPAddressEdit.TabIndex")));
            this.mIPAddressEdit.Visible = ((bool)(componentResourceManager.GetObject("mIPAddressEdit.Visible")));
            // 
            // FormConfigureTCPIPProperties
            // 
            this.AccessibleDescription = componentResourceManager.GetString("$this.AccessibleDescription");
            this.AccessibleName = componentResourceManager.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(componentResourceManager.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(componentResourceManager.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(componentResourceManager.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(componentResourceManager.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(componentResourceManager.GetObject("$this.ClientSize")));
            this.Controls.Add(this.mBackgroundPanel);
            this.Enabled = ((bool)(componentResourceManager.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(componentResourceManager.GetObject("$this.Font")));
            this.Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(componentResourceManager.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(componentResourceManager.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(componentResourceManager.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(componentResourceManager.GetObject("$this.MinimumSize")));
            this.Name = "FormConfigureTCPIPProperties";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(componentResourceManager.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(componentResourceManager.GetObject("$this.StartPosition")));
            this.Text = componentResourceManager.GetString("$this.Text");
            this.Controls.SetChildIndex(this.mBackgroundPanel, 0);
            this.mBackgroundPanel.ResumeLayout(false);
            this.mFixedIPGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void mAutoIPRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // For example, if automatic is checked the flag is false and all six fixed-IP fields
            // are disabled. Checking fixed sets it true and enables them, while the group box
            // itself is left as it was.
            bool lIsEnabled = !mAutoIPRadioButton.Checked;
            mStaticIPAddress.Enabled = lIsEnabled;
            mStaticSubnet.Enabled = lIsEnabled;
            mStaticGateway.Enabled = lIsEnabled;
            mIPAddressEdit.Enabled = lIsEnabled;
            mSubnetMaskEdit.Enabled = lIsEnabled;
            mDefaultGatewayEdit.Enabled = lIsEnabled;
        }
	}
}
