/*
 * Runs a wizard page where the user picks virtual or physical compatibility for the disk being
 * built. The constructor builds the controls from the resource file and loads the localized title,
 * subtitle and table-of-contents text. OnLoad then tags each radio button with its
 * CompatibilityType and binds both buttons, through GuiMediator, to the disk builder's
 * CompatibilityModeSwitch. The page always passes validation and adds nothing to the summary.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common;
using Vim25Api = VirtualInfrastructure;

using VpxClient.TocWizard;
using VpxClient.Common.Localization;
using VpxClient.Common.ControlBinding;

namespace VpxClient.VMConfig.HWzInternals.HardDisk   {
    internal class DiskCompatibilityModePage : VirtualDiskBasePage
    {
        private System.Windows.Forms.Label staticLabelPageTitle;
        private System.Windows.Forms.GroupBox staticGroupBoxCompatibility;
        private System.Windows.Forms.Label staticLabelVirtual;
        private System.Windows.Forms.Label staticLabelPhysical;
        private System.Windows.Forms.RadioButton mRadioButtonVirtual;
        private System.Windows.Forms.RadioButton mRadioButtonPhysical;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public DiskCompatibilityModePage()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            LoadStrings();
            mPageContextID = 1017;
       }

       private void LoadStrings()
       {
            this.mTitle = VpxClient.Common.Localization.Resource.GetString("HWz.VirtualDiskCompatibilityPage.Title");
            this.mSubtitle = VpxClient.Common.Localization.Resource.GetString("HWz.VirtualDiskCompatibilityPage.SubTitle");
            this.mTocEntry = VpxClient.Common.Localization.Resource.GetString("HWz.VirtualDiskCompatibilityPage.TocEntry");
            // The summary text is left empty, and AddSummaryItems is overridden below, so the page
            // contributes nothing to the summary.
            this.mSummaryOption = string.Empty;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            //tag controls
            this.mRadioButtonPhysical.Tag = VirtualDiskBuilder.CompatibilityType.Physical ;
            // The tags are set before the Bind call, so each button already carries its
            // CompatibilityType value when GuiMediator receives it.
            this.mRadioButtonVirtual.Tag = VirtualDiskBuilder.CompatibilityType.Virtual;

            //bind controls
            this.GuiMediator.Bind(this.DiskBuilder.CompatibilityModeSwitch, new System.Windows.Forms.RadioButton[] { mRadioButtonPhysical, mRadioButtonVirtual });
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so here it stays null and only the
            // base disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DiskCompatibilityModePage));
            this.staticLabelPageTitle = new System.Windows.Forms.Label();
            this.staticGroupBoxCompatibility = new System.Windows.Forms.GroupBox();
            this.staticLabelVirtual = new System.Windows.Forms.Label();
            this.staticLabelPhysical = new System.Windows.Forms.Label();
            this.mRadioButtonVirtual = new System.Windows.Forms.RadioButton();
            this.mRadioButtonPhysical = new System.Windows.Forms.RadioButton();
            this.staticGroupBoxCompatibility.SuspendLayout();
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
            // staticGroupBoxCompatibility
            // 
            this.staticGroupBoxCompatibility.AccessibleDescription = resources.GetString("staticGroupBoxCompatibility.AccessibleDescription");
            this.staticGroupBoxCompatibility.AccessibleName = resources.GetString("staticGroupBoxCompatibility.AccessibleName");
            this.staticGroupBoxCompatibility.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxCompatibility.Anchor")));
            this.staticGroupBoxCompatibility.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxCompatibility.BackgroundImage")));
            this.staticGroupBoxCompatibility.Controls.Add(this.staticLabelVirtual);
            this.staticGroupBoxCompatibility.Controls.Add(this.staticLabelPhysical);
            this.staticGroupBoxCompatibility.Controls.Add(this.mRadioButtonVirtual);
            this.staticGroupBoxCompatibility.Controls.Add(this.mRadioButtonPhysical);
            this.staticGroupBoxCompatibility.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxCompatibility.Dock")));
            this.staticGroupBoxCompatibility.Enabled = ((bool)(resources.GetObject("staticGroupBoxCompatibility.Enabled")));
            this.staticGroupBoxCompatibility.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxCompatibility.Font")));
            this.staticGroupBoxCompatibility.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxCompatibility.ImeMode")));
            this.staticGroupBoxCompatibility.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxCompatibility.Location")));
            this.staticGroupBoxCompatibility.Name = "staticGroupBoxCompatibility";
            this.staticGroupBoxCompatibility.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxCompatibility.RightToLeft")));
            this.staticGroupBoxCompatibility.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxCompatibility.Size")));
            this.staticGroupBoxCompatibility.TabIndex = ((int)(resources.GetObject("staticGroupBoxCompatibility.TabIndex")));
            this.staticGroupBoxCompatibility.TabStop = false;
            this.staticGroupBoxCompatibility.Text = resources.GetString("staticGroupBoxCompatibility.Text");
            this.staticGroupBoxCompatibility.Visible = ((bool)(resources.GetObject("staticGroupBoxCompatibility.Visible")));
            // 
            // staticLabelVirtual
            // 
            this.staticLabelVirtual.AccessibleDescription = resources.GetString("staticLabelVirtual.AccessibleDescription");
            this.staticLabelVirtual.AccessibleName = resources.GetString("staticLabelVirtual.AccessibleName");
            this.staticLabelVirtual.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelVirtual.Anchor")));
            this.staticLabelVirtual.AutoSize = ((bool)(resources.GetObject("staticLabelVirtual.AutoSize")));
            this.staticLabelVirtual.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelVirtual.Dock")));
            this.staticLabelVirtual.Enabled = ((bool)(resources.GetObject("staticLabelVirtual.Enabled")));
            this.staticLabelVirtual.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelVirtual.Font")));
            this.staticLabelVirtual.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelVirtual.Image")));
            this.staticLabelVirtual.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelVirtual.ImageAlign")));
            this.staticLabelVirtual.ImageIndex = ((int)(resources.GetObject("staticLabelVirtual.ImageIndex")));
            this.staticLabelVirtual.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelVirtual.ImeMode")));
            this.staticLabelVirtual.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelVirtual.Location")));
            this.staticLabelVirtual.Name = "staticLabelVirtual";
            this.staticLabelVirtual.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelVirtual.RightToLeft")));
            this.staticLabelVirtual.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelVirtual.Size")));
            this.staticLabelVirtual.TabIndex = ((int)(resources.GetObject("staticLabelVirtual.TabIndex")));
            this.staticLabelVirtual.Text = resources.GetString("staticLabelVirtual.Text");
            this.staticLabelVirtual.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelVirtual.TextAlign")));
            this.staticLabelVirtual.Visible = ((bool)(resources.GetObject("staticLabelVirtual.Visible")));
            // 
            // staticLabelPhysical
            // 
            this.staticLabelPhysical.AccessibleDescription = resources.GetString("staticLabelPhysical.AccessibleDescription");
            this.staticLabelPhysical.AccessibleName = resources.GetString("staticLabelPhysical.AccessibleName");
            this.staticLabelPhysical.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelPhysical.Anchor")));
            this.staticLabelPhysical.AutoSize = ((bool)(resources.GetObject("staticLabelPhysical.AutoSize")));
            this.staticLabelPhysical.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelPhysical.Dock")));
            this.staticLabelPhysical.Enabled = ((bool)(resources.GetObject("staticLabelPhysical.Enabled")));
            this.staticLabelPhysical.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelPhysical.Font")));
            this.staticLabelPhysical.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelPhysical.Image")));
            this.staticLabelPhysical.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelPhysical.ImageAlign")));
            this.staticLabelPhysical.ImageIndex = ((int)(resources.GetObject("staticLabelPhysical.ImageIndex")));
            this.staticLabelPhysical.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelPhysical.ImeMode")));
            this.staticLabelPhysical.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelPhysical.Location")));
            this.staticLabelPhysical.Name = "staticLabelPhysical";
            this.staticLabelPhysical.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelPhysical.RightToLeft")));
            this.staticLabelPhysical.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelPhysical.Size")));
            this.staticLabelPhysical.TabIndex = ((int)(resources.GetObject("staticLabelPhysical.TabIndex")));
            this.staticLabelPhysical.Text = resources.GetString("staticLabelPhysical.Text");
            this.staticLabelPhysical.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelPhysical.TextAlign")));
            this.staticLabelPhysical.Visible = ((bool)(resources.GetObject("staticLabelPhysical.Visible")));
            // 
            // mRadioButtonVirtual
            // 
            this.mRadioButtonVirtual.AccessibleDescription = resources.GetString("mRadioButtonVirtual.AccessibleDescription");
            this.mRadioButtonVirtual.AccessibleName = resources.GetString("mRadioButtonVirtual.AccessibleName");
            this.mRadioButtonVirtual.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioButtonVirtual.Anchor")));
            this.mRadioButtonVirtual.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioButtonVirtual.Appearance")));
            this.mRadioButtonVirtual.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioButtonVirtual.BackgroundImage")));
            this.mRadioButtonVirtual.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonVirtual.CheckAlign")));
            this.mRadioButtonVirtual.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioButtonVirtual.Dock")));
            this.mRadioButtonVirtual.Enabled = ((bool)(resources.GetObject("mRadioButtonVirtual.Enabled")));
            this.mRadioButtonVirtual.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioButtonVirtual.FlatStyle")));
            this.mRadioButtonVirtual.Font = ((System.Drawing.Font)(resources.GetObject("mRadioButtonVirtual.Font")));
            this.mRadioButtonVirtual.Image = ((System.Drawing.Image)(resources.GetObject("mRadioButtonVirtual.Image")));
            this.mRadioButtonVirtual.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonVirtual.ImageAlign")));
            this.mRadioButtonVirtual.ImageIndex = ((int)(resources.GetObject("mRadioButtonVirtual.ImageIndex")));
            this.mRadioButtonVirtual.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioButtonVirtual.ImeMode")));
            this.mRadioButtonVirtual.Location = ((System.Drawing.Point)(resources.GetObject("mRadioButtonVirtual.Location")));
            this.mRadioButtonVirtual.Name = "mRadioButtonVirtual";
            this.mRadioButtonVirtual.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioButtonVirtual.RightToLeft")));
            this.mRadioButtonVirtual.Size = ((System.Drawing.Size)(resources.GetObject("mRadioButtonVirtual.Size")));
            this.mRadioButtonVirtual.TabIndex = ((int)(resources.GetObject("mRadioButtonVirtual.TabIndex")));
            this.mRadioButtonVirtual.Text = resources.GetString("mRadioButtonVirtual.Text");
            this.mRadioButtonVirtual.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonVirtual.TextAlign")));
            this.mRadioButtonVirtual.Visible = ((bool)(resources.GetObject("mRadioButtonVirtual.Visible")));
            // 
            // mRadioButtonPhysical
            // 
            this.mRadioButtonPhysical.AccessibleDescription = resources.GetString("mRadioButtonPhysical.AccessibleDescription");
            this.mRadioButtonPhysical.AccessibleName = resources.GetString("mRadioButtonPhysical.AccessibleName");
            this.mRadioButtonPhysical.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioButtonPhysical.Anchor")));
            this.mRadioButtonPhysical.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioButtonPhysical.Appearance")));
            this.mRadioButtonPhysical.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioButtonPhysical.BackgroundImage")));
            this.mRadioButtonPhysical.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonPhysical.CheckAlign")));
            this.mRadioButtonPhysical.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioButtonPhysical.Dock")));
            this.mRadioButtonPhysical.Enabled = ((bool)(resources.GetObject("mRadioButtonPhysical.Enabled")));
            this.mRadioButtonPhysical.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioButtonPhysical.FlatStyle")));
            this.mRadioButtonPhysical.Font = ((System.Drawing.Font)(resources.GetObject("mRadioButtonPhysical.Font")));
            this.mRadioButtonPhysical.Image = ((System.Drawing.Image)(resources.GetObject("mRadioButtonPhysical.Image")));
            this.mRadioButtonPhysical.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonPhysical.ImageAlign")));
            this.mRadioButtonPhysical.ImageIndex = ((int)(resources.GetObject("mRadioButtonPhysical.ImageIndex")));
            this.mRadioButtonPhysical.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioButtonPhysical.ImeMode")));
            this.mRadioButtonPhysical.Location = ((System.Drawing.Point)(resources.GetObject("mRadioButtonPhysical.Location")));
            this.mRadioButtonPhysical.Name = "mRadioButtonPhysical";
            this.mRadioButtonPhysical.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioButtonPhysical.RightToLeft")));
            this.mRadioButtonPhysical.Size = ((System.Drawing.Size)(resources.GetObject("mRadioButtonPhysical.Size")));
            this.mRadioButtonPhysical.TabIndex = ((int)(resources.GetObject("mRadioButtonPhysical.TabIndex")));
            this.mRadioButtonPhysical.Text = resources.GetString("mRadioButtonPhysical.Text");
            this.mRadioButtonPhysical.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonPhysical.TextAlign")));
            this.mRadioButtonPhysical.Visible = ((bool)(resources.GetObject("mRadioButtonPhysical.Visible")));
            // 
            // DiskCompatibilityModePage
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.staticGroupBoxCompatibility);
            this.Controls.Add(this.staticLabelPageTitle);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "DiskCompatibilityModePage";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.staticGroupBoxCompatibility.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Overides

        /// <summary>
        /// Returns OK unconditionally; the selected mode is not checked here.
        /// </summary>
        public override TocWizard.TocWizard.PageValidationResult ValidateData()
        {
            return TocWizard.TocWizard.PageValidationResult.OK ;
        }      

        /// <summary>
        /// The empty body replaces the base implementation, so the list is left unchanged.
        /// </summary>
        public override void AddSummaryItems(ListView list)
        {
            //no summary items added for this page, overriding to supress base implementation
        }
     #endregion
    
    }
}
