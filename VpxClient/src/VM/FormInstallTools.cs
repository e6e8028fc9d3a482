/*
 * Presents a fixed-size dialog that warns about installing tools and offers a checkbox to upgrade
 * them as well. The constructor builds the controls from the form's resources. It then replaces
 * both label texts with localized strings and enables or disables the upgrade controls according
 * to its argument. The checkbox handler keeps mDoUpgrade in step with the checkbox, and the caller
 * reads DoUpgrade after OK or Cancel closes the dialog.
 */
using VpxClient.Common;
using VpxClient.Common.Localization;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using VpxClient.Common.Util;

namespace VpxClient.VM {
    public class FormInstallTools : System.Windows.Forms.Form {
        private System.Windows.Forms.Label mInstallToolsLbl;
        private System.Windows.Forms.Button mBtnOk;
        private System.Windows.Forms.Button mBtnCancel;

        private System.Windows.Forms.CheckBox mUpgradeChkBox;
        private System.Windows.Forms.Label mUpgradeLbl;

        /// <summary>
        /// Mirrors mUpgradeChkBox.Checked and is updated only by the constructor and the
        /// CheckedChanged handler.
        /// </summary>
        private bool mDoUpgrade = false;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public FormInstallTools(bool enableUpgrade) {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            Dialogs.SetDialogDisplayParams(this);
            // Runs after InitializeComponent, which creates the label and sets its resource
            // default text.
            mInstallToolsLbl.Text = Resource.GetString("Common.Util.InstallToolsWarning");

            mUpgradeChkBox.Enabled = enableUpgrade;
            mUpgradeLbl.Text = Resource.GetString("Common.Util.UpgradeToolsWarning");
            mUpgradeLbl.Enabled = enableUpgrade;
            // Seeds the flag from the checkbox's initial state, since CheckedChanged fires only on
            // later changes.
            mDoUpgrade = mUpgradeChkBox.Checked;
        }

