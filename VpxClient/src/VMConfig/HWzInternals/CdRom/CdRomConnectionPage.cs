/*
 * Lets the user choose whether the virtual CD-ROM's backing is an image file or a physical drive,
 * as one page of the wizard. After the base load, each radio button is tagged with its backing
 * option and bound to the CdRom builder's option switch. The Next button is enabled only while the
 * chosen option is not None. That check runs when the page is activated and again on each
 * BackingOptionChanged event. The page's summary rows are written from the same CdRom builder.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using VpxClient.TocWizard;
using VpxClient.Common;
using VpxClient.Common.Localization;

namespace VpxClient.VMConfig.HWzInternals.CdRom
{
	internal class CdRomConnectionPage : CdRomBasePage
	{
		public CdRomConnectionPage()
		{
            InitializeComponent();
            LoadStrings();
            // Set after InitializeComponent in both constructors, so either way of building the
            // page ends with the same context ID.
            mPageContextID = 1159;

		}

		public CdRomConnectionPage( VpxClient.TocWizard.TocWizard myBoss )
			: base( myBoss )
		{
            InitializeComponent();
            LoadStrings();
            mPageContextID = 1159;
		}

        #region OnLoad
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The tags are assigned before Bind, so each button already carries the backing option
            // it represents when the binding is made.
            this.mRadioButtonIsoImage.Tag = VirtualCdRomBuilder.BackingOptions.FileImage;
            this.mRadioButtonPhysicalDrive.Tag = VirtualCdRomBuilder.BackingOptions.DiskDrive;

            // setup databinding
            this.GuiMediator.Bind(this.CdRom.BackingOptionSwitch,
                this.mRadioButtonIsoImage,
                this.mRadioButtonPhysicalDrive);

            // Subscribed in OnLoad rather than the constructor, so the handler attaches alongside
            // the binding that drives the option changes.
            this.CdRom.BackingOptionChanged   += new EventHandler(this.OnBackingOptionChanged);
        }
        #endregion OnLoad

        private void LoadStrings()
        {
            // General left hand side strings.
            this.mTitle = Resource.GetString("HWz.CdRomConnectionPage.Title");
            this.mSubtitle = Resource.GetString("HWz.CdRomConnectionPage.SubTitle");
            this.mTocEntry = Resource.GetString("HWz.CdRomConnectionPage.TocEntry");
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer's components are released here, and only on explicit disposal.
			if (disposing)
			{
			    if (components != null) components.Dispose();
			}

            base.Dispose(disposing);
		}

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CdRomConnectionPage));
            this.staticPageTitle = new System.Windows.Forms.Label();
            this.staticGroupBoxChoice = new System.Windows.Forms.GroupBox();
            this.staticLabelChoiceImage = new System.Windows.Forms.Label();
            this.mRadioButtonIsoImage = new System.Windows.Forms.RadioButton();
            this.staticLabelChoiceDrive = new System.Windows.Forms.Label();
            this.mRadioButtonPhysicalDrive = new System.Windows.Forms.RadioButton();
            this.staticGroupBoxChoice.SuspendLayout();
            this.SuspendLayout();
            // 
            // staticPageTitle
            // 
            this.staticPageTitle.AccessibleDescription = resources.GetString("staticPageTitle.AccessibleDescription");
            this.staticPageTitle.AccessibleName = resources.GetString("staticPageTitle.AccessibleName");
            this.staticPageTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticPageTitle.Anchor")));
            this.staticPageTitle.AutoSize = ((bool)(resources.GetObject("staticPageTitle.AutoSize")));
            this.staticPageTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticPageTitle.Dock")));
            this.staticPageTitle.Enabled = ((bool)(resources.GetObject("staticPageTitle.Enabled")));
            this.staticPageTitle.Font = ((System.Drawing.Font)(resources.GetObject("staticPageTitle.Font")));
            this.staticPageTitle.Image = ((System.Drawing.Image)(resources.GetObject("staticPageTitle.Image")));
            this.staticPageTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticPageTitle.ImageAlign")));
            this.staticPageTitle.ImageIndex = ((int)(resources.GetObject("staticPageTitle.ImageIndex")));
            this.staticPageTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticPageTitle.ImeMode")));
            this.staticPageTitle.Location = ((System.Drawing.Point)(resources.GetObject("staticPageTitle.Location")));
            this.staticPageTitle.Name = "staticPageTitle";
            this.staticPageTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticPageTitle.RightToLeft")));
            this.staticPageTitle.Size = ((System.Drawing.Size)(resources.GetObject("staticPageTitle.Size")));
            this.staticPageTitle.TabIndex = ((int)(resources.GetObject("staticPageTitle.TabIndex")));
            this.staticPageTitle.Text = resources.GetString("staticPageTitle.Text");
            this.staticPageTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticPageTitle.TextAlign")));
            this.staticPageTitle.Visible = ((bool)(resources.GetObject("staticPageTitle.Visible")));
            // 
            // staticGroupBoxChoice
            // 
            this.staticGroupBoxChoice.AccessibleDescription = resources.GetString("staticGroupBoxChoice.AccessibleDescription");
            this.staticGroupBoxChoice.AccessibleName = resources.GetString("staticGroupBoxChoice.AccessibleName");
            this.staticGroupBoxChoice.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxChoice.Anchor")));
            this.staticGroupBoxChoice.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxChoice.BackgroundImage")));
            this.staticGroupBoxChoice.Controls.Add(this.staticLabelChoiceImage);
            this.staticGroupBoxChoice.Controls.Add(this.mRadioButtonIsoImage);
            this.staticGroupBoxChoice.Controls.Add(this.staticLabelChoiceDrive);
            this.staticGroupBoxChoice.Controls.Add(this.mRadioButtonPhysicalDrive);
            this.staticGroupBoxChoice.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxChoice.Dock")));
            this.staticGroupBoxChoice.Enabled = ((bool)(resources.GetObject("staticGroupBoxChoice.Enabled")));
            this.staticGroupBoxChoice.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxChoice.Font")));
            this.staticGroupBoxChoice.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxChoice.ImeMode")));
            this.staticGroupBoxChoice.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxChoice.Location")));
            this.staticGroupBoxChoice.Name = "staticGroupBoxChoice";
            this.staticGroupBoxChoice.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxChoice.RightToLeft")));
            this.staticGroupBoxChoice.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxChoice.Size")));
            this.staticGroupBoxChoice.TabIndex = ((int)(resources.GetObject("staticGroupBoxChoice.TabIndex")));
            this.staticGroupBoxChoice.TabStop = false;
            this.staticGroupBoxChoice.Text = resources.GetString("staticGroupBoxChoice.Text");
            this.staticGroupBoxChoice.Visible = ((bool)(resources.GetObject("staticGroupBoxChoice.Visible")));
            // 
            // staticLabelChoiceImage
            // 
            this.staticLabelChoiceImage.AccessibleDescription = resources.GetString("staticLabelChoiceImage.AccessibleDescription");
            this.staticLabelChoiceImage.AccessibleName = resources.GetString("staticLabelChoiceImage.AccessibleName");
            this.staticLabelChoiceImage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelChoiceImage.Anchor")));
            this.staticLabelChoiceImage.AutoSize = ((bool)(resources.GetObject("staticLabelChoiceImage.AutoSize")));
            this.staticLabelChoiceImage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelChoiceImage.Dock")));
            this.staticLabelChoiceImage.Enabled = ((bool)(resources.GetObject("staticLabelChoiceImage.Enabled")));
            this.staticLabelChoiceImage.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelChoiceImage.Font")));
            this.staticLabelChoiceImage.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelChoiceImage.Image")));
            this.staticLabelChoiceImage.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelChoiceImage.ImageAlign")));
            this.staticLabelChoiceImage.ImageIndex = ((int)(resources.GetObject("staticLabelChoiceImage.ImageIndex")));
            this.staticLabelChoiceImage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelChoiceImage.ImeMode")));
            this.staticLabelChoiceImage.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelChoiceImage.Location")));
            this.staticLabelChoiceImage.Name = "staticLabelChoiceImage";
            this.staticLabelChoiceImage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelChoiceImage.RightToLeft")));
            this.staticLabelChoiceImage.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelChoiceImage.Size")));
            this.staticLabelChoiceImage.TabIndex = ((int)(resources.GetObject("staticLabelChoiceImage.TabIndex")));
            this.staticLabelChoiceImage.Text = resources.GetString("staticLabelChoiceImage.Text");
            this.staticLabelChoiceImage.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelChoiceImage.TextAlign")));
            this.staticLabelChoiceImage.Visible = ((bool)(resources.GetObject("staticLabelChoiceImage.Visible")));
            // 
            // mRadioButtonIsoImage
            // 
            this.mRadioButtonIsoImage.AccessibleDescription = resources.GetString("mRadioButtonIsoImage.AccessibleDescription");
            this.mRadioButtonIsoImage.AccessibleName = resources.GetString("mRadioButtonIsoImage.AccessibleName");
            this.mRadioButtonIsoImage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioButtonIsoImage.Anchor")));
            this.mRadioButtonIsoImage.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioButtonIsoImage.Appearance")));
            this.mRadioButtonIsoImage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioButtonIsoImage.BackgroundImage")));
            this.mRadioButtonIsoImage.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonIsoImage.CheckAlign")));
            this.mRadioButtonIsoImage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioButtonIsoImage.Dock")));
            this.mRadioButtonIsoImage.Enabled = ((bool)(resources.GetObject("mRadioButtonIsoImage.Enabled")));
            this.mRadioButtonIsoImage.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioButtonIsoImage.FlatStyle")));
            this.mRadioButtonIsoImage.Font = ((System.Drawing.Font)(resources.GetObject("mRadioButtonIsoImage.Font")));
            this.mRadioButtonIsoImage.Image = ((System.Drawing.Image)(resources.GetObject("mRadioButtonIsoImage.Image")));
            this.mRadioButtonIsoImage.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonIsoImage.ImageAlign")));
            this.mRadioButtonIsoImage.ImageIndex = ((int)(resources.GetObject("mRadioButtonIsoImage.ImageIndex")));
            this.mRadioButtonIsoImage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioButtonIsoImage.ImeMode")));
            this.mRadioButtonIsoImage.Location = ((System.Drawing.Point)(resources.GetObject("mRadioButtonIsoImage.Location")));
            this.mRadioButtonIsoImage.Name = "mRadioButtonIsoImage";
            this.mRadioButtonIsoImage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioButtonIsoImage.RightToLeft")));
            this.mRadioButtonIsoImage.Size = ((System.Drawing.Size)(resources.GetObject("mRadioButtonIsoImage.Size")));
            this.mRadioButtonIsoImage.TabIndex = ((int)(resources.GetObject("mRadioButtonIsoImage.TabIndex")));
            this.mRadioButtonIsoImage.Text = resources.GetString("mRadioButtonIsoImage.Text");
            this.mRadioButtonIsoImage.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonIsoImage.TextAlign")));
            this.mRadioButtonIsoImage.Visible = ((bool)(resources.GetObject("mRadioButtonIsoImage.Visible")));
            // 
            // staticLabelChoiceDrive
            // 
            this.staticLabelChoiceDrive.AccessibleDescription = resources.GetString("staticLabelChoiceDrive.AccessibleDescription");
            this.staticLabelChoiceDrive.AccessibleName = resources.GetString("staticLabelChoiceDrive.AccessibleName");
            this.staticLabelChoiceDrive.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelChoiceDrive.Anchor")));
            this.staticLabelChoiceDrive.AutoSize = ((bool)(resources.GetObject("staticLabelChoiceDrive.AutoSize")));
            this.staticLabelChoiceDrive.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelChoiceDrive.Dock")));
            this.staticLabelChoiceDrive.Enabled = ((bool)(resources.GetObject("staticLabelChoiceDrive.Enabled")));
            this.staticLabelChoiceDrive.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelChoiceDrive.Font")));
            this.staticLabelChoiceDrive.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelChoiceDrive.Image")));
            this.staticLabelChoiceDrive.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelChoiceDrive.ImageAlign")));
            this.staticLabelChoiceDrive.ImageIndex = ((int)(resources.GetObject("staticLabelChoiceDrive.ImageIndex")));
            this.staticLabelChoiceDrive.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelChoiceDrive.ImeMode")));
            this.staticLabelChoiceDrive.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelChoiceDrive.Location")));
            this.staticLabelChoiceDrive.Name = "staticLabelChoiceDrive";
            this.staticLabelChoiceDrive.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelChoiceDrive.RightToLeft")));
            this.staticLabelChoiceDrive.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelChoiceDrive.Size")));
            this.staticLabelChoiceDrive.TabIndex = ((int)(resources.GetObject("staticLabelChoiceDrive.TabIndex")));
            this.staticLabelChoiceDrive.Text = resources.GetString("staticLabelChoiceDrive.Text");
            this.staticLabelChoiceDrive.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelChoiceDrive.TextAlign")));
            this.staticLabelChoiceDrive.Visible = ((bool)(resources.GetObject("staticLabelChoiceDrive.Visible")));
            // 
            // mRadioButtonPhysicalDrive
            // 
            this.mRadioButtonPhysicalDrive.AccessibleDescription = resources.GetString("mRadioButtonPhysicalDrive.AccessibleDescription");
            this.mRadioButtonPhysicalDrive.AccessibleName = resources.GetString("mRadioButtonPhysicalDrive.AccessibleName");
            this.mRadioButtonPhysicalDrive.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioButtonPhysicalDrive.Anchor")));
            this.mRadioButtonPhysicalDrive.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioButtonPhysicalDrive.Appearance")));
            this.mRadioButtonPhysicalDrive.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioButtonPhysicalDrive.BackgroundImage")));
            this.mRadioButtonPhysicalDrive.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonPhysicalDrive.CheckAlign")));
            this.mRadioButtonPhysicalDrive.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioButtonPhysicalDrive.Dock")));
            this.mRadioButtonPhysicalDrive.Enabled = ((bool)(resources.GetObject("mRadioButtonPhysicalDrive.Enabled")));
            this.mRadioButtonPhysicalDrive.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioButtonPhysicalDrive.FlatStyle")));
            this.mRadioButtonPhysicalDrive.Font = ((System.Drawing.Font)(resources.GetObject("mRadioButtonPhysicalDrive.Font")));
            this.mRadioButtonPhysicalDrive.Image = ((System.Drawing.Image)(resources.GetObject("mRadioButtonPhysicalDrive.Image")));
            this.mRadioButtonPhysicalDrive.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonPhysicalDrive.ImageAlign")));
            this.mRadioButtonPhysicalDrive.ImageIndex = ((int)(resources.GetObject("mRadioButtonPhysicalDrive.ImageIndex")));
            this.mRadioButtonPhysicalDrive.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioButtonPhysicalDrive.ImeMode")));
            this.mRadioButtonPhysicalDrive.Location = ((System.Drawing.Point)(resources.GetObject("mRadioButtonPhysicalDrive.Location")));
            this.mRadioButtonPhysicalDrive.Name = "mRadioButtonPhysicalDrive";
            this.mRadioButtonPhysicalDrive.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioButtonPhysicalDrive.RightToLeft")));
            this.mRadioButtonPhysicalDrive.Size = ((System.Drawing.Size)(resources.GetObject("mRadioButtonPhysicalDrive.Size")));
            this.mRadioButtonPhysicalDrive.TabIndex = ((int)(resources.GetObject("mRadioButtonPhysicalDrive.TabIndex")));
            this.mRadioButtonPhysicalDrive.Text = resources.GetString("mRadioButtonPhysicalDrive.Text");
            this.mRadioButtonPhysicalDrive.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonPhysicalDrive.TextAlign")));
            this.mRadioButtonPhysicalDrive.Visible = ((bool)(resources.GetObject("mRadioButtonPhysicalDrive.Visible")));
            // 
            // CdRomConnectionPage
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.staticGroupBoxChoice);
            this.Controls.Add(this.staticPageTitle);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "CdRomConnectionPage";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.staticGroupBoxChoice.ResumeLayout(false);
            this.ResumeLayout(false);

        }

		#region private members
		private System.Windows.Forms.RadioButton mRadioButtonIsoImage;
		private System.Windows.Forms.RadioButton mRadioButtonPhysicalDrive;
		private System.Windows.Forms.Label staticPageTitle;
		private System.Windows.Forms.Label staticLabelChoiceImage;
		private System.Windows.Forms.Label staticLabelChoiceDrive;
		private System.Windows.Forms.GroupBox staticGroupBoxChoice;

        /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region TocWIzXxx overrides.
		#region ValidateData
		public override VpxClient.TocWizard.TocWizard.PageValidationResult ValidateData()
		{
			// Always OK; an unset choice is instead blocked by keeping Next disabled.
			return VpxClient.TocWizard.TocWizard.PageValidationResult.OK;
		}
		#endregion ValidateData

		#region OnBack
		public override void OnBack()
		{
			base.OnBack ();
		}
		#endregion OnBack

		#region OnDevalidate
		public override void OnDevalidate()
		{
			base.OnDevalidate ();
		}
		#endregion OnDevalidate


		#region OnActivate
		public override void OnActivate()
		{
            // Checked on activation because the option can already be set before any change event
            // fires on this page, for example on returning to it.
            this.EnableNextPageButton(
                this.CdRom.BackingOption != VirtualCdRomBuilder.BackingOptions.None );

			base.OnActivate ();
		}
		#endregion OnActivate

		#region AddSummaryItems
		public override void AddSummaryItems( ListView list )
		{
			// The builder reads the current CdRom settings and writes its rows straight into the
			// given ListView.
			CdRomSummaryBuilder summaryBuilder = new CdRomSummaryBuilder();
			summaryBuilder.AttachDeviceBuilder( this.CdRom );
			summaryBuilder.AttachSummaryWriter( new ListViewSummaryWriter( list ) );
			summaryBuilder.BuildDeviceSummary();
		}
		#endregion AddSummaryItems

		#endregion TocWIzXxx overrides.

        #region Event handlers.

        private void OnBackingOptionChanged( object sender, EventArgs e )
        {
            // Same rule as in OnActivate, so Next follows every change of the radio selection.
            this.EnableNextPageButton( 
                this.CdRom.BackingOption != VirtualCdRomBuilder.BackingOptions.None );
        }

        #endregion
	}
}
