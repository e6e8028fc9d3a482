/*
 * A modal dialog for choosing how a customized machine gets its IP address: a fixed address, a
 * prompt, or a custom generator with an argument. The IpAddress property shows a Vmomi IpGenerator
 * as three radio buttons plus the matching input field, and builds a fresh generator from those
 * controls when read. Each radio change calls ToggleControls, so only the field belonging to the
 * checked option is enabled. OK checks the checked option's field before closing with
 * DialogResult.OK, and Cancel closes with DialogResult.Cancel.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Vmomi.Vm;
using VpxClient.Common.Localization;
using EvteTo.CustomControls;

namespace VpxClient.ImageCustomization {
	public class WzCustomizeIpGenerator : System.Windows.Forms.Form {
		private System.Windows.Forms.Button mOK;
		private System.Windows.Forms.Button mCancel;
		/// <summary>
		/// Localized caption for the warning boxes shown by mOK_Click, set once in the constructor.
		/// </summary>
		private string mDlgCaption;
		private System.Windows.Forms.GroupBox groupBox1;
		private EvteTo.CustomControls.IPAddressEdit mIP;
		private System.Windows.Forms.RadioButton mFixed;
		private System.Windows.Forms.TextBox mCustomArg;
		private System.Windows.Forms.RadioButton mGenerate;
		private System.Windows.Forms.RadioButton mPrompt;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Stays null because InitializeComponent never creates it, so Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;
	
		public WzCustomizeIpGenerator(Vmomi.Vm.Customization.IpGenerator generator, bool bAllowPrompt)
		{
			InitializeComponent();

			// Must run before the IpAddress setter, which reads mPrompt.Enabled to decide whether
			// an UnknownIpGenerator can be shown as a prompt.
			mPrompt.Enabled = bAllowPrompt;
			
			this.IpAddress = generator;
			mDlgCaption = VpxClient.Common.Localization.Resource.GetString("ImageCustomization.WzCustomizeIpGenerator.IPAddressSelection");
			// CheckedChanged fires only for radios whose state changes. With a null generator
			// nothing changes, so this call is what disables both input fields.
			ToggleControls();
		}
		
		public Vmomi.Vm.Customization.IpGenerator IpAddress
		{
			// Builds a new generator from the controls on every read. With no radio checked it
			// returns null.
			get {
				if (mFixed.Checked) {
					Vmomi.Vm.Customization.FixedIp ip = new Vmomi.Vm.Customization.FixedIp();
					// The address is copied as entered; an empty string is rejected only when OK
					// is clicked.
					ip.IpAddress = mIP.AddressString;
					return ip;
				} else if (mPrompt.Checked) {
					return new Vmomi.Vm.Customization.UnknownIpGenerator();
				} else if (mGenerate.Checked) {
					Vmomi.Vm.Customization.CustomIpGenerator generator = new Vmomi.Vm.Customization.CustomIpGenerator();
					generator.Argument = mCustomArg.Text;
					return generator;
				} else {
					return null;
				}
			}
			set {
				// Clear all three first so that a null or unrecognized type leaves no option
				// selected.
				mFixed.Checked = false;
				mPrompt.Checked = false;
				mGenerate.Checked = false;

				if (value == null) {
					return;
				}

				// check the control based on the object type
				Type t1 = value.GetType();
				Type t2;
				// Exact type comparison, so a subclass of any listed type matches no branch and
				// leaves every radio unchecked.
				if (t1 == (t2=typeof(Vmomi.Vm.Customization.FixedIp))) {
					mFixed.Checked = true;
					mIP.AddressString = ((Vmomi.Vm.Customization.FixedIp)value).IpAddress;
				} else if (t1 == (t2=typeof(Vmomi.Vm.Customization.UnknownIpGenerator))) {
					// When prompting is disallowed, Fixed is checked instead and mIP keeps
					// whatever address it already holds.
					if (mPrompt.Enabled) {
						mPrompt.Checked = true;
					} else {
						mFixed.Checked = true;
					}
				} else if (t1 == (t2=typeof(Vmomi.Vm.Customization.CustomIpGenerator))) {
					mGenerate.Checked = true;
					mCustomArg.Text = ((Vmomi.Vm.Customization.CustomIpGenerator)value).Argument;
				} else if (t1 == (t2=typeof(Vmomi.Vm.Customization.DhcpIpGenerator))) {
					mFixed.Checked = true;
				}
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WzCustomizeIpGenerator));
			this.mOK = new System.Windows.Forms.Button();
			this.mCancel = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.mIP = new EvteTo.CustomControls.IPAddressEdit();
			this.mFixed = new System.Windows.Forms.RadioButton();
			this.mCustomArg = new System.Windows.Forms.TextBox();
			this.mGenerate = new System.Windows.Forms.RadioButton();
			this.mPrompt = new System.Windows.Forms.RadioButton();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// mOK
			// 
			this.mOK.AccessibleDescription = resources.GetString("mOK.AccessibleDescription");
			this.mOK.AccessibleName = resources.GetString("mOK.AccessibleName");
			this.mOK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mOK.Anchor")));
			this.mOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mOK.BackgroundImage")));
			this.mOK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mOK.Dock")));
			this.mOK.Enabled = ((bool)(resources.GetObject("mOK.Enabled")));
			this.mOK.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mOK.FlatStyle")));
			this.mOK.Font = ((System.Drawing.Font)(resources.GetObject("mOK.Font")));
			this.mOK.Image = ((System.Drawing.Image)(resources.GetObject("mOK.Image")));
			this.mOK.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mOK.ImageAlign")));
			this.mOK.ImageIndex = ((int)(resources.GetObject("mOK.ImageIndex")));
			this.mOK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mOK.ImeMode")));
			this.mOK.Location = ((System.Drawing.Point)(resources.GetObject("mOK.Location")));
			this.mOK.Name = "mOK";
			this.mOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mOK.RightToLeft")));
			this.mOK.Size = ((System.Drawing.Size)(resources.GetObject("mOK.Size")));
			this.mOK.TabIndex = ((int)(resources.GetObject("mOK.TabIndex")));
			this.mOK.Text = resources.GetString("mOK.Text");
			this.mOK.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mOK.TextAlign")));
			this.mOK.Visible = ((bool)(resources.GetObject("mOK.Visible")));
			this.mOK.Click += new System.EventHandler(this.mOK_Click);
			// 
			// mCancel
			// 
			this.mCancel.AccessibleDescription = resources.GetString("mCancel.AccessibleDescription");
			this.mCancel.AccessibleName = resources.GetString("mCancel.AccessibleName");
			this.mCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCancel.Anchor")));
			this.mCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCancel.BackgroundImage")));
			this.mCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCancel.Dock")));
			this.mCancel.Enabled = ((bool)(resources.GetObject("mCancel.Enabled")));
			this.mCancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mCancel.FlatStyle")));
			this.mCancel.Font = ((System.Drawing.Font)(resources.GetObject("mCancel.Font")));
			this.mCancel.Image = ((System.Drawing.Image)(resources.GetObject("mCancel.Image")));
			this.mCancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCancel.ImageAlign")));
			this.mCancel.ImageIndex = ((int)(resources.GetObject("mCancel.ImageIndex")));
			this.mCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCancel.ImeMode")));
			this.mCancel.Location = ((System.Drawing.Point)(resources.GetObject("mCancel.Location")));
			this.mCancel.Name = "mCancel";
			this.mCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCancel.RightToLeft")));
			this.mCancel.Size = ((System.Drawing.Size)(resources.GetObject("mCancel.Size")));
			this.mCancel.TabIndex = ((int)(resources.GetObject("mCancel.TabIndex")));
			this.mCancel.Text = resources.GetString("mCancel.Text");
			this.mCancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCancel.TextAlign")));
			this.mCancel.Visible = ((bool)(resources.GetObject("mCancel.Visible")));
			this.mCancel.Click += new System.EventHandler(this.mCancel_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.AccessibleDescription = resources.GetString("groupBox1.AccessibleDescription");
			this.groupBox1.AccessibleName = resources.GetString("groupBox1.AccessibleName");
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
			this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.mIP);
			this.groupBox1.Controls.Add(this.mFixed);
			this.groupBox1.Controls.Add(this.mCustomArg);
			this.groupBox1.Controls.Add(this.mGenerate);
			this.groupBox1.Controls.Add(this.mPrompt);
			this.groupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox1.Dock")));
			this.groupBox1.Enabled = ((bool)(resources.GetObject("groupBox1.Enabled")));
			this.groupBox1.Font = ((System.Drawing.Font)(resources.GetObject("groupBox1.Font")));
			this.groupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox1.ImeMode")));
			this.groupBox1.Location = ((System.Drawing.Point)(resources.GetObject("groupBox1.Location")));
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox1.RightToLeft")));
			this.groupBox1.Size = ((System.Drawing.Size)(resources.GetObject("groupBox1.Size")));
			this.groupBox1.TabIndex = ((int)(resources.GetObject("groupBox1.TabIndex")));
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = resources.GetString("groupBox1.Text");
			this.groupBox1.Visible = ((bool)(resources.GetObject("groupBox1.Visible")));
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
			// mIP
			// 
			this.mIP.AccessibleDescription = resources.GetString("mIP.AccessibleDescription");
			this.mIP.AccessibleName = resources.GetString("mIP.AccessibleName");
			this.mIP.Address = 0;
			this.mIP.AddressString = "";
			this.mIP.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mIP.Anchor")));
			this.mIP.AutoScroll = ((bool)(resources.GetObject("mIP.AutoScroll")));
			this.mIP.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mIP.AutoScrollMargin")));
			this.mIP.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mIP.AutoScrollMinSize")));
			this.mIP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mIP.BackgroundImage")));
			this.mIP.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mIP.Dock")));
			this.mIP.Enabled = ((bool)(resources.GetObject("mIP.Enabled")));
			this.mIP.Font = ((System.Drawing.Font)(resources.GetObject("mIP.Font")));
			this.mIP.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mIP.ImeMode")));
			this.mIP.Location = ((System.Drawing.Point)(resources.GetObject("mIP.Location")));
			this.mIP.Name = "mIP";
			this.mIP.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mIP.RightToLeft")));
			this.mIP.Size = ((System.Drawing.Size)(resources.GetObject("mIP.Size")));
			this.mIP.TabIndex = ((int)(resources.GetObject("mIP.TabIndex")));
			this.mIP.Visible = ((bool)(resources.GetObject("mIP.Visible")));
			// 
			// mFixed
			// 
			this.mFixed.AccessibleDescription = resources.GetString("mFixed.AccessibleDescription");
			this.mFixed.AccessibleName = resources.GetString("mFixed.AccessibleName");
			this.mFixed.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mFixed.Anchor")));
			this.mFixed.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mFixed.Appearance")));
			this.mFixed.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mFixed.BackgroundImage")));
			this.mFixed.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFixed.CheckAlign")));
			this.mFixed.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mFixed.Dock")));
			this.mFixed.Enabled = ((bool)(resources.GetObject("mFixed.Enabled")));
			this.mFixed.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mFixed.FlatStyle")));
			this.mFixed.Font = ((System.Drawing.Font)(resources.GetObject("mFixed.Font")));
			this.mFixed.Image = ((System.Drawing.Image)(resources.GetObject("mFixed.Image")));
			this.mFixed.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFixed.ImageAlign")));
			this.mFixed.ImageIndex = ((int)(resources.GetObject("mFixed.ImageIndex")));
			this.mFixed.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mFixed.ImeMode")));
			this.mFixed.Location = ((System.Drawing.Point)(resources.GetObject("mFixed.Location")));
			this.mFixed.Name = "mFixed";
			this.mFixed.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mFixed.RightToLeft")));
			this.mFixed.Size = ((System.Drawing.Size)(resources.GetObject("mFixed.Size")));
			this.mFixed.TabIndex = ((int)(resources.GetObject("mFixed.TabIndex")));
			this.mFixed.Text = resources.GetString("mFixed.Text");
			this.mFixed.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFixed.TextAlign")));
			this.mFixed.Visible = ((bool)(resources.GetObject("mFixed.Visible")));
			this.mFixed.CheckedChanged += new System.EventHandler(this.mRadio_CheckedChanged);
			// 
			// mCustomArg
			// 
			this.mCustomArg.AccessibleDescription = resources.GetString("mCustomArg.AccessibleDescription");
			this.mCustomArg.AccessibleName = resources.GetString("mCustomArg.AccessibleName");
			this.mCustomArg.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCustomArg.Anchor")));
			this.mCustomArg.AutoSize = ((bool)(resources.GetObject("mCustomArg.AutoSize")));
			this.mCustomArg.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCustomArg.BackgroundImage")));
			this.mCustomArg.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCustomArg.Dock")));
			this.mCustomArg.Enabled = ((bool)(resources.GetObject("mCustomArg.Enabled")));
			this.mCustomArg.Font = ((System.Drawing.Font)(resources.GetObject("mCustomArg.Font")));
			this.mCustomArg.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCustomArg.ImeMode")));
			this.mCustomArg.Location = ((System.Drawing.Point)(resources.GetObject("mCustomArg.Location")));
			this.mCustomArg.MaxLength = ((int)(resources.GetObject("mCustomArg.MaxLength")));
			this.mCustomArg.Multiline = ((bool)(resources.GetObject("mCustomArg.Multiline")));
			this.mCustomArg.Name = "mCustomArg";
			this.mCustomArg.PasswordChar = ((char)(resources.GetObject("mCustomArg.PasswordChar")));
			this.mCustomArg.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCustomArg.RightToLeft")));
			this.mCustomArg.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mCustomArg.ScrollBars")));
			this.mCustomArg.Size = ((System.Drawing.Size)(resources.GetObject("mCustomArg.Size")));
			this.mCustomArg.TabIndex = ((int)(resources.GetObject("mCustomArg.TabIndex")));
			this.mCustomArg.Text = resources.GetString("mCustomArg.Text");
			this.mCustomArg.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mCustomArg.TextAlign")));
			this.mCustomArg.Visible = ((bool)(resources.GetObject("mCustomArg.Visible")));
			this.mCustomArg.WordWrap = ((bool)(resources.GetObject("mCustomArg.WordWrap")));
			// 
			// mGenerate
			// 
			this.mGenerate.AccessibleDescription = resources.GetString("mGenerate.AccessibleDescription");
			this.mGenerate.AccessibleName = resources.GetString("mGenerate.AccessibleName");
			this.mGenerate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGenerate.Anchor")));
			this.mGenerate.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mGenerate.Appearance")));
			this.mGenerate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGenerate.BackgroundImage")));
			this.mGenerate.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mGenerate.CheckAlign")));
			this.mGenerate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGenerate.Dock")));
			this.mGenerate.Enabled = ((bool)(resources.GetObject("mGenerate.Enabled")));
			this.mGenerate.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mGenerate.FlatStyle")));
			this.mGenerate.Font = ((System.Drawing.Font)(resources.GetObject("mGenerate.Font")));
			this.mGenerate.Image = ((System.Drawing.Image)(resources.GetObject("mGenerate.Image")));
			this.mGenerate.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mGenerate.ImageAlign")));
			this.mGenerate.ImageIndex = ((int)(resources.GetObject("mGenerate.ImageIndex")));
			this.mGenerate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGenerate.ImeMode")));
			this.mGenerate.Location = ((System.Drawing.Point)(resources.GetObject("mGenerate.Location")));
			this.mGenerate.Name = "mGenerate";
			this.mGenerate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGenerate.RightToLeft")));
			this.mGenerate.Size = ((System.Drawing.Size)(resources.GetObject("mGenerate.Size")));
			this.mGenerate.TabIndex = ((int)(resources.GetObject("mGenerate.TabIndex")));
			this.mGenerate.Text = resources.GetString("mGenerate.Text");
			this.mGenerate.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mGenerate.TextAlign")));
			this.mGenerate.Visible = ((bool)(resources.GetObject("mGenerate.Visible")));
			this.mGenerate.CheckedChanged += new System.EventHandler(this.mRadio_CheckedChanged);
			// 
			// mPrompt
			// 
			this.mPrompt.AccessibleDescription = resources.GetString("mPrompt.AccessibleDescription");
			this.mPrompt.AccessibleName = resources.GetString("mPrompt.AccessibleName");
			this.mPrompt.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPrompt.Anchor")));
			this.mPrompt.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mPrompt.Appearance")));
			this.mPrompt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPrompt.BackgroundImage")));
			this.mPrompt.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPrompt.CheckAlign")));
			this.mPrompt.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPrompt.Dock")));
			this.mPrompt.Enabled = ((bool)(resources.GetObject("mPrompt.Enabled")));
			this.mPrompt.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mPrompt.FlatStyle")));
			this.mPrompt.Font = ((System.Drawing.Font)(resources.GetObject("mPrompt.Font")));
			this.mPrompt.Image = ((System.Drawing.Image)(resources.GetObject("mPrompt.Image")));
			this.mPrompt.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPrompt.ImageAlign")));
			this.mPrompt.ImageIndex = ((int)(resources.GetObject("mPrompt.ImageIndex")));
			this.mPrompt.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPrompt.ImeMode")));
			this.mPrompt.Location = ((System.Drawing.Point)(resources.GetObject("mPrompt.Location")));
			this.mPrompt.Name = "mPrompt";
			this.mPrompt.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPrompt.RightToLeft")));
			this.mPrompt.Size = ((System.Drawing.Size)(resources.GetObject("mPrompt.Size")));
			this.mPrompt.TabIndex = ((int)(resources.GetObject("mPrompt.TabIndex")));
			this.mPrompt.Text = resources.GetString("mPrompt.Text");
			this.mPrompt.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPrompt.TextAlign")));
			this.mPrompt.Visible = ((bool)(resources.GetObject("mPrompt.Visible")));
			this.mPrompt.CheckedChanged += new System.EventHandler(this.mRadio_CheckedChanged);
			// 
			// WzCustomizeIpGenerator
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.ControlBox = false;
			this.Controls.Add(this.mCancel);
			this.Controls.Add(this.mOK);
			this.Controls.Add(this.groupBox1);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "WzCustomizeIpGenerator";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		private void mOK_Click(object sender, System.EventArgs e)
		{
			// Prompt needs no value, so only the fixed and generator choices are validated.
			if (mFixed.Checked) { 
				// validate IP
				if (mIP.AddressString.Length == 0) { 
					MessageBox.Show(VpxClient.Common.Localization.Resource.GetString("ImageCustomization.WzCustomizeIpGenerator.EnterIPAddress"),mDlgCaption,MessageBoxButtons.OK,MessageBoxIcon.Warning);					
					mIP.Focus();
					return;
				}
			} else if (mGenerate.Checked) {
				// validate arg
				mCustomArg.Text = mCustomArg.Text.Trim();
				// Text was trimmed just above, so an argument of only spaces counts as empty, and
				// an accepted argument is stored without surrounding spaces.
				if (mCustomArg.Text.Length == 0) { 
					MessageBox.Show(VpxClient.Common.Localization.Resource.GetString("ImageCustomization.WzCustomizeIpGenerator.EnterArg"),mDlgCaption,MessageBoxButtons.OK,MessageBoxIcon.Warning);					
					mCustomArg.Focus();
					// Puts the caret at the start with nothing selected.
					mCustomArg.Select(0,0);
					return;
				}
			}

			// The caller reads this value as the result of ShowDialog, and IpAddress is meaningful
			// only when it is OK.
			this.DialogResult = DialogResult.OK;
			this.Close();		
		}

		private void mCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void mRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			ToggleControls();
		}

		private void ToggleControls()
		{
			// With Prompt checked, both conditions are false and both fields are disabled.
			mIP.Enabled = mFixed.Checked;
			mCustomArg.Enabled = mGenerate.Checked;
		}
	}
}
