/*
 * Wizard page that lets the user pick a logging option and writes that choice into an attached
 * ILoggingSettings. The constructor builds the controls and loads the localized title, subtitle
 * and table-of-contents strings. AttachSettings must then supply the settings before the page
 * loads, because OnLoad hands mSettings.LoggingOptions and the combo box to ControlBinder in a
 * single step.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using VpxClient.Common.Localization;

namespace VpxClient.VCConfig
{
    /// <summary>
    /// Wizard page that binds the logging choice in mComboBoxOptions to the attached
    /// ILoggingSettings.
    /// </summary>
    internal class VCLoggingOptionsPage : VCBasePage
    {
        /// <summary>
        /// Assigned only in AttachSettings and read only in OnLoad.
        /// </summary>
        private ILoggingSettings mSettings;

        public VCLoggingOptionsPage()
        {
            InitializeComponent(); //Win Form Designer Support
            LoadStrings();

            mPageContextID = 1033;
        }

        /// <summary>
        /// Call this before the page loads. OnLoad binds only once, so settings attached later are
        /// never bound to the combo box.
        /// </summary>
        public void AttachSettings(ILoggingSettings settings)
        {
            VpxDebug.Assert(null != settings);
            mSettings = settings;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            VpxDebug.Assert(null != mSettings);
            if (mSettings != null)
            {
                // Binding waits for OnLoad because the settings arrive through AttachSettings
                // after construction. If none were attached, the combo box is left unbound.
                ControlBinder.Bind(mSettings.LoggingOptions, mComboBoxOptions);
            }
        }

        private void LoadStrings()
        {
            // These fields are inherited from VCBasePage and filled from the localized resource
            // table by key.
            mTitle = Resource.GetString("VCWz.LoggingOptionsPage.Title");
            mSubtitle = Resource.GetString("VCWz.LoggingOptionsPage.SubTitle");
            mTocEntry = Resource.GetString("VCWz.LoggingOptionsPage.TocEntry");
            mSummaryOption = String.Empty;
        }

        #region Windows Form Designer Generated
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only base.Dispose
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every property, including the five combo box entries, is read from this page's
        /// culture-specific resources, so the layout and text can differ by language.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VCLoggingOptionsPage));
            this.staticGroupBoxLoggingOptions = new System.Windows.Forms.GroupBox();
            this.mComboBoxOptions = new System.Windows.Forms.ComboBox();
            this.staticLabelOptions = new System.Windows.Forms.Label();
            this.staticLabelTip = new System.Windows.Forms.Label();
            this.staticGroupBoxLoggingOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // staticGroupBoxLoggingOptions
            // 
            this.staticGroupBoxLoggingOptions.AccessibleDescription = resources.GetString("staticGroupBoxLoggingOptions.AccessibleDescription");
            this.staticGroupBoxLoggingOptions.AccessibleName = resources.GetString("staticGroupBoxLoggingOptions.AccessibleName");
            this.staticGroupBoxLoggingOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGroupBoxLoggingOptions.Anchor")));
            this.staticGroupBoxLoggingOptions.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGroupBoxLoggingOptions.BackgroundImage")));
            this.staticGroupBoxLoggingOptions.Controls.Add(this.mComboBoxOptions);
            this.staticGroupBoxLoggingOptions.Controls.Add(this.staticLabelOptions);
            this.staticGroupBoxLoggingOptions.Controls.Add(this.staticLabelTip);
            this.staticGroupBoxLoggingOptions.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGroupBoxLoggingOptions.Dock")));
            this.staticGroupBoxLoggingOptions.Enabled = ((bool)(resources.GetObject("staticGroupBoxLoggingOptions.Enabled")));
            this.staticGroupBoxLoggingOptions.Font = ((System.Drawing.Font)(resources.GetObject("staticGroupBoxLoggingOptions.Font")));
            this.staticGroupBoxLoggingOptions.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGroupBoxLoggingOptions.ImeMode")));
            this.staticGroupBoxLoggingOptions.Location = ((System.Drawing.Point)(resources.GetObject("staticGroupBoxLoggingOptions.Location")));
            this.staticGroupBoxLoggingOptions.Name = "staticGroupBoxLoggingOptions";
            this.staticGroupBoxLoggingOptions.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGroupBoxLoggingOptions.RightToLeft")));
            this.staticGroupBoxLoggingOptions.Size = ((System.Drawing.Size)(resources.GetObject("staticGroupBoxLoggingOptions.Size")));
            this.staticGroupBoxLoggingOptions.TabIndex = ((int)(resources.GetObject("staticGroupBoxLoggingOptions.TabIndex")));
            this.staticGroupBoxLoggingOptions.TabStop = false;
            this.staticGroupBoxLoggingOptions.Text = resources.GetString("staticGroupBoxLoggingOptions.Text");
            this.staticGroupBoxLoggingOptions.Visible = ((bool)(resources.GetObject("staticGroupBoxLoggingOptions.Visible")));
            // 
            // mComboBoxOptions
            // 
            this.mComboBoxOptions.AccessibleDescription = resources.GetString("mComboBoxOptions.AccessibleDescription");
            this.mComboBoxOptions.AccessibleName = resources.GetString("mComboBoxOptions.AccessibleName");
            this.mComboBoxOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mComboBoxOptions.Anchor")));
            this.mComboBoxOptions.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mComboBoxOptions.BackgroundImage")));
            this.mComboBoxOptions.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mComboBoxOptions.Dock")));
            this.mComboBoxOptions.Enabled = ((bool)(resources.GetObject("mComboBoxOptions.Enabled")));
            this.mComboBoxOptions.Font = ((System.Drawing.Font)(resources.GetObject("mComboBoxOptions.Font")));
            this.mComboBoxOptions.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mComboBoxOptions.ImeMode")));
            this.mComboBoxOptions.IntegralHeight = ((bool)(resources.GetObject("mComboBoxOptions.IntegralHeight")));
            this.mComboBoxOptions.ItemHeight = ((int)(resources.GetObject("mComboBoxOptions.ItemHeight")));
            this.mComboBoxOptions.Items.AddRange(new object[] {
            resources.GetString("mComboBoxOptions.Items"),
            resources.GetString("mComboBoxOptions.Items1"),
            resources.GetString("mComboBoxOptions.Items2"),
            resources.GetString("mComboBoxOptions.Items3"),
            resources.GetString("mComboBoxOptions.Items4")});
            this.mComboBoxOptions.Location = ((System.Drawing.Point)(resources.GetObject("mComboBoxOptions.Location")));
            this.mComboBoxOptions.MaxDropDownItems = ((int)(resources.GetObject("mComboBoxOptions.MaxDropDownItems")));
            this.mComboBoxOptions.MaxLength = ((int)(resources.GetObject("mComboBoxOptions.MaxLength")));
            this.mComboBoxOptions.Name = "mComboBoxOptions";
            this.mComboBoxOptions.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mComboBoxOptions.RightToLeft")));
            this.mComboBoxOptions.Size = ((System.Drawing.Size)(resources.GetObject("mComboBoxOptions.Size")));
            this.mComboBoxOptions.TabIndex = ((int)(resources.GetObject("mComboBoxOptions.TabIndex")));
            this.mComboBoxOptions.Text = resources.GetString("mComboBoxOptions.Text");
            this.mComboBoxOptions.Visible = ((bool)(resources.GetObject("mComboBoxOptions.Visible")));
            // 
            // staticLabelOptions
            // 
            this.staticLabelOptions.AccessibleDescription = resources.GetString("staticLabelOptions.AccessibleDescription");
            this.staticLabelOptions.AccessibleName = resources.GetString("staticLabelOptions.AccessibleName");
            this.staticLabelOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelOptions.Anchor")));
            this.staticLabelOptions.AutoSize = ((bool)(resources.GetObject("staticLabelOptions.AutoSize")));
            this.staticLabelOptions.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelOptions.Dock")));
            this.staticLabelOptions.Enabled = ((bool)(resources.GetObject("staticLabelOptions.Enabled")));
            this.staticLabelOptions.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelOptions.Font")));
            this.staticLabelOptions.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelOptions.Image")));
            this.staticLabelOptions.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelOptions.ImageAlign")));
            this.staticLabelOptions.ImageIndex = ((int)(resources.GetObject("staticLabelOptions.ImageIndex")));
            this.staticLabelOptions.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelOptions.ImeMode")));
            this.staticLabelOptions.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelOptions.Location")));
            this.staticLabelOptions.Name = "staticLabelOptions";
            this.staticLabelOptions.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelOptions.RightToLeft")));
            this.staticLabelOptions.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelOptions.Size")));
            this.staticLabelOptions.TabIndex = ((int)(resources.GetObject("staticLabelOptions.TabIndex")));
            this.staticLabelOptions.Text = resources.GetString("staticLabelOptions.Text");
            this.staticLabelOptions.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelOptions.TextAlign")));
            this.staticLabelOptions.Visible = ((bool)(resources.GetObject("staticLabelOptions.Visible")));
            // 
            // staticLabelTip
            // 
            this.staticLabelTip.AccessibleDescription = resources.GetString("staticLabelTip.AccessibleDescription");
            this.staticLabelTip.AccessibleName = resources.GetString("staticLabelTip.AccessibleName");
            this.staticLabelTip.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelTip.Anchor")));
            this.staticLabelTip.AutoSize = ((bool)(resources.GetObject("staticLabelTip.AutoSize")));
            this.staticLabelTip.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelTip.Dock")));
            this.staticLabelTip.Enabled = ((bool)(resources.GetObject("staticLabelTip.Enabled")));
            this.staticLabelTip.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelTip.Font")));
            this.staticLabelTip.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelTip.Image")));
            this.staticLabelTip.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelTip.ImageAlign")));
            this.staticLabelTip.ImageIndex = ((int)(resources.GetObject("staticLabelTip.ImageIndex")));
            this.staticLabelTip.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelTip.ImeMode")));
            this.staticLabelTip.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelTip.Location")));
            this.staticLabelTip.Name = "staticLabelTip";
            this.staticLabelTip.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelTip.RightToLeft")));
            this.staticLabelTip.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelTip.Size")));
            this.staticLabelTip.TabIndex = ((int)(resources.GetObject("staticLabelTip.TabIndex")));
            this.staticLabelTip.Text = resources.GetString("staticLabelTip.Text");
            this.staticLabelTip.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelTip.TextAlign")));
            this.staticLabelTip.Visible = ((bool)(resources.GetObject("staticLabelTip.Visible")));
            // 
            // VCLoggingOptionsPage
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.staticGroupBoxLoggingOptions);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "VCLoggingOptionsPage";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.staticGroupBoxLoggingOptions.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.GroupBox staticGroupBoxLoggingOptions;
        private System.Windows.Forms.Label staticLabelTip;
        private System.Windows.Forms.Label staticLabelOptions;
        /// <summary>
        /// This is the control that OnLoad binds to LoggingOptions.
        /// </summary>
        private System.Windows.Forms.ComboBox mComboBoxOptions;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
