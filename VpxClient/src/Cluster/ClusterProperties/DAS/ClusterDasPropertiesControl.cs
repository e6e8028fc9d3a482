/*
 * A Windows Forms user control for editing a cluster's DAS settings: the number of host failures
 * allowed (1 to 4) and whether admission control is on or off. The constructor builds the layout
 * from localized resources. Initialize then stores the editor and binds its values to the controls
 * through one ControlBinder. The Advanced Options button opens the DRS advanced-options dialog on
 * the editor's options and writes them back only when the user confirms.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VpxClient.Cluster.ClusterProperties.DRS;
using VpxClient.Common.ControlBinding;
using VpxClient.Common.Localization;

namespace VpxClient.Cluster.ClusterProperties.DAS
{
	internal class ClusterDasPropertiesControl : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Set only by Initialize; the Advanced Options handler reads it, so Initialize must run
        /// before that button is clicked.
        /// </summary>
        private IClusterDasEditor mClusterDasEditor;
        private ControlBinder mControlBinder = new ControlBinder();
		private System.Windows.Forms.GroupBox mHostFailuresGroupBox;
		private System.Windows.Forms.GroupBox mAdmissionControlGroupBox;
        private System.Windows.Forms.NumericUpDown mAllowedHostFailureCount;
		private System.Windows.Forms.Label mStaticHostFailureCount;
		private System.Windows.Forms.Label mStaticHostFailuresDetails;
		private System.Windows.Forms.RadioButton mAdmissionControlOnRadioButton;
		private System.Windows.Forms.RadioButton mAdmissionControlOffRadioButton;
		private System.Windows.Forms.Button mButtonAdvancedOptions;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ClusterDasPropertiesControl()
		{
			InitializeComponent();
        }

        public void Initialize(IClusterDasEditor editor)
        {
            mClusterDasEditor = editor;
            // The one setting drives a pair of radio buttons, the On button and the Off button.
            mControlBinder.Bind(editor.AdmissionControlEnabled, mAdmissionControlOnRadioButton, mAdmissionControlOffRadioButton);
            // The NumericUpDown limits the value to the range 1 to 4 set in InitializeComponent.
            mControlBinder.Bind(editor.FailoverLevel, mAllowedHostFailureCount);
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ClusterDasPropertiesControl));
            this.mHostFailuresGroupBox = new System.Windows.Forms.GroupBox();
            this.mAllowedHostFailureCount = new System.Windows.Forms.NumericUpDown();
            this.mStaticHostFailureCount = new System.Windows.Forms.Label();
            this.mStaticHostFailuresDetails = new System.Windows.Forms.Label();
            this.mAdmissionControlGroupBox = new System.Windows.Forms.GroupBox();
            this.mAdmissionControlOnRadioButton = new System.Windows.Forms.RadioButton();
            this.mAdmissionControlOffRadioButton = new System.Windows.Forms.RadioButton();
            this.mButtonAdvancedOptions = new System.Windows.Forms.Button();
            this.mHostFailuresGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mAllowedHostFailureCount)).BeginInit();
            this.mAdmissionControlGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // mHostFailuresGroupBox
            // 
            this.mHostFailuresGroupBox.AccessibleDescription = resources.GetString("mHostFailuresGroupBox.AccessibleDescription");
            this.mHostFailuresGroupBox.AccessibleName = resources.GetString("mHostFailuresGroupBox.AccessibleName");
            this.mHostFailuresGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mHostFailuresGroupBox.Anchor")));
            this.mHostFailuresGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mHostFailuresGroupBox.BackgroundImage")));
            this.mHostFailuresGroupBox.Controls.Add(this.mAllowedHostFailureCount);
            this.mHostFailuresGroupBox.Controls.Add(this.mStaticHostFailureCount);
            this.mHostFailuresGroupBox.Controls.Add(this.mStaticHostFailuresDetails);
            this.mHostFailuresGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mHostFailuresGroupBox.Dock")));
            this.mHostFailuresGroupBox.Enabled = ((bool)(resources.GetObject("mHostFailuresGroupBox.Enabled")));
            this.mHostFailuresGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mHostFailuresGroupBox.Font")));
            this.mHostFailuresGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mHostFailuresGroupBox.ImeMode")));
            this.mHostFailuresGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mHostFailuresGroupBox.Location")));
            this.mHostFailuresGroupBox.Name = "mHostFailuresGroupBox";
            this.mHostFailuresGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHostFailuresGroupBox.RightToLeft")));
            this.mHostFailuresGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mHostFailuresGroupBox.Size")));
            this.mHostFailuresGroupBox.TabIndex = ((int)(resources.GetObject("mHostFailuresGroupBox.TabIndex")));
            this.mHostFailuresGroupBox.TabStop = false;
            this.mHostFailuresGroupBox.Text = resources.GetString("mHostFailuresGroupBox.Text");
            this.mHostFailuresGroupBox.Visible = ((bool)(resources.GetObject("mHostFailuresGroupBox.Visible")));
            // 
            // mAllowedHostFailureCount
            // 
            this.mAllowedHostFailureCount.AccessibleDescription = resources.GetString("mAllowedHostFailureCount.AccessibleDescription");
            this.mAllowedHostFailureCount.AccessibleName = resources.GetString("mAllowedHostFailureCount.AccessibleName");
            this.mAllowedHostFailureCount.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAllowedHostFailureCount.Anchor")));
            this.mAllowedHostFailureCount.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAllowedHostFailureCount.Dock")));
            this.mAllowedHostFailureCount.Enabled = ((bool)(resources.GetObject("mAllowedHostFailureCount.Enabled")));
            this.mAllowedHostFailureCount.Font = ((System.Drawing.Font)(resources.GetObject("mAllowedHostFailureCount.Font")));
            this.mAllowedHostFailureCount.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAllowedHostFailureCount.ImeMode")));
            this.mAllowedHostFailureCount.Location = ((System.Drawing.Point)(resources.GetObject("mAllowedHostFailureCount.Location")));
            this.mAllowedHostFailureCount.Maximum = new decimal(new int[] {
                                                                              4,
                                                                              0,
                                                                              0,
                                                                              0});
            this.mAllowedHostFailureCount.Minimum = new decimal(new int[] {
                                                                              1,
                                                                              0,
                                                                              0,
                                                                              0});
            this.mAllowedHostFailureCount.Name = "mAllowedHostFailureCount";
            this.mAllowedHostFailureCount.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAllowedHostFailureCount.RightToLeft")));
            this.mAllowedHostFailureCount.Size = ((System.Drawing.Size)(resources.GetObject("mAllowedHostFailureCount.Size")));
            this.mAllowedHostFailureCount.TabIndex = ((int)(resources.GetObject("mAllowedHostFailureCount.TabIndex")));
            this.mAllowedHostFailureCount.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mAllowedHostFailureCount.TextAlign")));
            this.mAllowedHostFailureCount.ThousandsSeparator = ((bool)(resources.GetObject("mAllowedHostFailureCount.ThousandsSeparator")));
            this.mAllowedHostFailureCount.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("mAllowedHostFailureCount.UpDownAlign")));
            this.mAllowedHostFailureCount.Value = new decimal(new int[] {
                                                                            1,
                                                                            0,
                                                                            0,
                                                                            0});
            this.mAllowedHostFailureCount.Visible = ((bool)(resources.GetObject("mAllowedHostFailureCount.Visible")));
            // 
            // mStaticHostFailureCount
            // 
            this.mStaticHostFailureCount.AccessibleDescription = resources.GetString("mStaticHostFailureCount.AccessibleDescription");
            this.mStaticHostFailureCount.AccessibleName = resources.GetString("mStaticHostFailureCount.AccessibleName");
            this.mStaticHostFailureCount.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticHostFailureCount.Anchor")));
            this.mStaticHostFailureCount.AutoSize = ((bool)(resources.GetObject("mStaticHostFailureCount.AutoSize")));
            this.mStaticHostFailureCount.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticHostFailureCount.Dock")));
            this.mStaticHostFailureCount.Enabled = ((bool)(resources.GetObject("mStaticHostFailureCount.Enabled")));
            this.mStaticHostFailureCount.Font = ((System.Drawing.Font)(resources.GetObject("mStaticHostFailureCount.Font")));
            this.mStaticHostFailureCount.Image = ((System.Drawing.Image)(resources.GetObject("mStaticHostFailureCount.Image")));
            this.mStaticHostFailureCount.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticHostFailureCount.ImageAlign")));
            this.mStaticHostFailureCount.ImageIndex = ((int)(resources.GetObject("mStaticHostFailureCount.ImageIndex")));
            this.mStaticHostFailureCount.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticHostFailureCount.ImeMode")));
            this.mStaticHostFailureCount.Location = ((System.Drawing.Point)(resources.GetObject("mStaticHostFailureCount.Location")));
            this.mStaticHostFailureCount.Name = "mStaticHostFailureCount";
            this.mStaticHostFailureCount.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticHostFailureCount.RightToLeft")));
            this.mStaticHostFailureCount.Size = ((System.Drawing.Size)(resources.GetObject("mStaticHostFailureCount.Size")));
            this.mStaticHostFailureCount.TabIndex = ((int)(resources.GetObject("mStaticHostFailureCount.TabIndex")));
            this.mStaticHostFailureCount.Text = resources.GetString("mStaticHostFailureCount.Text");
            this.mStaticHostFailureCount.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticHostFailureCount.TextAlign")));
            this.mStaticHostFailureCount.Visible = ((bool)(resources.GetObject("mStaticHostFailureCount.Visible")));
            // 
            // mStaticHostFailuresDetails
            // 
            this.mStaticHostFailuresDetails.AccessibleDescription = resources.GetString("mStaticHostFailuresDetails.AccessibleDescription");
            this.mStaticHostFailuresDetails.AccessibleName = resources.GetString("mStaticHostFailuresDetails.AccessibleName");
            this.mStaticHostFailuresDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticHostFailuresDetails.Anchor")));
            this.mStaticHostFailuresDetails.AutoSize = ((bool)(resources.GetObject("mStaticHostFailuresDetails.AutoSize")));
            this.mStaticHostFailuresDetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticHostFailuresDetails.Dock")));
            this.mStaticHostFailuresDetails.Enabled = ((bool)(resources.GetObject("mStaticHostFailuresDetails.Enabled")));
            this.mStaticHostFailuresDetails.Font = ((System.Drawing.Font)(resources.GetObject("mStaticHostFailuresDetails.Font")));
            this.mStaticHostFailuresDetails.Image = ((System.Drawing.Image)(resources.GetObject("mStaticHostFailuresDetails.Image")));
            this.mStaticHostFailuresDetails.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticHostFailuresDetails.ImageAlign")));
            this.mStaticHostFailuresDetails.ImageIndex = ((int)(resources.GetObject("mStaticHostFailuresDetails.ImageIndex")));
            this.mStaticHostFailuresDetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticHostFailuresDetails.ImeMode")));
            this.mStaticHostFailuresDetails.Location = ((System.Drawing.Point)(resources.GetObject("mStaticHostFailuresDetails.Location")));
            this.mStaticHostFailuresDetails.Name = "mStaticHostFailuresDetails";
            this.mStaticHostFailuresDetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticHostFailuresDetails.RightToLeft")));
            this.mStaticHostFailuresDetails.Size = ((System.Drawing.Size)(resources.GetObject("mStaticHostFailuresDetails.Size")));
            this.mStaticHostFailuresDetails.TabIndex = ((int)(resources.GetObject("mStaticHostFailuresDetails.TabIndex")));
            this.mStaticHostFailuresDetails.Text = resources.GetString("mStaticHostFailuresDetails.Text");
            this.mStaticHostFailuresDetails.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticHostFailuresDetails.TextAlign")));
            this.mStaticHostFailuresDetails.Visible = ((bool)(resources.GetObject("mStaticHostFailuresDetails.Visible")));
            // 
            // mAdmissionControlGroupBox
            // 
            this.mAdmissionControlGroupBox.AccessibleDescription = resources.GetString("mAdmissionControlGroupBox.AccessibleDescription");
            this.mAdmissionControlGroupBox.AccessibleName = resources.GetString("mAdmissionControlGroupBox.AccessibleName");
            this.mAdmissionControlGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAdmissionControlGroupBox.Anchor")));
            this.mAdmissionControlGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAdmissionControlGroupBox.BackgroundImage")));
            this.mAdmissionControlGroupBox.Controls.Add(this.mAdmissionControlOnRadioButton);
            this.mAdmissionControlGroupBox.Controls.Add(this.mAdmissionControlOffRadioButton);
            this.mAdmissionControlGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAdmissionControlGroupBox.Dock")));
            this.mAdmissionControlGroupBox.Enabled = ((bool)(resources.GetObject("mAdmissionControlGroupBox.Enabled")));
            this.mAdmissionControlGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mAdmissionControlGroupBox.Font")));
            this.mAdmissionControlGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAdmissionControlGroupBox.ImeMode")));
            this.mAdmissionControlGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mAdmissionControlGroupBox.Location")));
            this.mAdmissionControlGroupBox.Name = "mAdmissionControlGroupBox";
            this.mAdmissionControlGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAdmissionControlGroupBox.RightToLeft")));
            this.mAdmissionControlGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mAdmissionControlGroupBox.Size")));
            this.mAdmissionControlGroupBox.TabIndex = ((int)(resources.GetObject("mAdmissionControlGroupBox.TabIndex")));
            this.mAdmissionControlGroupBox.TabStop = false;
            this.mAdmissionControlGroupBox.Text = resources.GetString("mAdmissionControlGroupBox.Text");
            this.mAdmissionControlGroupBox.Visible = ((bool)(resources.GetObject("mAdmissionControlGroupBox.Visible")));
            // 
            // mAdmissionControlOnRadioButton
            // 
            this.mAdmissionControlOnRadioButton.AccessibleDescription = resources.GetString("mAdmissionControlOnRadioButton.AccessibleDescription");
            this.mAdmissionControlOnRadioButton.AccessibleName = resources.GetString("mAdmissionControlOnRadioButton.AccessibleName");
            this.mAdmissionControlOnRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAdmissionControlOnRadioButton.Anchor")));
            this.mAdmissionControlOnRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mAdmissionControlOnRadioButton.Appearance")));
            this.mAdmissionControlOnRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAdmissionControlOnRadioButton.BackgroundImage")));
            this.mAdmissionControlOnRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdmissionControlOnRadioButton.CheckAlign")));
            this.mAdmissionControlOnRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAdmissionControlOnRadioButton.Dock")));
            this.mAdmissionControlOnRadioButton.Enabled = ((bool)(resources.GetObject("mAdmissionControlOnRadioButton.Enabled")));
            this.mAdmissionControlOnRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mAdmissionControlOnRadioButton.FlatStyle")));
            this.mAdmissionControlOnRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("mAdmissionControlOnRadioButton.Font")));
            this.mAdmissionControlOnRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("mAdmissionControlOnRadioButton.Image")));
            this.mAdmissionControlOnRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdmissionControlOnRadioButton.ImageAlign")));
            this.mAdmissionControlOnRadioButton.ImageIndex = ((int)(resources.GetObject("mAdmissionControlOnRadioButton.ImageIndex")));
            this.mAdmissionControlOnRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAdmissionControlOnRadioButton.ImeMode")));
            this.mAdmissionControlOnRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("mAdmissionControlOnRadioButton.Location")));
            this.mAdmissionControlOnRadioButton.Name = "mAdmissionControlOnRadioButton";
            this.mAdmissionControlOnRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAdmissionControlOnRadioButton.RightToLeft")));
            this.mAdmissionControlOnRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("mAdmissionControlOnRadioButton.Size")));
            this.mAdmissionControlOnRadioButton.TabIndex = ((int)(resources.GetObject("mAdmissionControlOnRadioButton.TabIndex")));
            this.mAdmissionControlOnRadioButton.Text = resources.GetString("mAdmissionControlOnRadioButton.Text");
            this.mAdmissionControlOnRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdmissionControlOnRadioButton.TextAlign")));
            this.mAdmissionControlOnRadioButton.Visible = ((bool)(resources.GetObject("mAdmissionControlOnRadioButton.Visible")));
            // 
            // mAdmissionControlOffRadioButton
            // 
            this.mAdmissionControlOffRadioButton.AccessibleDescription = resources.GetString("mAdmissionControlOffRadioButton.AccessibleDescription");
            this.mAdmissionControlOffRadioButton.AccessibleName = resources.GetString("mAdmissionControlOffRadioButton.AccessibleName");
            this.mAdmissionControlOffRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAdmissionControlOffRadioButton.Anchor")));
            this.mAdmissionControlOffRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mAdmissionControlOffRadioButton.Appearance")));
            this.mAdmissionControlOffRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAdmissionControlOffRadioButton.BackgroundImage")));
            this.mAdmissionControlOffRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdmissionControlOffRadioButton.CheckAlign")));
            this.mAdmissionControlOffRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAdmissionControlOffRadioButton.Dock")));
            this.mAdmissionControlOffRadioButton.Enabled = ((bool)(resources.GetObject("mAdmissionControlOffRadioButton.Enabled")));
            this.mAdmissionControlOffRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mAdmissionControlOffRadioButton.FlatStyle")));
            this.mAdmissionControlOffRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("mAdmissionControlOffRadioButton.Font")));
            this.mAdmissionControlOffRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("mAdmissionControlOffRadioButton.Image")));
            this.mAdmissionControlOffRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdmissionControlOffRadioButton.ImageAlign")));
            this.mAdmissionControlOffRadioButton.ImageIndex = ((int)(resources.GetObject("mAdmissionControlOffRadioButton.ImageIndex")));
            this.mAdmissionControlOffRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAdmissionControlOffRadioButton.ImeMode")));
            this.mAdmissionControlOffRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("mAdmissionControlOffRadioButton.Location")));
            this.mAdmissionControlOffRadioButton.Name = "mAdmissionControlOffRadioButton";
            this.mAdmissionControlOffRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAdmissionControlOffRadioButton.RightToLeft")));
            this.mAdmissionControlOffRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("mAdmissionControlOffRadioButton.Size")));
            this.mAdmissionControlOffRadioButton.TabIndex = ((int)(resources.GetObject("mAdmissionControlOffRadioButton.TabIndex")));
            this.mAdmissionControlOffRadioButton.Text = resources.GetString("mAdmissionControlOffRadioButton.Text");
            this.mAdmissionControlOffRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAdmissionControlOffRadioButton.TextAlign")));
            this.mAdmissionControlOffRadioButton.Visible = ((bool)(resources.GetObject("mAdmissionControlOffRadioButton.Visible")));
            // 
            // mButtonAdvancedOptions
            // 
            this.mButtonAdvancedOptions.AccessibleDescription = resources.GetString("mButtonAdvancedOptions.AccessibleDescription");
            this.mButtonAdvancedOptions.AccessibleName = resources.GetString("mButtonAdvancedOptions.AccessibleName");
            this.mButtonAdvancedOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonAdvancedOptions.Anchor")));
            this.mButtonAdvancedOptions.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonAdvancedOptions.BackgroundImage")));
            this.mButtonAdvancedOptions.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonAdvancedOptions.Dock")));
            this.mButtonAdvancedOptions.Enabled = ((bool)(resources.GetObject("mButtonAdvancedOptions.Enabled")));
            this.mButtonAdvancedOptions.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonAdvancedOptions.FlatStyle")));
            this.mButtonAdvancedOptions.Font = ((System.Drawing.Font)(resources.GetObject("mButtonAdvancedOptions.Font")));
            this.mButtonAdvancedOptions.Image = ((System.Drawing.Image)(resources.GetObject("mButtonAdvancedOptions.Image")));
            this.mButtonAdvancedOptions.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonAdvancedOptions.ImageAlign")));
            this.mButtonAdvancedOptions.ImageIndex = ((int)(resources.GetObject("mButtonAdvancedOptions.ImageIndex")));
            this.mButtonAdvancedOptions.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonAdvancedOptions.ImeMode")));
            this.mButtonAdvancedOptions.Location = ((System.Drawing.Point)(resources.GetObject("mButtonAdvancedOptions.Location")));
            this.mButtonAdvancedOptions.Name = "mButtonAdvancedOptions";
            this.mButtonAdvancedOptions.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonAdvancedOptions.RightToLeft")));
            this.mButtonAdvancedOptions.Size = ((System.Drawing.Size)(resources.GetObject("mButtonAdvancedOptions.Size")));
            this.mButtonAdvancedOptions.TabIndex = ((int)(resources.GetObject("mButtonAdvancedOptions.TabIndex")));
            this.mButtonAdvancedOptions.Text = resources.GetString("mButtonAdvancedOptions.Text");
            this.mButtonAdvancedOptions.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonAdvancedOptions.TextAlign")));
            this.mButtonAdvancedOptions.Visible = ((bool)(resources.GetObject("mButtonAdvancedOptions.Visible")));
            this.mButtonAdvancedOptions.Click += new System.EventHandler(this.mButtonAdvancedOptions_Click);
            // 
            // ClusterDasPropertiesControl
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.mButtonAdvancedOptions);
            this.Controls.Add(this.mHostFailuresGroupBox);
            this.Controls.Add(this.mAdmissionControlGroupBox);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "ClusterDasPropertiesControl";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.mHostFailuresGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mAllowedHostFailureCount)).EndInit();
            this.mAdmissionControlGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        private void mButtonAdvancedOptions_Click(object sender, System.EventArgs e)
        {
            ClusterDrsAdvancedOptionsForm optionsForm = new ClusterDrsAdvancedOptionsForm();
            // The dialog's existing title is passed as the format argument of the localized
            // string.
            optionsForm.Text = String.Format(Resource.GetString("DAS.ClusterDasPropertiesControl.DAS"), optionsForm.Text);
            optionsForm.SetOptions(mClusterDasEditor.AdvancedOptions);
            DialogResult dialogResult = optionsForm.ShowDialog(this);
            if (DialogResult.OK == dialogResult)
            {
                // Runs only on OK, so cancelling or closing the dialog leaves the editor's options
                // unchanged.
                mClusterDasEditor.AdvancedOptions = optionsForm.GetOptions();
            }
        }
	}
}
