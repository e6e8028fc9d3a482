/*
 * Shows a wizard page where the user chooses how the new hard disk is backed, and enables Next
 * only once a choice other than None is made. The constructor builds the controls from resources
 * and then loads the page's localized texts. OnLoad gives each radio button its CreateDiskOptions
 * value as Tag. When a disk builder exists, OnLoad also binds the three buttons to the builder's
 * backing option switch through GuiMediator and subscribes to the builder's change event.
 * OnActivate and the change handler apply the same rule to the Next button. AddSummaryItems writes
 * the summary of the whole device into a list view.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common.ControlBinding;
using VpxClient.Common.Localization;
using VpxClient.TocWizard;

namespace VpxClient.VMConfig.HWzInternals.HardDisk
{
    /// <summary>
    /// Wizard page where the user picks how the new hard disk is backed: a new disk, an existing
    /// disk or a mapped LUN.
    /// </summary>
    internal class HDSelectDiskTypePage : VirtualDiskBasePage
    {
        /// <summary>
        /// These three buttons form one choice; OnLoad tags each with its option value and binds
        /// them as a group.
        /// </summary>
        System.Windows.Forms.RadioButton mRadioButtonNewDisk;
        System.Windows.Forms.RadioButton mRadioButtonExisting;
        System.Windows.Forms.RadioButton mRadioButtonMapped;
        private System.Windows.Forms.Label staticLabelNewDisk;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label staticLabelPageTitle;
        private System.Windows.Forms.GroupBox staticGroupBoxDisk;
        private System.Windows.Forms.Label staticLabelMappedLun;
        private System.Windows.Forms.Label statocLabelExistingDisk;

        public HDSelectDiskTypePage()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            LoadStrings();
        }

        /// <summary>
        /// Fills the inherited title, subtitle and table-of-contents entry fields from localized
        /// resources; it sets no control text itself.
        /// </summary>
        private void LoadStrings()
        {
            //Load extenalized strings here
            mTitle = Resource.GetString("HWz.VirtualDiskTypePage.Title");
            mSubtitle = Resource.GetString("HWz.VirtualDiskTypePage.SubTitle");
            mTocEntry = Resource.GetString("HWz.VirtualDiskTypePage.TocEntry");
            // This page adds no option text of its own to the summary.
            mSummaryOption = string.Empty;
        }

        protected override void OnLoad(System.EventArgs e)
        {
            // The New VM wizard gets its own context id. It is set before base.OnLoad so that id
            // is in place while the base load runs.
            if (mWizard is NWz)
            {
                // We want to use a different context id for the New VM wizard.
                mPageContextID = 1011;
            }

            base.OnLoad(e);

            //GuiMediator requires RadioButtons' values be of Bit8 type, simplest way is to set an Byte value
            // from CreateDiskOptions for each RadioButton
            mRadioButtonExisting.Tag = VirtualDiskBuilder.CreateDiskOptions.ReuseDisk;
            mRadioButtonMapped.Tag = VirtualDiskBuilder.CreateDiskOptions.MappedLun;
            mRadioButtonNewDisk.Tag = VirtualDiskBuilder.CreateDiskOptions.CreateDisk;
            
            // Binding and the change subscription are skipped when there is no disk builder,
            // leaving the buttons unbound. The Tags above are set first so every button already
            // carries its option value when Bind reads it.
            if (null != DiskBuilder)
            {
                // RadioButtons bind to CreateDiskOption property
                GuiMediator.Bind(DiskBuilder.BackingOptionSwitch, new System.Windows.Forms.RadioButton[] { mRadioButtonExisting, mRadioButtonMapped, mRadioButtonNewDisk });
                // Subscribe to changed on CreateDiskOption to keep UI consistent
                DiskBuilder.BackingOptionChanged +=
                    new System.EventHandler(this.OnBackingOptionChanged);
            }
            return;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a call with disposing true releases the designer container; base.Dispose runs
            // in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HDSelectDiskTypePage));
            this.staticLabelPageTitle = new System.Windows.Forms.Label();
            this.staticGroupBoxDisk = new System.Windows.Forms.GroupBox();
            this.staticLabelMappedLun = new System.Windows.Forms.Label();
            this.statocLabelExistingDisk = new System.Windows.Forms.Label();
            this.staticLabelNewDisk = new System.Windows.Forms.Label();
            this.mRadioButtonMapped = new System.Windows.Forms.RadioButton();
            this.mRadioButtonExisting = new System.Windows.Forms.RadioButton();
            this.mRadioButtonNewDisk = new System.Windows.Forms.RadioButton();
            this.staticGroupBoxDisk.SuspendLayout();
            this.SuspendLayout();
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
            // staticGroupBoxDisk
            // 
            this.staticGroupBoxDisk.AccessibleDescription = resources.GetString("staticGroupBoxDisk.AccessibleDescription");
            this.staticGroupBoxDisk.AccessibleName = resources.GetString("staticGroupBoxDisk.AccessibleName");
            this.staticGroupBoxDisk.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxDisk.Anchor")));
            this.staticGroupBoxDisk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxDisk.BackgroundImage")));
            this.staticGroupBoxDisk.Controls.Add(this.staticLabelMappedLun);
            this.staticGroupBoxDisk.Controls.Add(this.statocLabelExistingDisk);
            this.staticGroupBoxDisk.Controls.Add(this.staticLabelNewDisk);
            this.staticGroupBoxDisk.Controls.Add(this.mRadioButtonMapped);
            this.staticGroupBoxDisk.Controls.Add(this.mRadioButtonExisting);
            this.staticGroupBoxDisk.Controls.Add(this.mRadioButtonNewDisk);
            this.staticGroupBoxDisk.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxDisk.Dock")));
            this.staticGroupBoxDisk.Enabled = ((bool)(resources.GetObject("staticGroupBoxDisk.Enabled")));
            this.staticGroupBoxDisk.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxDisk.Font")));
            this.staticGroupBoxDisk.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxDisk.ImeMode")));
            this.staticGroupBoxDisk.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxDisk.Location")));
            this.staticGroupBoxDisk.Name = "staticGroupBoxDisk";
            this.staticGroupBoxDisk.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxDisk.RightToLeft")));
            this.staticGroupBoxDisk.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxDisk.Size")));
            this.staticGroupBoxDisk.TabIndex = ((int)(resources.GetObject("staticGroupBoxDisk.TabIndex")));
            this.staticGroupBoxDisk.TabStop = false;
            this.staticGroupBoxDisk.Text = resources.GetString("staticGroupBoxDisk.Text");
            this.staticGroupBoxDisk.Visible = ((bool)(resources.GetObject("staticGroupBoxDisk.Visible")));
            // 
            // staticLabelMappedLun
            // 
            this.staticLabelMappedLun.AccessibleDescription = resources.GetString("staticLabelMappedLun.AccessibleDescription");
            this.staticLabelMappedLun.AccessibleName = resources.GetString("staticLabelMappedLun.AccessibleName");
            this.staticLabelMappedLun.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelMappedLun.Anchor")));
            this.staticLabelMappedLun.AutoSize = ((bool)(resources.GetObject("staticLabelMappedLun.AutoSize")));
            this.staticLabelMappedLun.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelMappedLun.Dock")));
            this.staticLabelMappedLun.Enabled = ((bool)(resources.GetObject("staticLabelMappedLun.Enabled")));
            this.staticLabelMappedLun.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelMappedLun.Font")));
            this.staticLabelMappedLun.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelMappedLun.Image")));
            this.staticLabelMappedLun.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelMappedLun.ImageAlign")));
            this.staticLabelMappedLun.ImageIndex = ((int)(resources.GetObject("staticLabelMappedLun.ImageIndex")));
            this.staticLabelMappedLun.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelMappedLun.ImeMode")));
            this.staticLabelMappedLun.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelMappedLun.Location")));
            this.staticLabelMappedLun.Name = "staticLabelMappedLun";
            this.staticLabelMappedLun.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelMappedLun.RightToLeft")));
            this.staticLabelMappedLun.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelMappedLun.Size")));
            this.staticLabelMappedLun.TabIndex = ((int)(resources.GetObject("staticLabelMappedLun.TabIndex")));
            this.staticLabelMappedLun.Text = resources.GetString("staticLabelMappedLun.Text");
            this.staticLabelMappedLun.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelMappedLun.TextAlign")));
            this.staticLabelMappedLun.Visible = ((bool)(resources.GetObject("staticLabelMappedLun.Visible")));
            // 
            // statocLabelExistingDisk
            // 
            this.statocLabelExistingDisk.AccessibleDescription = resources.GetString("statocLabelExistingDisk.AccessibleDescription");
            this.statocLabelExistingDisk.AccessibleName = resources.GetString("statocLabelExistingDisk.AccessibleName");
            this.statocLabelExistingDisk.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("statocLabelExistingDisk.Anchor")));
            this.statocLabelExistingDisk.AutoSize = ((bool)(resources.GetObject("statocLabelExistingDisk.AutoSize")));
            this.statocLabelExistingDisk.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("statocLabelExistingDisk.Dock")));
            this.statocLabelExistingDisk.Enabled = ((bool)(resources.GetObject("statocLabelExistingDisk.Enabled")));
            this.statocLabelExistingDisk.Font = ((System.Drawing.Font)(resources.GetObject("statocLabelExistingDisk.Font")));
            this.statocLabelExistingDisk.Image = ((System.Drawing.Image)(resources.GetObject("statocLabelExistingDisk.Image")));
            this.statocLabelExistingDisk.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("statocLabelExistingDisk.ImageAlign")));
            this.statocLabelExistingDisk.ImageIndex = ((int)(resources.GetObject("statocLabelExistingDisk.ImageIndex")));
            this.statocLabelExistingDisk.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("statocLabelExistingDisk.ImeMode")));
            this.statocLabelExistingDisk.Location = ((System.Drawing.Point)(resources.GetObject("statocLabelExistingDisk.Location")));
            this.statocLabelExistingDisk.Name = "statocLabelExistingDisk";
            this.statocLabelExistingDisk.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("statocLabelExistingDisk.RightToLeft")));
            this.statocLabelExistingDisk.Size = ((System.Drawing.Size)(resources.GetObject("statocLabelExistingDisk.Size")));
            this.statocLabelExistingDisk.TabIndex = ((int)(resources.GetObject("statocLabelExistingDisk.TabIndex")));
            this.statocLabelExistingDisk.Text = resources.GetString("statocLabelExistingDisk.Text");
            this.statocLabelExistingDisk.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("statocLabelExistingDisk.TextAlign")));
            this.statocLabelExistingDisk.Visible = ((bool)(resources.GetObject("statocLabelExistingDisk.Visible")));
            // 
            // staticLabelNewDisk
            // 
            this.staticLabelNewDisk.AccessibleDescription = resources.GetString("staticLabelNewDisk.AccessibleDescription");
            this.staticLabelNewDisk.AccessibleName = resources.GetString("staticLabelNewDisk.AccessibleName");
            this.staticLabelNewDisk.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelNewDisk.Anchor")));
            this.staticLabelNewDisk.AutoSize = ((bool)(resources.GetObject("staticLabelNewDisk.AutoSize")));
            this.staticLabelNewDisk.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelNewDisk.Dock")));
            this.staticLabelNewDisk.Enabled = ((bool)(resources.GetObject("staticLabelNewDisk.Enabled")));
            this.staticLabelNewDisk.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelNewDisk.Font")));
            this.staticLabelNewDisk.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelNewDisk.Image")));
            this.staticLabelNewDisk.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelNewDisk.ImageAlign")));
            this.staticLabelNewDisk.ImageIndex = ((int)(resources.GetObject("staticLabelNewDisk.ImageIndex")));
            this.staticLabelNewDisk.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelNewDisk.ImeMode")));
            this.staticLabelNewDisk.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelNewDisk.Location")));
            this.staticLabelNewDisk.Name = "staticLabelNewDisk";
            this.staticLabelNewDisk.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelNewDisk.RightToLeft")));
            this.staticLabelNewDisk.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelNewDisk.Size")));
            this.staticLabelNewDisk.TabIndex = ((int)(resources.GetObject("staticLabelNewDisk.TabIndex")));
            this.staticLabelNewDisk.Text = resources.GetString("staticLabelNewDisk.Text");
            this.staticLabelNewDisk.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelNewDisk.TextAlign")));
            this.staticLabelNewDisk.Visible = ((bool)(resources.GetObject("staticLabelNewDisk.Visible")));
            // 
            // mRadioButtonMapped
            // 
            this.mRadioButtonMapped.AccessibleDescription = resources.GetString("mRadioButtonMapped.AccessibleDescription");
            this.mRadioButtonMapped.AccessibleName = resources.GetString("mRadioButtonMapped.AccessibleName");
            this.mRadioButtonMapped.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioButtonMapped.Anchor")));
            this.mRadioButtonMapped.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioButtonMapped.Appearance")));
            this.mRadioButtonMapped.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioButtonMapped.BackgroundImage")));
            this.mRadioButtonMapped.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonMapped.CheckAlign")));
            this.mRadioButtonMapped.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioButtonMapped.Dock")));
            this.mRadioButtonMapped.Enabled = ((bool)(resources.GetObject("mRadioButtonMapped.Enabled")));
            this.mRadioButtonMapped.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioButtonMapped.FlatStyle")));
            this.mRadioButtonMapped.Font = ((System.Drawing.Font)(resources.GetObject("mRadioButtonMapped.Font")));
            this.mRadioButtonMapped.Image = ((System.Drawing.Image)(resources.GetObject("mRadioButtonMapped.Image")));
            this.mRadioButtonMapped.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonMapped.ImageAlign")));
            this.mRadioButtonMapped.ImageIndex = ((int)(resources.GetObject("mRadioButtonMapped.ImageIndex")));
            this.mRadioButtonMapped.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioButtonMapped.ImeMode")));
            this.mRadioButtonMapped.Location = ((System.Drawing.Point)(resources.GetObject("mRadioButtonMapped.Location")));
            this.mRadioButtonMapped.Name = "mRadioButtonMapped";
            this.mRadioButtonMapped.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioButtonMapped.RightToLeft")));
            this.mRadioButtonMapped.Size = ((System.Drawing.Size)(resources.GetObject("mRadioButtonMapped.Size")));
            this.mRadioButtonMapped.TabIndex = ((int)(resources.GetObject("mRadioButtonMapped.TabIndex")));
            this.mRadioButtonMapped.Text = resources.GetString("mRadioButtonMapped.Text");
            this.mRadioButtonMapped.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonMapped.TextAlign")));
            this.mRadioButtonMapped.Visible = ((bool)(resources.GetObject("mRadioButtonMapped.Visible")));
            // 
            // mRadioButtonExisting
            // 
            this.mRadioButtonExisting.AccessibleDescription = resources.GetString("mRadioButtonExisting.AccessibleDescription");
            this.mRadioButtonExisting.AccessibleName = resources.GetString("mRadioButtonExisting.AccessibleName");
            this.mRadioButtonExisting.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioButtonExisting.Anchor")));
            this.mRadioButtonExisting.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioButtonExisting.Appearance")));
            this.mRadioButtonExisting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioButtonExisting.BackgroundImage")));
            this.mRadioButtonExisting.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonExisting.CheckAlign")));
            this.mRadioButtonExisting.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioButtonExisting.Dock")));
            this.mRadioButtonExisting.Enabled = ((bool)(resources.GetObject("mRadioButtonExisting.Enabled")));
            this.mRadioButtonExisting.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioButtonExisting.FlatStyle")));
            this.mRadioButtonExisting.Font = ((System.Drawing.Font)(resources.GetObject("mRadioButtonExisting.Font")));
            this.mRadioButtonExisting.Image = ((System.Drawing.Image)(resources.GetObject("mRadioButtonExisting.Image")));
            this.mRadioButtonExisting.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonExisting.ImageAlign")));
            this.mRadioButtonExisting.ImageIndex = ((int)(resources.GetObject("mRadioButtonExisting.ImageIndex")));
            this.mRadioButtonExisting.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioButtonExisting.ImeMode")));
            this.mRadioButtonExisting.Location = ((System.Drawing.Point)(resources.GetObject("mRadioButtonExisting.Location")));
            this.mRadioButtonExisting.Name = "mRadioButtonExisting";
            this.mRadioButtonExisting.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioButtonExisting.RightToLeft")));
            this.mRadioButtonExisting.Size = ((System.Drawing.Size)(resources.GetObject("mRadioButtonExisting.Size")));
            this.mRadioButtonExisting.TabIndex = ((int)(resources.GetObject("mRadioButtonExisting.TabIndex")));
            this.mRadioButtonExisting.Text = resources.GetString("mRadioButtonExisting.Text");
            this.mRadioButtonExisting.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonExisting.TextAlign")));
            this.mRadioButtonExisting.Visible = ((bool)(resources.GetObject("mRadioButtonExisting.Visible")));
            // 
            // mRadioButtonNewDisk
            // 
            this.mRadioButtonNewDisk.AccessibleDescription = resources.GetString("mRadioButtonNewDisk.AccessibleDescription");
            this.mRadioButtonNewDisk.AccessibleName = resources.GetString("mRadioButtonNewDisk.AccessibleName");
            this.mRadioButtonNewDisk.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioButtonNewDisk.Anchor")));
            this.mRadioButtonNewDisk.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioButtonNewDisk.Appearance")));
            this.mRadioButtonNewDisk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioButtonNewDisk.BackgroundImage")));
            this.mRadioButtonNewDisk.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonNewDisk.CheckAlign")));
            this.mRadioButtonNewDisk.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioButtonNewDisk.Dock")));
            this.mRadioButtonNewDisk.Enabled = ((bool)(resources.GetObject("mRadioButtonNewDisk.Enabled")));
            this.mRadioButtonNewDisk.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioButtonNewDisk.FlatStyle")));
            this.mRadioButtonNewDisk.Font = ((System.Drawing.Font)(resources.GetObject("mRadioButtonNewDisk.Font")));
            this.mRadioButtonNewDisk.Image = ((System.Drawing.Image)(resources.GetObject("mRadioButtonNewDisk.Image")));
            this.mRadioButtonNewDisk.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonNewDisk.ImageAlign")));
            this.mRadioButtonNewDisk.ImageIndex = ((int)(resources.GetObject("mRadioButtonNewDisk.ImageIndex")));
            this.mRadioButtonNewDisk.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioButtonNewDisk.ImeMode")));
            this.mRadioButtonNewDisk.Location = ((System.Drawing.Point)(resources.GetObject("mRadioButtonNewDisk.Location")));
            this.mRadioButtonNewDisk.Name = "mRadioButtonNewDisk";
            this.mRadioButtonNewDisk.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioButtonNewDisk.RightToLeft")));
            this.mRadioButtonNewDisk.Size = ((System.Drawing.Size)(resources.GetObject("mRadioButtonNewDisk.Size")));
            this.mRadioButtonNewDisk.TabIndex = ((int)(resources.GetObject("mRadioButtonNewDisk.TabIndex")));
            this.mRadioButtonNewDisk.Text = resources.GetString("mRadioButtonNewDisk.Text");
            this.mRadioButtonNewDisk.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonNewDisk.TextAlign")));
            this.mRadioButtonNewDisk.Visible = ((bool)(resources.GetObject("mRadioButtonNewDisk.Visible")));
            // 
            // HDSelectDiskTypePage
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.staticGroupBoxDisk);
            this.Controls.Add(this.staticLabelPageTitle);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "HDSelectDiskTypePage";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.staticGroupBoxDisk.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        public override TocWizard.TocWizard.PageValidationResult ValidateData()
        {
            // Nothing to validate here, because Next stays disabled until an option is chosen.
            return TocWizard.TocWizard.PageValidationResult.OK;
        }

        /// <summary>
        /// Adds no behavior of its own and defers entirely to the base page.
        /// </summary>
        public override void OnBack()
        {
            base.OnBack();
        }

        /// <summary>
        /// Adds no behavior of its own and defers entirely to the base page.
        /// </summary>
        public override void OnDevalidate()
        {
            base.OnDevalidate();
        }

        /// <summary>
        /// With no disk builder the check is false, so Next stays disabled; with CreateDisk,
        /// ReuseDisk or MappedLun chosen, it is enabled.
        /// </summary>
        public override void OnActivate()
        {
            // Next is enabled only when an option other than None is chosen. This is re-checked on
            // each activation, so returning to the page restores the right state.
            this.EnableNextPageButton(null != DiskBuilder && !VirtualDiskBuilder.CreateDiskOptions.None.Equals(DiskBuilder.CreateDiskOption));
            base.OnActivate();
        }

        public override void AddSummaryItems(ListView list)
        {
            // The assert flags a null list in debug builds. The check below still guards release
            // builds, where a null list adds no summary.
            VpxDebug.Assert(null != (object)list);

            if (null != (object)list)
            {
                // The writer wraps the given list, and the summary builder gets both the device
                // builder and the writer attached before BuildDeviceSummary runs.
                ListViewSummaryWriter lsWriter = new ListViewSummaryWriter(list);
                VirtualDiskSummaryBuilder builder = new VirtualDiskSummaryBuilder();
                // The summary is built from the whole device builder, not only the option chosen
                // on this page.
                builder.AttachDeviceBuilder(this.GetDeviceBuilder());
                builder.AttachSummaryWriter(lsWriter);
                builder.BuildDeviceSummary();
            }
        }

        /// <summary>
        /// Handles the builder's BackingOptionChanged event, which OnLoad subscribes to only when a
        /// disk builder exists.
        /// </summary>
        private void OnBackingOptionChanged(object sender, EventArgs e)
        {
            // Unlike OnActivate, a null builder here leaves the Next button as it was instead of
            // disabling it.
            if (null != DiskBuilder)
            {
                // This is the same rule as in OnActivate, kept current while the user switches
                // between the radio buttons.
                EnableNextPageButton(!VirtualDiskBuilder.CreateDiskOptions.None.Equals(DiskBuilder.CreateDiskOption));
            }
        }
    }
}
