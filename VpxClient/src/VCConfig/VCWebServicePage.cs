/*
 * Shows a settings page with two text boxes for the HTTP and HTTPS ports and binds them to an
 * IWebServiceSettings object. The constructor builds the controls, loads the page strings and sets
 * the context id. AttachSettings must run before the page loads, because OnLoad binds the text
 * boxes to the settings once.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VpxClient.Common.Localization;

namespace VpxClient.VCConfig
{
	internal class VCWebServicePage : VCBasePage
	{
		#region Private Members

		private IWebServiceSettings mSettings;

		#endregion

		private System.Windows.Forms.GroupBox staticGroupBoxPorts;
		private System.Windows.Forms.Label staticLabelHttp;
		private System.Windows.Forms.TextBox mTextBoxHttpPort;
		private System.Windows.Forms.Label staticLabelHttps;
		private System.Windows.Forms.Label staticLabelRestartTip;
		private System.Windows.Forms.TextBox mTextBoxHttpsPort;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public VCWebServicePage()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			LoadStrings();
			mPageContextID = 1031;
		}

		/// <summary>
		/// Settings attached after OnLoad has run are never bound, since binding happens only in
		/// OnLoad.
		/// </summary>
		public void AttachSettings(IWebServiceSettings settings)
		{
			VpxDebug.Assert(null != settings);
			mSettings = settings;
		}

		protected override void OnLoad(EventArgs e) 
		{
			base.OnLoad (e);
			// Returning here lets the designer host the page without attached settings and without
			// tripping the assert.
			if (DesignMode)
			{
				return;
			}
			VpxDebug.Assert(null != mSettings);
			// Without settings, the boxes keep their resource text and are not bound.
			if (null != mSettings) 
			{
				ControlBinder.Bind(mSettings.HttpPort, mTextBoxHttpPort);
				ControlBinder.Bind(mSettings.HttpsPort, mTextBoxHttpsPort);
			}
		}

		public override void OnActivate() 
		{
			base.OnActivate();
		}

		private void LoadStrings() 
		{
			mTitle = Resource.GetString("VCWz.WebServicePage.Title");
			mSubtitle = Resource.GetString("VCWz.WebServicePage.SubTitle");
			mTocEntry = Resource.GetString("VCWz.WebServicePage.TocEntry");
			mSummaryOption = String.Empty;
		}


		#region Code Generate

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the container's components are released here; a false value skips them and goes
			// straight to the base class.
			if( disposing )
			{
				if (components != null) 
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(VCWebServicePage));
			this.staticGroupBoxPorts = new System.Windows.Forms.GroupBox();
			this.mTextBoxHttpsPort = new System.Windows.Forms.TextBox();
			this.staticLabelHttps = new System.Windows.Forms.Label();
			this.mTextBoxHttpPort = new System.Windows.Forms.TextBox();
			this.staticLabelHttp = new System.Windows.Forms.Label();
			this.staticLabelRestartTip = new System.Windows.Forms.Label();
			this.staticGroupBoxPorts.SuspendLayout();
			this.SuspendLayout();
			// 
			// staticGroupBoxPorts
			// 
			this.staticGroupBoxPorts.AccessibleDescription = resources.GetString("staticGroupBoxPorts.AccessibleDescription");
			this.staticGroupBoxPorts.AccessibleName = resources.GetString("staticGroupBoxPorts.AccessibleName");
			this.staticGroupBoxPorts.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxPorts.Anchor")));
			this.staticGroupBoxPorts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxPorts.BackgroundImage")));
			this.staticGroupBoxPorts.Controls.AddRange(new System.Windows.Forms.Control[] {
																							  this.mTextBoxHttpsPort,
																							  this.staticLabelHttps,
																							  this.mTextBoxHttpPort,
																							  this.staticLabelHttp});
			this.staticGroupBoxPorts.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxPorts.Dock")));
			this.staticGroupBoxPorts.Enabled = ((bool)(resources.GetObject("staticGroupBoxPorts.Enabled")));
			this.staticGroupBoxPorts.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxPorts.Font")));
			this.staticGroupBoxPorts.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxPorts.ImeMode")));
			this.staticGroupBoxPorts.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxPorts.Location")));
			this.staticGroupBoxPorts.Name = "staticGroupBoxPorts";
			this.staticGroupBoxPorts.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxPorts.RightToLeft")));
			this.staticGroupBoxPorts.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxPorts.Size")));
			this.staticGroupBoxPorts.TabIndex = ((int)(resources.GetObject("staticGroupBoxPorts.TabIndex")));
			this.staticGroupBoxPorts.TabStop = false;
			this.staticGroupBoxPorts.Text = resources.GetString("staticGroupBoxPorts.Text");
			this.staticGroupBoxPorts.Visible = ((bool)(resources.GetObject("staticGroupBoxPorts.Visible")));
			// 
			// mTextBoxHttpsPort
			// 
			this.mTextBoxHttpsPort.AccessibleDescription = resources.GetString("mTextBoxHttpsPort.AccessibleDescription");
			this.mTextBoxHttpsPort.AccessibleName = resources.GetString("mTextBoxHttpsPort.AccessibleName");
			this.mTextBoxHttpsPort.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxHttpsPort.Anchor")));
			this.mTextBoxHttpsPort.AutoSize = ((bool)(resources.GetObject("mTextBoxHttpsPort.AutoSize")));
			this.mTextBoxHttpsPort.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxHttpsPort.BackgroundImage")));
			this.mTextBoxHttpsPort.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxHttpsPort.Dock")));
			this.mTextBoxHttpsPort.Enabled = ((bool)(resources.GetObject("mTextBoxHttpsPort.Enabled")));
			this.mTextBoxHttpsPort.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxHttpsPort.Font")));
			this.mTextBoxHttpsPort.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxHttpsPort.ImeMode")));
			this.mTextBoxHttpsPort.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxHttpsPort.Location")));
			this.mTextBoxHttpsPort.MaxLength = ((int)(resources.GetObject("mTextBoxHttpsPort.MaxLength")));
			this.mTextBoxHttpsPort.Multiline = ((bool)(resources.GetObject("mTextBoxHttpsPort.Multiline")));
			this.mTextBoxHttpsPort.Name = "mTextBoxHttpsPort";
			this.mTextBoxHttpsPort.PasswordChar = ((char)(resources.GetObject("mTextBoxHttpsPort.PasswordChar")));
			this.mTextBoxHttpsPort.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxHttpsPort.RightToLeft")));
			this.mTextBoxHttpsPort.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxHttpsPort.ScrollBars")));
			this.mTextBoxHttpsPort.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxHttpsPort.Size")));
			this.mTextBoxHttpsPort.TabIndex = ((int)(resources.GetObject("mTextBoxHttpsPort.TabIndex")));
			this.mTextBoxHttpsPort.Text = resources.GetString("mTextBoxHttpsPort.Text");
			this.mTextBoxHttpsPort.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxHttpsPort.TextAlign")));
			this.mTextBoxHttpsPort.Visible = ((bool)(resources.GetObject("mTextBoxHttpsPort.Visible")));
			this.mTextBoxHttpsPort.WordWrap = ((bool)(resources.GetObject("mTextBoxHttpsPort.WordWrap")));
			// 
			// staticLabelHttps
			// 
			this.staticLabelHttps.AccessibleDescription = resources.GetString("staticLabelHttps.AccessibleDescription");
			this.staticLabelHttps.AccessibleName = resources.GetString("staticLabelHttps.AccessibleName");
			this.staticLabelHttps.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelHttps.Anchor")));
			this.staticLabelHttps.AutoSize = ((bool)(resources.GetObject("staticLabelHttps.AutoSize")));
			this.staticLabelHttps.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelHttps.Dock")));
			this.staticLabelHttps.Enabled = ((bool)(resources.GetObject("staticLabelHttps.Enabled")));
			this.staticLabelHttps.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelHttps.Font")));
			this.staticLabelHttps.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelHttps.Image")));
			this.staticLabelHttps.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelHttps.ImageAlign")));
			this.staticLabelHttps.ImageIndex = ((int)(resources.GetObject("staticLabelHttps.ImageIndex")));
			this.staticLabelHttps.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelHttps.ImeMode")));
			this.staticLabelHttps.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelHttps.Location")));
			this.staticLabelHttps.Name = "staticLabelHttps";
			this.staticLabelHttps.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelHttps.RightToLeft")));
			this.staticLabelHttps.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelHttps.Size")));
			this.staticLabelHttps.TabIndex = ((int)(resources.GetObject("staticLabelHttps.TabIndex")));
			this.staticLabelHttps.Text = resources.GetString("staticLabelHttps.Text");
			this.staticLabelHttps.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelHttps.TextAlign")));
			this.staticLabelHttps.Visible = ((bool)(resources.GetObject("staticLabelHttps.Visible")));
			// 
			// mTextBoxHttpPort
			// 
			this.mTextBoxHttpPort.AccessibleDescription = resources.GetString("mTextBoxHttpPort.AccessibleDescription");
			this.mTextBoxHttpPort.AccessibleName = resources.GetString("mTextBoxHttpPort.AccessibleName");
			this.mTextBoxHttpPort.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxHttpPort.Anchor")));
			this.mTextBoxHttpPort.AutoSize = ((bool)(resources.GetObject("mTextBoxHttpPort.AutoSize")));
			this.mTextBoxHttpPort.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxHttpPort.BackgroundImage")));
			this.mTextBoxHttpPort.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxHttpPort.Dock")));
			this.mTextBoxHttpPort.Enabled = ((bool)(resources.GetObject("mTextBoxHttpPort.Enabled")));
			this.mTextBoxHttpPort.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxHttpPort.Font")));
			this.mTextBoxHttpPort.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxHttpPort.ImeMode")));
			this.mTextBoxHttpPort.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxHttpPort.Location")));
			this.mTextBoxHttpPort.MaxLength = ((int)(resources.GetObject("mTextBoxHttpPort.MaxLength")));
			this.mTextBoxHttpPort.Multiline = ((bool)(resources.GetObject("mTextBoxHttpPort.Multiline")));
			this.mTextBoxHttpPort.Name = "mTextBoxHttpPort";
			this.mTextBoxHttpPort.PasswordChar = ((char)(resources.GetObject("mTextBoxHttpPort.PasswordChar")));
			this.mTextBoxHttpPort.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxHttpPort.RightToLeft")));
			this.mTextBoxHttpPort.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxHttpPort.ScrollBars")));
			this.mTextBoxHttpPort.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxHttpPort.Size")));
			this.mTextBoxHttpPort.TabIndex = ((int)(resources.GetObject("mTextBoxHttpPort.TabIndex")));
			this.mTextBoxHttpPort.Text = resources.GetString("mTextBoxHttpPort.Text");
			this.mTextBoxHttpPort.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxHttpPort.TextAlign")));
			this.mTextBoxHttpPort.Visible = ((bool)(resources.GetObject("mTextBoxHttpPort.Visible")));
			this.mTextBoxHttpPort.WordWrap = ((bool)(resources.GetObject("mTextBoxHttpPort.WordWrap")));
			// 
			// staticLabelHttp
			// 
			this.staticLabelHttp.AccessibleDescription = resources.GetString("staticLabelHttp.AccessibleDescription");
			this.staticLabelHttp.AccessibleName = resources.GetString("staticLabelHttp.AccessibleName");
			this.staticLabelHttp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelHttp.Anchor")));
			this.staticLabelHttp.AutoSize = ((bool)(resources.GetObject("staticLabelHttp.AutoSize")));
			this.staticLabelHttp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelHttp.Dock")));
			this.staticLabelHttp.Enabled = ((bool)(resources.GetObject("staticLabelHttp.Enabled")));
			this.staticLabelHttp.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelHttp.Font")));
			this.staticLabelHttp.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelHttp.Image")));
			this.staticLabelHttp.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelHttp.ImageAlign")));
			this.staticLabelHttp.ImageIndex = ((int)(resources.GetObject("staticLabelHttp.ImageIndex")));
			this.staticLabelHttp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelHttp.ImeMode")));
			this.staticLabelHttp.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelHttp.Location")));
			this.staticLabelHttp.Name = "staticLabelHttp";
			this.staticLabelHttp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelHttp.RightToLeft")));
			this.staticLabelHttp.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelHttp.Size")));
			this.staticLabelHttp.TabIndex = ((int)(resources.GetObject("staticLabelHttp.TabIndex")));
			this.staticLabelHttp.Text = resources.GetString("staticLabelHttp.Text");
			this.staticLabelHttp.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelHttp.TextAlign")));
			this.staticLabelHttp.Visible = ((bool)(resources.GetObject("staticLabelHttp.Visible")));
			// 
			// staticLabelRestartTip
			// 
			this.staticLabelRestartTip.AccessibleDescription = resources.GetString("staticLabelRestartTip.AccessibleDescription");
			this.staticLabelRestartTip.AccessibleName = resources.GetString("staticLabelRestartTip.AccessibleName");
			this.staticLabelRestartTip.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelRestartTip.Anchor")));
			this.staticLabelRestartTip.AutoSize = ((bool)(resources.GetObject("staticLabelRestartTip.AutoSize")));
			this.staticLabelRestartTip.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelRestartTip.Dock")));
			this.staticLabelRestartTip.Enabled = ((bool)(resources.GetObject("staticLabelRestartTip.Enabled")));
			this.staticLabelRestartTip.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelRestartTip.Font")));
			this.staticLabelRestartTip.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelRestartTip.Image")));
			this.staticLabelRestartTip.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelRestartTip.ImageAlign")));
			this.staticLabelRestartTip.ImageIndex = ((int)(resources.GetObject("staticLabelRestartTip.ImageIndex")));
			this.staticLabelRestartTip.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelRestartTip.ImeMode")));
			this.staticLabelRestartTip.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelRestartTip.Location")));
			this.staticLabelRestartTip.Name = "staticLabelRestartTip";
			this.staticLabelRestartTip.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelRestartTip.RightToLeft")));
			this.staticLabelRestartTip.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelRestartTip.Size")));
			this.staticLabelRestartTip.TabIndex = ((int)(resources.GetObject("staticLabelRestartTip.TabIndex")));
			this.staticLabelRestartTip.Text = resources.GetString("staticLabelRestartTip.Text");
			this.staticLabelRestartTip.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelRestartTip.TextAlign")));
			this.staticLabelRestartTip.Visible = ((bool)(resources.GetObject("staticLabelRestartTip.Visible")));
			// 
			// VCWebServicePage
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.staticLabelRestartTip);
			this.Controls.Add(this.staticGroupBoxPorts);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "VCWebServicePage";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.staticGroupBoxPorts.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#endregion
	}
}