        public bool DoUpgrade {
            get {
                return mDoUpgrade;
            }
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

        #region Windows Form Designer generated code
        /// <summary>
        /// This method is required for Windows Form Designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormInstallTools));
            this.mInstallToolsLbl = new System.Windows.Forms.Label();
            this.mBtnOk = new System.Windows.Forms.Button();
            this.mBtnCancel = new System.Windows.Forms.Button();
            this.mUpgradeChkBox = new System.Windows.Forms.CheckBox();
            this.mUpgradeLbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mInstallToolsLbl
            // 
            this.mInstallToolsLbl.AccessibleDescription = resources.GetString("mInstallToolsLbl.AccessibleDescription");
            this.mInstallToolsLbl.AccessibleName = resources.GetString("mInstallToolsLbl.AccessibleName");
            this.mInstallToolsLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mInstallToolsLbl.Anchor")));
            this.mInstallToolsLbl.AutoSize = ((bool)(resources.GetObject("mInstallToolsLbl.AutoSize")));
            this.mInstallToolsLbl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mInstallToolsLbl.Dock")));
            this.mInstallToolsLbl.Enabled = ((bool)(resources.GetObject("mInstallToolsLbl.Enabled")));
            this.mInstallToolsLbl.Font = ((System.Drawing.Font)(resources.GetObject("mInstallToolsLbl.Font")));
            this.mInstallToolsLbl.Image = ((System.Drawing.Image)(resources.GetObject("mInstallToolsLbl.Image")));
            this.mInstallToolsLbl.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mInstallToolsLbl.ImageAlign")));
            this.mInstallToolsLbl.ImageIndex = ((int)(resources.GetObject("mInstallToolsLbl.ImageIndex")));
            this.mInstallToolsLbl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mInstallToolsLbl.ImeMode")));
            this.mInstallToolsLbl.Location = ((System.Drawing.Point)(resources.GetObject("mInstallToolsLbl.Location")));
            this.mInstallToolsLbl.Name = "mInstallToolsLbl";
            this.mInstallToolsLbl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mInstallToolsLbl.RightToLeft")));
            this.mInstallToolsLbl.Size = ((System.Drawing.Size)(resources.GetObject("mInstallToolsLbl.Size")));
            this.mInstallToolsLbl.TabIndex = ((int)(resources.GetObject("mInstallToolsLbl.TabIndex")));
            this.mInstallToolsLbl.Text = resources.GetString("mInstallToolsLbl.Text");
            this.mInstallToolsLbl.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mInstallToolsLbl.TextAlign")));
            this.mInstallToolsLbl.Visible = ((bool)(resources.GetObject("mInstallToolsLbl.Visible")));
            // 
            // mBtnOk
            // 
            this.mBtnOk.AccessibleDescription = resources.GetString("mBtnOk.AccessibleDescription");
            this.mBtnOk.AccessibleName = resources.GetString("mBtnOk.AccessibleName");
            this.mBtnOk.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBtnOk.Anchor")));
            this.mBtnOk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBtnOk.BackgroundImage")));
            this.mBtnOk.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBtnOk.Dock")));
            this.mBtnOk.Enabled = ((bool)(resources.GetObject("mBtnOk.Enabled")));
            this.mBtnOk.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mBtnOk.FlatStyle")));
            this.mBtnOk.Font = ((System.Drawing.Font)(resources.GetObject("mBtnOk.Font")));
            this.mBtnOk.Image = ((System.Drawing.Image)(resources.GetObject("mBtnOk.Image")));
            this.mBtnOk.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnOk.ImageAlign")));
            this.mBtnOk.ImageIndex = ((int)(resources.GetObject("mBtnOk.ImageIndex")));
            this.mBtnOk.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBtnOk.ImeMode")));
            this.mBtnOk.Location = ((System.Drawing.Point)(resources.GetObject("mBtnOk.Location")));
            this.mBtnOk.Name = "mBtnOk";
            this.mBtnOk.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBtnOk.RightToLeft")));
            this.mBtnOk.Size = ((System.Drawing.Size)(resources.GetObject("mBtnOk.Size")));
            this.mBtnOk.TabIndex = ((int)(resources.GetObject("mBtnOk.TabIndex")));
            this.mBtnOk.Text = resources.GetString("mBtnOk.Text");
            this.mBtnOk.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnOk.TextAlign")));
            this.mBtnOk.Visible = ((bool)(resources.GetObject("mBtnOk.Visible")));
            this.mBtnOk.Click += new System.EventHandler(this.mBtnOk_Click);
            // 
            // mBtnCancel
            // 
            this.mBtnCancel.AccessibleDescription = resources.GetString("mBtnCancel.AccessibleDescription");
            this.mBtnCancel.AccessibleName = resources.GetString("mBtnCancel.AccessibleName");
            this.mBtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBtnCancel.Anchor")));
            this.mBtnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBtnCancel.BackgroundImage")));
            this.mBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mBtnCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBtnCancel.Dock")));
            this.mBtnCancel.Enabled = ((bool)(resources.GetObject("mBtnCancel.Enabled")));
            this.mBtnCancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mBtnCancel.FlatStyle")));
            this.mBtnCancel.Font = ((System.Drawing.Font)(resources.GetObject("mBtnCancel.Font")));
            this.mBtnCancel.Image = ((System.Drawing.Image)(resources.GetObject("mBtnCancel.Image")));
            this.mBtnCancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnCancel.ImageAlign")));
            this.mBtnCancel.ImageIndex = ((int)(resources.GetObject("mBtnCancel.ImageIndex")));
            this.mBtnCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBtnCancel.ImeMode")));
            this.mBtnCancel.Location = ((System.Drawing.Point)(resources.GetObject("mBtnCancel.Location")));
            this.mBtnCancel.Name = "mBtnCancel";
            this.mBtnCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBtnCancel.RightToLeft")));
            this.mBtnCancel.Size = ((System.Drawing.Size)(resources.GetObject("mBtnCancel.Size")));
            this.mBtnCancel.TabIndex = ((int)(resources.GetObject("mBtnCancel.TabIndex")));
            this.mBtnCancel.Text = resources.GetString("mBtnCancel.Text");
            this.mBtnCancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnCancel.TextAlign")));
            this.mBtnCancel.Visible = ((bool)(resources.GetObject("mBtnCancel.Visible")));
            // 
            // mUpgradeChkBox
            // 
            this.mUpgradeChkBox.AccessibleDescription = resources.GetString("mUpgradeChkBox.AccessibleDescription");
            this.mUpgradeChkBox.AccessibleName = resources.GetString("mUpgradeChkBox.AccessibleName");
            this.mUpgradeChkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUpgradeChkBox.Anchor")));
            this.mUpgradeChkBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mUpgradeChkBox.Appearance")));
            this.mUpgradeChkBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mUpgradeChkBox.BackgroundImage")));
            this.mUpgradeChkBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUpgradeChkBox.CheckAlign")));
            this.mUpgradeChkBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mUpgradeChkBox.Dock")));
            this.mUpgradeChkBox.Enabled = ((bool)(resources.GetObject("mUpgradeChkBox.Enabled")));
            this.mUpgradeChkBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mUpgradeChkBox.FlatStyle")));
            this.mUpgradeChkBox.Font = ((System.Drawing.Font)(resources.GetObject("mUpgradeChkBox.Font")));
            this.mUpgradeChkBox.Image = ((System.Drawing.Image)(resources.GetObject("mUpgradeChkBox.Image")));
            this.mUpgradeChkBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUpgradeChkBox.ImageAlign")));
            this.mUpgradeChkBox.ImageIndex = ((int)(resources.GetObject("mUpgradeChkBox.ImageIndex")));
            this.mUpgradeChkBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mUpgradeChkBox.ImeMode")));
            this.mUpgradeChkBox.Location = ((System.Drawing.Point)(resources.GetObject("mUpgradeChkBox.Location")));
            this.mUpgradeChkBox.Name = "mUpgradeChkBox";
            this.mUpgradeChkBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUpgradeChkBox.RightToLeft")));
            this.mUpgradeChkBox.Size = ((System.Drawing.Size)(resources.GetObject("mUpgradeChkBox.Size")));
            this.mUpgradeChkBox.TabIndex = ((int)(resources.GetObject("mUpgradeChkBox.TabIndex")));
            this.mUpgradeChkBox.Text = resources.GetString("mUpgradeChkBox.Text");
            this.mUpgradeChkBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUpgradeChkBox.TextAlign")));
            this.mUpgradeChkBox.Visible = ((bool)(resources.GetObject("mUpgradeChkBox.Visible")));
            this.mUpgradeChkBox.CheckedChanged += new System.EventHandler(this.mUpgradeChkBox_CheckedChanged);
            // 
            // mUpgradeLbl
            // 
            this.mUpgradeLbl.AccessibleDescription = resources.GetString("mUpgradeLbl.AccessibleDescription");
            this.mUpgradeLbl.AccessibleName = resources.GetString("mUpgradeLbl.AccessibleName");
            this.mUpgradeLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUpgradeLbl.Anchor")));
            this.mUpgradeLbl.AutoSize = ((bool)(resources.GetObject("mUpgradeLbl.AutoSize")));
            this.mUpgradeLbl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mUpgradeLbl.Dock")));
            this.mUpgradeLbl.Enabled = ((bool)(resources.GetObject("mUpgradeLbl.Enabled")));
            this.mUpgradeLbl.Font = ((System.Drawing.Font)(resources.GetObject("mUpgradeLbl.Font")));
            this.mUpgradeLbl.Image = ((System.Drawing.Image)(resources.GetObject("mUpgradeLbl.Image")));
            this.mUpgradeLbl.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUpgradeLbl.ImageAlign")));
            this.mUpgradeLbl.ImageIndex = ((int)(resources.GetObject("mUpgradeLbl.ImageIndex")));
            this.mUpgradeLbl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mUpgradeLbl.ImeMode")));
            this.mUpgradeLbl.Location = ((System.Drawing.Point)(resources.GetObject("mUpgradeLbl.Location")));
            this.mUpgradeLbl.Name = "mUpgradeLbl";
            this.mUpgradeLbl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUpgradeLbl.RightToLeft")));
            this.mUpgradeLbl.Size = ((System.Drawing.Size)(resources.GetObject("mUpgradeLbl.Size")));
            this.mUpgradeLbl.TabIndex = ((int)(resources.GetObject("mUpgradeLbl.TabIndex")));
            this.mUpgradeLbl.Text = resources.GetString("mUpgradeLbl.Text");
            this.mUpgradeLbl.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mUpgradeLbl.TextAlign")));
            this.mUpgradeLbl.Visible = ((bool)(resources.GetObject("mUpgradeLbl.Visible")));
            // 
            // FormInstallTools
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.mUpgradeLbl);
            this.Controls.Add(this.mUpgradeChkBox);
            this.Controls.Add(this.mBtnCancel);
            this.Controls.Add(this.mBtnOk);
            this.Controls.Add(this.mInstallToolsLbl);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "FormInstallTools";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.ShowInTaskbar = false;
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.ResumeLayout(false);

        }
        #endregion

        private void mBtnOk_Click(object sender, System.EventArgs e) {
            // When the form is shown with ShowDialog, setting DialogResult closes it and returns
            // OK to the caller.
            DialogResult = DialogResult.OK;
        }
        private void mUpgradeChkBox_CheckedChanged(object sender, System.EventArgs e) {
            mDoUpgrade = mUpgradeChkBox.Checked;
        }
    }
}
