/*
 * Drives a dialog for choosing between automatic and fixed IP settings, and separately between
 * automatic and fixed DNS servers. The address edits are enabled only while the matching fixed
 * option is chosen. The constructor builds the layout from resources, attaches the CheckedChanged
 * and Click handlers, and turns off AutoCheck on both automatic buttons. A caller must then call
 * Init to start both pairs in automatic mode. Each automatic button and its fixed partner sit in
 * different containers, so the handlers keep every pair exclusive by unchecking the other button
 * in code.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using VpxClientCommon = VpxClient.Common;
using VpxClientCommonUtil = VpxClient.Common.Util;

using EvteTo.CustomControls;


namespace VpxClient.HostConfig.iSCSIInitiators {
	/// <para>Declaration:</para>
   	///		<code>public class <b>FormTCPIPProperties</b> : <see cref="FormPropertiesBase">FormPropertiesBase</see></code>
	/// <summary>
	/// 	<b>FormTCPIPProperties</b> class extends
	///     <see cref="FormPropertiesBase">FormPropertiesBase</see> and displays
	///		all mandatory and optional properties that holds basic
	///		networking information.
	/// </summary>
	public class FormTCPIPProperties : FormPropertiesBase {

		#region Private Members

		#region Generated Windows Form Designer Members

		private System.Windows.Forms.RadioButton mAutoIPRadioButton;
		private System.Windows.Forms.GroupBox mFixedIPGroupBox;
		private System.Windows.Forms.RadioButton mFixedIPRadioButton;
		/// <summary>
		/// These three edits are enabled only while mAutoIPRadioButton is unchecked;
		/// mAutoIPRadioButton_CheckedChanged sets each one to the inverse of that button's Checked
		/// value.
		/// </summary>
		private EvteTo.CustomControls.IPAddressEdit mIPAddressEdit;
		private EvteTo.CustomControls.IPAddressEdit mSubnetMaskEdit;
		private EvteTo.CustomControls.IPAddressEdit mDefaultGatewayEdit;
		private System.Windows.Forms.RadioButton mAutoDNSRadioButton;
		private System.Windows.Forms.GroupBox mFixedDNSGroupBox;
		private System.Windows.Forms.RadioButton mFixedDNSRadioButton;
		/// <summary>
		/// No handler touches this group box or mDomainsTextBox, so the domains field stays
		/// editable whichever IP or DNS mode is chosen.
		/// </summary>
		private System.Windows.Forms.GroupBox DomainsGroupBox;
		private System.Windows.Forms.TextBox mDomainsTextBox;
		private System.Windows.Forms.Label staticExamples;
		private System.Windows.Forms.Label mStaticGateway;
		private System.Windows.Forms.Label mStaticSubnet;
		private System.Windows.Forms.Label mStaticIPAddress;
		private System.Windows.Forms.Label mStaticAlternate;
		private System.Windows.Forms.Label mStaticPreferred;

		/// <summary>Required designer variable.</summary>
		private System.ComponentModel.IContainer components = null;

		#endregion

		private EvteTo.CustomControls.PanelEx mBackgroundPanel;
		/// <summary>
		/// Both DNS edits are switched on and off together by mAutoDNSRadioButton_CheckedChanged
		/// and by nothing else.
		/// </summary>
		private EvteTo.CustomControls.IPAddressEdit mAlternateDNSIPAddressEdit;
		private EvteTo.CustomControls.IPAddressEdit mPreferredDNSIPAddressEdit;

		#endregion Private Members

		#region Constructors

		/// <para>Declaration:</para>
		///		<code>public <b>FormTCPIPProperties</b>()</code>
		/// <summary>
		///		Constructor for the <b>FormTCPIPProperties</b>
		/// </summary>
		public FormTCPIPProperties() {
			/// Setup the Form User Interface
			InitializeComponent();

			// Set Window params
			VpxClientCommon.Util.Dialogs.SetDialogDisplayParams(this);

			//Add event handlers for controls
			mAutoIPRadioButton.CheckedChanged += new EventHandler(this.mAutoIPRadioButton_CheckedChanged);
			mAutoDNSRadioButton.CheckedChanged += new EventHandler(this.mAutoDNSRadioButton_CheckedChanged);
			mFixedIPRadioButton.CheckedChanged += new EventHandler(this.mFixedIPRadioButton_CheckedChanged);
			mFixedDNSRadioButton.CheckedChanged += new EventHandler(this.mFixedDNSRadioButton_CheckedChanged);
			// Click handlers go only on the automatic buttons, because AutoCheck is turned off
			// below for those two, and without these handlers a user click could never check them.
			mAutoIPRadioButton.Click += new EventHandler(mAutoIPRadioButton_Click);
			mAutoDNSRadioButton.Click += new EventHandler(mAutoDNSRadioButton_Click);

			//making auto checked as true but not invoking on MouseClick
			mAutoIPRadioButton.AutoCheck = false;
			mAutoDNSRadioButton.AutoCheck = false;
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Must run after the constructor has attached the CheckedChanged handlers. Setting Checked
		/// to true fires them, which disables the fixed address fields and unchecks the fixed
		/// buttons.
		/// </summary>
		public void Init() {
			// IP is set before DNS, but the two pairs do not affect each other, so the order does
			// not matter. mFixedIPRadioButton starts unchecked, so the handler's attempt to
			// uncheck it raises no second event.
			mAutoIPRadioButton.Checked = true;
			mAutoDNSRadioButton.Checked = true;

			RefreshForm();			
		}		
		
		#endregion

		#region Protected Methods
		
		protected override void RefreshForm() {
		}

		protected override void ApplyChanges() {

		}
		#endregion

		#region Dispose

		/// <para>Declaration:</para>
		///		<code>protected override void <b>Dispose</b>(boolean disposing)</code>
		/// <summary>
		///		Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				// InitializeComponent never assigns components, so without this check the call
				// below would throw on a null reference.
				if (components != null) {
					components.Dispose();
				}
			}
			// This runs for both values of disposing, so the base form always gets its own
			// cleanup, even when no managed resources were released here.
			base.Dispose( disposing );
		}
		#endregion

		#region Generated Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormTCPIPProperties));
			this.mAutoIPRadioButton = new System.Windows.Forms.RadioButton();
			this.mFixedIPGroupBox = new System.Windows.Forms.GroupBox();
			this.mDefaultGatewayEdit = new EvteTo.CustomControls.IPAddressEdit();
			this.mSubnetMaskEdit = new EvteTo.CustomControls.IPAddressEdit();
			this.mStaticGateway = new System.Windows.Forms.Label();
			this.mStaticSubnet = new System.Windows.Forms.Label();
			this.mIPAddressEdit = new EvteTo.CustomControls.IPAddressEdit();
			this.mStaticIPAddress = new System.Windows.Forms.Label();
			this.mFixedIPRadioButton = new System.Windows.Forms.RadioButton();
			this.mAutoDNSRadioButton = new System.Windows.Forms.RadioButton();
			this.mFixedDNSGroupBox = new System.Windows.Forms.GroupBox();
			this.mAlternateDNSIPAddressEdit = new EvteTo.CustomControls.IPAddressEdit();
			this.mPreferredDNSIPAddressEdit = new EvteTo.CustomControls.IPAddressEdit();
			this.mStaticAlternate = new System.Windows.Forms.Label();
			this.mStaticPreferred = new System.Windows.Forms.Label();
			this.mFixedDNSRadioButton = new System.Windows.Forms.RadioButton();
			this.DomainsGroupBox = new System.Windows.Forms.GroupBox();
			this.staticExamples = new System.Windows.Forms.Label();
			this.mDomainsTextBox = new System.Windows.Forms.TextBox();
			this.mBackgroundPanel = new EvteTo.CustomControls.PanelEx();
			this.mFixedIPGroupBox.SuspendLayout();
			this.mFixedDNSGroupBox.SuspendLayout();
			this.DomainsGroupBox.SuspendLayout();
			this.mBackgroundPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// mAutoIPRadioButton
			// 
			this.mAutoIPRadioButton.AccessibleDescription = resources.GetString("mAutoIPRadioButton.AccessibleDescription");
			this.mAutoIPRadioButton.AccessibleName = resources.GetString("mAutoIPRadioButton.AccessibleName");
			this.mAutoIPRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAutoIPRadioButton.Anchor")));
			this.mAutoIPRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mAutoIPRadioButton.Appearance")));
			this.mAutoIPRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAutoIPRadioButton.BackgroundImage")));
			this.mAutoIPRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAutoIPRadioButton.CheckAlign")));
			this.mAutoIPRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAutoIPRadioButton.Dock")));
			this.mAutoIPRadioButton.Enabled = ((bool)(resources.GetObject("mAutoIPRadioButton.Enabled")));
			this.mAutoIPRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mAutoIPRadioButton.FlatStyle")));
			this.mAutoIPRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("mAutoIPRadioButton.Font")));
			this.mAutoIPRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("mAutoIPRadioButton.Image")));
			this.mAutoIPRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAutoIPRadioButton.ImageAlign")));
			this.mAutoIPRadioButton.ImageIndex = ((int)(resources.GetObject("mAutoIPRadioButton.ImageIndex")));
			this.mAutoIPRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAutoIPRadioButton.ImeMode")));
			this.mAutoIPRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("mAutoIPRadioButton.Location")));
			this.mAutoIPRadioButton.Name = "mAutoIPRadioButton";
			this.mAutoIPRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAutoIPRadioButton.RightToLeft")));
			this.mAutoIPRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("mAutoIPRadioButton.Size")));
			this.mAutoIPRadioButton.TabIndex = ((int)(resources.GetObject("mAutoIPRadioButton.TabIndex")));
			this.mAutoIPRadioButton.Text = resources.GetString("mAutoIPRadioButton.Text");
			this.mAutoIPRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAutoIPRadioButton.TextAlign")));
			this.mAutoIPRadioButton.Visible = ((bool)(resources.GetObject("mAutoIPRadioButton.Visible")));
			// 
			// mFixedIPGroupBox
			// 
			this.mFixedIPGroupBox.AccessibleDescription = resources.GetString("mFixedIPGroupBox.AccessibleDescription");
			this.mFixedIPGroupBox.AccessibleName = resources.GetString("mFixedIPGroupBox.AccessibleName");
			this.mFixedIPGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mFixedIPGroupBox.Anchor")));
			this.mFixedIPGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mFixedIPGroupBox.BackgroundImage")));
			this.mFixedIPGroupBox.Controls.Add(this.mDefaultGatewayEdit);
			this.mFixedIPGroupBox.Controls.Add(this.mSubnetMaskEdit);
			this.mFixedIPGroupBox.Controls.Add(this.mStaticGateway);
			this.mFixedIPGroupBox.Controls.Add(this.mStaticSubnet);
			this.mFixedIPGroupBox.Controls.Add(this.mIPAddressEdit);
			this.mFixedIPGroupBox.Controls.Add(this.mStaticIPAddress);
			this.mFixedIPGroupBox.Controls.Add(this.mFixedIPRadioButton);
			this.mFixedIPGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mFixedIPGroupBox.Dock")));
			this.mFixedIPGroupBox.Enabled = ((bool)(resources.GetObject("mFixedIPGroupBox.Enabled")));
			this.mFixedIPGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mFixedIPGroupBox.Font")));
			this.mFixedIPGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mFixedIPGroupBox.ImeMode")));
			this.mFixedIPGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mFixedIPGroupBox.Location")));
			this.mFixedIPGroupBox.Name = "mFixedIPGroupBox";
			this.mFixedIPGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mFixedIPGroupBox.RightToLeft")));
			this.mFixedIPGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mFixedIPGroupBox.Size")));
			this.mFixedIPGroupBox.TabIndex = ((int)(resources.GetObject("mFixedIPGroupBox.TabIndex")));
			this.mFixedIPGroupBox.TabStop = false;
			this.mFixedIPGroupBox.Text = resources.GetString("mFixedIPGroupBox.Text");
			this.mFixedIPGroupBox.Visible = ((bool)(resources.GetObject("mFixedIPGroupBox.Visible")));
			// 
			// mDefaultGatewayEdit
			// 
			this.mDefaultGatewayEdit.AccessibleDescription = resources.GetString("mDefaultGatewayEdit.AccessibleDescription");
			this.mDefaultGatewayEdit.AccessibleName = resources.GetString("mDefaultGatewayEdit.AccessibleName");
			this.mDefaultGatewayEdit.Address = 0;
			this.mDefaultGatewayEdit.AddressString = "";
			this.mDefaultGatewayEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDefaultGatewayEdit.Anchor")));
			this.mDefaultGatewayEdit.AutoScroll = ((bool)(resources.GetObject("mDefaultGatewayEdit.AutoScroll")));
			this.mDefaultGatewayEdit.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mDefaultGatewayEdit.AutoScrollMargin")));
			this.mDefaultGatewayEdit.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mDefaultGatewayEdit.AutoScrollMinSize")));
			this.mDefaultGatewayEdit.BackColor = System.Drawing.Color.White;
			this.mDefaultGatewayEdit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDefaultGatewayEdit.BackgroundImage")));
			this.mDefaultGatewayEdit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDefaultGatewayEdit.Dock")));
			this.mDefaultGatewayEdit.Enabled = ((bool)(resources.GetObject("mDefaultGatewayEdit.Enabled")));
			this.mDefaultGatewayEdit.Font = ((System.Drawing.Font)(resources.GetObject("mDefaultGatewayEdit.Font")));
			this.mDefaultGatewayEdit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDefaultGatewayEdit.ImeMode")));
			this.mDefaultGatewayEdit.Location = ((System.Drawing.Point)(resources.GetObject("mDefaultGatewayEdit.Location")));
			this.mDefaultGatewayEdit.Name = "mDefaultGatewayEdit";
			this.mDefaultGatewayEdit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDefaultGatewayEdit.RightToLeft")));
			this.mDefaultGatewayEdit.Size = ((System.Drawing.Size)(resources.GetObject("mDefaultGatewayEdit.Size")));
			this.mDefaultGatewayEdit.TabIndex = ((int)(resources.GetObject("mDefaultGatewayEdit.TabIndex")));
			this.mDefaultGatewayEdit.Visible = ((bool)(resources.GetObject("mDefaultGatewayEdit.Visible")));
			// 
			// mSubnetMaskEdit
			// 
			this.mSubnetMaskEdit.AccessibleDescription = resources.GetString("mSubnetMaskEdit.AccessibleDescription");
			this.mSubnetMaskEdit.AccessibleName = resources.GetString("mSubnetMaskEdit.AccessibleName");
			this.mSubnetMaskEdit.Address = 0;
			this.mSubnetMaskEdit.AddressString = "";
			this.mSubnetMaskEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSubnetMaskEdit.Anchor")));
			this.mSubnetMaskEdit.AutoScroll = ((bool)(resources.GetObject("mSubnetMaskEdit.AutoScroll")));
			this.mSubnetMaskEdit.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mSubnetMaskEdit.AutoScrollMargin")));
			this.mSubnetMaskEdit.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mSubnetMaskEdit.AutoScrollMinSize")));
			this.mSubnetMaskEdit.BackColor = System.Drawing.Color.White;
			this.mSubnetMaskEdit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mSubnetMaskEdit.BackgroundImage")));
			this.mSubnetMaskEdit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSubnetMaskEdit.Dock")));
			this.mSubnetMaskEdit.Enabled = ((bool)(resources.GetObject("mSubnetMaskEdit.Enabled")));
			this.mSubnetMaskEdit.Font = ((System.Drawing.Font)(resources.GetObject("mSubnetMaskEdit.Font")));
			this.mSubnetMaskEdit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSubnetMaskEdit.ImeMode")));
			this.mSubnetMaskEdit.Location = ((System.Drawing.Point)(resources.GetObject("mSubnetMaskEdit.Location")));
			this.mSubnetMaskEdit.Name = "mSubnetMaskEdit";
			this.mSubnetMaskEdit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSubnetMaskEdit.RightToLeft")));
			this.mSubnetMaskEdit.Size = ((System.Drawing.Size)(resources.GetObject("mSubnetMaskEdit.Size")));
			this.mSubnetMaskEdit.TabIndex = ((int)(resources.GetObject("mSubnetMaskEdit.TabIndex")));
			this.mSubnetMaskEdit.Visible = ((bool)(resources.GetObject("mSubnetMaskEdit.Visible")));
			// 
			// mStaticGateway
			// 
			this.mStaticGateway.AccessibleDescription = resources.GetString("mStaticGateway.AccessibleDescription");
			this.mStaticGateway.AccessibleName = resources.GetString("mStaticGateway.AccessibleName");
			this.mStaticGateway.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticGateway.Anchor")));
			this.mStaticGateway.AutoSize = ((bool)(resources.GetObject("mStaticGateway.AutoSize")));
			this.mStaticGateway.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticGateway.Dock")));
			this.mStaticGateway.Enabled = ((bool)(resources.GetObject("mStaticGateway.Enabled")));
			this.mStaticGateway.Font = ((System.Drawing.Font)(resources.GetObject("mStaticGateway.Font")));
			this.mStaticGateway.Image = ((System.Drawing.Image)(resources.GetObject("mStaticGateway.Image")));
			this.mStaticGateway.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticGateway.ImageAlign")));
			this.mStaticGateway.ImageIndex = ((int)(resources.GetObject("mStaticGateway.ImageIndex")));
			this.mStaticGateway.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticGateway.ImeMode")));
			this.mStaticGateway.Location = ((System.Drawing.Point)(resources.GetObject("mStaticGateway.Location")));
			this.mStaticGateway.Name = "mStaticGateway";
			this.mStaticGateway.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticGateway.RightToLeft")));
			this.mStaticGateway.Size = ((System.Drawing.Size)(resources.GetObject("mStaticGateway.Size")));
			this.mStaticGateway.TabIndex = ((int)(resources.GetObject("mStaticGateway.TabIndex")));
			this.mStaticGateway.Text = resources.GetString("mStaticGateway.Text");
			this.mStaticGateway.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticGateway.TextAlign")));
			this.mStaticGateway.Visible = ((bool)(resources.GetObject("mStaticGateway.Visible")));
			// 
			// mStaticSubnet
			// 
			this.mStaticSubnet.AccessibleDescription = resources.GetString("mStaticSubnet.AccessibleDescription");
			this.mStaticSubnet.AccessibleName = resources.GetString("mStaticSubnet.AccessibleName");
			this.mStaticSubnet.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticSubnet.Anchor")));
			this.mStaticSubnet.AutoSize = ((bool)(resources.GetObject("mStaticSubnet.AutoSize")));
			this.mStaticSubnet.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticSubnet.Dock")));
			this.mStaticSubnet.Enabled = ((bool)(resources.GetObject("mStaticSubnet.Enabled")));
			this.mStaticSubnet.Font = ((System.Drawing.Font)(resources.GetObject("mStaticSubnet.Font")));
			this.mStaticSubnet.Image = ((System.Drawing.Image)(resources.GetObject("mStaticSubnet.Image")));
			this.mStaticSubnet.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticSubnet.ImageAlign")));
			this.mStaticSubnet.ImageIndex = ((int)(resources.GetObject("mStaticSubnet.ImageIndex")));
			this.mStaticSubnet.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticSubnet.ImeMode")));
			this.mStaticSubnet.Location = ((System.Drawing.Point)(resources.GetObject("mStaticSubnet.Location")));
			this.mStaticSubnet.Name = "mStaticSubnet";
			this.mStaticSubnet.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticSubnet.RightToLeft")));
			this.mStaticSubnet.Size = ((System.Drawing.Size)(resources.GetObject("mStaticSubnet.Size")));
			this.mStaticSubnet.TabIndex = ((int)(resources.GetObject("mStaticSubnet.TabIndex")));
			this.mStaticSubnet.Text = resources.GetString("mStaticSubnet.Text");
			this.mStaticSubnet.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticSubnet.TextAlign")));
			this.mStaticSubnet.Visible = ((bool)(resources.GetObject("mStaticSubnet.Visible")));
			// 
			// mIPAddressEdit
			// 
			this.mIPAddressEdit.AccessibleDescription = resources.GetString("mIPAddressEdit.AccessibleDescription");
			this.mIPAddressEdit.AccessibleName = resources.GetString("mIPAddressEdit.AccessibleName");
			this.mIPAddressEdit.Address = 0;
			this.mIPAddressEdit.AddressString = "";
			this.mIPAddressEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mIPAddressEdit.Anchor")));
			this.mIPAddressEdit.AutoScroll = ((bool)(resources.GetObject("mIPAddressEdit.AutoScroll")));
			this.mIPAddressEdit.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mIPAddressEdit.AutoScrollMargin")));
			this.mIPAddressEdit.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mIPAddressEdit.AutoScrollMinSize")));
			this.mIPAddressEdit.BackColor = System.Drawing.Color.White;
			this.mIPAddressEdit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mIPAddressEdit.BackgroundImage")));
			this.mIPAddressEdit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mIPAddressEdit.Dock")));
			this.mIPAddressEdit.Enabled = ((bool)(resources.GetObject("mIPAddressEdit.Enabled")));
			this.mIPAddressEdit.Font = ((System.Drawing.Font)(resources.GetObject("mIPAddressEdit.Font")));
			this.mIPAddressEdit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mIPAddressEdit.ImeMode")));
			this.mIPAddressEdit.Location = ((System.Drawing.Point)(resources.GetObject("mIPAddressEdit.Location")));
			this.mIPAddressEdit.Name = "mIPAddressEdit";
			this.mIPAddressEdit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mIPAddressEdit.RightToLeft")));
			this.mIPAddressEdit.Size = ((System.Drawing.Size)(resources.GetObject("mIPAddressEdit.Size")));
			this.mIPAddressEdit.TabIndex = ((int)(resources.GetObject("mIPAddressEdit.TabIndex")));
			this.mIPAddressEdit.Visible = ((bool)(resources.GetObject("mIPAddressEdit.Visible")));
			// 
			// mStaticIPAddress
			// 
			this.mStaticIPAddress.AccessibleDescription = resources.GetString("mStaticIPAddress.AccessibleDescription");
			this.mStaticIPAddress.AccessibleName = resources.GetString("mStaticIPAddress.AccessibleName");
			this.mStaticIPAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticIPAddress.Anchor")));
			this.mStaticIPAddress.AutoSize = ((bool)(resources.GetObject("mStaticIPAddress.AutoSize")));
			this.mStaticIPAddress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticIPAddress.Dock")));
			this.mStaticIPAddress.Enabled = ((bool)(resources.GetObject("mStaticIPAddress.Enabled")));
			this.mStaticIPAddress.Font = ((System.Drawing.Font)(resources.GetObject("mStaticIPAddress.Font")));
			this.mStaticIPAddress.Image = ((System.Drawing.Image)(resources.GetObject("mStaticIPAddress.Image")));
			this.mStaticIPAddress.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticIPAddress.ImageAlign")));
			this.mStaticIPAddress.ImageIndex = ((int)(resources.GetObject("mStaticIPAddress.ImageIndex")));
			this.mStaticIPAddress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticIPAddress.ImeMode")));
			this.mStaticIPAddress.Location = ((System.Drawing.Point)(resources.GetObject("mStaticIPAddress.Location")));
			this.mStaticIPAddress.Name = "mStaticIPAddress";
			this.mStaticIPAddress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticIPAddress.RightToLeft")));
			this.mStaticIPAddress.Size = ((System.Drawing.Size)(resources.GetObject("mStaticIPAddress.Size")));
			this.mStaticIPAddress.TabIndex = ((int)(resources.GetObject("mStaticIPAddress.TabIndex")));
			this.mStaticIPAddress.Text = resources.GetString("mStaticIPAddress.Text");
			this.mStaticIPAddress.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticIPAddress.TextAlign")));
			this.mStaticIPAddress.Visible = ((bool)(resources.GetObject("mStaticIPAddress.Visible")));
			// 
			// mFixedIPRadioButton
			// 
			this.mFixedIPRadioButton.AccessibleDescription = resources.GetString("mFixedIPRadioButton.AccessibleDescription");
			this.mFixedIPRadioButton.AccessibleName = resources.GetString("mFixedIPRadioButton.AccessibleName");
			this.mFixedIPRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mFixedIPRadioButton.Anchor")));
			this.mFixedIPRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mFixedIPRadioButton.Appearance")));
			this.mFixedIPRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mFixedIPRadioButton.BackgroundImage")));
			this.mFixedIPRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFixedIPRadioButton.CheckAlign")));
			this.mFixedIPRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mFixedIPRadioButton.Dock")));
			this.mFixedIPRadioButton.Enabled = ((bool)(resources.GetObject("mFixedIPRadioButton.Enabled")));
			this.mFixedIPRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mFixedIPRadioButton.FlatStyle")));
			this.mFixedIPRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("mFixedIPRadioButton.Font")));
			this.mFixedIPRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("mFixedIPRadioButton.Image")));
			this.mFixedIPRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFixedIPRadioButton.ImageAlign")));
			this.mFixedIPRadioButton.ImageIndex = ((int)(resources.GetObject("mFixedIPRadioButton.ImageIndex")));
			this.mFixedIPRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mFixedIPRadioButton.ImeMode")));
			this.mFixedIPRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("mFixedIPRadioButton.Location")));
			this.mFixedIPRadioButton.Name = "mFixedIPRadioButton";
			this.mFixedIPRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mFixedIPRadioButton.RightToLeft")));
			this.mFixedIPRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("mFixedIPRadioButton.Size")));
			this.mFixedIPRadioButton.TabIndex = ((int)(resources.GetObject("mFixedIPRadioButton.TabIndex")));
			this.mFixedIPRadioButton.Text = resources.GetString("mFixedIPRadioButton.Text");
			this.mFixedIPRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFixedIPRadioButton.TextAlign")));
			this.mFixedIPRadioButton.Visible = ((bool)(resources.GetObject("mFixedIPRadioButton.Visible")));
			// 
			// mAutoDNSRadioButton
			// 
			this.mAutoDNSRadioButton.AccessibleDescription = resources.GetString("mAutoDNSRadioButton.AccessibleDescription");
			this.mAutoDNSRadioButton.AccessibleName = resources.GetString("mAutoDNSRadioButton.AccessibleName");
			this.mAutoDNSRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAutoDNSRadioButton.Anchor")));
			this.mAutoDNSRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mAutoDNSRadioButton.Appearance")));
			this.mAutoDNSRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAutoDNSRadioButton.BackgroundImage")));
			this.mAutoDNSRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAutoDNSRadioButton.CheckAlign")));
			this.mAutoDNSRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAutoDNSRadioButton.Dock")));
			this.mAutoDNSRadioButton.Enabled = ((bool)(resources.GetObject("mAutoDNSRadioButton.Enabled")));
			this.mAutoDNSRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mAutoDNSRadioButton.FlatStyle")));
			this.mAutoDNSRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("mAutoDNSRadioButton.Font")));
			this.mAutoDNSRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("mAutoDNSRadioButton.Image")));
			this.mAutoDNSRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAutoDNSRadioButton.ImageAlign")));
			this.mAutoDNSRadioButton.ImageIndex = ((int)(resources.GetObject("mAutoDNSRadioButton.ImageIndex")));
			this.mAutoDNSRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAutoDNSRadioButton.ImeMode")));
			this.mAutoDNSRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("mAutoDNSRadioButton.Location")));
			this.mAutoDNSRadioButton.Name = "mAutoDNSRadioButton";
			this.mAutoDNSRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAutoDNSRadioButton.RightToLeft")));
			this.mAutoDNSRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("mAutoDNSRadioButton.Size")));
			this.mAutoDNSRadioButton.TabIndex = ((int)(resources.GetObject("mAutoDNSRadioButton.TabIndex")));
			this.mAutoDNSRadioButton.Text = resources.GetString("mAutoDNSRadioButton.Text");
			this.mAutoDNSRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAutoDNSRadioButton.TextAlign")));
			this.mAutoDNSRadioButton.Visible = ((bool)(resources.GetObject("mAutoDNSRadioButton.Visible")));
			// 
			// mFixedDNSGroupBox
			// 
			this.mFixedDNSGroupBox.AccessibleDescription = resources.GetString("mFixedDNSGroupBox.AccessibleDescription");
			this.mFixedDNSGroupBox.AccessibleName = resources.GetString("mFixedDNSGroupBox.AccessibleName");
			this.mFixedDNSGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mFixedDNSGroupBox.Anchor")));
			this.mFixedDNSGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mFixedDNSGroupBox.BackgroundImage")));
			this.mFixedDNSGroupBox.Controls.Add(this.mAlternateDNSIPAddressEdit);
			this.mFixedDNSGroupBox.Controls.Add(this.mPreferredDNSIPAddressEdit);
			this.mFixedDNSGroupBox.Controls.Add(this.mStaticAlternate);
			this.mFixedDNSGroupBox.Controls.Add(this.mStaticPreferred);
			this.mFixedDNSGroupBox.Controls.Add(this.mFixedDNSRadioButton);
			this.mFixedDNSGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mFixedDNSGroupBox.Dock")));
			this.mFixedDNSGroupBox.Enabled = ((bool)(resources.GetObject("mFixedDNSGroupBox.Enabled")));
			this.mFixedDNSGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mFixedDNSGroupBox.Font")));
			this.mFixedDNSGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mFixedDNSGroupBox.ImeMode")));
			this.mFixedDNSGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mFixedDNSGroupBox.Location")));
			this.mFixedDNSGroupBox.Name = "mFixedDNSGroupBox";
			this.mFixedDNSGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mFixedDNSGroupBox.RightToLeft")));
			this.mFixedDNSGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mFixedDNSGroupBox.Size")));
			this.mFixedDNSGroupBox.TabIndex = ((int)(resources.GetObject("mFixedDNSGroupBox.TabIndex")));
			this.mFixedDNSGroupBox.TabStop = false;
			this.mFixedDNSGroupBox.Text = resources.GetString("mFixedDNSGroupBox.Text");
			this.mFixedDNSGroupBox.Visible = ((bool)(resources.GetObject("mFixedDNSGroupBox.Visible")));
			// 
			// mAlternateDNSIPAddressEdit
			// 
			this.mAlternateDNSIPAddressEdit.AccessibleDescription = resources.GetString("mAlternateDNSIPAddressEdit.AccessibleDescription");
			this.mAlternateDNSIPAddressEdit.AccessibleName = resources.GetString("mAlternateDNSIPAddressEdit.AccessibleName");
			this.mAlternateDNSIPAddressEdit.Address = 0;
			this.mAlternateDNSIPAddressEdit.AddressString = "";
			this.mAlternateDNSIPAddressEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAlternateDNSIPAddressEdit.Anchor")));
			this.mAlternateDNSIPAddressEdit.AutoScroll = ((bool)(resources.GetObject("mAlternateDNSIPAddressEdit.AutoScroll")));
			this.mAlternateDNSIPAddressEdit.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mAlternateDNSIPAddressEdit.AutoScrollMargin")));
			this.mAlternateDNSIPAddressEdit.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mAlternateDNSIPAddressEdit.AutoScrollMinSize")));
			this.mAlternateDNSIPAddressEdit.BackColor = System.Drawing.Color.White;
			this.mAlternateDNSIPAddressEdit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAlternateDNSIPAddressEdit.BackgroundImage")));
			this.mAlternateDNSIPAddressEdit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAlternateDNSIPAddressEdit.Dock")));
			this.mAlternateDNSIPAddressEdit.Enabled = ((bool)(resources.GetObject("mAlternateDNSIPAddressEdit.Enabled")));
			this.mAlternateDNSIPAddressEdit.Font = ((System.Drawing.Font)(resources.GetObject("mAlternateDNSIPAddressEdit.Font")));
			this.mAlternateDNSIPAddressEdit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAlternateDNSIPAddressEdit.ImeMode")));
			this.mAlternateDNSIPAddressEdit.Location = ((System.Drawing.Point)(resources.GetObject("mAlternateDNSIPAddressEdit.Location")));
			this.mAlternateDNSIPAddressEdit.Name = "mAlternateDNSIPAddressEdit";
			this.mAlternateDNSIPAddressEdit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAlternateDNSIPAddressEdit.RightToLeft")));
			this.mAlternateDNSIPAddressEdit.Size = ((System.Drawing.Size)(resources.GetObject("mAlternateDNSIPAddressEdit.Size")));
			this.mAlternateDNSIPAddressEdit.TabIndex = ((int)(resources.GetObject("mAlternateDNSIPAddressEdit.TabIndex")));
			this.mAlternateDNSIPAddressEdit.Visible = ((bool)(resources.GetObject("mAlternateDNSIPAddressEdit.Visible")));
			// 
			// mPreferredDNSIPAddressEdit
			// 
			this.mPreferredDNSIPAddressEdit.AccessibleDescription = resources.GetString("mPreferredDNSIPAddressEdit.AccessibleDescription");
			this.mPreferredDNSIPAddressEdit.AccessibleName = resources.GetString("mPreferredDNSIPAddressEdit.AccessibleName");
			this.mPreferredDNSIPAddressEdit.Address = 0;
			this.mPreferredDNSIPAddressEdit.AddressString = "";
			this.mPreferredDNSIPAddressEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPreferredDNSIPAddressEdit.Anchor")));
			this.mPreferredDNSIPAddressEdit.AutoScroll = ((bool)(resources.GetObject("mPreferredDNSIPAddressEdit.AutoScroll")));
			this.mPreferredDNSIPAddressEdit.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mPreferredDNSIPAddressEdit.AutoScrollMargin")));
			this.mPreferredDNSIPAddressEdit.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mPreferredDNSIPAddressEdit.AutoScrollMinSize")));
			this.mPreferredDNSIPAddressEdit.BackColor = System.Drawing.Color.White;
			this.mPreferredDNSIPAddressEdit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPreferredDNSIPAddressEdit.BackgroundImage")));
			this.mPreferredDNSIPAddressEdit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPreferredDNSIPAddressEdit.Dock")));
			this.mPreferredDNSIPAddressEdit.Enabled = ((bool)(resources.GetObject("mPreferredDNSIPAddressEdit.Enabled")));
			this.mPreferredDNSIPAddressEdit.Font = ((System.Drawing.Font)(resources.GetObject("mPreferredDNSIPAddressEdit.Font")));
			this.mPreferredDNSIPAddressEdit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPreferredDNSIPAddressEdit.ImeMode")));
			this.mPreferredDNSIPAddressEdit.Location = ((System.Drawing.Point)(resources.GetObject("mPreferredDNSIPAddressEdit.Location")));
			this.mPreferredDNSIPAddressEdit.Name = "mPreferredDNSIPAddressEdit";
			this.mPreferredDNSIPAddressEdit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPreferredDNSIPAddressEdit.RightToLeft")));
			this.mPreferredDNSIPAddressEdit.Size = ((System.Drawing.Size)(resources.GetObject("mPreferredDNSIPAddressEdit.Size")));
			this.mPreferredDNSIPAddressEdit.TabIndex = ((int)(resources.GetObject("mPreferredDNSIPAddressEdit.TabIndex")));
			this.mPreferredDNSIPAddressEdit.Visible = ((bool)(resources.GetObject("mPreferredDNSIPAddressEdit.Visible")));
			// 
			// mStaticAlternate
			// 
			this.mStaticAlternate.AccessibleDescription = resources.GetString("mStaticAlternate.AccessibleDescription");
			this.mStaticAlternate.AccessibleName = resources.GetString("mStaticAlternate.AccessibleName");
			this.mStaticAlternate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticAlternate.Anchor")));
			this.mStaticAlternate.AutoSize = ((bool)(resources.GetObject("mStaticAlternate.AutoSize")));
			this.mStaticAlternate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticAlternate.Dock")));
			this.mStaticAlternate.Enabled = ((bool)(resources.GetObject("mStaticAlternate.Enabled")));
			this.mStaticAlternate.Font = ((System.Drawing.Font)(resources.GetObject("mStaticAlternate.Font")));
			this.mStaticAlternate.Image = ((System.Drawing.Image)(resources.GetObject("mStaticAlternate.Image")));
			this.mStaticAlternate.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticAlternate.ImageAlign")));
			this.mStaticAlternate.ImageIndex = ((int)(resources.GetObject("mStaticAlternate.ImageIndex")));
			this.mStaticAlternate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticAlternate.ImeMode")));
			this.mStaticAlternate.Location = ((System.Drawing.Point)(resources.GetObject("mStaticAlternate.Location")));
			this.mStaticAlternate.Name = "mStaticAlternate";
			this.mStaticAlternate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticAlternate.RightToLeft")));
			this.mStaticAlternate.Size = ((System.Drawing.Size)(resources.GetObject("mStaticAlternate.Size")));
			this.mStaticAlternate.TabIndex = ((int)(resources.GetObject("mStaticAlternate.TabIndex")));
			this.mStaticAlternate.Text = resources.GetString("mStaticAlternate.Text");
			this.mStaticAlternate.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticAlternate.TextAlign")));
			this.mStaticAlternate.Visible = ((bool)(resources.GetObject("mStaticAlternate.Visible")));
			// 
			// mStaticPreferred
			// 
			this.mStaticPreferred.AccessibleDescription = resources.GetString("mStaticPreferred.AccessibleDescription");
			this.mStaticPreferred.AccessibleName = resources.GetString("mStaticPreferred.AccessibleName");
			this.mStaticPreferred.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticPreferred.Anchor")));
			this.mStaticPreferred.AutoSize = ((bool)(resources.GetObject("mStaticPreferred.AutoSize")));
			this.mStaticPreferred.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticPreferred.Dock")));
			this.mStaticPreferred.Enabled = ((bool)(resources.GetObject("mStaticPreferred.Enabled")));
			this.mStaticPreferred.Font = ((System.Drawing.Font)(resources.GetObject("mStaticPreferred.Font")));
			this.mStaticPreferred.Image = ((System.Drawing.Image)(resources.GetObject("mStaticPreferred.Image")));
			this.mStaticPreferred.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticPreferred.ImageAlign")));
			this.mStaticPreferred.ImageIndex = ((int)(resources.GetObject("mStaticPreferred.ImageIndex")));
			this.mStaticPreferred.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticPreferred.ImeMode")));
			this.mStaticPreferred.Location = ((System.Drawing.Point)(resources.GetObject("mStaticPreferred.Location")));
			this.mStaticPreferred.Name = "mStaticPreferred";
			this.mStaticPreferred.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticPreferred.RightToLeft")));
			this.mStaticPreferred.Size = ((System.Drawing.Size)(resources.GetObject("mStaticPreferred.Size")));
			this.mStaticPreferred.TabIndex = ((int)(resources.GetObject("mStaticPreferred.TabIndex")));
			this.mStaticPreferred.Text = resources.GetString("mStaticPreferred.Text");
			this.mStaticPreferred.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticPreferred.TextAlign")));
			this.mStaticPreferred.Visible = ((bool)(resources.GetObject("mStaticPreferred.Visible")));
			// 
			// mFixedDNSRadioButton
			// 
			this.mFixedDNSRadioButton.AccessibleDescription = resources.GetString("mFixedDNSRadioButton.AccessibleDescription");
			this.mFixedDNSRadioButton.AccessibleName = resources.GetString("mFixedDNSRadioButton.AccessibleName");
			this.mFixedDNSRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mFixedDNSRadioButton.Anchor")));
			this.mFixedDNSRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mFixedDNSRadioButton.Appearance")));
			this.mFixedDNSRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mFixedDNSRadioButton.BackgroundImage")));
			this.mFixedDNSRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFixedDNSRadioButton.CheckAlign")));
			this.mFixedDNSRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mFixedDNSRadioButton.Dock")));
			this.mFixedDNSRadioButton.Enabled = ((bool)(resources.GetObject("mFixedDNSRadioButton.Enabled")));
			this.mFixedDNSRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mFixedDNSRadioButton.FlatStyle")));
			this.mFixedDNSRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("mFixedDNSRadioButton.Font")));
			this.mFixedDNSRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("mFixedDNSRadioButton.Image")));
			this.mFixedDNSRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFixedDNSRadioButton.ImageAlign")));
			this.mFixedDNSRadioButton.ImageIndex = ((int)(resources.GetObject("mFixedDNSRadioButton.ImageIndex")));
			this.mFixedDNSRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mFixedDNSRadioButton.ImeMode")));
			this.mFixedDNSRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("mFixedDNSRadioButton.Location")));
			this.mFixedDNSRadioButton.Name = "mFixedDNSRadioButton";
			this.mFixedDNSRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mFixedDNSRadioButton.RightToLeft")));
			this.mFixedDNSRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("mFixedDNSRadioButton.Size")));
			this.mFixedDNSRadioButton.TabIndex = ((int)(resources.GetObject("mFixedDNSRadioButton.TabIndex")));
			this.mFixedDNSRadioButton.Text = resources.GetString("mFixedDNSRadioButton.Text");
			this.mFixedDNSRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFixedDNSRadioButton.TextAlign")));
			this.mFixedDNSRadioButton.Visible = ((bool)(resources.GetObject("mFixedDNSRadioButton.Visible")));
			// 
			// DomainsGroupBox
			// 
			this.DomainsGroupBox.AccessibleDescription = resources.GetString("DomainsGroupBox.AccessibleDescription");
			this.DomainsGroupBox.AccessibleName = resources.GetString("DomainsGroupBox.AccessibleName");
			this.DomainsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("DomainsGroupBox.Anchor")));
			this.DomainsGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DomainsGroupBox.BackgroundImage")));
			this.DomainsGroupBox.Controls.Add(this.staticExamples);
			this.DomainsGroupBox.Controls.Add(this.mDomainsTextBox);
			this.DomainsGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("DomainsGroupBox.Dock")));
			this.DomainsGroupBox.Enabled = ((bool)(resources.GetObject("DomainsGroupBox.Enabled")));
			this.DomainsGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("DomainsGroupBox.Font")));
			this.DomainsGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("DomainsGroupBox.ImeMode")));
			this.DomainsGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("DomainsGroupBox.Location")));
			this.DomainsGroupBox.Name = "DomainsGroupBox";
			this.DomainsGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("DomainsGroupBox.RightToLeft")));
			this.DomainsGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("DomainsGroupBox.Size")));
			this.DomainsGroupBox.TabIndex = ((int)(resources.GetObject("DomainsGroupBox.TabIndex")));
			this.DomainsGroupBox.TabStop = false;
			this.DomainsGroupBox.Text = resources.GetString("DomainsGroupBox.Text");
			this.DomainsGroupBox.Visible = ((bool)(resources.GetObject("DomainsGroupBox.Visible")));
			// 
			// staticExamples
			// 
			this.staticExamples.AccessibleDescription = resources.GetString("staticExamples.AccessibleDescription");
			this.staticExamples.AccessibleName = resources.GetString("staticExamples.AccessibleName");
			this.staticExamples.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticExamples.Anchor")));
			this.staticExamples.AutoSize = ((bool)(resources.GetObject("staticExamples.AutoSize")));
			this.staticExamples.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticExamples.Dock")));
			this.staticExamples.Enabled = ((bool)(resources.GetObject("staticExamples.Enabled")));
			this.staticExamples.Font = ((System.Drawing.Font)(resources.GetObject("staticExamples.Font")));
			this.staticExamples.Image = ((System.Drawing.Image)(resources.GetObject("staticExamples.Image")));
			this.staticExamples.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticExamples.ImageAlign")));
			this.staticExamples.ImageIndex = ((int)(resources.GetObject("staticExamples.ImageIndex")));
			this.staticExamples.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticExamples.ImeMode")));
			this.staticExamples.Location = ((System.Drawing.Point)(resources.GetObject("staticExamples.Location")));
			this.staticExamples.Name = "staticExamples";
			this.staticExamples.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticExamples.RightToLeft")));
			this.staticExamples.Size = ((System.Drawing.Size)(resources.GetObject("staticExamples.Size")));
			this.staticExamples.TabIndex = ((int)(resources.GetObject("staticExamples.TabIndex")));
			this.staticExamples.Text = resources.GetString("staticExamples.Text");
			this.staticExamples.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticExamples.TextAlign")));
			this.staticExamples.Visible = ((bool)(resources.GetObject("staticExamples.Visible")));
			// 
			// mDomainsTextBox
			// 
			this.mDomainsTextBox.AccessibleDescription = resources.GetString("mDomainsTextBox.AccessibleDescription");
			this.mDomainsTextBox.AccessibleName = resources.GetString("mDomainsTextBox.AccessibleName");
			this.mDomainsTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDomainsTextBox.Anchor")));
			this.mDomainsTextBox.AutoSize = ((bool)(resources.GetObject("mDomainsTextBox.AutoSize")));
			this.mDomainsTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDomainsTextBox.BackgroundImage")));
			this.mDomainsTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDomainsTextBox.Dock")));
			this.mDomainsTextBox.Enabled = ((bool)(resources.GetObject("mDomainsTextBox.Enabled")));
			this.mDomainsTextBox.Font = ((System.Drawing.Font)(resources.GetObject("mDomainsTextBox.Font")));
			this.mDomainsTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDomainsTextBox.ImeMode")));
			this.mDomainsTextBox.Location = ((System.Drawing.Point)(resources.GetObject("mDomainsTextBox.Location")));
			this.mDomainsTextBox.MaxLength = ((int)(resources.GetObject("mDomainsTextBox.MaxLength")));
			this.mDomainsTextBox.Multiline = ((bool)(resources.GetObject("mDomainsTextBox.Multiline")));
			this.mDomainsTextBox.Name = "mDomainsTextBox";
			this.mDomainsTextBox.PasswordChar = ((char)(resources.GetObject("mDomainsTextBox.PasswordChar")));
			this.mDomainsTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDomainsTextBox.RightToLeft")));
			this.mDomainsTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mDomainsTextBox.ScrollBars")));
			this.mDomainsTextBox.Size = ((System.Drawing.Size)(resources.GetObject("mDomainsTextBox.Size")));
			this.mDomainsTextBox.TabIndex = ((int)(resources.GetObject("mDomainsTextBox.TabIndex")));
			this.mDomainsTextBox.Text = resources.GetString("mDomainsTextBox.Text");
			this.mDomainsTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mDomainsTextBox.TextAlign")));
			this.mDomainsTextBox.Visible = ((bool)(resources.GetObject("mDomainsTextBox.Visible")));
			this.mDomainsTextBox.WordWrap = ((bool)(resources.GetObject("mDomainsTextBox.WordWrap")));
			// 
			// mBackgroundPanel
			// 
			this.mBackgroundPanel.AccessibleDescription = resources.GetString("mBackgroundPanel.AccessibleDescription");
			this.mBackgroundPanel.AccessibleName = resources.GetString("mBackgroundPanel.AccessibleName");
			this.mBackgroundPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBackgroundPanel.Anchor")));
			this.mBackgroundPanel.AutoScroll = ((bool)(resources.GetObject("mBackgroundPanel.AutoScroll")));
			this.mBackgroundPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mBackgroundPanel.AutoScrollMargin")));
			this.mBackgroundPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mBackgroundPanel.AutoScrollMinSize")));
			this.mBackgroundPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBackgroundPanel.BackgroundImage")));
			this.mBackgroundPanel.BorderStyleEx = System.Windows.Forms.Border3DStyle.Raised;
			this.mBackgroundPanel.Controls.Add(this.mFixedIPGroupBox);
			this.mBackgroundPanel.Controls.Add(this.mAutoIPRadioButton);
			this.mBackgroundPanel.Controls.Add(this.DomainsGroupBox);
			this.mBackgroundPanel.Controls.Add(this.mAutoDNSRadioButton);
			this.mBackgroundPanel.Controls.Add(this.mFixedDNSGroupBox);
			this.mBackgroundPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBackgroundPanel.Dock")));
			this.mBackgroundPanel.Enabled = ((bool)(resources.GetObject("mBackgroundPanel.Enabled")));
			this.mBackgroundPanel.Font = ((System.Drawing.Font)(resources.GetObject("mBackgroundPanel.Font")));
			this.mBackgroundPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBackgroundPanel.ImeMode")));
			this.mBackgroundPanel.Location = ((System.Drawing.Point)(resources.GetObject("mBackgroundPanel.Location")));
			this.mBackgroundPanel.Name = "mBackgroundPanel";
			this.mBackgroundPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBackgroundPanel.RightToLeft")));
			this.mBackgroundPanel.Side = System.Windows.Forms.Border3DSide.All;
			this.mBackgroundPanel.Size = ((System.Drawing.Size)(resources.GetObject("mBackgroundPanel.Size")));
			this.mBackgroundPanel.TabIndex = ((int)(resources.GetObject("mBackgroundPanel.TabIndex")));
			this.mBackgroundPanel.Text = resources.GetString("mBackgroundPanel.Text");
			this.mBackgroundPanel.Visible = ((bool)(resources.GetObject("mBackgroundPanel.Visible")));
			// 
			// FormTCPIPProperties
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.mBackgroundPanel);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "FormTCPIPProperties";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Controls.SetChildIndex(this.mBackgroundPanel, 0);
			this.mFixedIPGroupBox.ResumeLayout(false);
			this.mFixedDNSGroupBox.ResumeLayout(false);
			this.DomainsGroupBox.ResumeLayout(false);
			this.mBackgroundPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The automatic button sits on the panel and the fixed one inside the group box, so
		/// Windows Forms does not make them exclusive. Each CheckedChanged handler unchecks its
		/// partner by hand. The partner's handler then runs once with Checked false and does
		/// nothing, so the pair never loops.
		/// </summary>
		private void mAutoIPRadioButton_CheckedChanged(object sender, EventArgs e) {
			System.Windows.Forms.RadioButton radioButton = (RadioButton)sender;
			bool radioChecked = radioButton.Checked;
			// The edits are toggled one by one rather than disabling mFixedIPGroupBox, because
			// that box also holds mFixedIPRadioButton, which must stay clickable to leave
			// automatic mode.
			mIPAddressEdit.Enabled = !radioChecked;
			mSubnetMaskEdit.Enabled = !radioChecked;
			mDefaultGatewayEdit.Enabled = !radioChecked;
			if(radioButton.Checked) {
				// For example, clicking automatic while fixed is on: the Click handler checks this
				// button, this handler disables the three edits and clears fixed, and fixed's
				// handler then sees false and stops.
				mFixedIPRadioButton.Checked = false;
			}
		}
		/// <summary>
		/// The fixed button keeps AutoCheck, so a click checks it. Unchecking the automatic button
		/// here fires that button's handler, which re-enables the fixed fields.
		/// </summary>
		private void mFixedIPRadioButton_CheckedChanged(object sender, EventArgs e) {
			System.Windows.Forms.RadioButton radioButton = (RadioButton)sender;
			if(radioButton.Checked) { 
				mAutoIPRadioButton.Checked = false;
			}
		}
		/// <summary>
		/// Works like the IP pair. The DNS choice is kept apart from the IP choice, so automatic IP
		/// with fixed DNS is allowed.
		/// </summary>
		private void mAutoDNSRadioButton_CheckedChanged(object sender, EventArgs e) {
			System.Windows.Forms.RadioButton radioButton = (RadioButton)sender;
			bool radioChecked = radioButton.Checked;
			// Only two edits belong to the DNS pair, so the DNS choice leaves the IP edits
			// untouched.
			mPreferredDNSIPAddressEdit.Enabled = !radioChecked;
			mAlternateDNSIPAddressEdit.Enabled = !radioChecked;
			if(radioButton.Checked) { 
				mFixedDNSRadioButton.Checked = false;
			}
		}
		/// <summary>
		/// Mirrors mFixedIPRadioButton_CheckedChanged. Unchecking the automatic DNS button makes
		/// that button's handler re-enable the preferred and alternate edits.
		/// </summary>
		private void mFixedDNSRadioButton_CheckedChanged(object sender, EventArgs e) {
			System.Windows.Forms.RadioButton radioButton = (RadioButton)sender;
			if(radioButton.Checked) { 
				mAutoDNSRadioButton.Checked = false;
			}
		}

		/// <summary>
		/// AutoCheck is off for this button, so a click alone leaves Checked unchanged and it is
		/// set here. If it was already checked, no CheckedChanged fires and the fields keep their
		/// state.
		/// </summary>
		private void mAutoIPRadioButton_Click(object sender, EventArgs e) {
			mAutoIPRadioButton.Checked = true;
			mFixedIPRadioButton.Checked = false;
		}

		/// <summary>
		/// Mirrors mAutoIPRadioButton_Click for the DNS pair. Checking the automatic button raises
		/// its CheckedChanged, which disables both DNS edits and clears the fixed button before the
		/// second line runs.
		/// </summary>
		private void mAutoDNSRadioButton_Click(object sender, EventArgs e) {
			mAutoDNSRadioButton.Checked = true;
			mFixedDNSRadioButton.Checked = false;
		}
	}
}
