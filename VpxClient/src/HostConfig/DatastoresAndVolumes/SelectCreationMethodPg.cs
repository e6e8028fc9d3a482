/*
 * Wizard page offering a choice between two creation methods through a pair of radio buttons, and
 * reporting that choice to the owning AddDatastoreWizard. The typical option starts checked. Each
 * toggle and each page activation sends its state to the wizard's ChangeCreationMethod.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.TocWizard;

namespace VpxClient.HostConfig.DatastoresAndVolumes
{
	public class SelectCreationMethodPg : TocWzPage
	{
		private GroupBox groupBoxCreationMethod;
		private RadioButton mTypicalRadioButton;
		private RadioButton mCustomRadioButton;
		private Label staticTypicalText;
		private Label staticCustomText;
		private AddDatastoreWizard mParent;
		private Container components = null;
		public SelectCreationMethodPg()
		{
			InitializeComponent();
		}

		public SelectCreationMethodPg(TocWizard.TocWizard parent) : base(parent)
		{
			InitializeComponent();
			mParent = (AddDatastoreWizard) parent;
			mGroupDepth = 1;
			mTitle = Resource.GetString("AddDatastoreWizard.SelectCreationMethod.Title");
			mSubtitle = Resource.GetString("AddDatastoreWizard.SelectCreationMethod.SubTitle");
			mTocEntry = Resource.GetString("AddDatastoreWizard.SelectCreationMethod.TOCentry");
			// Checked is set before subscribing, so this default does not call the wizard from the
			// constructor.
			mTypicalRadioButton.Checked = true;
			// Only this button is hooked, and its CheckedChanged fires whenever the selection
			// switches either way.
			mTypicalRadioButton.CheckedChanged += new EventHandler(OnRadioChanged);
		}

		public override void AddSummaryItems(ListView list)
		{
			mSummaryOption = "";
			mSummaryValue = "";
			base.AddSummaryItems(list);
		}

		public override void OnActivate()
		{
			RadioButton rb = null;
			if (mTypicalRadioButton.Checked) rb = mTypicalRadioButton;
			else if (mCustomRadioButton.Checked) rb = mCustomRadioButton;
			
			// Re-sends the current choice on every activation, even when no toggle happened. The
			// handler ignores the sender, so rb is never read.
			OnRadioChanged(rb, null);
			base.OnActivate();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void OnRadioChanged(object sender, EventArgs e)
		{
			// Passes true for typical and false for custom.
			mParent.ChangeCreationMethod(mTypicalRadioButton.Checked);
		}

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SelectCreationMethodPg));
			this.groupBoxCreationMethod = new System.Windows.Forms.GroupBox();
			this.staticCustomText = new System.Windows.Forms.Label();
			this.staticTypicalText = new System.Windows.Forms.Label();
			this.mCustomRadioButton = new System.Windows.Forms.RadioButton();
			this.mTypicalRadioButton = new System.Windows.Forms.RadioButton();
			this.groupBoxCreationMethod.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxCreationMethod
			// 
			this.groupBoxCreationMethod.AccessibleDescription = resources.GetString("groupBoxCreationMethod.AccessibleDescription");
			this.groupBoxCreationMethod.AccessibleName = resources.GetString("groupBoxCreationMethod.AccessibleName");
			this.groupBoxCreationMethod.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBoxCreationMethod.Anchor")));
			this.groupBoxCreationMethod.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBoxCreationMethod.BackgroundImage")));
			this.groupBoxCreationMethod.Controls.Add(this.staticCustomText);
			this.groupBoxCreationMethod.Controls.Add(this.staticTypicalText);
			this.groupBoxCreationMethod.Controls.Add(this.mCustomRadioButton);
			this.groupBoxCreationMethod.Controls.Add(this.mTypicalRadioButton);
			this.groupBoxCreationMethod.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBoxCreationMethod.Dock")));
			this.groupBoxCreationMethod.Enabled = ((bool)(resources.GetObject("groupBoxCreationMethod.Enabled")));
			this.groupBoxCreationMethod.Font = ((System.Drawing.Font)(resources.GetObject("groupBoxCreationMethod.Font")));
			this.groupBoxCreationMethod.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBoxCreationMethod.ImeMode")));
			this.groupBoxCreationMethod.Location = ((System.Drawing.Point)(resources.GetObject("groupBoxCreationMethod.Location")));
			this.groupBoxCreationMethod.Name = "groupBoxCreationMethod";
			this.groupBoxCreationMethod.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBoxCreationMethod.RightToLeft")));
			this.groupBoxCreationMethod.Size = ((System.Drawing.Size)(resources.GetObject("groupBoxCreationMethod.Size")));
			this.groupBoxCreationMethod.TabIndex = ((int)(resources.GetObject("groupBoxCreationMethod.TabIndex")));
			this.groupBoxCreationMethod.TabStop = false;
			this.groupBoxCreationMethod.Text = resources.GetString("groupBoxCreationMethod.Text");
			this.groupBoxCreationMethod.Visible = ((bool)(resources.GetObject("groupBoxCreationMethod.Visible")));
			// 
			// staticCustomText
			// 
			this.staticCustomText.AccessibleDescription = resources.GetString("staticCustomText.AccessibleDescription");
			this.staticCustomText.AccessibleName = resources.GetString("staticCustomText.AccessibleName");
			this.staticCustomText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticCustomText.Anchor")));
			this.staticCustomText.AutoSize = ((bool)(resources.GetObject("staticCustomText.AutoSize")));
			this.staticCustomText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticCustomText.Dock")));
			this.staticCustomText.Enabled = ((bool)(resources.GetObject("staticCustomText.Enabled")));
			this.staticCustomText.Font = ((System.Drawing.Font)(resources.GetObject("staticCustomText.Font")));
			this.staticCustomText.Image = ((System.Drawing.Image)(resources.GetObject("staticCustomText.Image")));
			this.staticCustomText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCustomText.ImageAlign")));
			this.staticCustomText.ImageIndex = ((int)(resources.GetObject("staticCustomText.ImageIndex")));
			this.staticCustomText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticCustomText.ImeMode")));
			this.staticCustomText.Location = ((System.Drawing.Point)(resources.GetObject("staticCustomText.Location")));
			this.staticCustomText.Name = "staticCustomText";
			this.staticCustomText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticCustomText.RightToLeft")));
			this.staticCustomText.Size = ((System.Drawing.Size)(resources.GetObject("staticCustomText.Size")));
			this.staticCustomText.TabIndex = ((int)(resources.GetObject("staticCustomText.TabIndex")));
			this.staticCustomText.Text = resources.GetString("staticCustomText.Text");
			this.staticCustomText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticCustomText.TextAlign")));
			this.staticCustomText.Visible = ((bool)(resources.GetObject("staticCustomText.Visible")));
			// 
			// staticTypicalText
			// 
			this.staticTypicalText.AccessibleDescription = resources.GetString("staticTypicalText.AccessibleDescription");
			this.staticTypicalText.AccessibleName = resources.GetString("staticTypicalText.AccessibleName");
			this.staticTypicalText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticTypicalText.Anchor")));
			this.staticTypicalText.AutoSize = ((bool)(resources.GetObject("staticTypicalText.AutoSize")));
			this.staticTypicalText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticTypicalText.Dock")));
			this.staticTypicalText.Enabled = ((bool)(resources.GetObject("staticTypicalText.Enabled")));
			this.staticTypicalText.Font = ((System.Drawing.Font)(resources.GetObject("staticTypicalText.Font")));
			this.staticTypicalText.Image = ((System.Drawing.Image)(resources.GetObject("staticTypicalText.Image")));
			this.staticTypicalText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTypicalText.ImageAlign")));
			this.staticTypicalText.ImageIndex = ((int)(resources.GetObject("staticTypicalText.ImageIndex")));
			this.staticTypicalText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticTypicalText.ImeMode")));
			this.staticTypicalText.Location = ((System.Drawing.Point)(resources.GetObject("staticTypicalText.Location")));
			this.staticTypicalText.Name = "staticTypicalText";
			this.staticTypicalText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticTypicalText.RightToLeft")));
			this.staticTypicalText.Size = ((System.Drawing.Size)(resources.GetObject("staticTypicalText.Size")));
			this.staticTypicalText.TabIndex = ((int)(resources.GetObject("staticTypicalText.TabIndex")));
			this.staticTypicalText.Text = resources.GetString("staticTypicalText.Text");
			this.staticTypicalText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticTypicalText.TextAlign")));
			this.staticTypicalText.Visible = ((bool)(resources.GetObject("staticTypicalText.Visible")));
			// 
			// mCustomRadioButton
			// 
			this.mCustomRadioButton.AccessibleDescription = resources.GetString("mCustomRadioButton.AccessibleDescription");
			this.mCustomRadioButton.AccessibleName = resources.GetString("mCustomRadioButton.AccessibleName");
			this.mCustomRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCustomRadioButton.Anchor")));
			this.mCustomRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mCustomRadioButton.Appearance")));
			this.mCustomRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCustomRadioButton.BackgroundImage")));
			this.mCustomRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCustomRadioButton.CheckAlign")));
			this.mCustomRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCustomRadioButton.Dock")));
			this.mCustomRadioButton.Enabled = ((bool)(resources.GetObject("mCustomRadioButton.Enabled")));
			this.mCustomRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mCustomRadioButton.FlatStyle")));
			this.mCustomRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("mCustomRadioButton.Font")));
			this.mCustomRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("mCustomRadioButton.Image")));
			this.mCustomRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCustomRadioButton.ImageAlign")));
			this.mCustomRadioButton.ImageIndex = ((int)(resources.GetObject("mCustomRadioButton.ImageIndex")));
			this.mCustomRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCustomRadioButton.ImeMode")));
			this.mCustomRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("mCustomRadioButton.Location")));
			this.mCustomRadioButton.Name = "mCustomRadioButton";
			this.mCustomRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCustomRadioButton.RightToLeft")));
			this.mCustomRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("mCustomRadioButton.Size")));
			this.mCustomRadioButton.TabIndex = ((int)(resources.GetObject("mCustomRadioButton.TabIndex")));
			this.mCustomRadioButton.Text = resources.GetString("mCustomRadioButton.Text");
			this.mCustomRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCustomRadioButton.TextAlign")));
			this.mCustomRadioButton.Visible = ((bool)(resources.GetObject("mCustomRadioButton.Visible")));
			// 
			// mTypicalRadioButton
			// 
			this.mTypicalRadioButton.AccessibleDescription = resources.GetString("mTypicalRadioButton.AccessibleDescription");
			this.mTypicalRadioButton.AccessibleName = resources.GetString("mTypicalRadioButton.AccessibleName");
			this.mTypicalRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTypicalRadioButton.Anchor")));
			this.mTypicalRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mTypicalRadioButton.Appearance")));
			this.mTypicalRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTypicalRadioButton.BackgroundImage")));
			this.mTypicalRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTypicalRadioButton.CheckAlign")));
			this.mTypicalRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTypicalRadioButton.Dock")));
			this.mTypicalRadioButton.Enabled = ((bool)(resources.GetObject("mTypicalRadioButton.Enabled")));
			this.mTypicalRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mTypicalRadioButton.FlatStyle")));
			this.mTypicalRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("mTypicalRadioButton.Font")));
			this.mTypicalRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("mTypicalRadioButton.Image")));
			this.mTypicalRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTypicalRadioButton.ImageAlign")));
			this.mTypicalRadioButton.ImageIndex = ((int)(resources.GetObject("mTypicalRadioButton.ImageIndex")));
			this.mTypicalRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTypicalRadioButton.ImeMode")));
			this.mTypicalRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("mTypicalRadioButton.Location")));
			this.mTypicalRadioButton.Name = "mTypicalRadioButton";
			this.mTypicalRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTypicalRadioButton.RightToLeft")));
			this.mTypicalRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("mTypicalRadioButton.Size")));
			this.mTypicalRadioButton.TabIndex = ((int)(resources.GetObject("mTypicalRadioButton.TabIndex")));
			this.mTypicalRadioButton.Text = resources.GetString("mTypicalRadioButton.Text");
			this.mTypicalRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTypicalRadioButton.TextAlign")));
			this.mTypicalRadioButton.Visible = ((bool)(resources.GetObject("mTypicalRadioButton.Visible")));
			// 
			// SelectCreationMethodPg
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.groupBoxCreationMethod);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "SelectCreationMethodPg";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.groupBoxCreationMethod.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
