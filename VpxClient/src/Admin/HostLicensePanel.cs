/*
 * Shows licensing details as pairs of labels, a fixed caption beside a value. The constructor runs
 * InitializeComponent, which creates each label, reads its text, position, size, font and
 * visibility from the class's localized resources by control name, and adds it to the panel.
 * Callers then fill in the values through write-only string properties; each setter writes
 * straight into one label's Text with no check or formatting. A value stays until the same
 * property is set again, and there is no way to read it back. Dispose releases the designer
 * container before the base control is disposed.
 */
#region Using Directives
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
#endregion

namespace VpxClient.Admin
{
    /// <summary>
    /// Summary description for HostLicensePanel.
    /// </summary>
    public class HostLicensePanel : System.Windows.Forms.UserControl
    {
        #region Controls
        /// <summary>
        /// Each ...Label field is a caption and each ...Text field holds a value. Their layout and
        /// default text come from resources, so moving or renaming a label means editing the
        /// resource entries keyed by its Name, not this code.
        /// </summary>
        private System.Windows.Forms.Label mLicenseSourceLabel;
        private System.Windows.Forms.Label mLicenseServerLabel;
        private System.Windows.Forms.Label mLicenseServerText;
        private System.Windows.Forms.Label mHostLicenseFileText;
        private System.Windows.Forms.Label mHostLicenseFileLabel;
        /// <summary>
        /// Neither this nor mVCFeaturesLabel has a setter, so both always show the text loaded from
        /// resources.
        /// </summary>
        private System.Windows.Forms.Label mHostFeaturesLabel;
        /// <summary>
        /// The only caption with a setter (HostLabel); every other caption keeps its resource text.
        /// </summary>
        private System.Windows.Forms.Label mESXHostLabel;
        private System.Windows.Forms.Label mVirtualSMPLabel;
        private System.Windows.Forms.Label mVirtualSMPText;
        private System.Windows.Forms.Label mStorageAreaNetworkLabel;
        private System.Windows.Forms.Label mESXHostText;
        private System.Windows.Forms.Label mStorageAreaNetworkText;
        private System.Windows.Forms.Label mVCFeaturesLabel;
        private System.Windows.Forms.Label mManageESXHostLabel;
        private System.Windows.Forms.Label mDistributedAvailibilityServiceText;
        private System.Windows.Forms.Label mDistributedAvailibilityServiceLabel;
        private System.Windows.Forms.Label mVMotionLabel;
        private System.Windows.Forms.Label mManageESXHostText;
        private System.Windows.Forms.Label mDistributedResourceSchedulerText;
        private System.Windows.Forms.Label mDistributedResourceSchedulerLabel;
        private System.Windows.Forms.Label mVMotionText;
        private System.Windows.Forms.Label miSCSILabel;
        private System.Windows.Forms.Label miSCSIText;
        private System.Windows.Forms.Label mNASLabel;
        private System.Windows.Forms.Label mNASText;
        private System.Windows.Forms.Label mBackupLabel;
        private System.Windows.Forms.Label mBackupText;
        private System.Windows.Forms.Label mVCServerLabel;
        private System.Windows.Forms.Label mVCServerText;
        private System.Windows.Forms.Label mManageGSXHostLabel;
        private System.Windows.Forms.Label mManageGSXHostText; 
        #endregion

        #region Properties
        /// <summary>
        /// Set License Server Text.
        /// </summary>
        public string LicenseServerText
        {
            set
            {
                // Overwrites the default text that InitializeComponent loaded from resources.
                // Every setter in this region follows the same pattern and, like any Label update,
                // belongs on the thread that created the control.
                this.mLicenseServerText.Text = value;
            }
        }

        /// <summary>
        /// Set Host License File Text.
        /// </summary>
        public string HostLicenseFileText
        {
            set
            {
                // Assigned as given; the panel does no path checking or trimming.
                this.mHostLicenseFileText.Text = value;
            }
        }

        /// <summary>
        /// Set VCServerText.
        /// </summary>
        public string VCServerText
        {
            set
            {
                this.mVCServerText.Text = value;
            }
        }

        /// <summary>
        /// Set Host Label.
        /// </summary>
        public string HostLabel
        {
            set
            {
                // Unlike the other setters, this changes a caption rather than a value, so the
                // host row can be relabelled at run time.
                this.mESXHostLabel.Text = value;
            }
        }

        /// <summary>
        /// Set Host Text.
        /// </summary>
        public string HostText
        {
            set
            {
                // Pairs with HostLabel; set both together so the caption and value of the host row
                // match.
                this.mESXHostText.Text = value;
            }
        }

        /// <summary>
        /// Set Virtual SMP Text.
        /// </summary>
        public string VirtualSMPText
        {
            set
            {
                this.mVirtualSMPText.Text = value;
            }
        }

        /// <summary>
        /// Set Storage Area Network Text.
        /// </summary>
        public string StorageAreaNetworkText
        {
            set
            {
                this.mStorageAreaNetworkText.Text = value;
            }
        }

        /// <summary>
        /// Set iSCSI Text.
        /// </summary>
        public string iSCSIText
        {
            set
            {
                this.miSCSIText.Text = value;
            }
        }

        /// <summary>
        /// Set NAS Text.
        /// </summary>
        public string NASText
        {
            set
            {
                this.mNASText.Text = value;
            }
        }

        /// <summary>
        /// Set Backup Text.
        /// </summary>
        public string BackupText
        {
            set
            {
                this.mBackupText.Text = value;
            }
        }

        /// <summary>
        /// Set Distributed ResourceScheduler Text.
        /// </summary>
        public string DistributedResourceSchedulerText
        {
            set
            {
                this.mDistributedResourceSchedulerText.Text = value;
            }
        }

        /// <summary>
        /// Set Manage GSX Host Text.
        /// </summary>
        public string ManageGSXHostText
        {
            set
            {
                this.mManageGSXHostText.Text = value;
            }
        }

        /// <summary>
        /// Set Manage ESX Host Text.
        /// </summary>
        public string ManageESXHostText
        {
            set
            {
                this.mManageESXHostText.Text = value;
            }
        }

        /// <summary>
        /// Set VMotion Text.
        /// </summary>
        public string VMotionText
        {
            set
            {
                this.mVMotionText.Text = value;
            }
        }

        /// <summary>
        /// Set Distributed Availibility Service Text.
        /// </summary>
        public string DistributedAvailibilityServiceText
        {
            set
            {
                // Field and property keep the spelling "Availibility", and the resource keys use
                // the field name, so a rename has to be made in the resources too.
                this.mDistributedAvailibilityServiceText.Text = value;
            }
        } 
        #endregion

        #region Constructor and Dispose
        /// <summary>
        /// HostLicensePanel Constructor.
        /// </summary>
        public HostLicensePanel()
        {
            // Must run before any setter is used, because every setter dereferences a label field
            // that is null until this call creates it.
            InitializeComponent();
        }

