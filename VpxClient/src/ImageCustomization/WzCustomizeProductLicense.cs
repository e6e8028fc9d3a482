/*
 * Implements a wizard page that edits the product key and optional server licensing stored in the
 * Sysprep identity of the owning WzCustomize's spec. OnActivate copies ProductId and
 * LicenseFilePrintData into the controls. Two CheckedChanged handlers keep the licensing controls
 * visible, and the connection box enabled, in step with the checkbox and the radio buttons.
 * ValidateData checks the connection count and then writes the control values back to the spec.
 * AddSummaryItems reports from the controls, and the Leave handler trims the key before either of
 * those reads it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VirtualInfrastructure;

using VpxClient.Common.Controls;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient.TocWizard;


using Vmomi.Vm.Customization;

namespace VpxClient.ImageCustomization
{
	/// <summary>
	/// Wizard page that loads and saves the product key and optional server licensing in the spec's
	/// Sysprep identity; the spec is only written in ValidateData, so leaving the page without
	/// validating keeps the spec unchanged.
	/// </summary>
	public class WzCustomizeProductLicense : TocWzPage
	{
      private System.Windows.Forms.Label headerlabel;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.TextBox mTxtProductId;
      private System.Windows.Forms.RadioButton mRadioPerServer;
      private System.Windows.Forms.RadioButton mRadioPerSeat;
      private System.Windows.Forms.Label mLabelServerLicenseMode;
      private System.Windows.Forms.Label mLabelMaxConnections;
      /// <summary>
      /// Decides whether the spec carries LicenseFilePrintData at all: checked writes a new object,
      /// unchecked writes null.
      /// </summary>
      private CheckBox mIncludeServerLicense;
      /// <summary>
      /// Configured in InitializeComponent with Min 1, Max Int32.MaxValue, and a default and
      /// initial value of 5.
      /// </summary>
      private NumericTextBox mTxtMaxConnections;

		///<summary>
		///Required designer variable.
		///</summary>
		private System.ComponentModel.Container components = null;

		public WzCustomizeProductLicense(TocWizard.TocWizard wizard) : base(wizard)
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			mTitle = Resource.GetString("ImageCustomization.WzCustomizeProductLicense.Title");
			mSubtitle = Resource.GetString("ImageCustomization.WzCustomizeProductLicense.SubTitle");
			mTocEntry = mTitle;
			mPageContextID = 1113;
		}

		///<summary>
		///Clean up any resources being used.
		///</summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		///<summary>
		///Required method for Designer support - do not modify
		///the contents of this method with the code editor.
		///</summary>
		private void InitializeComponent()
		{
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WzCustomizeProductLicense));
         this.headerlabel = new System.Windows.Forms.Label();
         this.mTxtProductId = new System.Windows.Forms.TextBox();
         this.label1 = new System.Windows.Forms.Label();
         this.mLabelServerLicenseMode = new System.Windows.Forms.Label();
         this.mRadioPerSeat = new System.Windows.Forms.RadioButton();
         this.mRadioPerServer = new System.Windows.Forms.RadioButton();
         this.mLabelMaxConnections = new System.Windows.Forms.Label();
         this.mIncludeServerLicense = new System.Windows.Forms.CheckBox();
         this.mTxtMaxConnections = new EvteTo.CustomControls.NumericTextBox();
         this.SuspendLayout();
         // 
         // headerlabel
         // 
         this.headerlabel.AccessibleDescription = resources.GetString("headerlabel.AccessibleDescription");
         this.headerlabel.AccessibleName = resources.GetString("headerlabel.AccessibleName");
         this.headerlabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("headerlabel.Anchor")));
         this.headerlabel.AutoSize = ((bool)(resources.GetObject("headerlabel.AutoSize")));
         this.headerlabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("headerlabel.Dock")));
         this.headerlabel.Enabled = ((bool)(resources.GetObject("headerlabel.Enabled")));
         this.headerlabel.Font = ((System.Drawing.Font)(resources.GetObject("headerlabel.Font")));
         this.headerlabel.Image = ((System.Drawing.Image)(resources.GetObject("headerlabel.Image")));
         this.headerlabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("headerlabel.ImageAlign")));
         this.headerlabel.ImageIndex = ((int)(resources.GetObject("headerlabel.ImageIndex")));
         this.headerlabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("headerlabel.ImeMode")));
         this.headerlabel.Location = ((System.Drawing.Point)(resources.GetObject("headerlabel.Location")));
         this.headerlabel.Name = "headerlabel";
         this.headerlabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("headerlabel.RightToLeft")));
         this.headerlabel.Size = ((System.Drawing.Size)(resources.GetObject("headerlabel.Size")));
         this.headerlabel.TabIndex = ((int)(resources.GetObject("headerlabel.TabIndex")));
         this.headerlabel.Text = resources.GetString("headerlabel.Text");
         this.headerlabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("headerlabel.TextAlign")));
         this.headerlabel.Visible = ((bool)(resources.GetObject("headerlabel.Visible")));
         // 
         // mTxtProductId
         // 
         this.mTxtProductId.AccessibleDescription = resources.GetString("mTxtProductId.AccessibleDescription");
         this.mTxtProductId.AccessibleName = resources.GetString("mTxtProductId.AccessibleName");
         this.mTxtProductId.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTxtProductId.Anchor")));
         this.mTxtProductId.AutoSize = ((bool)(resources.GetObject("mTxtProductId.AutoSize")));
         this.mTxtProductId.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTxtProductId.BackgroundImage")));
         this.mTxtProductId.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTxtProductId.Dock")));
         this.mTxtProductId.Enabled = ((bool)(resources.GetObject("mTxtProductId.Enabled")));
         this.mTxtProductId.Font = ((System.Drawing.Font)(resources.GetObject("mTxtProductId.Font")));
         this.mTxtProductId.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTxtProductId.ImeMode")));
         this.mTxtProductId.Location = ((System.Drawing.Point)(resources.GetObject("mTxtProductId.Location")));
         this.mTxtProductId.MaxLength = ((int)(resources.GetObject("mTxtProductId.MaxLength")));
         this.mTxtProductId.Multiline = ((bool)(resources.GetObject("mTxtProductId.Multiline")));
         this.mTxtProductId.Name = "mTxtProductId";
         this.mTxtProductId.PasswordChar = ((char)(resources.GetObject("mTxtProductId.PasswordChar")));
         this.mTxtProductId.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTxtProductId.RightToLeft")));
         this.mTxtProductId.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTxtProductId.ScrollBars")));
         this.mTxtProductId.Size = ((System.Drawing.Size)(resources.GetObject("mTxtProductId.Size")));
         this.mTxtProductId.TabIndex = ((int)(resources.GetObject("mTxtProductId.TabIndex")));
         this.mTxtProductId.Text = resources.GetString("mTxtProductId.Text");
         this.mTxtProductId.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTxtProductId.TextAlign")));
         this.mTxtProductId.Visible = ((bool)(resources.GetObject("mTxtProductId.Visible")));
         this.mTxtProductId.WordWrap = ((bool)(resources.GetObject("mTxtProductId.WordWrap")));
         this.mTxtProductId.Leave += new System.EventHandler(this.mTxtProductId_Leave);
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
         // mLabelServerLicenseMode
         // 
         this.mLabelServerLicenseMode.AccessibleDescription = resources.GetString("mLabelServerLicenseMode.AccessibleDescription");
         this.mLabelServerLicenseMode.AccessibleName = resources.GetString("mLabelServerLicenseMode.AccessibleName");
         this.mLabelServerLicenseMode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelServerLicenseMode.Anchor")));
         this.mLabelServerLicenseMode.AutoSize = ((bool)(resources.GetObject("mLabelServerLicenseMode.AutoSize")));
         this.mLabelServerLicenseMode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelServerLicenseMode.Dock")));
         this.mLabelServerLicenseMode.Enabled = ((bool)(resources.GetObject("mLabelServerLicenseMode.Enabled")));
         this.mLabelServerLicenseMode.Font = ((System.Drawing.Font)(resources.GetObject("mLabelServerLicenseMode.Font")));
         this.mLabelServerLicenseMode.Image = ((System.Drawing.Image)(resources.GetObject("mLabelServerLicenseMode.Image")));
         this.mLabelServerLicenseMode.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelServerLicenseMode.ImageAlign")));
         this.mLabelServerLicenseMode.ImageIndex = ((int)(resources.GetObject("mLabelServerLicenseMode.ImageIndex")));
         this.mLabelServerLicenseMode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelServerLicenseMode.ImeMode")));
         this.mLabelServerLicenseMode.Location = ((System.Drawing.Point)(resources.GetObject("mLabelServerLicenseMode.Location")));
         this.mLabelServerLicenseMode.Name = "mLabelServerLicenseMode";
         this.mLabelServerLicenseMode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelServerLicenseMode.RightToLeft")));
         this.mLabelServerLicenseMode.Size = ((System.Drawing.Size)(resources.GetObject("mLabelServerLicenseMode.Size")));
         this.mLabelServerLicenseMode.TabIndex = ((int)(resources.GetObject("mLabelServerLicenseMode.TabIndex")));
         this.mLabelServerLicenseMode.Text = resources.GetString("mLabelServerLicenseMode.Text");
         this.mLabelServerLicenseMode.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelServerLicenseMode.TextAlign")));
         this.mLabelServerLicenseMode.Visible = ((bool)(resources.GetObject("mLabelServerLicenseMode.Visible")));
         // 
         // mRadioPerSeat
         // 
         this.mRadioPerSeat.AccessibleDescription = resources.GetString("mRadioPerSeat.AccessibleDescription");
         this.mRadioPerSeat.AccessibleName = resources.GetString("mRadioPerSeat.AccessibleName");
         this.mRadioPerSeat.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioPerSeat.Anchor")));
         this.mRadioPerSeat.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioPerSeat.Appearance")));
         this.mRadioPerSeat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioPerSeat.BackgroundImage")));
         this.mRadioPerSeat.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioPerSeat.CheckAlign")));
         this.mRadioPerSeat.Checked = true;
         this.mRadioPerSeat.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioPerSeat.Dock")));
         this.mRadioPerSeat.Enabled = ((bool)(resources.GetObject("mRadioPerSeat.Enabled")));
         this.mRadioPerSeat.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioPerSeat.FlatStyle")));
         this.mRadioPerSeat.Font = ((System.Drawing.Font)(resources.GetObject("mRadioPerSeat.Font")));
         this.mRadioPerSeat.Image = ((System.Drawing.Image)(resources.GetObject("mRadioPerSeat.Image")));
         this.mRadioPerSeat.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioPerSeat.ImageAlign")));
         this.mRadioPerSeat.ImageIndex = ((int)(resources.GetObject("mRadioPerSeat.ImageIndex")));
         this.mRadioPerSeat.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioPerSeat.ImeMode")));
         this.mRadioPerSeat.Location = ((System.Drawing.Point)(resources.GetObject("mRadioPerSeat.Location")));
         this.mRadioPerSeat.Name = "mRadioPerSeat";
         this.mRadioPerSeat.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioPerSeat.RightToLeft")));
         this.mRadioPerSeat.Size = ((System.Drawing.Size)(resources.GetObject("mRadioPerSeat.Size")));
         this.mRadioPerSeat.TabIndex = ((int)(resources.GetObject("mRadioPerSeat.TabIndex")));
         this.mRadioPerSeat.TabStop = true;
         this.mRadioPerSeat.Text = resources.GetString("mRadioPerSeat.Text");
         this.mRadioPerSeat.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioPerSeat.TextAlign")));
         this.mRadioPerSeat.Visible = ((bool)(resources.GetObject("mRadioPerSeat.Visible")));
         // 
         // mRadioPerServer
         // 
         this.mRadioPerServer.AccessibleDescription = resources.GetString("mRadioPerServer.AccessibleDescription");
         this.mRadioPerServer.AccessibleName = resources.GetString("mRadioPerServer.AccessibleName");
         this.mRadioPerServer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioPerServer.Anchor")));
         this.mRadioPerServer.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioPerServer.Appearance")));
         this.mRadioPerServer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioPerServer.BackgroundImage")));
         this.mRadioPerServer.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioPerServer.CheckAlign")));
         this.mRadioPerServer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioPerServer.Dock")));
         this.mRadioPerServer.Enabled = ((bool)(resources.GetObject("mRadioPerServer.Enabled")));
         this.mRadioPerServer.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioPerServer.FlatStyle")));
         this.mRadioPerServer.Font = ((System.Drawing.Font)(resources.GetObject("mRadioPerServer.Font")));
         this.mRadioPerServer.Image = ((System.Drawing.Image)(resources.GetObject("mRadioPerServer.Image")));
         this.mRadioPerServer.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioPerServer.ImageAlign")));
         this.mRadioPerServer.ImageIndex = ((int)(resources.GetObject("mRadioPerServer.ImageIndex")));
         this.mRadioPerServer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioPerServer.ImeMode")));
         this.mRadioPerServer.Location = ((System.Drawing.Point)(resources.GetObject("mRadioPerServer.Location")));
         this.mRadioPerServer.Name = "mRadioPerServer";
         this.mRadioPerServer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioPerServer.RightToLeft")));
         this.mRadioPerServer.Size = ((System.Drawing.Size)(resources.GetObject("mRadioPerServer.Size")));
         this.mRadioPerServer.TabIndex = ((int)(resources.GetObject("mRadioPerServer.TabIndex")));
         this.mRadioPerServer.Text = resources.GetString("mRadioPerServer.Text");
         this.mRadioPerServer.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioPerServer.TextAlign")));
         this.mRadioPerServer.Visible = ((bool)(resources.GetObject("mRadioPerServer.Visible")));
         this.mRadioPerServer.CheckedChanged += new System.EventHandler(this.mRadioPerServer_CheckedChanged);
         // 
         // mLabelMaxConnections
         // 
         this.mLabelMaxConnections.AccessibleDescription = resources.GetString("mLabelMaxConnections.AccessibleDescription");
         this.mLabelMaxConnections.AccessibleName = resources.GetString("mLabelMaxConnections.AccessibleName");
         this.mLabelMaxConnections.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelMaxConnections.Anchor")));
         this.mLabelMaxConnections.AutoSize = ((bool)(resources.GetObject("mLabelMaxConnections.AutoSize")));
         this.mLabelMaxConnections.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelMaxConnections.Dock")));
         this.mLabelMaxConnections.Enabled = ((bool)(resources.GetObject("mLabelMaxConnections.Enabled")));
         this.mLabelMaxConnections.Font = ((System.Drawing.Font)(resources.GetObject("mLabelMaxConnections.Font")));
         this.mLabelMaxConnections.Image = ((System.Drawing.Image)(resources.GetObject("mLabelMaxConnections.Image")));
         this.mLabelMaxConnections.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelMaxConnections.ImageAlign")));
         this.mLabelMaxConnections.ImageIndex = ((int)(resources.GetObject("mLabelMaxConnections.ImageIndex")));
         this.mLabelMaxConnections.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelMaxConnections.ImeMode")));
         this.mLabelMaxConnections.Location = ((System.Drawing.Point)(resources.GetObject("mLabelMaxConnections.Location")));
         this.mLabelMaxConnections.Name = "mLabelMaxConnections";
         this.mLabelMaxConnections.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelMaxConnections.RightToLeft")));
         this.mLabelMaxConnections.Size = ((System.Drawing.Size)(resources.GetObject("mLabelMaxConnections.Size")));
         this.mLabelMaxConnections.TabIndex = ((int)(resources.GetObject("mLabelMaxConnections.TabIndex")));
         this.mLabelMaxConnections.Text = resources.GetString("mLabelMaxConnections.Text");
         this.mLabelMaxConnections.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelMaxConnections.TextAlign")));
         this.mLabelMaxConnections.Visible = ((bool)(resources.GetObject("mLabelMaxConnections.Visible")));
         // 
         // mIncludeServerLicense
         // 
         this.mIncludeServerLicense.AccessibleDescription = resources.GetString("mIncludeServerLicense.AccessibleDescription");
         this.mIncludeServerLicense.AccessibleName = resources.GetString("mIncludeServerLicense.AccessibleName");
         this.mIncludeServerLicense.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mIncludeServerLicense.Anchor")));
         this.mIncludeServerLicense.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mIncludeServerLicense.Appearance")));
         this.mIncludeServerLicense.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mIncludeServerLicense.BackgroundImage")));
         this.mIncludeServerLicense.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mIncludeServerLicense.CheckAlign")));
         this.mIncludeServerLicense.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mIncludeServerLicense.Dock")));
         this.mIncludeServerLicense.Enabled = ((bool)(resources.GetObject("mIncludeServerLicense.Enabled")));
         this.mIncludeServerLicense.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mIncludeServerLicense.FlatStyle")));
         this.mIncludeServerLicense.Font = ((System.Drawing.Font)(resources.GetObject("mIncludeServerLicense.Font")));
         this.mIncludeServerLicense.Image = ((System.Drawing.Image)(resources.GetObject("mIncludeServerLicense.Image")));
         this.mIncludeServerLicense.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mIncludeServerLicense.ImageAlign")));
         this.mIncludeServerLicense.ImageIndex = ((int)(resources.GetObject("mIncludeServerLicense.ImageIndex")));
         this.mIncludeServerLicense.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mIncludeServerLicense.ImeMode")));
         this.mIncludeServerLicense.Location = ((System.Drawing.Point)(resources.GetObject("mIncludeServerLicense.Location")));
         this.mIncludeServerLicense.Name = "mIncludeServerLicense";
         this.mIncludeServerLicense.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mIncludeServerLicense.RightToLeft")));
         this.mIncludeServerLicense.Size = ((System.Drawing.Size)(resources.GetObject("mIncludeServerLicense.Size")));
         this.mIncludeServerLicense.TabIndex = ((int)(resources.GetObject("mIncludeServerLicense.TabIndex")));
         this.mIncludeServerLicense.Text = resources.GetString("mIncludeServerLicense.Text");
         this.mIncludeServerLicense.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mIncludeServerLicense.TextAlign")));
         this.mIncludeServerLicense.Visible = ((bool)(resources.GetObject("mIncludeServerLicense.Visible")));
         this.mIncludeServerLicense.CheckedChanged += new System.EventHandler(this.mIncludeServerLicense_CheckedChanged);
         // 
         // mTxtMaxConnections
         // 
         this.mTxtMaxConnections.AccessibleDescription = resources.GetString("mTxtMaxConnections.AccessibleDescription");
         this.mTxtMaxConnections.AccessibleName = resources.GetString("mTxtMaxConnections.AccessibleName");
         this.mTxtMaxConnections.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTxtMaxConnections.Anchor")));
         this.mTxtMaxConnections.AutoSize = ((bool)(resources.GetObject("mTxtMaxConnections.AutoSize")));
         this.mTxtMaxConnections.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTxtMaxConnections.BackgroundImage")));
         this.mTxtMaxConnections.Default = 5;
         this.mTxtMaxConnections.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTxtMaxConnections.Dock")));
         this.mTxtMaxConnections.Enabled = ((bool)(resources.GetObject("mTxtMaxConnections.Enabled")));
         this.mTxtMaxConnections.Font = ((System.Drawing.Font)(resources.GetObject("mTxtMaxConnections.Font")));
         this.mTxtMaxConnections.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTxtMaxConnections.ImeMode")));
         this.mTxtMaxConnections.Location = ((System.Drawing.Point)(resources.GetObject("mTxtMaxConnections.Location")));
         this.mTxtMaxConnections.Max = 2147483647;
         this.mTxtMaxConnections.MaxLength = ((int)(resources.GetObject("mTxtMaxConnections.MaxLength")));
         this.mTxtMaxConnections.Min = 1;
         this.mTxtMaxConnections.Multiline = ((bool)(resources.GetObject("mTxtMaxConnections.Multiline")));
         this.mTxtMaxConnections.Name = "mTxtMaxConnections";
         this.mTxtMaxConnections.PasswordChar = ((char)(resources.GetObject("mTxtMaxConnections.PasswordChar")));
         this.mTxtMaxConnections.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTxtMaxConnections.RightToLeft")));
         this.mTxtMaxConnections.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTxtMaxConnections.ScrollBars")));
         this.mTxtMaxConnections.Size = ((System.Drawing.Size)(resources.GetObject("mTxtMaxConnections.Size")));
         this.mTxtMaxConnections.TabIndex = ((int)(resources.GetObject("mTxtMaxConnections.TabIndex")));
         this.mTxtMaxConnections.Text = resources.GetString("mTxtMaxConnections.Text");
         this.mTxtMaxConnections.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTxtMaxConnections.TextAlign")));
         this.mTxtMaxConnections.Value = 5;
         this.mTxtMaxConnections.Visible = ((bool)(resources.GetObject("mTxtMaxConnections.Visible")));
         this.mTxtMaxConnections.WordWrap = ((bool)(resources.GetObject("mTxtMaxConnections.WordWrap")));
         // 
         // WzCustomizeProductLicense
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mTxtMaxConnections);
         this.Controls.Add(this.mIncludeServerLicense);
         this.Controls.Add(this.mLabelMaxConnections);
         this.Controls.Add(this.mRadioPerSeat);
         this.Controls.Add(this.mRadioPerServer);
         this.Controls.Add(this.mLabelServerLicenseMode);
         this.Controls.Add(this.headerlabel);
         this.Controls.Add(this.mTxtProductId);
         this.Controls.Add(this.label1);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "WzCustomizeProductLicense";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);
			}

		public override void OnActivate()
		{
         // Focus is set before the spec is read, so the key box gets focus even when reading
         // fails.
         mTxtProductId.Focus();
			WzCustomize w = (WzCustomize)mWizard;
			GuestOSType osType = w.GuestOS;


			try 
			{
				// Checks that this page is reached only for non-Linux guests, since the licensing
				// data read below exists only on a Sysprep identity.
				VpxDebug.Assert(osType != GuestOSType.Linux);
				
				// Assumes the identity is a Sysprep; any other identity throws here and is
				// reported by the catch below as a spec read error.
				Sysprep sysprep = (Sysprep)w.SpecData.Identity;
				// A null UserData throws here and is reported by the catch below; controls filled
				// before a failure keep their new values.
				mTxtProductId.Text = sysprep.UserData.ProductId;

				LicenseFilePrintData licensedata = sysprep.LicenseFilePrintData;
				// No license data means server licensing is excluded: the checkbox is cleared and
				// all licensing controls hidden before returning.
				if(licensedata == null) 
				{
					mRadioPerSeat.Visible = false;
					mRadioPerServer.Visible = false;
					mTxtMaxConnections.Visible = false;
					mLabelServerLicenseMode.Visible = false;
					mLabelMaxConnections.Visible = false;
					mIncludeServerLicense.Checked = false;

					return;
				}
				else
				{
					mRadioPerSeat.Visible = true;
					mRadioPerServer.Visible = true;
					mTxtMaxConnections.Visible = true;
					mLabelServerLicenseMode.Visible = true;
					mLabelMaxConnections.Visible = true;
					// Setting Checked here can fire the checkbox handler, which shows the same
					// controls again, so the explicit Visible calls above and this line agree.
					mIncludeServerLicense.Checked = true;
				}

  			   // Worked case: perServer mode with AutoUsers of 10 checks the per server radio,
  			   // which enables the box, and the box then shows "10".
  			   if(licensedata.AutoMode_ == LicenseFilePrintData.AutoMode.PerServer) 
				{
					// Checking one radio clears the other, because both are in the same container.
					// Each change fires mRadioPerServer_CheckedChanged, which enables the
					// connection box here and disables it in the per seat branch.
					mRadioPerServer.Checked = true;
               // AutoUsers is optional; when absent the connection box keeps whatever it held,
               // initially the designer value of 5.
               if(licensedata != null && licensedata.AutoUsers != null)
               {
					   mTxtMaxConnections.Text = licensedata.AutoUsers.ToString();
               }
				} 
				else 
				{
					// Any mode other than perServer is shown as per seat.
					mRadioPerSeat.Checked = true;
				}

			} 
			catch (Exception e) 
			{
				// The exception is swallowed after the error dialog, so the page stays open with
				// whatever the controls held.
				Helper.ConsumeException(e);
				Dialogs.ShowError(Resource.GetString("ImageCustomization.WzCustomize.ErrorReadingSpec"), mTitle);
			}
		}

		public override TocWizard.TocWizard.PageValidationResult ValidateData()
		{
			// Only an empty box is rejected here; the range 1 to Int32.MaxValue is left to the
			// NumericTextBox settings.
			if(mRadioPerServer.Checked && (mTxtMaxConnections.Text).Trim() == "")
			{
				Dialogs.ShowError(Resource.GetString("ImageCustomization.WzCustomizeProductLicense.EnterMaxConn"), mTitle);
				return TocWizard.TocWizard.PageValidationResult.Invalid;
			}

			// Worked case: with the licensing box checked, per server selected and "25" entered,
			// the spec ends with a new LicenseFilePrintData set to PerServer and AutoUsers 25.
			WzCustomize w = (WzCustomize)mWizard;
			Sysprep sysprep = (Sysprep)w.SpecData.Identity;
			// The product key is stored even when empty, overwriting any earlier value.
			sysprep.UserData.ProductId = mTxtProductId.Text;

			if(mIncludeServerLicense.Checked)
			{
				// A fresh object replaces any earlier license data, so a switch to per seat leaves
				// no stale AutoUsers behind.
				sysprep.LicenseFilePrintData = new LicenseFilePrintData();

				if(mRadioPerServer.Checked) 
				{
					sysprep.LicenseFilePrintData.AutoMode_ = LicenseFilePrintData.AutoMode.PerServer;
					// Convert.ToInt32 throws on text that is not a valid 32-bit integer, so this
					// depends on the text box holding only digits within range.
					sysprep.LicenseFilePrintData.AutoUsers = (IntOptional)Convert.ToInt32(mTxtMaxConnections.Text);
				} 
				else 
				{
					sysprep.LicenseFilePrintData.AutoMode_ = LicenseFilePrintData.AutoMode.PerSeat;
				}
			}
			else
			{
				// Clearing the checkbox removes licensing from the spec; OnActivate then treats
				// null as excluded.
				sysprep.LicenseFilePrintData = null;
			}

			return TocWizard.TocWizard.PageValidationResult.OK; 
		}


		public override void AddSummaryItems(ListView list)
		{
			ListViewItem item;
			
			// Summary reads the controls, not the spec, so it shows the last values on screen.
			if(mTxtProductId.Text.Length > 0)
			{
				// report product ID
				item = new ListViewItem(Resource.GetString("ImageCustomization.WzCustomizeProductLicense.Summary1"));
				// The text was already trimmed by mTxtProductId_Leave, so a key of only spaces
				// becomes empty and adds no row.
				item.SubItems.Add(mTxtProductId.Text);
				list.Items.Add(item);
			}

			if(mIncludeServerLicense.Checked)
			{
				// report server licensing
				item = new ListViewItem(Resource.GetString("ImageCustomization.WzCustomizeProductLicense.Summary2"));
				// Per server and per seat show different localized mode strings in the value
				// column.
				if(mRadioPerServer.Checked)
				{
					item.SubItems.Add(Resource.GetString("ImageCustomization.WzCustomizeProductLicense.Summary3"));
				}
				else
				{
					item.SubItems.Add(Resource.GetString("ImageCustomization.WzCustomizeProductLicense.Summary4"));
				}
				list.Items.Add(item);

				// Only per server adds a connection row. With a key entered, per server licensing
				// yields three rows and per seat two.
				if(mRadioPerServer.Checked)
				{
					// report max connections
					item = new ListViewItem(Resource.GetString("ImageCustomization.WzCustomizeProductLicense.Summary5"));
					item.SubItems.Add(mTxtMaxConnections.Text);
					list.Items.Add(item);
				}
			}
		}

      private void mRadioPerServer_CheckedChanged(object sender, System.EventArgs e)
      {
         // The connection limit only applies to per server licensing, so the box is editable only
         // in that mode.
         mTxtMaxConnections.Enabled = mRadioPerServer.Checked;
      }

      private void mIncludeServerLicense_CheckedChanged(object sender, System.EventArgs e)
      {
         // The handler changes only visibility and leaves the spec untouched; the spec changes
         // only when ValidateData runs.
         mRadioPerSeat.Visible = mIncludeServerLicense.Checked;
         mRadioPerServer.Visible = mIncludeServerLicense.Checked;
         mTxtMaxConnections.Visible = mIncludeServerLicense.Checked;
         mLabelServerLicenseMode.Visible = mIncludeServerLicense.Checked;
         mLabelMaxConnections.Visible = mIncludeServerLicense.Checked;
      }

      private void mTxtProductId_Leave(object sender, EventArgs e)
      {
         // Trimming on leave means the key saved and shown in the summary carries no outer spaces.
         mTxtProductId.Text = mTxtProductId.Text.Trim();
      }
	}
}
