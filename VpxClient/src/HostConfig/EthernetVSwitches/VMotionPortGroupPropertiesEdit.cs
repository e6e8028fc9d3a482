/*
 * A Windows Forms user control that shows a port group's network label, its VLAN ID and whether
 * vMotion uses its virtual NIC, and hands the edited values back through read-only properties. The
 * full constructor fills the controls from the port group spec and from the vMotion system's net
 * config, while the parameterless one only builds the layout. Callers should read IsFormatValid
 * before NetworkLabel, since that check trims the label text in place.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace VpxClient.HostConfig.EthernetVSwitches
{
    /// <summary>
    /// Summary description for VMotionPortGroupPropertiesEdit.
    /// </summary>
    public class VMotionPortGroupPropertiesEdit : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.GroupBox mTitleGroupBox;
        private System.Windows.Forms.Label staticVLANID;
        private System.Windows.Forms.Label staticNetworkLabel;
        private System.Windows.Forms.Label staticMigrations;
        private System.Windows.Forms.CheckBox mCheckboxVmotion;
        private Vmomi.Host.PortGroup mPortGroup;
        private Vmomi.Host.VMotionSystem mVmotionSystem;
        private EvteTo.CustomControls.NumericTextBox mVLANID;
        private EvteTo.CustomControls.ValidatingTextBox mNetworkLabel;
        private Vmomi.Host.VirtualNic mVMotionVnic;

        public string NetworkLabel
        {
            get { return mNetworkLabel.Text; }
        }

        public string VlanId
        {
            get { return mVLANID.Text; }
        }

        public bool EnableVmotion
        {
            get { return mCheckboxVmotion.Checked; }
        }

        public bool IsFormatValid
        {
            get
            {
                // The label is trimmed and written back to the control before validation, so
                // reading this property changes what NetworkLabel returns afterwards.
                mNetworkLabel.Text = mNetworkLabel.Text.Trim();
                return mNetworkLabel.FormatValid();
            }
        }

        private System.ComponentModel.Container components = null;

        public VMotionPortGroupPropertiesEdit()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// All three arguments are dereferenced without null checks, so each must be non-null.
        /// </summary>
        public VMotionPortGroupPropertiesEdit(Vmomi.Host.VMotionSystem vmotionSystem,
                                              Vmomi.Host.PortGroup portGroup,
                                              Vmomi.Host.VirtualNic vnic)
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            mVmotionSystem = vmotionSystem;
            mPortGroup = portGroup;
            mNetworkLabel.Text = mPortGroup.Spec.Name;
            mVLANID.Text = Convert.ToString(mPortGroup.Spec.VlanId);
            // The VLAN ID is compared as text with the two special numbers and replaced by their
            // display strings, so the box shows a word instead of a number in those cases.
            if (mVLANID.Text == Util.VLAN_NUM_NONE.ToString())
            {
                mVLANID.Text = Util.VLAN_NONE;
            }
            else if (mVLANID.Text == Util.VLAN_NUM_ALL.ToString())
            {
                mVLANID.Text = Util.VLAN_ALL;
            }
            // The net config is read once here, so the check box reflects the vMotion selection at
            // construction time only.
            mVMotionVnic = mVmotionSystem.GetNetConfig().SelectedVnic;

            // if vmotion has a vnic && vnic's device == given vnic's device
            // select mEnableVmotionCheck
            if (mVMotionVnic != null && mVMotionVnic.Device == vnic.Device)
            {
                // The match compares Device values rather than object references, so a different
                // VirtualNic object for the same device still counts as selected.
                mCheckboxVmotion.Checked = true;
            }
            else
            {
                mCheckboxVmotion.Checked = false;
            }

            // Set UI control formatting
            mNetworkLabel.FinalFormat = Util.NETWORK_LABEL;
            // These formats are set after the label text is filled, replacing the empty formats
            // the designer assigned.
            mNetworkLabel.InputFormat = Util.NETWORK_LABEL_INPUT;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VMotionPortGroupPropertiesEdit));
            this.mTitleGroupBox = new System.Windows.Forms.GroupBox();
            this.mNetworkLabel = new EvteTo.CustomControls.ValidatingTextBox();
            this.mVLANID = new EvteTo.CustomControls.NumericTextBox();
            this.mCheckboxVmotion = new System.Windows.Forms.CheckBox();
            this.staticMigrations = new System.Windows.Forms.Label();
            this.staticVLANID = new System.Windows.Forms.Label();
            this.staticNetworkLabel = new System.Windows.Forms.Label();
            this.mTitleGroupBox.SuspendLayout();
            this.SuspendLayout();
            //
            // mTitleGroupBox
            //
            resources.ApplyResources(this.mTitleGroupBox, "mTitleGroupBox");
            this.mTitleGroupBox.Controls.Add(this.mNetworkLabel);
            this.mTitleGroupBox.Controls.Add(this.mVLANID);
            this.mTitleGroupBox.Controls.Add(this.mCheckboxVmotion);
            this.mTitleGroupBox.Controls.Add(this.staticMigrations);
            this.mTitleGroupBox.Controls.Add(this.staticVLANID);
            this.mTitleGroupBox.Controls.Add(this.staticNetworkLabel);
            this.mTitleGroupBox.Name = "mTitleGroupBox";
            this.mTitleGroupBox.TabStop = false;
            //
            // mNetworkLabel
            //
            resources.ApplyResources(this.mNetworkLabel, "mNetworkLabel");
            this.mNetworkLabel.FinalFormat = "";
            this.mNetworkLabel.InputFormat = "";
            this.mNetworkLabel.Name = "mNetworkLabel";
            //
            // mVLANID
            //
            resources.ApplyResources(this.mVLANID, "mVLANID");
            this.mVLANID.Default = 0;
            this.mVLANID.Max = 4095;
            this.mVLANID.Min = 0;
            this.mVLANID.Name = "mVLANID";
            this.mVLANID.Value = 0;
            this.mVLANID.TextChanged += new System.EventHandler(this.mVLANID_TextChanged);
            //
            // mCheckboxVmotion
            //
            resources.ApplyResources(this.mCheckboxVmotion, "mCheckboxVmotion");
            this.mCheckboxVmotion.Name = "mCheckboxVmotion";
            //
            // staticMigrations
            //
            resources.ApplyResources(this.staticMigrations, "staticMigrations");
            this.staticMigrations.Name = "staticMigrations";
            //
            // staticVLANID
            //
            resources.ApplyResources(this.staticVLANID, "staticVLANID");
            this.staticVLANID.Name = "staticVLANID";
            //
            // staticNetworkLabel
            //
            resources.ApplyResources(this.staticNetworkLabel, "staticNetworkLabel");
            this.staticNetworkLabel.Name = "staticNetworkLabel";
            //
            // VMotionPortGroupPropertiesEdit
            //
            resources.ApplyResources(this, "$this");
            this.AutoScroll = true;
            this.Controls.Add(this.mTitleGroupBox);
            this.Name = "VMotionPortGroupPropertiesEdit";
            this.mTitleGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private void mVLANID_TextChanged(object sender, EventArgs e)
        {
            EvteTo.CustomControls.NumericTextBox ntb = (EvteTo.CustomControls.NumericTextBox)sender;
            // Only the last character is checked, so "12a" is reset to "0" but "a12" is not.
            // Setting Text raises this handler again, and "0" ends with a digit, so the second
            // call leaves it alone.
            if (ntb.Text != Util.VLAN_NONE &&
                ntb.Text != Util.VLAN_ALL &&
                Regex.IsMatch(ntb.Text, @"[A-Za-z]$") == true)
            {
                ((EvteTo.CustomControls.NumericTextBox)sender).Text = "0";
            }
        }
    }
}
