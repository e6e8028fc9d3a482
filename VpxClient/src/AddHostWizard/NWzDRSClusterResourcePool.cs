/*
 * A page of the add-host wizard where the user puts the host's resources either straight under the
 * cluster or into a new resource pool whose name they type. The wizard constructor loads the
 * page's table-of-contents entry and titles from localized strings. OnActivate fills the name box
 * from the host's name. ValidateData stops the user from moving on when a new pool is chosen but
 * the name is empty. AddSummaryItems adds a single destination row. Callers read
 * CreateNewResourcePool before NewResourcePoolName.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using VpxClient.Common;
using VpxClient.Common.Util;
using VpxClient.Common.Localization;

namespace VpxClient.AddHostWizard
{
	/// <summary>
	/// Summary description for NWzDRSClusterResourcePool.
	/// </summary>
	public class NWzDRSClusterResourcePool : TocWizard.TocWzPage
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label staticHelpLabel;
		/// <summary>
		/// Starts unchecked, because InitializeComponent checks mRadioNoNewResourcePool, so by
		/// default no new pool is made.
		/// </summary>
		private RadioButton mRadioNewResourcePool;
		private RadioButton mRadioNoNewResourcePool;
		private TextBox mTextRpName;
		private Label label1;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		public NWzDRSClusterResourcePool()
		{
			//
			// This constructor is solely for the WinForms designer's use
			//
			InitializeComponent();
		}
		
		public NWzDRSClusterResourcePool(TocWizard.TocWizard myBoss)
			: base(myBoss)
		{

			#region ---- init wizard page ----
			//
			// Required for Windows Form Designer
			//
			InitializeComponent();

			//
			// Init NWzWizard Page variables
			//
			mGroupDepth = 0;
			mTocEntry = Resource.GetString("AddHostWizard.NWzDRSClusterResourcePool.ChooseResourcePool");
			mTitle = Resource.GetString("AddHostWizard.NWzDRSClusterResourcePool.ChooseDestinationPool");
			mSubtitle = Resource.GetString("AddHostWizard.NWzDRSClusterResourcePool.PlaceHostVMPool");
			#endregion	// ---- init wizard page ----
		}

		public string NewResourcePoolName
		{
			get
			{
				// This returns the box text even when no new pool is wanted; check
				// CreateNewResourcePool first.
				return mTextRpName.Text;
			}
		}

		public override void OnActivate()
		{
			base.OnActivate();
			//
			// Set the Name that will be displayed if no other RP already exists
			//
			String hostname;
			// An existing host object's inventory name is preferred; the typed host name is used
			// only when there is no such object.
			if(null != ((NWz)this.mWizard).HostToAddToCluster)
			{
				// The chosen name becomes the only argument to the localized name template.
				hostname = Globals.Vmomi.InventoryData.GetObjectName(((NWz)this.mWizard).HostToAddToCluster);
			}
			else
			{
				hostname = ((NWz)this.mWizard).Hostname;
			}
			// This runs on every activation, so a name the user typed is replaced by the default
			// whenever the page is shown again.
			this.mTextRpName.Text = String.Format(Resource.GetString("AddHostWizard.NWzDRSClusterResourcePool.GraftedFromParams"), hostname);
		}
	
		public override VpxClient.TocWizard.TocWizard.PageValidationResult ValidateData()
		{
			// Only an empty name is rejected, and only when a new pool is chosen. A name of spaces
			// passes.
			if (mRadioNewResourcePool.Checked && mTextRpName.Text == "")
			{
				// The error dialog appears before Invalid is returned, so the user sees why the
				// page stays open.
				Dialogs.ShowError(Resource.GetString("AddHostWizard.NWzDRSClusterResourcePool.EnterNewResourcePool"), Resource.GetString("Common.Util.Error"));
				return VpxClient.TocWizard.TocWizard.PageValidationResult.Invalid;
			}

			// Once the name check passes, or when no new pool is wanted, the base page's own
			// checks decide the result.
			return base.ValidateData();
		}

		public override void AddSummaryItems(ListView list)
		{
			ListViewItem item = new ListViewItem(Resource.GetString("AddHostWizard.NWzDRSClusterResourcePool.ResourcesDestination"));

			if (mRadioNewResourcePool.Checked)
			{
				// The typed text goes into the summary as is; ValidateData only made sure it is
				// not empty.
				item.SubItems.Add(mTextRpName.Text);
			}
			else
			{
				// Without a new pool, the cluster's own name is shown as the destination.
				item.SubItems.Add(Globals.Vmomi.InventoryData.GetObjectName(((NWz)this.mWizard).ClusterToAddHost));
			}

			// Each call appends a row, so calling twice lists the destination twice.
			list.Items.Add(item);
		}

		public bool CreateNewResourcePool
		{
			get
			{
				// Reads the radio button live, so it reflects the choice at the moment it is read.
				return mRadioNewResourcePool.Checked;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on explicit disposal; base.Dispose runs in both
			// cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region ---- init function ----
		/// <summary>
		/// Most control properties, including the name box's starting Enabled state, are read from
		/// the resource manager by control name, so resource files can change the layout.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NWzDRSClusterResourcePool));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.mTextRpName = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.mRadioNoNewResourcePool = new System.Windows.Forms.RadioButton();
			this.mRadioNewResourcePool = new System.Windows.Forms.RadioButton();
			this.staticHelpLabel = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.AccessibleDescription = resources.GetString("groupBox1.AccessibleDescription");
			this.groupBox1.AccessibleName = resources.GetString("groupBox1.AccessibleName");
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
			this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.mTextRpName,
																					this.label1,
																					this.mRadioNoNewResourcePool,
																					this.mRadioNewResourcePool,
																					this.staticHelpLabel});
			this.groupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox1.Dock")));
			this.groupBox1.Enabled = ((bool)(resources.GetObject("groupBox1.Enabled")));
			this.groupBox1.Font = ((System.Drawing.Font)(resources.GetObject("groupBox1.Font")));
			this.groupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox1.ImeMode")));
			this.groupBox1.Location = ((System.Drawing.Point)(resources.GetObject("groupBox1.Location")));
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox1.RightToLeft")));
			this.groupBox1.Size = ((System.Drawing.Size)(resources.GetObject("groupBox1.Size")));
			this.groupBox1.TabIndex = ((int)(resources.GetObject("groupBox1.TabIndex")));
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = resources.GetString("groupBox1.Text");
			this.groupBox1.Visible = ((bool)(resources.GetObject("groupBox1.Visible")));
			// 
			// mTextRpName
			// 
			this.mTextRpName.AccessibleDescription = resources.GetString("mTextRpName.AccessibleDescription");
			this.mTextRpName.AccessibleName = resources.GetString("mTextRpName.AccessibleName");
			this.mTextRpName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextRpName.Anchor")));
			this.mTextRpName.AutoSize = ((bool)(resources.GetObject("mTextRpName.AutoSize")));
			this.mTextRpName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextRpName.BackgroundImage")));
			this.mTextRpName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextRpName.Dock")));
			this.mTextRpName.Enabled = ((bool)(resources.GetObject("mTextRpName.Enabled")));
			this.mTextRpName.Font = ((System.Drawing.Font)(resources.GetObject("mTextRpName.Font")));
			this.mTextRpName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextRpName.ImeMode")));
			this.mTextRpName.Location = ((System.Drawing.Point)(resources.GetObject("mTextRpName.Location")));
			this.mTextRpName.MaxLength = ((int)(resources.GetObject("mTextRpName.MaxLength")));
			this.mTextRpName.Multiline = ((bool)(resources.GetObject("mTextRpName.Multiline")));
			this.mTextRpName.Name = "mTextRpName";
			this.mTextRpName.PasswordChar = ((char)(resources.GetObject("mTextRpName.PasswordChar")));
			this.mTextRpName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextRpName.RightToLeft")));
			this.mTextRpName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextRpName.ScrollBars")));
			this.mTextRpName.Size = ((System.Drawing.Size)(resources.GetObject("mTextRpName.Size")));
			this.mTextRpName.TabIndex = ((int)(resources.GetObject("mTextRpName.TabIndex")));
			this.mTextRpName.Text = resources.GetString("mTextRpName.Text");
			this.mTextRpName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextRpName.TextAlign")));
			this.mTextRpName.Visible = ((bool)(resources.GetObject("mTextRpName.Visible")));
			this.mTextRpName.WordWrap = ((bool)(resources.GetObject("mTextRpName.WordWrap")));
			// 
			// label1
			// 
			this.label1.AccessibleDescription = resources.GetString("label1.AccessibleDescription");
			this.label1.AccessibleName = resources.GetString("label1.AccessibleName");
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
			this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
			this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
			this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
			this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
			this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
			this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
			this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
			this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
			this.label1.Name = "label1";
			this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
			this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
			this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
			this.label1.Text = resources.GetString("label1.Text");
			this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
			this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
			// 
			// mRadioNoNewResourcePool
			// 
			this.mRadioNoNewResourcePool.AccessibleDescription = resources.GetString("mRadioNoNewResourcePool.AccessibleDescription");
			this.mRadioNoNewResourcePool.AccessibleName = resources.GetString("mRadioNoNewResourcePool.AccessibleName");
			this.mRadioNoNewResourcePool.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioNoNewResourcePool.Anchor")));
			this.mRadioNoNewResourcePool.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioNoNewResourcePool.Appearance")));
			this.mRadioNoNewResourcePool.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioNoNewResourcePool.BackgroundImage")));
			this.mRadioNoNewResourcePool.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioNoNewResourcePool.CheckAlign")));
			this.mRadioNoNewResourcePool.Checked = true;
			this.mRadioNoNewResourcePool.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioNoNewResourcePool.Dock")));
			this.mRadioNoNewResourcePool.Enabled = ((bool)(resources.GetObject("mRadioNoNewResourcePool.Enabled")));
			this.mRadioNoNewResourcePool.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioNoNewResourcePool.FlatStyle")));
			this.mRadioNoNewResourcePool.Font = ((System.Drawing.Font)(resources.GetObject("mRadioNoNewResourcePool.Font")));
			this.mRadioNoNewResourcePool.Image = ((System.Drawing.Image)(resources.GetObject("mRadioNoNewResourcePool.Image")));
			this.mRadioNoNewResourcePool.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioNoNewResourcePool.ImageAlign")));
			this.mRadioNoNewResourcePool.ImageIndex = ((int)(resources.GetObject("mRadioNoNewResourcePool.ImageIndex")));
			this.mRadioNoNewResourcePool.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioNoNewResourcePool.ImeMode")));
			this.mRadioNoNewResourcePool.Location = ((System.Drawing.Point)(resources.GetObject("mRadioNoNewResourcePool.Location")));
			this.mRadioNoNewResourcePool.Name = "mRadioNoNewResourcePool";
			this.mRadioNoNewResourcePool.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioNoNewResourcePool.RightToLeft")));
			this.mRadioNoNewResourcePool.Size = ((System.Drawing.Size)(resources.GetObject("mRadioNoNewResourcePool.Size")));
			this.mRadioNoNewResourcePool.TabIndex = ((int)(resources.GetObject("mRadioNoNewResourcePool.TabIndex")));
			this.mRadioNoNewResourcePool.TabStop = true;
			this.mRadioNoNewResourcePool.Text = resources.GetString("mRadioNoNewResourcePool.Text");
			this.mRadioNoNewResourcePool.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioNoNewResourcePool.TextAlign")));
			this.mRadioNoNewResourcePool.Visible = ((bool)(resources.GetObject("mRadioNoNewResourcePool.Visible")));
			this.mRadioNoNewResourcePool.CheckedChanged += new System.EventHandler(this.mRadioNoNewResourcePool_CheckedChanged);
			// 
			// mRadioNewResourcePool
			// 
			this.mRadioNewResourcePool.AccessibleDescription = resources.GetString("mRadioNewResourcePool.AccessibleDescription");
			this.mRadioNewResourcePool.AccessibleName = resources.GetString("mRadioNewResourcePool.AccessibleName");
			this.mRadioNewResourcePool.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioNewResourcePool.Anchor")));
			this.mRadioNewResourcePool.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioNewResourcePool.Appearance")));
			this.mRadioNewResourcePool.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioNewResourcePool.BackgroundImage")));
			this.mRadioNewResourcePool.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioNewResourcePool.CheckAlign")));
			this.mRadioNewResourcePool.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioNewResourcePool.Dock")));
			this.mRadioNewResourcePool.Enabled = ((bool)(resources.GetObject("mRadioNewResourcePool.Enabled")));
			this.mRadioNewResourcePool.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioNewResourcePool.FlatStyle")));
			this.mRadioNewResourcePool.Font = ((System.Drawing.Font)(resources.GetObject("mRadioNewResourcePool.Font")));
			this.mRadioNewResourcePool.Image = ((System.Drawing.Image)(resources.GetObject("mRadioNewResourcePool.Image")));
			this.mRadioNewResourcePool.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioNewResourcePool.ImageAlign")));
			this.mRadioNewResourcePool.ImageIndex = ((int)(resources.GetObject("mRadioNewResourcePool.ImageIndex")));
			this.mRadioNewResourcePool.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioNewResourcePool.ImeMode")));
			this.mRadioNewResourcePool.Location = ((System.Drawing.Point)(resources.GetObject("mRadioNewResourcePool.Location")));
			this.mRadioNewResourcePool.Name = "mRadioNewResourcePool";
			this.mRadioNewResourcePool.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioNewResourcePool.RightToLeft")));
			this.mRadioNewResourcePool.Size = ((System.Drawing.Size)(resources.GetObject("mRadioNewResourcePool.Size")));
			this.mRadioNewResourcePool.TabIndex = ((int)(resources.GetObject("mRadioNewResourcePool.TabIndex")));
			this.mRadioNewResourcePool.Text = resources.GetString("mRadioNewResourcePool.Text");
			this.mRadioNewResourcePool.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioNewResourcePool.TextAlign")));
			this.mRadioNewResourcePool.Visible = ((bool)(resources.GetObject("mRadioNewResourcePool.Visible")));
			// 
			// staticHelpLabel
			// 
			this.staticHelpLabel.AccessibleDescription = resources.GetString("staticHelpLabel.AccessibleDescription");
			this.staticHelpLabel.AccessibleName = resources.GetString("staticHelpLabel.AccessibleName");
			this.staticHelpLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticHelpLabel.Anchor")));
			this.staticHelpLabel.AutoSize = ((bool)(resources.GetObject("staticHelpLabel.AutoSize")));
			this.staticHelpLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticHelpLabel.Dock")));
			this.staticHelpLabel.Enabled = ((bool)(resources.GetObject("staticHelpLabel.Enabled")));
			this.staticHelpLabel.Font = ((System.Drawing.Font)(resources.GetObject("staticHelpLabel.Font")));
			this.staticHelpLabel.Image = ((System.Drawing.Image)(resources.GetObject("staticHelpLabel.Image")));
			this.staticHelpLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticHelpLabel.ImageAlign")));
			this.staticHelpLabel.ImageIndex = ((int)(resources.GetObject("staticHelpLabel.ImageIndex")));
			this.staticHelpLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticHelpLabel.ImeMode")));
			this.staticHelpLabel.Location = ((System.Drawing.Point)(resources.GetObject("staticHelpLabel.Location")));
			this.staticHelpLabel.Name = "staticHelpLabel";
			this.staticHelpLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticHelpLabel.RightToLeft")));
			this.staticHelpLabel.Size = ((System.Drawing.Size)(resources.GetObject("staticHelpLabel.Size")));
			this.staticHelpLabel.TabIndex = ((int)(resources.GetObject("staticHelpLabel.TabIndex")));
			this.staticHelpLabel.Text = resources.GetString("staticHelpLabel.Text");
			this.staticHelpLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticHelpLabel.TextAlign")));
			this.staticHelpLabel.Visible = ((bool)(resources.GetObject("staticHelpLabel.Visible")));
			// 
			// NWzDRSClusterResourcePool
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.groupBox1});
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "NWzDRSClusterResourcePool";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion	// ---- init function ----

		/// <summary>
		/// Wired only to mRadioNoNewResourcePool, which raises CheckedChanged both when it gains
		/// and when it loses the check. Until the first toggle, the box's enabled state comes from
		/// resources, not from here.
		/// </summary>
		private void mRadioNoNewResourcePool_CheckedChanged(object sender, System.EventArgs e)
		{
			// Both radio buttons share one group box, so this single handler covers either choice.
			// The name box is editable only while a new pool is chosen.
			this.mTextRpName.Enabled = !mRadioNoNewResourcePool.Checked;
		}
	}
}
