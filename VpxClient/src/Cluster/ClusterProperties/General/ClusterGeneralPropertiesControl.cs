/*
 * Shows one cluster's name in a text box and two feature check boxes, with layout, text and
 * accessibility values loaded from the form's resources in InitializeComponent. The caller
 * constructs the control, hands an editor to Attach, and then shows it. OnLoad uses that editor to
 * tie the text box and both check boxes to the editor's values through a single binder. The
 * ClusterName property reads the text box rather than the editor.
 */
namespace VpxClient.Cluster.ClusterProperties.General
{
    /// <summary>
    /// Edits one cluster through an editor supplied by Attach.
    /// </summary>
    internal class ClusterGeneralPropertiesControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Set only by Attach and first dereferenced in OnLoad, so it must be assigned before the
        /// control loads.
        /// </summary>
        private VpxClient.Cluster.ClusterProperties.General.IClusterEditor mClusterEditor;
        private System.Windows.Forms.GroupBox mClusterNameGroupBox;
        private System.Windows.Forms.TextBox mClusterNameTextBox;
        private System.Windows.Forms.GroupBox mClusterFeaturesGroupBox;
        private System.Windows.Forms.Label mStaticEnableDasLabel;
        private System.Windows.Forms.CheckBox mEnableDasCheckBox;
        private System.Windows.Forms.Label mStaticEnableDrsLabel;
        private System.Windows.Forms.CheckBox mEnableDrsCheckBox;
        /// <summary>
        /// Created together with the control and shared by all three bindings made in OnLoad.
        /// </summary>
        private VpxClient.Common.ControlBinding.ControlBinder mControlBinder = new VpxClient.Common.ControlBinding.ControlBinder();

        /// <summary>
        /// Stays null because InitializeComponent never assigns it, so Dispose skips its branch.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ClusterGeneralPropertiesControl()
        {
            InitializeComponent();

            // Overrides the label text set from the form's resources in InitializeComponent, so
            // this must run after that call or the localized description would be replaced.
            mStaticEnableDrsLabel.Text = VpxClient.Common.Localization.Resource.GetString("Cluster.Drs.Description");
        }

        public void Attach(VpxClient.Cluster.ClusterProperties.General.IClusterEditor clusterEditor)
        {
            // Only asserted in debug builds; a null editor here surfaces later in OnLoad.
            VpxDebug.Assert(null != clusterEditor);
            mClusterEditor = clusterEditor;
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            VpxDebug.Assert(null != mClusterEditor);

            // Binding waits for OnLoad because Attach is only called after construction; the
            // editor must be attached before the control is first shown.
            mControlBinder.Bind(mClusterEditor.ClusterDasEditor.EnableService, mEnableDasCheckBox);
            mControlBinder.Bind(mClusterEditor.ClusterDrsEditor.EnableService, mEnableDrsCheckBox);
            mControlBinder.Bind(mClusterEditor.ClusterName, mClusterNameTextBox);
        }
                 
