/*
 * Builds a read-only panel that shows a port group's network name, its VLAN ID and whether the
 * given virtual NIC is the one the vMotion system has selected. The three-argument constructor
 * creates the controls, fills the labels and turns any exception into an error dialog, so a
 * failure can leave some labels at their resource defaults.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;

namespace VpxClient.HostConfig.EthernetVSwitches {
    public class VMotionPortPropertiesReadOnly : UserControl {
        private GroupBox mTitleGroupBox;
        private Label mVlanId;
        private Label staticVLANID;
        private Label mNetworkLabel;
        private Label staticNetworkLabel;
        private Label staticMigrations;
        private Label mLabelVmotion;
        private Vmomi.Host.PortGroup mPortGroup;

        /// <summary>
        /// Nothing shown assigns this, so Dispose skips it while it stays null.
        /// </summary>
        private Container components = null;
                
        Vmomi.Host.VMotionSystem mVmotionSystem;

        /// <summary>
        /// Labels keep their resource text and both model fields stay null.
        /// </summary>
        public VMotionPortPropertiesReadOnly() {
            //This is to support winform designer
            InitializeComponent();
        }

        public VMotionPortPropertiesReadOnly(
                Vmomi.Host.VMotionSystem vmotionSystem,
                Vmomi.Host.PortGroup portGroup, Vmomi.Host.VirtualNic vnic) {
            try {
                InitializeComponent();
                this.mVmotionSystem = vmotionSystem;
                this.mPortGroup = portGroup;
                mNetworkLabel.Text = mPortGroup.Spec.Name;
                mVlanId.Text       = Convert.ToString(mPortGroup.Spec.VlanId);
                // The ID is compared as text, so each special number is turned into a string
                // first; an ID equal to VLAN_NUM_NONE shows VLAN_NONE instead of digits.
                if (mVlanId.Text == Util.VLAN_NUM_NONE.ToString()) {
                    mVlanId.Text = Util.VLAN_NONE;
                } else if (mVlanId.Text == Util.VLAN_NUM_ALL.ToString()) {
                    mVlanId.Text = Util.VLAN_ALL;
                }

                Vmomi.Host.VirtualNic vmotionVnic = mVmotionSystem.GetNetConfig().SelectedVnic;
                // Matching is by device name, and having no selected NIC counts as disabled.
                if (vmotionVnic != null && 
                        vmotionVnic.Device == vnic.Device) {
                    mLabelVmotion.Text = VpxClient.Common.Localization.Resource.GetString(
                        "EthernetVSwitches.VMotionPortPropertiesReadOnly.Enabled");
                } else {
                    mLabelVmotion.Text = VpxClient.Common.Localization.Resource.GetString(
                        "HostConfig.iSCSIInitiators.Disabled");
                }
            } catch (Exception ex) {
                // Exceptions are caught and not rethrown, so the caller still gets a control.
                VpxClient.Common.Util.Dialogs.ShowException(ex);
            }
        }

        #region form fields
        protected override void Dispose(bool disposing) {
            if(disposing) {
                if(this.components != null) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            ResourceManager resources = new ResourceManager(typeof(VMotionPortPropertiesReadOnly));
            this.mTitleGroupBox = new System.Windows.Forms.GroupBox();
            this.mLabelVmotion = new System.Windows.Forms.Label();
            this.staticMigrations = new System.Windows.Forms.Label();
            this.mVlanId = new System.Windows.Forms.Label();
            this.staticVLANID = new System.Windows.Forms.Label();
            this.mNetworkLabel = new System.Windows.Forms.Label();
            this.staticNetworkLabel = new System.Windows.Forms.Label();
            this.mTitleGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // mTitleGroupBox
            // 
            this.mTitleGroupBox.AccessibleDescription = ((string)(resources.GetObject("mTitleGroupBox.AccessibleDescription")));
            this.mTitleGroupBox.AccessibleName = ((string)(resources.GetObject("mTitleGroupBox.AccessibleName")));
            this.mTitleGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTitleGroupBox.Anchor")));
            this.mTitleGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTitleGroupBox.BackgroundImage")));
            this.mTitleGroupBox.Controls.Add(this.mLabelVmotion);
            this.mTitleGroupBox.Controls.Add(this.staticMigrations);
            this.mTitleGroupBox.Controls.Add(this.mVlanId);
            this.mTitleGroupBox.Controls.Add(this.staticVLANID);
            this.mTitleGroupBox.Controls.Add(this.mNetworkLabel);
            this.mTitleGroupBox.Controls.Add(this.staticNetworkLabel);
            this.mTitleGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTitleGroupBox.Dock")));
            this.mTitleGroupBox.Enabled = ((bool)(resources.GetObject("mTitleGroupBox.Enabled")));
            this.mTitleGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mTitleGroupBox.Font")));
            this.mTitleGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTitleGroupBox.ImeMode")));
            this.mTitleGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mTitleGroupBox.Location")));
            this.mTitleGroupBox.Name = "mTitleGroupBox";
            this.mTitleGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTitleGroupBox.RightToLeft")));
            this.mTitleGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mTitleGroupBox.Size")));
            this.mTitleGroupBox.TabIndex = ((int)(resources.GetObject("mTitleGroupBox.TabIndex")));
            this.mTitleGroupBox.TabStop = false;
            this.mTitleGroupBox.Text = resources.GetString("mTitleGroupBox.Text");
            this.mTitleGroupBox.Visible = ((bool)(resources.GetObject("mTitleGroupBox.Visible")));
            // 
            // mLabelVmotion
            // 
            this.mLabelVmotion.AccessibleDescription = ((string)(resources.GetObject("mLabelVmotion.AccessibleDescription")));
            this.mLabelVmotion.AccessibleName = ((string)(resources.GetObject("mLabelVmotion.AccessibleName")));
            this.mLabelVmotion.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelVmotion.Anchor")));
            this.mLabelVmotion.AutoSize = ((bool)(resources.GetObject("mLabelVmotion.AutoSize")));
            this.mLabelVmotion.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelVmotion.Dock")));
            this.mLabelVmotion.Enabled = ((bool)(resources.GetObject("mLabelVmotion.Enabled")));
            this.mLabelVmotion.Font = ((System.Drawing.Font)(resources.GetObject("mLabelVmotion.Font")));
            this.mLabelVmotion.Image = ((System.Drawing.Image)(resources.GetObject("mLabelVmotion.Image")));
            this.mLabelVmotion.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelVmotion.ImageAlign")));
            this.mLabelVmotion.ImageIndex = ((int)(resources.GetObject("mLabelVmotion.ImageIndex")));
            this.mLabelVmotion.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelVmotion.ImeMode")));
            this.mLabelVmotion.Location = ((System.Drawing.Point)(resources.GetObject("mLabelVmotion.Location")));
            this.mLabelVmotion.Name = "mLabelVmotion";
            this.mLabelVmotion.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelVmotion.RightToLeft")));
            this.mLabelVmotion.Size = ((System.Drawing.Size)(resources.GetObject("mLabelVmotion.Size")));
            this.mLabelVmotion.TabIndex = ((int)(resources.GetObject("mLabelVmotion.TabIndex")));
            this.mLabelVmotion.Text = resources.GetString("mLabelVmotion.Text");
            this.mLabelVmotion.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelVmotion.TextAlign")));
            this.mLabelVmotion.Visible = ((bool)(resources.GetObject("mLabelVmotion.Visible")));
            // 
            // staticMigrations
            // 
            this.staticMigrations.AccessibleDescription = ((string)(resources.GetObject("staticMigrations.AccessibleDescription")));
            this.staticMigrations.AccessibleName = ((string)(resources.GetObject("staticMigrations.AccessibleName")));
            this.staticMigrations.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticMigrations.Anchor")));
            this.staticMigrations.AutoSize = ((bool)(resources.GetObject("staticMigrations.AutoSize")));
            this.staticMigrations.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticMigrations.Dock")));
            this.staticMigrations.Enabled = ((bool)(resources.GetObject("staticMigrations.Enabled")));
            this.staticMigrations.Font = ((System.Drawing.Font)(resources.GetObject("staticMigrations.Font")));
            this.staticMigrations.Image = ((System.Drawing.Image)(resources.GetObject("staticMigrations.Image")));
            this.staticMigrations.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMigrations.ImageAlign")));
            this.staticMigrations.ImageIndex = ((int)(resources.GetObject("staticMigrations.ImageIndex")));
            this.staticMigrations.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticMigrations.ImeMode")));
            this.staticMigrations.Location = ((System.Drawing.Point)(resources.GetObject("staticMigrations.Location")));
            this.staticMigrations.Name = "staticMigrations";
            this.staticMigrations.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticMigrations.RightToLeft")));
            this.staticMigrations.Size = ((System.Drawing.Size)(resources.GetObject("staticMigrations.Size")));
            this.staticMigrations.TabIndex = ((int)(resources.GetObject("staticMigrations.TabIndex")));
            this.staticMigrations.Text = resources.GetString("staticMigrations.Text");
            this.staticMigrations.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMigrations.TextAlign")));
            this.staticMigrations.Visible = ((bool)(resources.GetObject("staticMigrations.Visible")));
            // 
            // mVlanId
            // 
            this.mVlanId.AccessibleDescription = ((string)(resources.GetObject("mVlanId.AccessibleDescription")));
            this.mVlanId.AccessibleName = ((string)(resources.GetObject("mVlanId.AccessibleName")));
            this.mVlanId.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mVlanId.Anchor")));
            this.mVlanId.AutoSize = ((bool)(resources.GetObject("mVlanId.AutoSize")));
            this.mVlanId.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mVlanId.Dock")));
            this.mVlanId.Enabled = ((bool)(resources.GetObject("mVlanId.Enabled")));
            this.mVlanId.Font = ((System.Drawing.Font)(resources.GetObject("mVlanId.Font")));
            this.mVlanId.Image = ((System.Drawing.Image)(resources.GetObject("mVlanId.Image")));
            this.mVlanId.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVlanId.ImageAlign")));
            this.mVlanId.ImageIndex = ((int)(resources.GetObject("mVlanId.ImageIndex")));
            this.mVlanId.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mVlanId.ImeMode")));
            this.mVlanId.Location = ((System.Drawing.Point)(resources.GetObject("mVlanId.Location")));
            this.mVlanId.Name = "mVlanId";
            this.mVlanId.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mVlanId.RightToLeft")));
            this.mVlanId.Size = ((System.Drawing.Size)(resources.GetObject("mVlanId.Size")));
            this.mVlanId.TabIndex = ((int)(resources.GetObject("mVlanId.TabIndex")));
            this.mVlanId.Text = resources.GetString("mVlanId.Text");
            this.mVlanId.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVlanId.TextAlign")));
            this.mVlanId.Visible = ((bool)(resources.GetObject("mVlanId.Visible")));
            // 
            // staticVLANID
            // 
            this.staticVLANID.AccessibleDescription = ((string)(resources.GetObject("staticVLANID.AccessibleDescription")));
            this.staticVLANID.AccessibleName = ((string)(resources.GetObject("staticVLANID.AccessibleName")));
            this.staticVLANID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticVLANID.Anchor")));
            this.staticVLANID.AutoSize = ((bool)(resources.GetObject("staticVLANID.AutoSize")));
            this.staticVLANID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticVLANID.Dock")));
            this.staticVLANID.Enabled = ((bool)(resources.GetObject("staticVLANID.Enabled")));
            this.staticVLANID.Font = ((System.Drawing.Font)(resources.GetObject("staticVLANID.Font")));
            this.staticVLANID.Image = ((System.Drawing.Image)(resources.GetObject("staticVLANID.Image")));
            this.staticVLANID.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticVLANID.ImageAlign")));
            this.staticVLANID.ImageIndex = ((int)(resources.GetObject("staticVLANID.ImageIndex")));
            this.staticVLANID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticVLANID.ImeMode")));
            this.staticVLANID.Location = ((System.Drawing.Point)(resources.GetObject("staticVLANID.Location")));
            this.staticVLANID.Name = "staticVLANID";
            this.staticVLANID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticVLANID.RightToLeft")));
            this.staticVLANID.Size = ((System.Drawing.Size)(resources.GetObject("staticVLANID.Size")));
            this.staticVLANID.TabIndex = ((int)(resources.GetObject("staticVLANID.TabIndex")));
            this.staticVLANID.Text = resources.GetString("staticVLANID.Text");
            this.staticVLANID.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticVLANID.TextAlign")));
            this.staticVLANID.Visible = ((bool)(resources.GetObject("staticVLANID.Visible")));
            // 
            // mNetworkLabel
            // 
            this.mNetworkLabel.AccessibleDescription = ((string)(resources.GetObject("mNetworkLabel.AccessibleDescription")));
            this.mNetworkLabel.AccessibleName = ((string)(resources.GetObject("mNetworkLabel.AccessibleName")));
            this.mNetworkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNetworkLabel.Anchor")));
            this.mNetworkLabel.AutoSize = ((bool)(resources.GetObject("mNetworkLabel.AutoSize")));
            this.mNetworkLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNetworkLabel.Dock")));
            this.mNetworkLabel.Enabled = ((bool)(resources.GetObject("mNetworkLabel.Enabled")));
            this.mNetworkLabel.Font = ((System.Drawing.Font)(resources.GetObject("mNetworkLabel.Font")));
            this.mNetworkLabel.Image = ((System.Drawing.Image)(resources.GetObject("mNetworkLabel.Image")));
            this.mNetworkLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNetworkLabel.ImageAlign")));
            this.mNetworkLabel.ImageIndex = ((int)(resources.GetObject("mNetworkLabel.ImageIndex")));
            this.mNetworkLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNetworkLabel.ImeMode")));
            this.mNetworkLabel.Location = ((System.Drawing.Point)(resources.GetObject("mNetworkLabel.Location")));
            this.mNetworkLabel.Name = "mNetworkLabel";
            this.mNetworkLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNetworkLabel.RightToLeft")));
            this.mNetworkLabel.Size = ((System.Drawing.Size)(resources.GetObject("mNetworkLabel.Size")));
            this.mNetworkLabel.TabIndex = ((int)(resources.GetObject("mNetworkLabel.TabIndex")));
            this.mNetworkLabel.Text = resources.GetString("mNetworkLabel.Text");
            this.mNetworkLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNetworkLabel.TextAlign")));
            this.mNetworkLabel.Visible = ((bool)(resources.GetObject("mNetworkLabel.Visible")));
            // 
            // staticNetworkLabel
            // 
            this.staticNetworkLabel.AccessibleDescription = ((string)(resources.GetObject("staticNetworkLabel.AccessibleDescription")));
            this.staticNetworkLabel.AccessibleName = ((string)(resources.GetObject("staticNetworkLabel.AccessibleName")));
            this.staticNetworkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticNetworkLabel.Anchor")));
            this.staticNetworkLabel.AutoSize = ((bool)(resources.GetObject("staticNetworkLabel.AutoSize")));
            this.staticNetworkLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticNetworkLabel.Dock")));
            this.staticNetworkLabel.Enabled = ((bool)(resources.GetObject("staticNetworkLabel.Enabled")));
            this.staticNetworkLabel.Font = ((System.Drawing.Font)(resources.GetObject("staticNetworkLabel.Font")));
            this.staticNetworkLabel.Image = ((System.Drawing.Image)(resources.GetObject("staticNetworkLabel.Image")));
            this.staticNetworkLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticNetworkLabel.ImageAlign")));
            this.staticNetworkLabel.ImageIndex = ((int)(resources.GetObject("staticNetworkLabel.ImageIndex")));
            this.staticNetworkLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticNetworkLabel.ImeMode")));
            this.staticNetworkLabel.Location = ((System.Drawing.Point)(resources.GetObject("staticNetworkLabel.Location")));
            this.staticNetworkLabel.Name = "staticNetworkLabel";
            this.staticNetworkLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticNetworkLabel.RightToLeft")));
            this.staticNetworkLabel.Size = ((System.Drawing.Size)(resources.GetObject("staticNetworkLabel.Size")));
            this.staticNetworkLabel.TabIndex = ((int)(resources.GetObject("staticNetworkLabel.TabIndex")));
            this.staticNetworkLabel.Text = resources.GetString("staticNetworkLabel.Text");
            this.staticNetworkLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticNetworkLabel.TextAlign")));
            this.staticNetworkLabel.Visible = ((bool)(resources.GetObject("staticNetworkLabel.Visible")));
            // 
            // VMotionPortPropertiesReadOnly
            // 
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.mTitleGroupBox);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "VMotionPortPropertiesReadOnly";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.mTitleGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
