/*
 * Collects a cluster name and two feature checkboxes as one wizard page, and passes the checkbox
 * states to the parent wizard's cluster config and step list. The constructor attaches the
 * checkbox handlers after the designer has built the controls. OnActivate restores the saved name,
 * refreshes the step list and then opens the gate flag that lets the handlers write to the
 * cluster; ValidateData closes that gate again. Edits to the name turn the wizard's Next button on
 * or off and keep the last non-blank name for the next activation.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VpxClient.Common.Util;
using VpxClient.Common.Localization;
using VpxClient.TocWizard;
using VirtualInfrastructure;

namespace VpxClient.Cluster.NewClusterWizard
{
	/// <summary>
	/// Wizard page for the cluster name and cluster features.
	/// </summary>
	public class ClusterFeaturesPg : TocWzPage
	{
		private System.Windows.Forms.Label mStaticDetails;
        private System.Windows.Forms.GroupBox mClusterFeaturesGroupBox;
        private System.Windows.Forms.CheckBox mDistributedWorkloadManagementCheckBox;
        private System.Windows.Forms.Label mStaticDWMDetails;
        private System.Windows.Forms.CheckBox mHighAvailabilityCheckBox;
        private System.Windows.Forms.Label mStaticHADetails;
        private System.Windows.Forms.GroupBox mClusterNameGroupBox;
        private System.Windows.Forms.TextBox mTextClusterName;

        /// <summary>
        /// The same wizard object as the base page's parent, typed so its Cluster config and
        /// ChangeClusterFeatures can be reached.
        /// </summary>
        private NewClusterWizard mParent;
        /// <summary>
        /// Starts empty and changes only on a non-blank edit, so the first activation restores an
        /// empty box.
        /// </summary>
        private string mClusterName = "";

		/// <summary>       
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Builds the controls only: mParent, the titles and the checkbox handlers stay unset.
		/// </summary>
		public ClusterFeaturesPg()
		{
			InitializeComponent();
        }

		public ClusterFeaturesPg(TocWizard.TocWizard parent)
            : base(parent)
		{
			// Required for Windows Form Designer support
			InitializeComponent();            
            // Runs after InitializeComponent so the designer's MaxLength from resources does not
            // overwrite it.
            Helper.SetMaxLength(this.mTextClusterName);

            // Throws InvalidCastException if the wizard is not a NewClusterWizard.
            mParent = ( NewClusterWizard )parent;
			mGroupDepth = 0;
            mTitle = Resource.GetString("NewClusterWizard.ClusterFeatures.Title");
			mSubtitle = Resource.GetString("NewClusterWizard.ClusterFeatures.SubTitle");
			mTocEntry = Resource.GetString("NewClusterWizard.ClusterFeatures.TOCentry");

            // Replaces the label text the designer loaded from this page's resources with the
            // shared description string.
            mStaticDWMDetails.Text = Resource.GetString("Cluster.Drs.Description");

            // The checkbox handlers are attached only in this constructor, not in the designer
            // code.
            mDistributedWorkloadManagementCheckBox.CheckedChanged += new EventHandler(mDistributedWorkloadManagementCheckBox_CheckedChanged);
            mHighAvailabilityCheckBox.CheckedChanged += new EventHandler(mHighAvailabilityCheckBox_CheckedChanged);
		}

        /// <summary>
        /// Returns the text as typed, untrimmed, unlike the summary entry.
        /// </summary>
        public String ClusterName
        {
            get
            {
                return mTextClusterName.Text;
            }
        }

        protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			// The box starts empty, so Next stays off until TextChanged sees a non-blank name.
			mWizard.NextEnabled = false;
		}

        /// <summary>
        /// False from construction until OnActivate, and false again once ValidateData runs.
        /// </summary>
        bool mIsActivated = false;
        public override void OnActivate()
        {            
            // Restores the last non-blank name. Setting Text raises TextChanged, which sets Next
            // to match the restored name.
            mTextClusterName.Text = mClusterName;
	        // Focus, then a zero-length selection at index 0, puts the caret at the start of the
	        // restored name without highlighting it.
	        mTextClusterName.Focus();
	        mTextClusterName.Select();
	        mTextClusterName.SelectionStart = 0;
			mTextClusterName.SelectionLength = 0;

            // The step list is refreshed before the flag is set, so it matches the checkboxes even
            // when no CheckedChanged fires.
            UpdateTOC();
            mIsActivated = true;
        }

        /// <summary>
        /// Sends both current checkbox states together, so one call brings the step list into line
        /// no matter which box changed.
        /// </summary>
        protected void UpdateTOC()
        {
            mParent.ChangeClusterFeatures(mDistributedWorkloadManagementCheckBox.Checked, mHighAvailabilityCheckBox.Checked);
        }

		/// <summary>
		/// A blank name is never checked here; it is blocked earlier because Next stays disabled.
		/// </summary>
		public override TocWizard.TocWizard.PageValidationResult ValidateData() 
		{
            // Clearing the flag stops the checkbox handlers from writing to the cluster after the
            // page is left, until OnActivate runs again.
            mIsActivated = false;
			return TocWizard.TocWizard.PageValidationResult.OK;
		}

		public override void AddSummaryItems(ListView listView)
		{
			// The trimmed name is shown, so a typed "  prod " appears in the summary as "prod".
			AddSummaryItem(listView, Resource.GetString("NewClusterWizard.ClusterFeaturesPg.Clustername"), mTextClusterName.Text.Trim());
		}

		// Helper method to add one summary list item
		private void AddSummaryItem(ListView listView, String text1, String text2)
		{
			// The label becomes the first column and the value is added as the second-column
			// subitem.
			ListViewItem item = new ListViewItem(text1);
			item.SubItems.Add(text2);
			listView.Items.Add(item);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose call frees the components container; the finalizer path
			// goes straight to the base class.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ClusterFeaturesPg));
            this.mStaticDetails = new System.Windows.Forms.Label();
            this.mClusterFeaturesGroupBox = new System.Windows.Forms.GroupBox();
            this.mHighAvailabilityCheckBox = new System.Windows.Forms.CheckBox();
            this.mDistributedWorkloadManagementCheckBox = new System.Windows.Forms.CheckBox();
            this.mStaticHADetails = new System.Windows.Forms.Label();
            this.mStaticDWMDetails = new System.Windows.Forms.Label();
            this.mClusterNameGroupBox = new System.Windows.Forms.GroupBox();
            this.mTextClusterName = new System.Windows.Forms.TextBox();
            this.mClusterFeaturesGroupBox.SuspendLayout();
            this.mClusterNameGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // mStaticDetails
            // 
            this.mStaticDetails.AccessibleDescription = resources.GetString("mStaticDetails.AccessibleDescription");
            this.mStaticDetails.AccessibleName = resources.GetString("mStaticDetails.AccessibleName");
            this.mStaticDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticDetails.Anchor")));
            this.mStaticDetails.AutoSize = ((bool)(resources.GetObject("mStaticDetails.AutoSize")));
            this.mStaticDetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticDetails.Dock")));
            this.mStaticDetails.Enabled = ((bool)(resources.GetObject("mStaticDetails.Enabled")));
            this.mStaticDetails.Font = ((System.Drawing.Font)(resources.GetObject("mStaticDetails.Font")));
            this.mStaticDetails.Image = ((System.Drawing.Image)(resources.GetObject("mStaticDetails.Image")));
            this.mStaticDetails.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticDetails.ImageAlign")));
            this.mStaticDetails.ImageIndex = ((int)(resources.GetObject("mStaticDetails.ImageIndex")));
            this.mStaticDetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticDetails.ImeMode")));
            this.mStaticDetails.Location = ((System.Drawing.Point)(resources.GetObject("mStaticDetails.Location")));
            this.mStaticDetails.Name = "mStaticDetails";
            this.mStaticDetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticDetails.RightToLeft")));
            this.mStaticDetails.Size = ((System.Drawing.Size)(resources.GetObject("mStaticDetails.Size")));
            this.mStaticDetails.TabIndex = ((int)(resources.GetObject("mStaticDetails.TabIndex")));
            this.mStaticDetails.Text = resources.GetString("mStaticDetails.Text");
            this.mStaticDetails.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticDetails.TextAlign")));
            this.mStaticDetails.Visible = ((bool)(resources.GetObject("mStaticDetails.Visible")));
            // 
            // mClusterFeaturesGroupBox
            // 
            this.mClusterFeaturesGroupBox.AccessibleDescription = resources.GetString("mClusterFeaturesGroupBox.AccessibleDescription");
            this.mClusterFeaturesGroupBox.AccessibleName = resources.GetString("mClusterFeaturesGroupBox.AccessibleName");
            this.mClusterFeaturesGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mClusterFeaturesGroupBox.Anchor")));
            this.mClusterFeaturesGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mClusterFeaturesGroupBox.BackgroundImage")));
            this.mClusterFeaturesGroupBox.Controls.Add(this.mStaticHADetails);
            this.mClusterFeaturesGroupBox.Controls.Add(this.mHighAvailabilityCheckBox);
            this.mClusterFeaturesGroupBox.Controls.Add(this.mStaticDWMDetails);
            this.mClusterFeaturesGroupBox.Controls.Add(this.mDistributedWorkloadManagementCheckBox);
            this.mClusterFeaturesGroupBox.Controls.Add(this.mStaticDetails);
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
            // mHighAvailabilityCheckBox
            // 
            this.mHighAvailabilityCheckBox.AccessibleDescription = resources.GetString("mHighAvailabilityCheckBox.AccessibleDescription");
            this.mHighAvailabilityCheckBox.AccessibleName = resources.GetString("mHighAvailabilityCheckBox.AccessibleName");
            this.mHighAvailabilityCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mHighAvailabilityCheckBox.Anchor")));
            this.mHighAvailabilityCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mHighAvailabilityCheckBox.Appearance")));
            this.mHighAvailabilityCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mHighAvailabilityCheckBox.BackgroundImage")));
            this.mHighAvailabilityCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHighAvailabilityCheckBox.CheckAlign")));
            this.mHighAvailabilityCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mHighAvailabilityCheckBox.Dock")));
            this.mHighAvailabilityCheckBox.Enabled = ((bool)(resources.GetObject("mHighAvailabilityCheckBox.Enabled")));
            this.mHighAvailabilityCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mHighAvailabilityCheckBox.FlatStyle")));
            this.mHighAvailabilityCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("mHighAvailabilityCheckBox.Font")));
            this.mHighAvailabilityCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("mHighAvailabilityCheckBox.Image")));
            this.mHighAvailabilityCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHighAvailabilityCheckBox.ImageAlign")));
            this.mHighAvailabilityCheckBox.ImageIndex = ((int)(resources.GetObject("mHighAvailabilityCheckBox.ImageIndex")));
            this.mHighAvailabilityCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mHighAvailabilityCheckBox.ImeMode")));
            this.mHighAvailabilityCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("mHighAvailabilityCheckBox.Location")));
            this.mHighAvailabilityCheckBox.Name = "mHighAvailabilityCheckBox";
            this.mHighAvailabilityCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mHighAvailabilityCheckBox.RightToLeft")));
            this.mHighAvailabilityCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("mHighAvailabilityCheckBox.Size")));
            this.mHighAvailabilityCheckBox.TabIndex = ((int)(resources.GetObject("mHighAvailabilityCheckBox.TabIndex")));
            this.mHighAvailabilityCheckBox.Text = resources.GetString("mHighAvailabilityCheckBox.Text");
            this.mHighAvailabilityCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mHighAvailabilityCheckBox.TextAlign")));
            this.mHighAvailabilityCheckBox.Visible = ((bool)(resources.GetObject("mHighAvailabilityCheckBox.Visible")));
            // 
            // mStaticDWMDetails
            // 
            this.mStaticDWMDetails.AccessibleDescription = resources.GetString("mStaticDWMDetails.AccessibleDescription");
            this.mStaticDWMDetails.AccessibleName = resources.GetString("mStaticDWMDetails.AccessibleName");
            this.mStaticDWMDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticDWMDetails.Anchor")));
            this.mStaticDWMDetails.AutoSize = ((bool)(resources.GetObject("mStaticDWMDetails.AutoSize")));
            this.mStaticDWMDetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticDWMDetails.Dock")));
            this.mStaticDWMDetails.Enabled = ((bool)(resources.GetObject("mStaticDWMDetails.Enabled")));
            this.mStaticDWMDetails.Font = ((System.Drawing.Font)(resources.GetObject("mStaticDWMDetails.Font")));
            this.mStaticDWMDetails.Image = ((System.Drawing.Image)(resources.GetObject("mStaticDWMDetails.Image")));
            this.mStaticDWMDetails.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticDWMDetails.ImageAlign")));
            this.mStaticDWMDetails.ImageIndex = ((int)(resources.GetObject("mStaticDWMDetails.ImageIndex")));
            this.mStaticDWMDetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticDWMDetails.ImeMode")));
            this.mStaticDWMDetails.Location = ((System.Drawing.Point)(resources.GetObject("mStaticDWMDetails.Location")));
            this.mStaticDWMDetails.Name = "mStaticDWMDetails";
            this.mStaticDWMDetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticDWMDetails.RightToLeft")));
            this.mStaticDWMDetails.Size = ((System.Drawing.Size)(resources.GetObject("mStaticDWMDetails.Size")));
            this.mStaticDWMDetails.TabIndex = ((int)(resources.GetObject("mStaticDWMDetails.TabIndex")));
            this.mStaticDWMDetails.Text = resources.GetString("mStaticDWMDetails.Text");
            this.mStaticDWMDetails.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticDWMDetails.TextAlign")));
            this.mStaticDWMDetails.Visible = ((bool)(resources.GetObject("mStaticDWMDetails.Visible")));
            // 
            // mDistributedWorkloadManagementCheckBox
            // 
            this.mDistributedWorkloadManagementCheckBox.AccessibleDescription = resources.GetString("mDistributedWorkloadManagementCheckBox.AccessibleDescription");
            this.mDistributedWorkloadManagementCheckBox.AccessibleName = resources.GetString("mDistributedWorkloadManagementCheckBox.AccessibleName");
            this.mDistributedWorkloadManagementCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDistributedWorkloadManagementCheckBox.Anchor")));
            this.mDistributedWorkloadManagementCheckBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mDistributedWorkloadManagementCheckBox.Appearance")));
            this.mDistributedWorkloadManagementCheckBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDistributedWorkloadManagementCheckBox.BackgroundImage")));
            this.mDistributedWorkloadManagementCheckBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDistributedWorkloadManagementCheckBox.CheckAlign")));
            this.mDistributedWorkloadManagementCheckBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDistributedWorkloadManagementCheckBox.Dock")));
            this.mDistributedWorkloadManagementCheckBox.Enabled = ((bool)(resources.GetObject("mDistributedWorkloadManagementCheckBox.Enabled")));
            this.mDistributedWorkloadManagementCheckBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mDistributedWorkloadManagementCheckBox.FlatStyle")));
            this.mDistributedWorkloadManagementCheckBox.Font = ((System.Drawing.Font)(resources.GetObject("mDistributedWorkloadManagementCheckBox.Font")));
            this.mDistributedWorkloadManagementCheckBox.Image = ((System.Drawing.Image)(resources.GetObject("mDistributedWorkloadManagementCheckBox.Image")));
            this.mDistributedWorkloadManagementCheckBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDistributedWorkloadManagementCheckBox.ImageAlign")));
            this.mDistributedWorkloadManagementCheckBox.ImageIndex = ((int)(resources.GetObject("mDistributedWorkloadManagementCheckBox.ImageIndex")));
            this.mDistributedWorkloadManagementCheckBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDistributedWorkloadManagementCheckBox.ImeMode")));
            this.mDistributedWorkloadManagementCheckBox.Location = ((System.Drawing.Point)(resources.GetObject("mDistributedWorkloadManagementCheckBox.Location")));
            this.mDistributedWorkloadManagementCheckBox.Name = "mDistributedWorkloadManagementCheckBox";
            this.mDistributedWorkloadManagementCheckBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDistributedWorkloadManagementCheckBox.RightToLeft")));
            this.mDistributedWorkloadManagementCheckBox.Size = ((System.Drawing.Size)(resources.GetObject("mDistributedWorkloadManagementCheckBox.Size")));
            this.mDistributedWorkloadManagementCheckBox.TabIndex = ((int)(resources.GetObject("mDistributedWorkloadManagementCheckBox.TabIndex")));
            this.mDistributedWorkloadManagementCheckBox.Text = resources.GetString("mDistributedWorkloadManagementCheckBox.Text");
            this.mDistributedWorkloadManagementCheckBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDistributedWorkloadManagementCheckBox.TextAlign")));
            this.mDistributedWorkloadManagementCheckBox.Visible = ((bool)(resources.GetObject("mDistributedWorkloadManagementCheckBox.Visible")));
            // 
            // mStaticHADetails
            // 
            this.mStaticHADetails.AccessibleDescription = resources.GetString("mStaticHADetails.AccessibleDescription");
            this.mStaticHADetails.AccessibleName = resources.GetString("mStaticHADetails.AccessibleName");
            this.mStaticHADetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticHADetails.Anchor")));
            this.mStaticHADetails.AutoSize = ((bool)(resources.GetObject("mStaticHADetails.AutoSize")));
            this.mStaticHADetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticHADetails.Dock")));
            this.mStaticHADetails.Enabled = ((bool)(resources.GetObject("mStaticHADetails.Enabled")));
            this.mStaticHADetails.Font = ((System.Drawing.Font)(resources.GetObject("mStaticHADetails.Font")));
            this.mStaticHADetails.Image = ((System.Drawing.Image)(resources.GetObject("mStaticHADetails.Image")));
            this.mStaticHADetails.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticHADetails.ImageAlign")));
            this.mStaticHADetails.ImageIndex = ((int)(resources.GetObject("mStaticHADetails.ImageIndex")));
            this.mStaticHADetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticHADetails.ImeMode")));
            this.mStaticHADetails.Location = ((System.Drawing.Point)(resources.GetObject("mStaticHADetails.Location")));
            this.mStaticHADetails.Name = "mStaticHADetails";
            this.mStaticHADetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticHADetails.RightToLeft")));
            this.mStaticHADetails.Size = ((System.Drawing.Size)(resources.GetObject("mStaticHADetails.Size")));
            this.mStaticHADetails.TabIndex = ((int)(resources.GetObject("mStaticHADetails.TabIndex")));
            this.mStaticHADetails.Text = resources.GetString("mStaticHADetails.Text");
            this.mStaticHADetails.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticHADetails.TextAlign")));
            this.mStaticHADetails.Visible = ((bool)(resources.GetObject("mStaticHADetails.Visible")));
            // 
            // mClusterNameGroupBox
            // 
            this.mClusterNameGroupBox.AccessibleDescription = resources.GetString("mClusterNameGroupBox.AccessibleDescription");
            this.mClusterNameGroupBox.AccessibleName = resources.GetString("mClusterNameGroupBox.AccessibleName");
            this.mClusterNameGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mClusterNameGroupBox.Anchor")));
            this.mClusterNameGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mClusterNameGroupBox.BackgroundImage")));
            this.mClusterNameGroupBox.Controls.Add(this.mTextClusterName);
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
            // mTextClusterName
            // 
            this.mTextClusterName.AccessibleDescription = resources.GetString("mTextClusterName.AccessibleDescription");
            this.mTextClusterName.AccessibleName = resources.GetString("mTextClusterName.AccessibleName");
            this.mTextClusterName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextClusterName.Anchor")));
            this.mTextClusterName.AutoSize = ((bool)(resources.GetObject("mTextClusterName.AutoSize")));
            this.mTextClusterName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextClusterName.BackgroundImage")));
            this.mTextClusterName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextClusterName.Dock")));
            this.mTextClusterName.Enabled = ((bool)(resources.GetObject("mTextClusterName.Enabled")));
            this.mTextClusterName.Font = ((System.Drawing.Font)(resources.GetObject("mTextClusterName.Font")));
            this.mTextClusterName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextClusterName.ImeMode")));
            this.mTextClusterName.Location = ((System.Drawing.Point)(resources.GetObject("mTextClusterName.Location")));
            this.mTextClusterName.MaxLength = ((int)(resources.GetObject("mTextClusterName.MaxLength")));
            this.mTextClusterName.Multiline = ((bool)(resources.GetObject("mTextClusterName.Multiline")));
            this.mTextClusterName.Name = "mTextClusterName";
            this.mTextClusterName.PasswordChar = ((char)(resources.GetObject("mTextClusterName.PasswordChar")));
            this.mTextClusterName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextClusterName.RightToLeft")));
            this.mTextClusterName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextClusterName.ScrollBars")));
            this.mTextClusterName.Size = ((System.Drawing.Size)(resources.GetObject("mTextClusterName.Size")));
            this.mTextClusterName.TabIndex = ((int)(resources.GetObject("mTextClusterName.TabIndex")));
            this.mTextClusterName.Text = resources.GetString("mTextClusterName.Text");
            this.mTextClusterName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextClusterName.TextAlign")));
            this.mTextClusterName.Visible = ((bool)(resources.GetObject("mTextClusterName.Visible")));
            this.mTextClusterName.WordWrap = ((bool)(resources.GetObject("mTextClusterName.WordWrap")));
            this.mTextClusterName.TextChanged += new System.EventHandler(this.mTextClusterName_TextChanged);
            // 
            // ClusterFeaturesPg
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
            this.Name = "ClusterFeaturesPg";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.mClusterFeaturesGroupBox.ResumeLayout(false);
            this.mClusterNameGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        private void mDistributedWorkloadManagementCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Changes made before the page is activated, or after it is validated, do not reach
            // the cluster config or the step list.
            if (mIsActivated)
            {
                // The bool is cast to BoolOptional; for example, ticking the box sets Enabled to
                // true and then refreshes the steps with (true, current HA state).
                mParent.Cluster.DrsConfig.Enabled = (BoolOptional)(this.mDistributedWorkloadManagementCheckBox.Checked);
                UpdateTOC();
            }
        }

        private void mHighAvailabilityCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (mIsActivated)
            {
                // Same pattern as the DRS handler, writing the HA checkbox state to DasConfig
                // instead.
                mParent.Cluster.DasConfig.Enabled = (BoolOptional)(this.mHighAvailabilityCheckBox.Checked);
                UpdateTOC();
            }
        }

        private void mTextClusterName_TextChanged(object sender, EventArgs e)
        {
            // A name of only spaces counts as blank, the same rule the summary applies through
            // Trim.
            if (this.mTextClusterName.Text.Trim() == "")
            {
                // For example, text "   " disables Next and leaves mClusterName as it was.
                mWizard.NextEnabled = false;
            }
            else
            {
                // Only a non-blank name is stored, so a blanked box comes back with the previous
                // name on the next activation.
                this.mClusterName = mTextClusterName.Text;
                // For example, text "ab" stores "ab" and enables Next.
                mWizard.NextEnabled = true;
            }
        }
	}
}