        /// <summary>
        /// Reads the text box directly, so it reflects what the user typed even before the binder
        /// pushes the value to the editor.
        /// </summary>
        public string ClusterName
        {
            get
            {
                // Returns the raw current text, possibly empty, with no trimming or validation.
                return mClusterNameTextBox.Text;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases owned components only on an explicit dispose, not when called with
            // disposing false.
            if (disposing && components != null)
            {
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
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ClusterGeneralPropertiesControl));
		this.mClusterNameGroupBox = new System.Windows.Forms.GroupBox();
		this.mClusterNameTextBox = new System.Windows.Forms.TextBox();
		this.mClusterFeaturesGroupBox = new System.Windows.Forms.GroupBox();
		this.mStaticEnableDasLabel = new System.Windows.Forms.Label();
		this.mEnableDasCheckBox = new System.Windows.Forms.CheckBox();
		this.mStaticEnableDrsLabel = new System.Windows.Forms.Label();
		this.mEnableDrsCheckBox = new System.Windows.Forms.CheckBox();
		this.mClusterNameGroupBox.SuspendLayout();
		this.mClusterFeaturesGroupBox.SuspendLayout();
		this.SuspendLayout();
		//
		// mClusterNameGroupBox
		//
		this.mClusterNameGroupBox.AccessibleDescription = resources.GetString("mClusterNameGroupBox.AccessibleDescription");
		this.mClusterNameGroupBox.AccessibleName = resources.GetString("mClusterNameGroupBox.AccessibleName");
		this.mClusterNameGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mClusterNameGroupBox.Anchor")));
		this.mClusterNameGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mClusterNameGroupBox.BackgroundImage")));
		this.mClusterNameGroupBox.Controls.Add(this.mClusterNameTextBox);
		this.mClusterNameGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mClusterNameGroupBox.Dock")));
		this.mClusterNameGroupBox.Enabled = ((bool)(resources.GetObject("mClusterNameGroupBox.Enabled")));
		this.mClusterNameGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mClusterNameGroupBox.Font")));
		this.mClusterNameGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mClusterNameGroupBox.ImeMode")));
		this.mClusterNameGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mClusterNameGroupBox.Location")));
		this.mClusterNameGroupBox.Name = "mClusterNameGroupBox";
		this.mClusterNameGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mClusterNameGroupBox.RightToLeft")));
		this.mClusterNameGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mClusterNameGroupBox.Size")));
		this.mClusterNameGroupBox.TabIndex = ((int)(resources.GetObject("mClusterNameGroupBox.TabIndex")));
		this.mClusterNameGroupBox.TabStop = false;
		this.mClusterNameGroupBox.Text = resources.GetString("mClusterNameGroupBox.Text");
		this.mClusterNameGroupBox.Visible = ((bool)(resources.GetObject("mClusterNameGroupBox.Visible")));
		//
		// mClusterNameTextBox
		//
		this.mClusterNameTextBox.AccessibleDescription = resources.GetString("mClusterNameTextBox.AccessibleDescription");
		this.mClusterNameTextBox.AccessibleName = resources.GetString("mClusterNameTextBox.AccessibleName");
		this.mClusterNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mClusterNameTextBox.Anchor")));
		this.mClusterNameTextBox.AutoSize = ((bool)(resources.GetObject("mClusterNameTextBox.AutoSize")));
		this.mClusterNameTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mClusterNameTextBox.BackgroundImage")));
		this.mClusterNameTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mClusterNameTextBox.Dock")));
		this.mClusterNameTextBox.Enabled = ((bool)(resources.GetObject("mClusterNameTextBox.Enabled")));
		this.mClusterNameTextBox.Font = ((System.Drawing.Font)(resources.GetObject("mClusterNameTextBox.Font")));
		this.mClusterNameTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mClusterNameTextBox.ImeMode")));
		this.mClusterNameTextBox.Location = ((System.Drawing.Point)(resources.GetObject("mClusterNameTextBox.Location")));
		this.mClusterNameTextBox.MaxLength = ((int)(resources.GetObject("mClusterNameTextBox.MaxLength")));
		this.mClusterNameTextBox.Multiline = ((bool)(resources.GetObject("mClusterNameTextBox.Multiline")));
		this.mClusterNameTextBox.Name = "mClusterNameTextBox";
		this.mClusterNameTextBox.PasswordChar = ((char)(resources.GetObject("mClusterNameTextBox.PasswordChar")));
		this.mClusterNameTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mClusterNameTextBox.RightToLeft")));
		this.mClusterNameTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mClusterNameTextBox.ScrollBars")));
		this.mClusterNameTextBox.Size = ((System.Drawing.Size)(resources.GetObject("mClusterNameTextBox.Size")));
		this.mClusterNameTextBox.TabIndex = ((int)(resources.GetObject("mClusterNameTextBox.TabIndex")));
		this.mClusterNameTextBox.Text = resources.GetString("mClusterNameTextBox.Text");
		this.mClusterNameTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mClusterNameTextBox.TextAlign")));
		this.mClusterNameTextBox.Visible = ((bool)(resources.GetObject("mClusterNameTextBox.Visible")));
		this.mClusterNameTextBox.WordWrap = ((bool)(resources.GetObject("mClusterNameTextBox.WordWrap")));
		//
		// mClusterFeaturesGroupBox
		//
		this.mClusterFeaturesGroupBox.AccessibleDescription = resources.GetString("mClusterFeaturesGroupBox.AccessibleDescription");
		this.mClusterFeaturesGroupBox.AccessibleName = resources.GetString("mClusterFeaturesGroupBox.AccessibleName");
		this.mClusterFeaturesGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mClusterFeaturesGroupBox.Anchor")));
		this.mClusterFeaturesGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mClusterFeaturesGroupBox.BackgroundImage")));
		this.mClusterFeaturesGroupBox.Controls.Add(this.mStaticEnableDasLabel);
		this.mClusterFeaturesGroupBox.Controls.Add(this.mEnableDasCheckBox);
		this.mClusterFeaturesGroupBox.Controls.Add(this.mStaticEnableDrsLabel);
		this.mClusterFeaturesGroupBox.Controls.Add(this.mEnableDrsCheckBox);
		this.mClusterFeaturesGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mClusterFeaturesGroupBox.Dock")));
		this.mClusterFeaturesGroupBox.Enabled = ((bool)(resources.GetObject("mClusterFeaturesGroupBox.Enabled")));
		this.mClusterFeaturesGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mClusterFeaturesGroupBox.Font")));
		this.mClusterFeaturesGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mClusterFeaturesGroupBox.ImeMode")));
		this.mClusterFeaturesGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mClusterFeaturesGroupBox.Location")));
		this.mClusterFeaturesGroupBox.Name = "mClusterFeaturesGroupBox";
		this.mClusterFeaturesGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mClusterFeaturesGroupBox.RightToLeft")));
		this.mClusterFeaturesGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mClusterFeaturesGroupBox.Size")));
		this.mClusterFeaturesGroupBox.TabIndex = ((int)(resources.GetObject("mClusterFeaturesGroupBox.TabIndex")));
		this.mClusterFeaturesGroupBox.TabStop = false;
		this.mClusterFeaturesGroupBox.Text = resources.GetString("mClusterFeaturesGroupBox.Text");
		this.mClusterFeaturesGroupBox.Visible = ((bool)(resources.GetObject("mClusterFeaturesGroupBox.Visible")));
		//
		// mStaticEnableDasLabel
		//
		this.mStaticEnableDasLabel.AccessibleDescription = resources.GetString("mStaticEnableDasLabel.AccessibleDescription");
		this.mStaticEnableDasLabel.AccessibleName = resources.GetString("mStaticEnableDasLabel.AccessibleName");
		this.mStaticEnableDasLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticEnableDasLabel.Anchor")));
		this.mStaticEnableDasLabel.AutoSize = ((bool)(resources.GetObject("mStaticEnableDasLabel.AutoSize")));
		this.mStaticEnableDasLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticEnableDasLabel.Dock")));
		this.mStaticEnableDasLabel.Enabled = ((bool)(resources.GetObject("mStaticEnableDasLabel.Enabled")));
		this.mStaticEnableDasLabel.Font = ((System.Drawing.Font)(resources.GetObject("mStaticEnableDasLabel.Font")));
		this.mStaticEnableDasLabel.Image = ((System.Drawing.Image)(resources.GetObject("mStaticEnableDasLabel.Image")));
		this.mStaticEnableDasLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticEnableDasLabel.ImageAlign")));
		this.mStaticEnableDasLabel.ImageIndex = ((int)(resources.GetObject("mStaticEnableDasLabel.ImageIndex")));
		this.mStaticEnableDasLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticEnableDasLabel.ImeMode")));
		this.mStaticEnableDasLabel.Location = ((System.Drawing.Point)(resources.GetObject("mStaticEnableDasLabel.Location")));
		this.mStaticEnableDasLabel.Name = "mStaticEnableDasLabel";
		this.mStaticEnableDasLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticEnableDasLabel.RightToLeft")));
		this.mStaticEnableDasLabel.Size = ((System.Drawing.Size)(resources.GetObject("mStaticEnableDasLabel.Size")));
		this.mStaticEnableDasLabel.TabIndex = ((int)(resources.GetObject("mStaticEnableDasLabel.TabIndex")));
		this.mStaticEnableDasLabel.Text = resources.GetString("mStaticEnableDasLabel.Text");
		this.mStaticEnableDasLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticEnableDasLabel.TextAlign")));
		this.mStaticEnableDasLabel.Visible = ((bool)(resources.GetObject("mStaticEnableDasLabel.Visible")));
		//
		// mEnableDasCheckBox
		//
		this.mEnableDasCheckBox.AccessibleDescription = resources.GetString("mEnableDasCheckBox.AccessibleDescription");
		this.mEnableDasCheckBox.AccessibleName = resources.GetString("mEnableDasCheckBox.AccessibleName");
		this.mEnableDasCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mEnableDasCheckBox.Anchor")));
		this.mEnableDasCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mEnableDasCheckBox.Appearance")));
		this.mEnableDasCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mEnableDasCheckBox.BackgroundImage")));
		this.mEnableDasCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEnableDasCheckBox.CheckAlign")));
		this.mEnableDasCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mEnableDasCheckBox.Dock")));
		this.mEnableDasCheckBox.Enabled = ((bool)(resources.GetObject("mEnableDasCheckBox.Enabled")));
		this.mEnableDasCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mEnableDasCheckBox.FlatStyle")));
		this.mEnableDasCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("mEnableDasCheckBox.Font")));
		this.mEnableDasCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("mEnableDasCheckBox.Image")));
		this.mEnableDasCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEnableDasCheckBox.ImageAlign")));
		this.mEnableDasCheckBox.ImageIndex = ((int)(resources.GetObject("mEnableDasCheckBox.ImageIndex")));
		this.mEnableDasCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mEnableDasCheckBox.ImeMode")));
		this.mEnableDasCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("mEnableDasCheckBox.Location")));
		this.mEnableDasCheckBox.Name = "mEnableDasCheckBox";
		this.mEnableDasCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mEnableDasCheckBox.RightToLeft")));
		this.mEnableDasCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("mEnableDasCheckBox.Size")));
		this.mEnableDasCheckBox.TabIndex = ((int)(resources.GetObject("mEnableDasCheckBox.TabIndex")));
		this.mEnableDasCheckBox.Text = resources.GetString("mEnableDasCheckBox.Text");
		this.mEnableDasCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEnableDasCheckBox.TextAlign")));
		this.mEnableDasCheckBox.Visible = ((bool)(resources.GetObject("mEnableDasCheckBox.Visible")));
		//
		// mStaticEnableDrsLabel
		//
		this.mStaticEnableDrsLabel.AccessibleDescription = resources.GetString("mStaticEnableDrsLabel.AccessibleDescription");
		this.mStaticEnableDrsLabel.AccessibleName = resources.GetString("mStaticEnableDrsLabel.AccessibleName");
		this.mStaticEnableDrsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticEnableDrsLabel.Anchor")));
		this.mStaticEnableDrsLabel.AutoSize = ((bool)(resources.GetObject("mStaticEnableDrsLabel.AutoSize")));
		this.mStaticEnableDrsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticEnableDrsLabel.Dock")));
		this.mStaticEnableDrsLabel.Enabled = ((bool)(resources.GetObject("mStaticEnableDrsLabel.Enabled")));
		this.mStaticEnableDrsLabel.Font = ((System.Drawing.Font)(resources.GetObject("mStaticEnableDrsLabel.Font")));
		this.mStaticEnableDrsLabel.Image = ((System.Drawing.Image)(resources.GetObject("mStaticEnableDrsLabel.Image")));
		this.mStaticEnableDrsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticEnableDrsLabel.ImageAlign")));
		this.mStaticEnableDrsLabel.ImageIndex = ((int)(resources.GetObject("mStaticEnableDrsLabel.ImageIndex")));
		this.mStaticEnableDrsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticEnableDrsLabel.ImeMode")));
		this.mStaticEnableDrsLabel.Location = ((System.Drawing.Point)(resources.GetObject("mStaticEnableDrsLabel.Location")));
		this.mStaticEnableDrsLabel.Name = "mStaticEnableDrsLabel";
		this.mStaticEnableDrsLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticEnableDrsLabel.RightToLeft")));
		this.mStaticEnableDrsLabel.Size = ((System.Drawing.Size)(resources.GetObject("mStaticEnableDrsLabel.Size")));
		this.mStaticEnableDrsLabel.TabIndex = ((int)(resources.GetObject("mStaticEnableDrsLabel.TabIndex")));
		this.mStaticEnableDrsLabel.Text = resources.GetString("mStaticEnableDrsLabel.Text");
		this.mStaticEnableDrsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticEnableDrsLabel.TextAlign")));
		this.mStaticEnableDrsLabel.Visible = ((bool)(resources.GetObject("mStaticEnableDrsLabel.Visible")));
		//
		// mEnableDrsCheckBox
		//
		this.mEnableDrsCheckBox.AccessibleDescription = resources.GetString("mEnableDrsCheckBox.AccessibleDescription");
		this.mEnableDrsCheckBox.AccessibleName = resources.GetString("mEnableDrsCheckBox.AccessibleName");
		this.mEnableDrsCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mEnableDrsCheckBox.Anchor")));
		this.mEnableDrsCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mEnableDrsCheckBox.Appearance")));
		this.mEnableDrsCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mEnableDrsCheckBox.BackgroundImage")));
		this.mEnableDrsCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEnableDrsCheckBox.CheckAlign")));
		this.mEnableDrsCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mEnableDrsCheckBox.Dock")));
		this.mEnableDrsCheckBox.Enabled = ((bool)(resources.GetObject("mEnableDrsCheckBox.Enabled")));
		this.mEnableDrsCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mEnableDrsCheckBox.FlatStyle")));
		this.mEnableDrsCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("mEnableDrsCheckBox.Font")));
		this.mEnableDrsCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("mEnableDrsCheckBox.Image")));
		this.mEnableDrsCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEnableDrsCheckBox.ImageAlign")));
		this.mEnableDrsCheckBox.ImageIndex = ((int)(resources.GetObject("mEnableDrsCheckBox.ImageIndex")));
		this.mEnableDrsCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mEnableDrsCheckBox.ImeMode")));
		this.mEnableDrsCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("mEnableDrsCheckBox.Location")));
		this.mEnableDrsCheckBox.Name = "mEnableDrsCheckBox";
		this.mEnableDrsCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mEnableDrsCheckBox.RightToLeft")));
		this.mEnableDrsCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("mEnableDrsCheckBox.Size")));
		this.mEnableDrsCheckBox.TabIndex = ((int)(resources.GetObject("mEnableDrsCheckBox.TabIndex")));
		this.mEnableDrsCheckBox.Text = resources.GetString("mEnableDrsCheckBox.Text");
		this.mEnableDrsCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEnableDrsCheckBox.TextAlign")));
		this.mEnableDrsCheckBox.Visible = ((bool)(resources.GetObject("mEnableDrsCheckBox.Visible")));
		//
		// ClusterGeneralPropertiesControl
		//
		this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
		this.AccessibleName = resources.GetString("$this.AccessibleName");
		this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
		this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
		this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
		this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
		this.Controls.Add(this.mClusterNameGroupBox);
		this.Controls.Add(this.mClusterFeaturesGroupBox);
		this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
		this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
		this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
		this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
		this.Name = "ClusterGeneralPropertiesControl";
		this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
		this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
		this.mClusterNameGroupBox.ResumeLayout(false);
		this.mClusterFeaturesGroupBox.ResumeLayout(false);
		this.ResumeLayout(false);

        }
        #endregion
    }
}