        /// <summary>
        /// Dispose the components.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
        {
            // Managed members are only released on an explicit Dispose; on the finalizer path
            // (disposing false) they may already be collected.
            if( disposing )
            {
                // The guard skips the call when no container exists.
                if ( components != null )
                {
                    components.Dispose();
                }
            }
            // Always runs, whatever the flag, so the base control can release its handle and
            // dispose the labels in Controls.
            base.Dispose( disposing );
        } 
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// This method is used for initializing the components.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HostLicensePanel));
            this.mLicenseSourceLabel = new System.Windows.Forms.Label();
            this.mLicenseServerLabel = new System.Windows.Forms.Label();
            this.mLicenseServerText = new System.Windows.Forms.Label();
            this.mHostLicenseFileText = new System.Windows.Forms.Label();
            this.mHostLicenseFileLabel = new System.Windows.Forms.Label();
            this.mESXHostText = new System.Windows.Forms.Label();
            this.mHostFeaturesLabel = new System.Windows.Forms.Label();
            this.mESXHostLabel = new System.Windows.Forms.Label();
            this.mVirtualSMPLabel = new System.Windows.Forms.Label();
            this.mVirtualSMPText = new System.Windows.Forms.Label();
            this.mStorageAreaNetworkLabel = new System.Windows.Forms.Label();
            this.mStorageAreaNetworkText = new System.Windows.Forms.Label();
			this.mDistributedAvailibilityServiceText = new System.Windows.Forms.Label();
			this.mDistributedAvailibilityServiceLabel = new System.Windows.Forms.Label();
			this.mVMotionText = new System.Windows.Forms.Label();
            this.mVMotionLabel = new System.Windows.Forms.Label();
            this.mManageESXHostLabel = new System.Windows.Forms.Label();
            this.mVCFeaturesLabel = new System.Windows.Forms.Label();
            this.mManageESXHostText = new System.Windows.Forms.Label();
			this.mDistributedResourceSchedulerText = new System.Windows.Forms.Label();
			this.mDistributedResourceSchedulerLabel = new System.Windows.Forms.Label();
			this.miSCSILabel = new System.Windows.Forms.Label();
			this.miSCSIText = new System.Windows.Forms.Label();
			this.mNASLabel = new System.Windows.Forms.Label();
			this.mNASText = new System.Windows.Forms.Label();
			this.mBackupLabel = new System.Windows.Forms.Label();
            this.mBackupText = new System.Windows.Forms.Label();
            this.mVCServerLabel = new System.Windows.Forms.Label();
            this.mVCServerText = new System.Windows.Forms.Label();
            this.mManageGSXHostLabel = new System.Windows.Forms.Label();
            this.mManageGSXHostText = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mLicenseSourceLabel
            // 
            this.mLicenseSourceLabel.AccessibleDescription = resources.GetString("mLicenseSourceLabel.AccessibleDescription");
            this.mLicenseSourceLabel.AccessibleName = resources.GetString("mLicenseSourceLabel.AccessibleName");
            this.mLicenseSourceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLicenseSourceLabel.Anchor")));
            this.mLicenseSourceLabel.AutoSize = ((bool)(resources.GetObject("mLicenseSourceLabel.AutoSize")));
            this.mLicenseSourceLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLicenseSourceLabel.Dock")));
            this.mLicenseSourceLabel.Enabled = ((bool)(resources.GetObject("mLicenseSourceLabel.Enabled")));
            this.mLicenseSourceLabel.Font = ((System.Drawing.Font)(resources.GetObject("mLicenseSourceLabel.Font")));
            this.mLicenseSourceLabel.Image = ((System.Drawing.Image)(resources.GetObject("mLicenseSourceLabel.Image")));
            this.mLicenseSourceLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLicenseSourceLabel.ImageAlign")));
            this.mLicenseSourceLabel.ImageIndex = ((int)(resources.GetObject("mLicenseSourceLabel.ImageIndex")));
            this.mLicenseSourceLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLicenseSourceLabel.ImeMode")));
            this.mLicenseSourceLabel.Location = ((System.Drawing.Point)(resources.GetObject("mLicenseSourceLabel.Location")));
            this.mLicenseSourceLabel.Name = "mLicenseSourceLabel";
            this.mLicenseSourceLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLicenseSourceLabel.RightToLeft")));
            this.mLicenseSourceLabel.Size = ((System.Drawing.Size)(resources.GetObject("mLicenseSourceLabel.Size")));
            this.mLicenseSourceLabel.TabIndex = ((int)(resources.GetObject("mLicenseSourceLabel.TabIndex")));
            this.mLicenseSourceLabel.Text = resources.GetString("mLicenseSourceLabel.Text");
            this.mLicenseSourceLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLicenseSourceLabel.TextAlign")));
            this.mLicenseSourceLabel.Visible = ((bool)(resources.GetObject("mLicenseSourceLabel.Visible")));
            // 
            // mLicenseServerLabel
            // 
            this.mLicenseServerLabel.AccessibleDescription = resources.GetString("mLicenseServerLabel.AccessibleDescription");
            this.mLicenseServerLabel.AccessibleName = resources.GetString("mLicenseServerLabel.AccessibleName");
            this.mLicenseServerLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLicenseServerLabel.Anchor")));
            this.mLicenseServerLabel.AutoSize = ((bool)(resources.GetObject("mLicenseServerLabel.AutoSize")));
            this.mLicenseServerLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLicenseServerLabel.Dock")));
            this.mLicenseServerLabel.Enabled = ((bool)(resources.GetObject("mLicenseServerLabel.Enabled")));
            this.mLicenseServerLabel.Font = ((System.Drawing.Font)(resources.GetObject("mLicenseServerLabel.Font")));
            this.mLicenseServerLabel.Image = ((System.Drawing.Image)(resources.GetObject("mLicenseServerLabel.Image")));
            this.mLicenseServerLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLicenseServerLabel.ImageAlign")));
            this.mLicenseServerLabel.ImageIndex = ((int)(resources.GetObject("mLicenseServerLabel.ImageIndex")));
            this.mLicenseServerLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLicenseServerLabel.ImeMode")));
            this.mLicenseServerLabel.Location = ((System.Drawing.Point)(resources.GetObject("mLicenseServerLabel.Location")));
            this.mLicenseServerLabel.Name = "mLicenseServerLabel";
            this.mLicenseServerLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLicenseServerLabel.RightToLeft")));
            this.mLicenseServerLabel.Size = ((System.Drawing.Size)(resources.GetObject("mLicenseServerLabel.Size")));
            this.mLicenseServerLabel.TabIndex = ((int)(resources.GetObject("mLicenseServerLabel.TabIndex")));
            this.mLicenseServerLabel.Text = resources.GetString("mLicenseServerLabel.Text");
            this.mLicenseServerLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLicenseServerLabel.TextAlign")));
            this.mLicenseServerLabel.Visible = ((bool)(resources.GetObject("mLicenseServerLabel.Visible")));
            // 
            // mLicenseServerText
            // 
            this.mLicenseServerText.AccessibleDescription = resources.GetString("mLicenseServerText.AccessibleDescription");
            this.mLicenseServerText.AccessibleName = resources.GetString("mLicenseServerText.AccessibleName");
            this.mLicenseServerText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLicenseServerText.Anchor")));
            this.mLicenseServerText.AutoSize = ((bool)(resources.GetObject("mLicenseServerText.AutoSize")));
            this.mLicenseServerText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLicenseServerText.Dock")));
            this.mLicenseServerText.Enabled = ((bool)(resources.GetObject("mLicenseServerText.Enabled")));
            this.mLicenseServerText.Font = ((System.Drawing.Font)(resources.GetObject("mLicenseServerText.Font")));
            this.mLicenseServerText.Image = ((System.Drawing.Image)(resources.GetObject("mLicenseServerText.Image")));
            this.mLicenseServerText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLicenseServerText.ImageAlign")));
            this.mLicenseServerText.ImageIndex = ((int)(resources.GetObject("mLicenseServerText.ImageIndex")));
            this.mLicenseServerText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLicenseServerText.ImeMode")));
            this.mLicenseServerText.Location = ((System.Drawing.Point)(resources.GetObject("mLicenseServerText.Location")));
            this.mLicenseServerText.Name = "mLicenseServerText";
            this.mLicenseServerText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLicenseServerText.RightToLeft")));
            this.mLicenseServerText.Size = ((System.Drawing.Size)(resources.GetObject("mLicenseServerText.Size")));
            this.mLicenseServerText.TabIndex = ((int)(resources.GetObject("mLicenseServerText.TabIndex")));
            this.mLicenseServerText.Text = resources.GetString("mLicenseServerText.Text");
            this.mLicenseServerText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLicenseServerText.TextAlign")));
            this.mLicenseServerText.Visible = ((bool)(resources.GetObject("mLicenseServerText.Visible")));
            // 
            // mHostLicenseFileText
            // 
            this.mHostLicenseFileText.AccessibleDescription = resources.GetString("mHostLicenseFileText.AccessibleDescription");
            this.mHostLicenseFileText.AccessibleName = resources.GetString("mHostLicenseFileText.AccessibleName");
            this.mHostLicenseFileText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mHostLicenseFileText.Anchor")));
            this.mHostLicenseFileText.AutoSize = ((bool)(resources.GetObject("mHostLicenseFileText.AutoSize")));
            this.mHostLicenseFileText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mHostLicenseFileText.Dock")));
            this.mHostLicenseFileText.Enabled = ((bool)(resources.GetObject("mHostLicenseFileText.Enabled")));
            this.mHostLicenseFileText.Font = ((System.Drawing.Font)(resources.GetObject("mHostLicenseFileText.Font")));
            this.mHostLicenseFileText.Image = ((System.Drawing.Image)(resources.GetObject("mHostLicenseFileText.Image")));
            this.mHostLicenseFileText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHostLicenseFileText.ImageAlign")));
            this.mHostLicenseFileText.ImageIndex = ((int)(resources.GetObject("mHostLicenseFileText.ImageIndex")));
            this.mHostLicenseFileText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mHostLicenseFileText.ImeMode")));
            this.mHostLicenseFileText.Location = ((System.Drawing.Point)(resources.GetObject("mHostLicenseFileText.Location")));
            this.mHostLicenseFileText.Name = "mHostLicenseFileText";
            this.mHostLicenseFileText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHostLicenseFileText.RightToLeft")));
            this.mHostLicenseFileText.Size = ((System.Drawing.Size)(resources.GetObject("mHostLicenseFileText.Size")));
            this.mHostLicenseFileText.TabIndex = ((int)(resources.GetObject("mHostLicenseFileText.TabIndex")));
            this.mHostLicenseFileText.Text = resources.GetString("mHostLicenseFileText.Text");
            this.mHostLicenseFileText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHostLicenseFileText.TextAlign")));
            this.mHostLicenseFileText.Visible = ((bool)(resources.GetObject("mHostLicenseFileText.Visible")));
            // 
            // mHostLicenseFileLabel
            // 
            this.mHostLicenseFileLabel.AccessibleDescription = resources.GetString("mHostLicenseFileLabel.AccessibleDescription");
            this.mHostLicenseFileLabel.AccessibleName = resources.GetString("mHostLicenseFileLabel.AccessibleName");
            this.mHostLicenseFileLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mHostLicenseFileLabel.Anchor")));
            this.mHostLicenseFileLabel.AutoSize = ((bool)(resources.GetObject("mHostLicenseFileLabel.AutoSize")));
            this.mHostLicenseFileLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mHostLicenseFileLabel.Dock")));
            this.mHostLicenseFileLabel.Enabled = ((bool)(resources.GetObject("mHostLicenseFileLabel.Enabled")));
            this.mHostLicenseFileLabel.Font = ((System.Drawing.Font)(resources.GetObject("mHostLicenseFileLabel.Font")));
            this.mHostLicenseFileLabel.Image = ((System.Drawing.Image)(resources.GetObject("mHostLicenseFileLabel.Image")));
            this.mHostLicenseFileLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHostLicenseFileLabel.ImageAlign")));
            this.mHostLicenseFileLabel.ImageIndex = ((int)(resources.GetObject("mHostLicenseFileLabel.ImageIndex")));
            this.mHostLicenseFileLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mHostLicenseFileLabel.ImeMode")));
            this.mHostLicenseFileLabel.Location = ((System.Drawing.Point)(resources.GetObject("mHostLicenseFileLabel.Location")));
            this.mHostLicenseFileLabel.Name = "mHostLicenseFileLabel";
            this.mHostLicenseFileLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHostLicenseFileLabel.RightToLeft")));
            this.mHostLicenseFileLabel.Size = ((System.Drawing.Size)(resources.GetObject("mHostLicenseFileLabel.Size")));
            this.mHostLicenseFileLabel.TabIndex = ((int)(resources.GetObject("mHostLicenseFileLabel.TabIndex")));
            this.mHostLicenseFileLabel.Text = resources.GetString("mHostLicenseFileLabel.Text");
            this.mHostLicenseFileLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHostLicenseFileLabel.TextAlign")));
            this.mHostLicenseFileLabel.Visible = ((bool)(resources.GetObject("mHostLicenseFileLabel.Visible")));
            // 
            // mESXHostText
            // 
            this.mESXHostText.AccessibleDescription = resources.GetString("mESXHostText.AccessibleDescription");
            this.mESXHostText.AccessibleName = resources.GetString("mESXHostText.AccessibleName");
            this.mESXHostText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mESXHostText.Anchor")));
            this.mESXHostText.AutoSize = ((bool)(resources.GetObject("mESXHostText.AutoSize")));
            this.mESXHostText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mESXHostText.Dock")));
            this.mESXHostText.Enabled = ((bool)(resources.GetObject("mESXHostText.Enabled")));
            this.mESXHostText.Font = ((System.Drawing.Font)(resources.GetObject("mESXHostText.Font")));
            this.mESXHostText.Image = ((System.Drawing.Image)(resources.GetObject("mESXHostText.Image")));
            this.mESXHostText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mESXHostText.ImageAlign")));
            this.mESXHostText.ImageIndex = ((int)(resources.GetObject("mESXHostText.ImageIndex")));
            this.mESXHostText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mESXHostText.ImeMode")));
            this.mESXHostText.Location = ((System.Drawing.Point)(resources.GetObject("mESXHostText.Location")));
            this.mESXHostText.Name = "mESXHostText";
            this.mESXHostText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mESXHostText.RightToLeft")));
            this.mESXHostText.Size = ((System.Drawing.Size)(resources.GetObject("mESXHostText.Size")));
            this.mESXHostText.TabIndex = ((int)(resources.GetObject("mESXHostText.TabIndex")));
            this.mESXHostText.Text = resources.GetString("mESXHostText.Text");
            this.mESXHostText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mESXHostText.TextAlign")));
            this.mESXHostText.Visible = ((bool)(resources.GetObject("mESXHostText.Visible")));
            // 
            // mHostFeaturesLabel
            // 
            this.mHostFeaturesLabel.AccessibleDescription = resources.GetString("mHostFeaturesLabel.AccessibleDescription");
            this.mHostFeaturesLabel.AccessibleName = resources.GetString("mHostFeaturesLabel.AccessibleName");
            this.mHostFeaturesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mHostFeaturesLabel.Anchor")));
            this.mHostFeaturesLabel.AutoSize = ((bool)(resources.GetObject("mHostFeaturesLabel.AutoSize")));
            this.mHostFeaturesLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mHostFeaturesLabel.Dock")));
            this.mHostFeaturesLabel.Enabled = ((bool)(resources.GetObject("mHostFeaturesLabel.Enabled")));
            this.mHostFeaturesLabel.Font = ((System.Drawing.Font)(resources.GetObject("mHostFeaturesLabel.Font")));
            this.mHostFeaturesLabel.Image = ((System.Drawing.Image)(resources.GetObject("mHostFeaturesLabel.Image")));
            this.mHostFeaturesLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHostFeaturesLabel.ImageAlign")));
            this.mHostFeaturesLabel.ImageIndex = ((int)(resources.GetObject("mHostFeaturesLabel.ImageIndex")));
            this.mHostFeaturesLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mHostFeaturesLabel.ImeMode")));
            this.mHostFeaturesLabel.Location = ((System.Drawing.Point)(resources.GetObject("mHostFeaturesLabel.Location")));
            this.mHostFeaturesLabel.Name = "mHostFeaturesLabel";
            this.mHostFeaturesLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHostFeaturesLabel.RightToLeft")));
            this.mHostFeaturesLabel.Size = ((System.Drawing.Size)(resources.GetObject("mHostFeaturesLabel.Size")));
            this.mHostFeaturesLabel.TabIndex = ((int)(resources.GetObject("mHostFeaturesLabel.TabIndex")));
            this.mHostFeaturesLabel.Text = resources.GetString("mHostFeaturesLabel.Text");
            this.mHostFeaturesLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHostFeaturesLabel.TextAlign")));
            this.mHostFeaturesLabel.Visible = ((bool)(resources.GetObject("mHostFeaturesLabel.Visible")));
            // 
            // mESXHostLabel
            // 
            this.mESXHostLabel.AccessibleDescription = resources.GetString("mESXHostLabel.AccessibleDescription");
            this.mESXHostLabel.AccessibleName = resources.GetString("mESXHostLabel.AccessibleName");
            this.mESXHostLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mESXHostLabel.Anchor")));
            this.mESXHostLabel.AutoSize = ((bool)(resources.GetObject("mESXHostLabel.AutoSize")));
            this.mESXHostLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mESXHostLabel.Dock")));
            this.mESXHostLabel.Enabled = ((bool)(resources.GetObject("mESXHostLabel.Enabled")));
            this.mESXHostLabel.Font = ((System.Drawing.Font)(resources.GetObject("mESXHostLabel.Font")));
            this.mESXHostLabel.Image = ((System.Drawing.Image)(resources.GetObject("mESXHostLabel.Image")));
            this.mESXHostLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mESXHostLabel.ImageAlign")));
            this.mESXHostLabel.ImageIndex = ((int)(resources.GetObject("mESXHostLabel.ImageIndex")));
            this.mESXHostLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mESXHostLabel.ImeMode")));
            this.mESXHostLabel.Location = ((System.Drawing.Point)(resources.GetObject("mESXHostLabel.Location")));
            this.mESXHostLabel.Name = "mESXHostLabel";
            this.mESXHostLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mESXHostLabel.RightToLeft")));
            this.mESXHostLabel.Size = ((System.Drawing.Size)(resources.GetObject("mESXHostLabel.Size")));
            this.mESXHostLabel.TabIndex = ((int)(resources.GetObject("mESXHostLabel.TabIndex")));
            this.mESXHostLabel.Text = resources.GetString("mESXHostLabel.Text");
            this.mESXHostLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mESXHostLabel.TextAlign")));
            this.mESXHostLabel.Visible = ((bool)(resources.GetObject("mESXHostLabel.Visible")));
            // 
            // mVirtualSMPLabel
            // 
            this.mVirtualSMPLabel.AccessibleDescription = resources.GetString("mVirtualSMPLabel.AccessibleDescription");
            this.mVirtualSMPLabel.AccessibleName = resources.GetString("mVirtualSMPLabel.AccessibleName");
            this.mVirtualSMPLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mVirtualSMPLabel.Anchor")));
            this.mVirtualSMPLabel.AutoSize = ((bool)(resources.GetObject("mVirtualSMPLabel.AutoSize")));
            this.mVirtualSMPLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mVirtualSMPLabel.Dock")));
            this.mVirtualSMPLabel.Enabled = ((bool)(resources.GetObject("mVirtualSMPLabel.Enabled")));
            this.mVirtualSMPLabel.Font = ((System.Drawing.Font)(resources.GetObject("mVirtualSMPLabel.Font")));
            this.mVirtualSMPLabel.Image = ((System.Drawing.Image)(resources.GetObject("mVirtualSMPLabel.Image")));
            this.mVirtualSMPLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVirtualSMPLabel.ImageAlign")));
            this.mVirtualSMPLabel.ImageIndex = ((int)(resources.GetObject("mVirtualSMPLabel.ImageIndex")));
            this.mVirtualSMPLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mVirtualSMPLabel.ImeMode")));
            this.mVirtualSMPLabel.Location = ((System.Drawing.Point)(resources.GetObject("mVirtualSMPLabel.Location")));
            this.mVirtualSMPLabel.Name = "mVirtualSMPLabel";
            this.mVirtualSMPLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mVirtualSMPLabel.RightToLeft")));
            this.mVirtualSMPLabel.Size = ((System.Drawing.Size)(resources.GetObject("mVirtualSMPLabel.Size")));
            this.mVirtualSMPLabel.TabIndex = ((int)(resources.GetObject("mVirtualSMPLabel.TabIndex")));
            this.mVirtualSMPLabel.Text = resources.GetString("mVirtualSMPLabel.Text");
            this.mVirtualSMPLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVirtualSMPLabel.TextAlign")));
            this.mVirtualSMPLabel.Visible = ((bool)(resources.GetObject("mVirtualSMPLabel.Visible")));
            // 
            // mVirtualSMPText
            // 
            this.mVirtualSMPText.AccessibleDescription = resources.GetString("mVirtualSMPText.AccessibleDescription");
            this.mVirtualSMPText.AccessibleName = resources.GetString("mVirtualSMPText.AccessibleName");
            this.mVirtualSMPText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mVirtualSMPText.Anchor")));
            this.mVirtualSMPText.AutoSize = ((bool)(resources.GetObject("mVirtualSMPText.AutoSize")));
            this.mVirtualSMPText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mVirtualSMPText.Dock")));
            this.mVirtualSMPText.Enabled = ((bool)(resources.GetObject("mVirtualSMPText.Enabled")));
            this.mVirtualSMPText.Font = ((System.Drawing.Font)(resources.GetObject("mVirtualSMPText.Font")));
            this.mVirtualSMPText.Image = ((System.Drawing.Image)(resources.GetObject("mVirtualSMPText.Image")));
            this.mVirtualSMPText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVirtualSMPText.ImageAlign")));
            this.mVirtualSMPText.ImageIndex = ((int)(resources.GetObject("mVirtualSMPText.ImageIndex")));
            this.mVirtualSMPText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mVirtualSMPText.ImeMode")));
            this.mVirtualSMPText.Location = ((System.Drawing.Point)(resources.GetObject("mVirtualSMPText.Location")));
            this.mVirtualSMPText.Name = "mVirtualSMPText";
            this.mVirtualSMPText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mVirtualSMPText.RightToLeft")));
            this.mVirtualSMPText.Size = ((System.Drawing.Size)(resources.GetObject("mVirtualSMPText.Size")));
            this.mVirtualSMPText.TabIndex = ((int)(resources.GetObject("mVirtualSMPText.TabIndex")));
            this.mVirtualSMPText.Text = resources.GetString("mVirtualSMPText.Text");
            this.mVirtualSMPText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVirtualSMPText.TextAlign")));
            this.mVirtualSMPText.Visible = ((bool)(resources.GetObject("mVirtualSMPText.Visible")));
            // 
            // mStorageAreaNetworkLabel
            // 
            this.mStorageAreaNetworkLabel.AccessibleDescription = resources.GetString("mStorageAreaNetworkLabel.AccessibleDescription");
            this.mStorageAreaNetworkLabel.AccessibleName = resources.GetString("mStorageAreaNetworkLabel.AccessibleName");
            this.mStorageAreaNetworkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStorageAreaNetworkLabel.Anchor")));
            this.mStorageAreaNetworkLabel.AutoSize = ((bool)(resources.GetObject("mStorageAreaNetworkLabel.AutoSize")));
            this.mStorageAreaNetworkLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStorageAreaNetworkLabel.Dock")));
            this.mStorageAreaNetworkLabel.Enabled = ((bool)(resources.GetObject("mStorageAreaNetworkLabel.Enabled")));
            this.mStorageAreaNetworkLabel.Font = ((System.Drawing.Font)(resources.GetObject("mStorageAreaNetworkLabel.Font")));
            this.mStorageAreaNetworkLabel.Image = ((System.Drawing.Image)(resources.GetObject("mStorageAreaNetworkLabel.Image")));
            this.mStorageAreaNetworkLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStorageAreaNetworkLabel.ImageAlign")));
            this.mStorageAreaNetworkLabel.ImageIndex = ((int)(resources.GetObject("mStorageAreaNetworkLabel.ImageIndex")));
            this.mStorageAreaNetworkLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStorageAreaNetworkLabel.ImeMode")));
            this.mStorageAreaNetworkLabel.Location = ((System.Drawing.Point)(resources.GetObject("mStorageAreaNetworkLabel.Location")));
            this.mStorageAreaNetworkLabel.Name = "mStorageAreaNetworkLabel";
            this.mStorageAreaNetworkLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStorageAreaNetworkLabel.RightToLeft")));
            this.mStorageAreaNetworkLabel.Size = ((System.Drawing.Size)(resources.GetObject("mStorageAreaNetworkLabel.Size")));
            this.mStorageAreaNetworkLabel.TabIndex = ((int)(resources.GetObject("mStorageAreaNetworkLabel.TabIndex")));
            this.mStorageAreaNetworkLabel.Text = resources.GetString("mStorageAreaNetworkLabel.Text");
            this.mStorageAreaNetworkLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStorageAreaNetworkLabel.TextAlign")));
            this.mStorageAreaNetworkLabel.Visible = ((bool)(resources.GetObject("mStorageAreaNetworkLabel.Visible")));
            // 
            // mStorageAreaNetworkText
            // 
            this.mStorageAreaNetworkText.AccessibleDescription = resources.GetString("mStorageAreaNetworkText.AccessibleDescription");
            this.mStorageAreaNetworkText.AccessibleName = resources.GetString("mStorageAreaNetworkText.AccessibleName");
            this.mStorageAreaNetworkText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStorageAreaNetworkText.Anchor")));
            this.mStorageAreaNetworkText.AutoSize = ((bool)(resources.GetObject("mStorageAreaNetworkText.AutoSize")));
            this.mStorageAreaNetworkText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStorageAreaNetworkText.Dock")));
            this.mStorageAreaNetworkText.Enabled = ((bool)(resources.GetObject("mStorageAreaNetworkText.Enabled")));
            this.mStorageAreaNetworkText.Font = ((System.Drawing.Font)(resources.GetObject("mStorageAreaNetworkText.Font")));
            this.mStorageAreaNetworkText.Image = ((System.Drawing.Image)(resources.GetObject("mStorageAreaNetworkText.Image")));
            this.mStorageAreaNetworkText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStorageAreaNetworkText.ImageAlign")));
            this.mStorageAreaNetworkText.ImageIndex = ((int)(resources.GetObject("mStorageAreaNetworkText.ImageIndex")));
            this.mStorageAreaNetworkText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStorageAreaNetworkText.ImeMode")));
            this.mStorageAreaNetworkText.Location = ((System.Drawing.Point)(resources.GetObject("mStorageAreaNetworkText.Location")));
            this.mStorageAreaNetworkText.Name = "mStorageAreaNetworkText";
            this.mStorageAreaNetworkText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStorageAreaNetworkText.RightToLeft")));
            this.mStorageAreaNetworkText.Size = ((System.Drawing.Size)(resources.GetObject("mStorageAreaNetworkText.Size")));
            this.mStorageAreaNetworkText.TabIndex = ((int)(resources.GetObject("mStorageAreaNetworkText.TabIndex")));
            this.mStorageAreaNetworkText.Text = resources.GetString("mStorageAreaNetworkText.Text");
            this.mStorageAreaNetworkText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStorageAreaNetworkText.TextAlign")));
            this.mStorageAreaNetworkText.Visible = ((bool)(resources.GetObject("mStorageAreaNetworkText.Visible")));
            // 
            // mDistributedAvailibilityServiceText
            // 
            this.mDistributedAvailibilityServiceText.AccessibleDescription = resources.GetString("mDistributedAvailibilityServiceText.AccessibleDescription");
            this.mDistributedAvailibilityServiceText.AccessibleName = resources.GetString("mDistributedAvailibilityServiceText.AccessibleName");
            this.mDistributedAvailibilityServiceText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDistributedAvailibilityServiceText.Anchor")));
            this.mDistributedAvailibilityServiceText.AutoSize = ((bool)(resources.GetObject("mDistributedAvailibilityServiceText.AutoSize")));
            this.mDistributedAvailibilityServiceText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDistributedAvailibilityServiceText.Dock")));
            this.mDistributedAvailibilityServiceText.Enabled = ((bool)(resources.GetObject("mDistributedAvailibilityServiceText.Enabled")));
            this.mDistributedAvailibilityServiceText.Font = ((System.Drawing.Font)(resources.GetObject("mDistributedAvailibilityServiceText.Font")));
            this.mDistributedAvailibilityServiceText.Image = ((System.Drawing.Image)(resources.GetObject("mDistributedAvailibilityServiceText.Image")));
            this.mDistributedAvailibilityServiceText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDistributedAvailibilityServiceText.ImageAlign")));
            this.mDistributedAvailibilityServiceText.ImageIndex = ((int)(resources.GetObject("mDistributedAvailibilityServiceText.ImageIndex")));
            this.mDistributedAvailibilityServiceText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDistributedAvailibilityServiceText.ImeMode")));
            this.mDistributedAvailibilityServiceText.Location = ((System.Drawing.Point)(resources.GetObject("mDistributedAvailibilityServiceText.Location")));
            this.mDistributedAvailibilityServiceText.Name = "mDistributedAvailibilityServiceText";
            this.mDistributedAvailibilityServiceText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDistributedAvailibilityServiceText.RightToLeft")));
            this.mDistributedAvailibilityServiceText.Size = ((System.Drawing.Size)(resources.GetObject("mDistributedAvailibilityServiceText.Size")));
            this.mDistributedAvailibilityServiceText.TabIndex = ((int)(resources.GetObject("mDistributedAvailibilityServiceText.TabIndex")));
            this.mDistributedAvailibilityServiceText.Text = resources.GetString("mDistributedAvailibilityServiceText.Text");
            this.mDistributedAvailibilityServiceText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDistributedAvailibilityServiceText.TextAlign")));
            this.mDistributedAvailibilityServiceText.Visible = ((bool)(resources.GetObject("mDistributedAvailibilityServiceText.Visible")));
            // 
            // mDistributedAvailibilityServiceLabel
            // 
            this.mDistributedAvailibilityServiceLabel.AccessibleDescription = resources.GetString("mDistributedAvailibilityServiceLabel.AccessibleDescription");
            this.mDistributedAvailibilityServiceLabel.AccessibleName = resources.GetString("mDistributedAvailibilityServiceLabel.AccessibleName");
            this.mDistributedAvailibilityServiceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDistributedAvailibilityServiceLabel.Anchor")));
            this.mDistributedAvailibilityServiceLabel.AutoSize = ((bool)(resources.GetObject("mDistributedAvailibilityServiceLabel.AutoSize")));
            this.mDistributedAvailibilityServiceLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDistributedAvailibilityServiceLabel.Dock")));
            this.mDistributedAvailibilityServiceLabel.Enabled = ((bool)(resources.GetObject("mDistributedAvailibilityServiceLabel.Enabled")));
            this.mDistributedAvailibilityServiceLabel.Font = ((System.Drawing.Font)(resources.GetObject("mDistributedAvailibilityServiceLabel.Font")));
            this.mDistributedAvailibilityServiceLabel.Image = ((System.Drawing.Image)(resources.GetObject("mDistributedAvailibilityServiceLabel.Image")));
            this.mDistributedAvailibilityServiceLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDistributedAvailibilityServiceLabel.ImageAlign")));
            this.mDistributedAvailibilityServiceLabel.ImageIndex = ((int)(resources.GetObject("mDistributedAvailibilityServiceLabel.ImageIndex")));
            this.mDistributedAvailibilityServiceLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDistributedAvailibilityServiceLabel.ImeMode")));
            this.mDistributedAvailibilityServiceLabel.Location = ((System.Drawing.Point)(resources.GetObject("mDistributedAvailibilityServiceLabel.Location")));
            this.mDistributedAvailibilityServiceLabel.Name = "mDistributedAvailibilityServiceLabel";
            this.mDistributedAvailibilityServiceLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDistributedAvailibilityServiceLabel.RightToLeft")));
            this.mDistributedAvailibilityServiceLabel.Size = ((System.Drawing.Size)(resources.GetObject("mDistributedAvailibilityServiceLabel.Size")));
            this.mDistributedAvailibilityServiceLabel.TabIndex = ((int)(resources.GetObject("mDistributedAvailibilityServiceLabel.TabIndex")));
            this.mDistributedAvailibilityServiceLabel.Text = resources.GetString("mDistributedAvailibilityServiceLabel.Text");
            this.mDistributedAvailibilityServiceLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDistributedAvailibilityServiceLabel.TextAlign")));
            this.mDistributedAvailibilityServiceLabel.Visible = ((bool)(resources.GetObject("mDistributedAvailibilityServiceLabel.Visible")));
            // 
            // mVMotionText
            // 
            this.mVMotionText.AccessibleDescription = resources.GetString("mVMotionText.AccessibleDescription");
            this.mVMotionText.AccessibleName = resources.GetString("mVMotionText.AccessibleName");
            this.mVMotionText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mVMotionText.Anchor")));
            this.mVMotionText.AutoSize = ((bool)(resources.GetObject("mVMotionText.AutoSize")));
            this.mVMotionText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mVMotionText.Dock")));
            this.mVMotionText.Enabled = ((bool)(resources.GetObject("mVMotionText.Enabled")));
            this.mVMotionText.Font = ((System.Drawing.Font)(resources.GetObject("mVMotionText.Font")));
            this.mVMotionText.Image = ((System.Drawing.Image)(resources.GetObject("mVMotionText.Image")));
            this.mVMotionText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVMotionText.ImageAlign")));
            this.mVMotionText.ImageIndex = ((int)(resources.GetObject("mVMotionText.ImageIndex")));
            this.mVMotionText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mVMotionText.ImeMode")));
            this.mVMotionText.Location = ((System.Drawing.Point)(resources.GetObject("mVMotionText.Location")));
            this.mVMotionText.Name = "mVMotionText";
            this.mVMotionText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mVMotionText.RightToLeft")));
            this.mVMotionText.Size = ((System.Drawing.Size)(resources.GetObject("mVMotionText.Size")));
            this.mVMotionText.TabIndex = ((int)(resources.GetObject("mVMotionText.TabIndex")));
            this.mVMotionText.Text = resources.GetString("mVMotionText.Text");
            this.mVMotionText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVMotionText.TextAlign")));
            this.mVMotionText.Visible = ((bool)(resources.GetObject("mVMotionText.Visible")));
            // 
            // mVMotionLabel
            // 
            this.mVMotionLabel.AccessibleDescription = resources.GetString("mVMotionLabel.AccessibleDescription");
            this.mVMotionLabel.AccessibleName = resources.GetString("mVMotionLabel.AccessibleName");
            this.mVMotionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mVMotionLabel.Anchor")));
            this.mVMotionLabel.AutoSize = ((bool)(resources.GetObject("mVMotionLabel.AutoSize")));
            this.mVMotionLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mVMotionLabel.Dock")));
            this.mVMotionLabel.Enabled = ((bool)(resources.GetObject("mVMotionLabel.Enabled")));
            this.mVMotionLabel.Font = ((System.Drawing.Font)(resources.GetObject("mVMotionLabel.Font")));
            this.mVMotionLabel.Image = ((System.Drawing.Image)(resources.GetObject("mVMotionLabel.Image")));
            this.mVMotionLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVMotionLabel.ImageAlign")));
            this.mVMotionLabel.ImageIndex = ((int)(resources.GetObject("mVMotionLabel.ImageIndex")));
            this.mVMotionLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mVMotionLabel.ImeMode")));
            this.mVMotionLabel.Location = ((System.Drawing.Point)(resources.GetObject("mVMotionLabel.Location")));
            this.mVMotionLabel.Name = "mVMotionLabel";
            this.mVMotionLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mVMotionLabel.RightToLeft")));
            this.mVMotionLabel.Size = ((System.Drawing.Size)(resources.GetObject("mVMotionLabel.Size")));
            this.mVMotionLabel.TabIndex = ((int)(resources.GetObject("mVMotionLabel.TabIndex")));
            this.mVMotionLabel.Text = resources.GetString("mVMotionLabel.Text");
            this.mVMotionLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVMotionLabel.TextAlign")));
            this.mVMotionLabel.Visible = ((bool)(resources.GetObject("mVMotionLabel.Visible")));
            // 
            // mManageESXHostLabel
            // 
            this.mManageESXHostLabel.AccessibleDescription = resources.GetString("mManageESXHostLabel.AccessibleDescription");
            this.mManageESXHostLabel.AccessibleName = resources.GetString("mManageESXHostLabel.AccessibleName");
            this.mManageESXHostLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mManageESXHostLabel.Anchor")));
            this.mManageESXHostLabel.AutoSize = ((bool)(resources.GetObject("mManageESXHostLabel.AutoSize")));
            this.mManageESXHostLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mManageESXHostLabel.Dock")));
            this.mManageESXHostLabel.Enabled = ((bool)(resources.GetObject("mManageESXHostLabel.Enabled")));
            this.mManageESXHostLabel.Font = ((System.Drawing.Font)(resources.GetObject("mManageESXHostLabel.Font")));
            this.mManageESXHostLabel.Image = ((System.Drawing.Image)(resources.GetObject("mManageESXHostLabel.Image")));
            this.mManageESXHostLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mManageESXHostLabel.ImageAlign")));
            this.mManageESXHostLabel.ImageIndex = ((int)(resources.GetObject("mManageESXHostLabel.ImageIndex")));
            this.mManageESXHostLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mManageESXHostLabel.ImeMode")));
            this.mManageESXHostLabel.Location = ((System.Drawing.Point)(resources.GetObject("mManageESXHostLabel.Location")));
            this.mManageESXHostLabel.Name = "mManageESXHostLabel";
            this.mManageESXHostLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mManageESXHostLabel.RightToLeft")));
            this.mManageESXHostLabel.Size = ((System.Drawing.Size)(resources.GetObject("mManageESXHostLabel.Size")));
            this.mManageESXHostLabel.TabIndex = ((int)(resources.GetObject("mManageESXHostLabel.TabIndex")));
            this.mManageESXHostLabel.Text = resources.GetString("mManageESXHostLabel.Text");
            this.mManageESXHostLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mManageESXHostLabel.TextAlign")));
            this.mManageESXHostLabel.Visible = ((bool)(resources.GetObject("mManageESXHostLabel.Visible")));
            // 
            // mVCFeaturesLabel
            // 
            this.mVCFeaturesLabel.AccessibleDescription = resources.GetString("mVCFeaturesLabel.AccessibleDescription");
            this.mVCFeaturesLabel.AccessibleName = resources.GetString("mVCFeaturesLabel.AccessibleName");
            this.mVCFeaturesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mVCFeaturesLabel.Anchor")));
            this.mVCFeaturesLabel.AutoSize = ((bool)(resources.GetObject("mVCFeaturesLabel.AutoSize")));
            this.mVCFeaturesLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mVCFeaturesLabel.Dock")));
            this.mVCFeaturesLabel.Enabled = ((bool)(resources.GetObject("mVCFeaturesLabel.Enabled")));
            this.mVCFeaturesLabel.Font = ((System.Drawing.Font)(resources.GetObject("mVCFeaturesLabel.Font")));
            this.mVCFeaturesLabel.Image = ((System.Drawing.Image)(resources.GetObject("mVCFeaturesLabel.Image")));
            this.mVCFeaturesLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVCFeaturesLabel.ImageAlign")));
            this.mVCFeaturesLabel.ImageIndex = ((int)(resources.GetObject("mVCFeaturesLabel.ImageIndex")));
            this.mVCFeaturesLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mVCFeaturesLabel.ImeMode")));
            this.mVCFeaturesLabel.Location = ((System.Drawing.Point)(resources.GetObject("mVCFeaturesLabel.Location")));
            this.mVCFeaturesLabel.Name = "mVCFeaturesLabel";
            this.mVCFeaturesLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mVCFeaturesLabel.RightToLeft")));
            this.mVCFeaturesLabel.Size = ((System.Drawing.Size)(resources.GetObject("mVCFeaturesLabel.Size")));
            this.mVCFeaturesLabel.TabIndex = ((int)(resources.GetObject("mVCFeaturesLabel.TabIndex")));
            this.mVCFeaturesLabel.Text = resources.GetString("mVCFeaturesLabel.Text");
            this.mVCFeaturesLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVCFeaturesLabel.TextAlign")));
            this.mVCFeaturesLabel.Visible = ((bool)(resources.GetObject("mVCFeaturesLabel.Visible")));
            // 
            // mManageESXHostText
            // 
            this.mManageESXHostText.AccessibleDescription = resources.GetString("mManageESXHostText.AccessibleDescription");
            this.mManageESXHostText.AccessibleName = resources.GetString("mManageESXHostText.AccessibleName");
            this.mManageESXHostText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mManageESXHostText.Anchor")));
            this.mManageESXHostText.AutoSize = ((bool)(resources.GetObject("mManageESXHostText.AutoSize")));
            this.mManageESXHostText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mManageESXHostText.Dock")));
            this.mManageESXHostText.Enabled = ((bool)(resources.GetObject("mManageESXHostText.Enabled")));
            this.mManageESXHostText.Font = ((System.Drawing.Font)(resources.GetObject("mManageESXHostText.Font")));
            this.mManageESXHostText.Image = ((System.Drawing.Image)(resources.GetObject("mManageESXHostText.Image")));
            this.mManageESXHostText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mManageESXHostText.ImageAlign")));
            this.mManageESXHostText.ImageIndex = ((int)(resources.GetObject("mManageESXHostText.ImageIndex")));
            this.mManageESXHostText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mManageESXHostText.ImeMode")));
            this.mManageESXHostText.Location = ((System.Drawing.Point)(resources.GetObject("mManageESXHostText.Location")));
            this.mManageESXHostText.Name = "mManageESXHostText";
            this.mManageESXHostText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mManageESXHostText.RightToLeft")));
            this.mManageESXHostText.Size = ((System.Drawing.Size)(resources.GetObject("mManageESXHostText.Size")));
            this.mManageESXHostText.TabIndex = ((int)(resources.GetObject("mManageESXHostText.TabIndex")));
            this.mManageESXHostText.Text = resources.GetString("mManageESXHostText.Text");
            this.mManageESXHostText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mManageESXHostText.TextAlign")));
            this.mManageESXHostText.Visible = ((bool)(resources.GetObject("mManageESXHostText.Visible")));
            // 
            // mDistributedResourceSchedulerText
            // 
            this.mDistributedResourceSchedulerText.AccessibleDescription = resources.GetString("mDistributedResourceSchedulerText.AccessibleDescription");
            this.mDistributedResourceSchedulerText.AccessibleName = resources.GetString("mDistributedResourceSchedulerText.AccessibleName");
            this.mDistributedResourceSchedulerText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDistributedResourceSchedulerText.Anchor")));
            this.mDistributedResourceSchedulerText.AutoSize = ((bool)(resources.GetObject("mDistributedResourceSchedulerText.AutoSize")));
            this.mDistributedResourceSchedulerText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDistributedResourceSchedulerText.Dock")));
            this.mDistributedResourceSchedulerText.Enabled = ((bool)(resources.GetObject("mDistributedResourceSchedulerText.Enabled")));
            this.mDistributedResourceSchedulerText.Font = ((System.Drawing.Font)(resources.GetObject("mDistributedResourceSchedulerText.Font")));
            this.mDistributedResourceSchedulerText.Image = ((System.Drawing.Image)(resources.GetObject("mDistributedResourceSchedulerText.Image")));
            this.mDistributedResourceSchedulerText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDistributedResourceSchedulerText.ImageAlign")));
            this.mDistributedResourceSchedulerText.ImageIndex = ((int)(resources.GetObject("mDistributedResourceSchedulerText.ImageIndex")));
            this.mDistributedResourceSchedulerText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDistributedResourceSchedulerText.ImeMode")));
            this.mDistributedResourceSchedulerText.Location = ((System.Drawing.Point)(resources.GetObject("mDistributedResourceSchedulerText.Location")));
            this.mDistributedResourceSchedulerText.Name = "mDistributedResourceSchedulerText";
            this.mDistributedResourceSchedulerText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDistributedResourceSchedulerText.RightToLeft")));
            this.mDistributedResourceSchedulerText.Size = ((System.Drawing.Size)(resources.GetObject("mDistributedResourceSchedulerText.Size")));
            this.mDistributedResourceSchedulerText.TabIndex = ((int)(resources.GetObject("mDistributedResourceSchedulerText.TabIndex")));
            this.mDistributedResourceSchedulerText.Text = resources.GetString("mDistributedResourceSchedulerText.Text");
            this.mDistributedResourceSchedulerText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDistributedResourceSchedulerText.TextAlign")));
            this.mDistributedResourceSchedulerText.Visible = ((bool)(resources.GetObject("mDistributedResourceSchedulerText.Visible")));
            // 
            // mDistributedResourceSchedulerLabel
            // 
            this.mDistributedResourceSchedulerLabel.AccessibleDescription = resources.GetString("mDistributedResourceSchedulerLabel.AccessibleDescription");
            this.mDistributedResourceSchedulerLabel.AccessibleName = resources.GetString("mDistributedResourceSchedulerLabel.AccessibleName");
            this.mDistributedResourceSchedulerLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDistributedResourceSchedulerLabel.Anchor")));
            this.mDistributedResourceSchedulerLabel.AutoSize = ((bool)(resources.GetObject("mDistributedResourceSchedulerLabel.AutoSize")));
            this.mDistributedResourceSchedulerLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDistributedResourceSchedulerLabel.Dock")));
            this.mDistributedResourceSchedulerLabel.Enabled = ((bool)(resources.GetObject("mDistributedResourceSchedulerLabel.Enabled")));
            this.mDistributedResourceSchedulerLabel.Font = ((System.Drawing.Font)(resources.GetObject("mDistributedResourceSchedulerLabel.Font")));
            this.mDistributedResourceSchedulerLabel.Image = ((System.Drawing.Image)(resources.GetObject("mDistributedResourceSchedulerLabel.Image")));
            this.mDistributedResourceSchedulerLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDistributedResourceSchedulerLabel.ImageAlign")));
            this.mDistributedResourceSchedulerLabel.ImageIndex = ((int)(resources.GetObject("mDistributedResourceSchedulerLabel.ImageIndex")));
            this.mDistributedResourceSchedulerLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDistributedResourceSchedulerLabel.ImeMode")));
            this.mDistributedResourceSchedulerLabel.Location = ((System.Drawing.Point)(resources.GetObject("mDistributedResourceSchedulerLabel.Location")));
            this.mDistributedResourceSchedulerLabel.Name = "mDistributedResourceSchedulerLabel";
            this.mDistributedResourceSchedulerLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDistributedResourceSchedulerLabel.RightToLeft")));
            this.mDistributedResourceSchedulerLabel.Size = ((System.Drawing.Size)(resources.GetObject("mDistributedResourceSchedulerLabel.Size")));
            this.mDistributedResourceSchedulerLabel.TabIndex = ((int)(resources.GetObject("mDistributedResourceSchedulerLabel.TabIndex")));
            this.mDistributedResourceSchedulerLabel.Text = resources.GetString("mDistributedResourceSchedulerLabel.Text");
            this.mDistributedResourceSchedulerLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDistributedResourceSchedulerLabel.TextAlign")));
            this.mDistributedResourceSchedulerLabel.Visible = ((bool)(resources.GetObject("mDistributedResourceSchedulerLabel.Visible")));
            // 
            // miSCSILabel
            // 
            this.miSCSILabel.AccessibleDescription = resources.GetString("miSCSILabel.AccessibleDescription");
            this.miSCSILabel.AccessibleName = resources.GetString("miSCSILabel.AccessibleName");
            this.miSCSILabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("miSCSILabel.Anchor")));
            this.miSCSILabel.AutoSize = ((bool)(resources.GetObject("miSCSILabel.AutoSize")));
            this.miSCSILabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("miSCSILabel.Dock")));
            this.miSCSILabel.Enabled = ((bool)(resources.GetObject("miSCSILabel.Enabled")));
            this.miSCSILabel.Font = ((System.Drawing.Font)(resources.GetObject("miSCSILabel.Font")));
            this.miSCSILabel.Image = ((System.Drawing.Image)(resources.GetObject("miSCSILabel.Image")));
            this.miSCSILabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("miSCSILabel.ImageAlign")));
            this.miSCSILabel.ImageIndex = ((int)(resources.GetObject("miSCSILabel.ImageIndex")));
            this.miSCSILabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("miSCSILabel.ImeMode")));
            this.miSCSILabel.Location = ((System.Drawing.Point)(resources.GetObject("miSCSILabel.Location")));
            this.miSCSILabel.Name = "miSCSILabel";
            this.miSCSILabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("miSCSILabel.RightToLeft")));
            this.miSCSILabel.Size = ((System.Drawing.Size)(resources.GetObject("miSCSILabel.Size")));
            this.miSCSILabel.TabIndex = ((int)(resources.GetObject("miSCSILabel.TabIndex")));
            this.miSCSILabel.Text = resources.GetString("miSCSILabel.Text");
            this.miSCSILabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("miSCSILabel.TextAlign")));
            this.miSCSILabel.Visible = ((bool)(resources.GetObject("miSCSILabel.Visible")));
            // 
            // miSCSIText
            // 
            this.miSCSIText.AccessibleDescription = resources.GetString("miSCSIText.AccessibleDescription");
            this.miSCSIText.AccessibleName = resources.GetString("miSCSIText.AccessibleName");
            this.miSCSIText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("miSCSIText.Anchor")));
            this.miSCSIText.AutoSize = ((bool)(resources.GetObject("miSCSIText.AutoSize")));
            this.miSCSIText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("miSCSIText.Dock")));
            this.miSCSIText.Enabled = ((bool)(resources.GetObject("miSCSIText.Enabled")));
            this.miSCSIText.Font = ((System.Drawing.Font)(resources.GetObject("miSCSIText.Font")));
            this.miSCSIText.Image = ((System.Drawing.Image)(resources.GetObject("miSCSIText.Image")));
            this.miSCSIText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("miSCSIText.ImageAlign")));
            this.miSCSIText.ImageIndex = ((int)(resources.GetObject("miSCSIText.ImageIndex")));
            this.miSCSIText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("miSCSIText.ImeMode")));
            this.miSCSIText.Location = ((System.Drawing.Point)(resources.GetObject("miSCSIText.Location")));
            this.miSCSIText.Name = "miSCSIText";
            this.miSCSIText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("miSCSIText.RightToLeft")));
            this.miSCSIText.Size = ((System.Drawing.Size)(resources.GetObject("miSCSIText.Size")));
            this.miSCSIText.TabIndex = ((int)(resources.GetObject("miSCSIText.TabIndex")));
            this.miSCSIText.Text = resources.GetString("miSCSIText.Text");
            this.miSCSIText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("miSCSIText.TextAlign")));
            this.miSCSIText.Visible = ((bool)(resources.GetObject("miSCSIText.Visible")));
            // 
            // mNASLabel
            // 
            this.mNASLabel.AccessibleDescription = resources.GetString("mNASLabel.AccessibleDescription");
            this.mNASLabel.AccessibleName = resources.GetString("mNASLabel.AccessibleName");
            this.mNASLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNASLabel.Anchor")));
            this.mNASLabel.AutoSize = ((bool)(resources.GetObject("mNASLabel.AutoSize")));
            this.mNASLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNASLabel.Dock")));
            this.mNASLabel.Enabled = ((bool)(resources.GetObject("mNASLabel.Enabled")));
            this.mNASLabel.Font = ((System.Drawing.Font)(resources.GetObject("mNASLabel.Font")));
            this.mNASLabel.Image = ((System.Drawing.Image)(resources.GetObject("mNASLabel.Image")));
            this.mNASLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNASLabel.ImageAlign")));
            this.mNASLabel.ImageIndex = ((int)(resources.GetObject("mNASLabel.ImageIndex")));
            this.mNASLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNASLabel.ImeMode")));
            this.mNASLabel.Location = ((System.Drawing.Point)(resources.GetObject("mNASLabel.Location")));
            this.mNASLabel.Name = "mNASLabel";
            this.mNASLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNASLabel.RightToLeft")));
            this.mNASLabel.Size = ((System.Drawing.Size)(resources.GetObject("mNASLabel.Size")));
            this.mNASLabel.TabIndex = ((int)(resources.GetObject("mNASLabel.TabIndex")));
            this.mNASLabel.Text = resources.GetString("mNASLabel.Text");
            this.mNASLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNASLabel.TextAlign")));
            this.mNASLabel.Visible = ((bool)(resources.GetObject("mNASLabel.Visible")));
            // 
            // mNASText
            // 
            this.mNASText.AccessibleDescription = resources.GetString("mNASText.AccessibleDescription");
            this.mNASText.AccessibleName = resources.GetString("mNASText.AccessibleName");
            this.mNASText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNASText.Anchor")));
            this.mNASText.AutoSize = ((bool)(resources.GetObject("mNASText.AutoSize")));
            this.mNASText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNASText.Dock")));
            this.mNASText.Enabled = ((bool)(resources.GetObject("mNASText.Enabled")));
            this.mNASText.Font = ((System.Drawing.Font)(resources.GetObject("mNASText.Font")));
            this.mNASText.Image = ((System.Drawing.Image)(resources.GetObject("mNASText.Image")));
            this.mNASText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNASText.ImageAlign")));
            this.mNASText.ImageIndex = ((int)(resources.GetObject("mNASText.ImageIndex")));
            this.mNASText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNASText.ImeMode")));
            this.mNASText.Location = ((System.Drawing.Point)(resources.GetObject("mNASText.Location")));
            this.mNASText.Name = "mNASText";
            this.mNASText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNASText.RightToLeft")));
            this.mNASText.Size = ((System.Drawing.Size)(resources.GetObject("mNASText.Size")));
            this.mNASText.TabIndex = ((int)(resources.GetObject("mNASText.TabIndex")));
            this.mNASText.Text = resources.GetString("mNASText.Text");
            this.mNASText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mNASText.TextAlign")));
            this.mNASText.Visible = ((bool)(resources.GetObject("mNASText.Visible")));
            // 
            // mBackupLabel
            // 
            this.mBackupLabel.AccessibleDescription = resources.GetString("mBackupLabel.AccessibleDescription");
            this.mBackupLabel.AccessibleName = resources.GetString("mBackupLabel.AccessibleName");
            this.mBackupLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBackupLabel.Anchor")));
            this.mBackupLabel.AutoSize = ((bool)(resources.GetObject("mBackupLabel.AutoSize")));
            this.mBackupLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBackupLabel.Dock")));
            this.mBackupLabel.Enabled = ((bool)(resources.GetObject("mBackupLabel.Enabled")));
            this.mBackupLabel.Font = ((System.Drawing.Font)(resources.GetObject("mBackupLabel.Font")));
            this.mBackupLabel.Image = ((System.Drawing.Image)(resources.GetObject("mBackupLabel.Image")));
            this.mBackupLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBackupLabel.ImageAlign")));
            this.mBackupLabel.ImageIndex = ((int)(resources.GetObject("mBackupLabel.ImageIndex")));
            this.mBackupLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBackupLabel.ImeMode")));
            this.mBackupLabel.Location = ((System.Drawing.Point)(resources.GetObject("mBackupLabel.Location")));
            this.mBackupLabel.Name = "mBackupLabel";
            this.mBackupLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBackupLabel.RightToLeft")));
            this.mBackupLabel.Size = ((System.Drawing.Size)(resources.GetObject("mBackupLabel.Size")));
            this.mBackupLabel.TabIndex = ((int)(resources.GetObject("mBackupLabel.TabIndex")));
            this.mBackupLabel.Text = resources.GetString("mBackupLabel.Text");
            this.mBackupLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBackupLabel.TextAlign")));
            this.mBackupLabel.Visible = ((bool)(resources.GetObject("mBackupLabel.Visible")));
            // 
            // mBackupText
            // 
            this.mBackupText.AccessibleDescription = resources.GetString("mBackupText.AccessibleDescription");
            this.mBackupText.AccessibleName = resources.GetString("mBackupText.AccessibleName");
            this.mBackupText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBackupText.Anchor")));
            this.mBackupText.AutoSize = ((bool)(resources.GetObject("mBackupText.AutoSize")));
            this.mBackupText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBackupText.Dock")));
            this.mBackupText.Enabled = ((bool)(resources.GetObject("mBackupText.Enabled")));
            this.mBackupText.Font = ((System.Drawing.Font)(resources.GetObject("mBackupText.Font")));
            this.mBackupText.Image = ((System.Drawing.Image)(resources.GetObject("mBackupText.Image")));
            this.mBackupText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBackupText.ImageAlign")));
            this.mBackupText.ImageIndex = ((int)(resources.GetObject("mBackupText.ImageIndex")));
            this.mBackupText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBackupText.ImeMode")));
            this.mBackupText.Location = ((System.Drawing.Point)(resources.GetObject("mBackupText.Location")));
            this.mBackupText.Name = "mBackupText";
            this.mBackupText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBackupText.RightToLeft")));
            this.mBackupText.Size = ((System.Drawing.Size)(resources.GetObject("mBackupText.Size")));
            this.mBackupText.TabIndex = ((int)(resources.GetObject("mBackupText.TabIndex")));
            this.mBackupText.Text = resources.GetString("mBackupText.Text");
            this.mBackupText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBackupText.TextAlign")));
            this.mBackupText.Visible = ((bool)(resources.GetObject("mBackupText.Visible")));
            // 
            // mVCServerLabel
            // 
            this.mVCServerLabel.AccessibleDescription = resources.GetString("mVCServerLabel.AccessibleDescription");
            this.mVCServerLabel.AccessibleName = resources.GetString("mVCServerLabel.AccessibleName");
            this.mVCServerLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mVCServerLabel.Anchor")));
            this.mVCServerLabel.AutoSize = ((bool)(resources.GetObject("mVCServerLabel.AutoSize")));
            this.mVCServerLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mVCServerLabel.Dock")));
            this.mVCServerLabel.Enabled = ((bool)(resources.GetObject("mVCServerLabel.Enabled")));
            this.mVCServerLabel.Font = ((System.Drawing.Font)(resources.GetObject("mVCServerLabel.Font")));
            this.mVCServerLabel.Image = ((System.Drawing.Image)(resources.GetObject("mVCServerLabel.Image")));
            this.mVCServerLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVCServerLabel.ImageAlign")));
            this.mVCServerLabel.ImageIndex = ((int)(resources.GetObject("mVCServerLabel.ImageIndex")));
            this.mVCServerLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mVCServerLabel.ImeMode")));
            this.mVCServerLabel.Location = ((System.Drawing.Point)(resources.GetObject("mVCServerLabel.Location")));
            this.mVCServerLabel.Name = "mVCServerLabel";
            this.mVCServerLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mVCServerLabel.RightToLeft")));
            this.mVCServerLabel.Size = ((System.Drawing.Size)(resources.GetObject("mVCServerLabel.Size")));
            this.mVCServerLabel.TabIndex = ((int)(resources.GetObject("mVCServerLabel.TabIndex")));
            this.mVCServerLabel.Text = resources.GetString("mVCServerLabel.Text");
            this.mVCServerLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVCServerLabel.TextAlign")));
            this.mVCServerLabel.Visible = ((bool)(resources.GetObject("mVCServerLabel.Visible")));
            // 
            // mVCServerText
            // 
            this.mVCServerText.AccessibleDescription = resources.GetString("mVCServerText.AccessibleDescription");
            this.mVCServerText.AccessibleName = resources.GetString("mVCServerText.AccessibleName");
            this.mVCServerText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mVCServerText.Anchor")));
            this.mVCServerText.AutoSize = ((bool)(resources.GetObject("mVCServerText.AutoSize")));
            this.mVCServerText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mVCServerText.Dock")));
            this.mVCServerText.Enabled = ((bool)(resources.GetObject("mVCServerText.Enabled")));
            this.mVCServerText.Font = ((System.Drawing.Font)(resources.GetObject("mVCServerText.Font")));
            this.mVCServerText.Image = ((System.Drawing.Image)(resources.GetObject("mVCServerText.Image")));
            this.mVCServerText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVCServerText.ImageAlign")));
            this.mVCServerText.ImageIndex = ((int)(resources.GetObject("mVCServerText.ImageIndex")));
            this.mVCServerText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mVCServerText.ImeMode")));
            this.mVCServerText.Location = ((System.Drawing.Point)(resources.GetObject("mVCServerText.Location")));
            this.mVCServerText.Name = "mVCServerText";
            this.mVCServerText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mVCServerText.RightToLeft")));
            this.mVCServerText.Size = ((System.Drawing.Size)(resources.GetObject("mVCServerText.Size")));
            this.mVCServerText.TabIndex = ((int)(resources.GetObject("mVCServerText.TabIndex")));
            this.mVCServerText.Text = resources.GetString("mVCServerText.Text");
            this.mVCServerText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVCServerText.TextAlign")));
            this.mVCServerText.Visible = ((bool)(resources.GetObject("mVCServerText.Visible")));
            // 
            // mManageGSXHostLabel
            // 
            this.mManageGSXHostLabel.AccessibleDescription = resources.GetString("mManageGSXHostLabel.AccessibleDescription");
            this.mManageGSXHostLabel.AccessibleName = resources.GetString("mManageGSXHostLabel.AccessibleName");
            this.mManageGSXHostLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mManageGSXHostLabel.Anchor")));
            this.mManageGSXHostLabel.AutoSize = ((bool)(resources.GetObject("mManageGSXHostLabel.AutoSize")));
            this.mManageGSXHostLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mManageGSXHostLabel.Dock")));
            this.mManageGSXHostLabel.Enabled = ((bool)(resources.GetObject("mManageGSXHostLabel.Enabled")));
            this.mManageGSXHostLabel.Font = ((System.Drawing.Font)(resources.GetObject("mManageGSXHostLabel.Font")));
            this.mManageGSXHostLabel.Image = ((System.Drawing.Image)(resources.GetObject("mManageGSXHostLabel.Image")));
            this.mManageGSXHostLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mManageGSXHostLabel.ImageAlign")));
            this.mManageGSXHostLabel.ImageIndex = ((int)(resources.GetObject("mManageGSXHostLabel.ImageIndex")));
            this.mManageGSXHostLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mManageGSXHostLabel.ImeMode")));
            this.mManageGSXHostLabel.Location = ((System.Drawing.Point)(resources.GetObject("mManageGSXHostLabel.Location")));
            this.mManageGSXHostLabel.Name = "mManageGSXHostLabel";
            this.mManageGSXHostLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mManageGSXHostLabel.RightToLeft")));
            this.mManageGSXHostLabel.Size = ((System.Drawing.Size)(resources.GetObject("mManageGSXHostLabel.Size")));
            this.mManageGSXHostLabel.TabIndex = ((int)(resources.GetObject("mManageGSXHostLabel.TabIndex")));
            this.mManageGSXHostLabel.Text = resources.GetString("mManageGSXHostLabel.Text");
            this.mManageGSXHostLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mManageGSXHostLabel.TextAlign")));
            this.mManageGSXHostLabel.Visible = ((bool)(resources.GetObject("mManageGSXHostLabel.Visible")));
            // 
            // mManageGSXHostText
            // 
            this.mManageGSXHostText.AccessibleDescription = resources.GetString("mManageGSXHostText.AccessibleDescription");
            this.mManageGSXHostText.AccessibleName = resources.GetString("mManageGSXHostText.AccessibleName");
            this.mManageGSXHostText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mManageGSXHostText.Anchor")));
            this.mManageGSXHostText.AutoSize = ((bool)(resources.GetObject("mManageGSXHostText.AutoSize")));
            this.mManageGSXHostText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mManageGSXHostText.Dock")));
            this.mManageGSXHostText.Enabled = ((bool)(resources.GetObject("mManageGSXHostText.Enabled")));
            this.mManageGSXHostText.Font = ((System.Drawing.Font)(resources.GetObject("mManageGSXHostText.Font")));
            this.mManageGSXHostText.Image = ((System.Drawing.Image)(resources.GetObject("mManageGSXHostText.Image")));
            this.mManageGSXHostText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mManageGSXHostText.ImageAlign")));
            this.mManageGSXHostText.ImageIndex = ((int)(resources.GetObject("mManageGSXHostText.ImageIndex")));
            this.mManageGSXHostText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mManageGSXHostText.ImeMode")));
            this.mManageGSXHostText.Location = ((System.Drawing.Point)(resources.GetObject("mManageGSXHostText.Location")));
            this.mManageGSXHostText.Name = "mManageGSXHostText";
            this.mManageGSXHostText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mManageGSXHostText.RightToLeft")));
            this.mManageGSXHostText.Size = ((System.Drawing.Size)(resources.GetObject("mManageGSXHostText.Size")));
            this.mManageGSXHostText.TabIndex = ((int)(resources.GetObject("mManageGSXHostText.TabIndex")));
            this.mManageGSXHostText.Text = resources.GetString("mManageGSXHostText.Text");
            this.mManageGSXHostText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mManageGSXHostText.TextAlign")));
            this.mManageGSXHostText.Visible = ((bool)(resources.GetObject("mManageGSXHostText.Visible")));
            // 
            // HostLicensePanel
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.mVCServerText);
            this.Controls.Add(this.mLicenseServerText);
            this.Controls.Add(this.mLicenseServerLabel);
            this.Controls.Add(this.mLicenseSourceLabel);
            this.Controls.Add(this.mHostLicenseFileText);
            this.Controls.Add(this.mHostLicenseFileLabel);
            this.Controls.Add(this.mESXHostText);
            this.Controls.Add(this.mHostFeaturesLabel);
            this.Controls.Add(this.mESXHostLabel);
            this.Controls.Add(this.mVirtualSMPLabel);
            this.Controls.Add(this.mVirtualSMPText);
            this.Controls.Add(this.mStorageAreaNetworkLabel);
            this.Controls.Add(this.mStorageAreaNetworkText);
			this.Controls.Add(this.mDistributedAvailibilityServiceText);
			this.Controls.Add(this.mDistributedAvailibilityServiceLabel);
			this.Controls.Add(this.mVMotionText);
			this.Controls.Add(this.mVMotionLabel);
            this.Controls.Add(this.mManageESXHostLabel);
            this.Controls.Add(this.mVCFeaturesLabel);
            this.Controls.Add(this.mManageESXHostText);
			this.Controls.Add(this.mDistributedResourceSchedulerText);
			this.Controls.Add(this.mDistributedResourceSchedulerLabel);
			this.Controls.Add(this.miSCSILabel);
			this.Controls.Add(this.miSCSIText);
			this.Controls.Add(this.mNASLabel);
			this.Controls.Add(this.mNASText);
			this.Controls.Add(this.mBackupLabel);
            this.Controls.Add(this.mBackupText);
            this.Controls.Add(this.mVCServerLabel);
            this.Controls.Add(this.mManageGSXHostLabel);
            this.Controls.Add(this.mManageGSXHostText);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "HostLicensePanel";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false); 
        } 
        #endregion
    }
}
