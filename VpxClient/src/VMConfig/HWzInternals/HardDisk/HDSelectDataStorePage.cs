/*
 * Lets the user choose where a new virtual disk is stored: kept with the virtual machine, or on a
 * datastore picked from a two-column list of name and host count. OnLoad fills the list once from
 * the disk builder's datastore summaries and then applies the keep-with-VM default. The two radio
 * handlers and the list's selection handler all write DiskBuilder.Datastore. After each change
 * they set the Next button from CheckDatastoreName, which fails only when a builder exists and its
 * datastore is null.
 */
using System;
using System.Resources;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using VpxClient.Common;
using VpxClient.Common.Localization;

namespace VpxClient.VMConfig.HWzInternals.HardDisk
{
	/// <summary>
	/// Wizard page that picks where a new virtual disk goes. A null DiskBuilder.Datastore means the
	/// disk is kept with the virtual machine; otherwise it holds the datastore chosen from the
	/// list.
	/// </summary>
	internal class HDSelectDataStorePage : VirtualDiskBasePage
	{
		private System.Windows.Forms.Label staticLabelTitlePage;
		private System.Windows.Forms.ColumnHeader columnHeaderDatastore;
		private System.Windows.Forms.ColumnHeader columnHeaderHosts;
		private System.Windows.Forms.ListView mListViewDatastores;
		private System.Windows.Forms.RadioButton mRadioButtonStoreWithVm;
		private System.Windows.Forms.RadioButton mRadioButtonSelectDatastore;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Constructor
		/// </summary>
		public HDSelectDataStorePage()
		{
			InitializeComponent();
			LoadStrings();

			// Help ID
			this.mPageContextID = 1016;
		}

		/// <summary>
		/// Reads the wizard title, subtitle and table-of-contents text from localized resources,
		/// and leaves the summary option empty.
		/// </summary>
		private void LoadStrings()
		{
			this.mTitle = Resource.GetString("HWz.VirtualDiskDatastorePage.Title");
			this.mSubtitle = Resource.GetString("HWz.VirtualDiskDatastorePage.SubTitle");
			this.mTocEntry = Resource.GetString("HWz.VirtualDiskDatastorePage.TocEntry");
			this.mSummaryOption = string.Empty;
		}

		protected override void OnLoad(EventArgs e)
		{
			// The list must be filled before SwitchToStoreWithVm. Otherwise a later switch to the
			// list finds no items to preselect.
			base.OnLoad (e);

			// Populate the datastores for the virtual machine based on selection 		
			PopulateListViewDatastores();

			// Select store with virtual machine as default selection
			SwitchToStoreWithVm();
		}

		private void PopulateListViewDatastores()
		{
			// Get the datastore summaries from the disk builder
			Vmomi.Datastore.SummaryArray dataStoreArray =  base.DiskBuilder.GetDatastoreSummaryArray();
			// Entries that are not Summary objects get no row, so the list can have fewer rows
			// than the array has entries.
			foreach (object dsSummary in dataStoreArray) 
			{
				if(dsSummary is Vmomi.Datastore.Summary)
				{
					Vmomi.Datastore.Summary ds = dsSummary as Vmomi.Datastore.Summary;
					String strDsName = ds.Name;
					ListViewItem listViewItem = mListViewDatastores.Items.Add(strDsName);
					Vmomi.Datastore datastore = ds.Datastore;
					// The Tag holds the datastore object itself. GetSelectedDatastore and the
					// selection handler read it back as the chosen value.
					listViewItem.Tag = datastore;
					// A summary without a datastore still gets a row, but with a null Tag and no
					// host count. Choosing it leaves the datastore null, so Next stays disabled.
					if(datastore != null)
					{
						Vmomi.Datastore.HostMountArray hostArray = datastore.GetHost();
						// The second column shows how many host mounts the datastore reports, so
						// three mounts display as "3".
						long count = hostArray.Count;
						listViewItem.SubItems.Add(count.ToString());
					}
				}
			}
		}

		/// <summary>
		/// Nothing is refreshed when the page is activated, because the list and the default choice
		/// are set only in OnLoad.
		/// </summary>
		public override void OnActivate()
		{
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HDSelectDataStorePage));
			this.staticLabelTitlePage = new System.Windows.Forms.Label();
			this.mListViewDatastores = new System.Windows.Forms.ListView();
			this.columnHeaderDatastore = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderHosts = new System.Windows.Forms.ColumnHeader();
			this.mRadioButtonStoreWithVm = new System.Windows.Forms.RadioButton();
			this.mRadioButtonSelectDatastore = new System.Windows.Forms.RadioButton();
			this.SuspendLayout();
			// 
			// staticLabelTitlePage
			// 
			this.staticLabelTitlePage.AccessibleDescription = resources.GetString("staticLabelTitlePage.AccessibleDescription");
			this.staticLabelTitlePage.AccessibleName = resources.GetString("staticLabelTitlePage.AccessibleName");
			this.staticLabelTitlePage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelTitlePage.Anchor")));
			this.staticLabelTitlePage.AutoSize = ((bool)(resources.GetObject("staticLabelTitlePage.AutoSize")));
			this.staticLabelTitlePage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelTitlePage.Dock")));
			this.staticLabelTitlePage.Enabled = ((bool)(resources.GetObject("staticLabelTitlePage.Enabled")));
			this.staticLabelTitlePage.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelTitlePage.Font")));
			this.staticLabelTitlePage.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelTitlePage.Image")));
			this.staticLabelTitlePage.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelTitlePage.ImageAlign")));
			this.staticLabelTitlePage.ImageIndex = ((int)(resources.GetObject("staticLabelTitlePage.ImageIndex")));
			this.staticLabelTitlePage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelTitlePage.ImeMode")));
			this.staticLabelTitlePage.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelTitlePage.Location")));
			this.staticLabelTitlePage.Name = "staticLabelTitlePage";
			this.staticLabelTitlePage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelTitlePage.RightToLeft")));
			this.staticLabelTitlePage.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelTitlePage.Size")));
			this.staticLabelTitlePage.TabIndex = ((int)(resources.GetObject("staticLabelTitlePage.TabIndex")));
			this.staticLabelTitlePage.Text = resources.GetString("staticLabelTitlePage.Text");
			this.staticLabelTitlePage.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelTitlePage.TextAlign")));
			this.staticLabelTitlePage.Visible = ((bool)(resources.GetObject("staticLabelTitlePage.Visible")));
			// 
			// mListViewDatastores
			// 
			this.mListViewDatastores.AccessibleDescription = resources.GetString("mListViewDatastores.AccessibleDescription");
			this.mListViewDatastores.AccessibleName = resources.GetString("mListViewDatastores.AccessibleName");
			this.mListViewDatastores.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("mListViewDatastores.Alignment")));
			this.mListViewDatastores.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mListViewDatastores.Anchor")));
			this.mListViewDatastores.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mListViewDatastores.BackgroundImage")));
			this.mListViewDatastores.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								   this.columnHeaderDatastore,
																								   this.columnHeaderHosts});
			this.mListViewDatastores.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mListViewDatastores.Dock")));
			this.mListViewDatastores.Enabled = ((bool)(resources.GetObject("mListViewDatastores.Enabled")));
			this.mListViewDatastores.Font = ((System.Drawing.Font)(resources.GetObject("mListViewDatastores.Font")));
			this.mListViewDatastores.FullRowSelect = true;
			this.mListViewDatastores.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.mListViewDatastores.HideSelection = false;
			this.mListViewDatastores.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mListViewDatastores.ImeMode")));
			this.mListViewDatastores.LabelWrap = ((bool)(resources.GetObject("mListViewDatastores.LabelWrap")));
			this.mListViewDatastores.Location = ((System.Drawing.Point)(resources.GetObject("mListViewDatastores.Location")));
			this.mListViewDatastores.MultiSelect = false;
			this.mListViewDatastores.Name = "mListViewDatastores";
			this.mListViewDatastores.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mListViewDatastores.RightToLeft")));
			this.mListViewDatastores.Size = ((System.Drawing.Size)(resources.GetObject("mListViewDatastores.Size")));
			this.mListViewDatastores.TabIndex = ((int)(resources.GetObject("mListViewDatastores.TabIndex")));
			this.mListViewDatastores.Text = resources.GetString("mListViewDatastores.Text");
			this.mListViewDatastores.View = System.Windows.Forms.View.Details;
			this.mListViewDatastores.Visible = ((bool)(resources.GetObject("mListViewDatastores.Visible")));
			this.mListViewDatastores.SelectedIndexChanged += new System.EventHandler(this.mListViewDatastores_SelectedIndexChanged);
			// 
			// columnHeaderDatastore
			// 
			this.columnHeaderDatastore.Text = resources.GetString("columnHeaderDatastore.Text");
			this.columnHeaderDatastore.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderDatastore.TextAlign")));
			this.columnHeaderDatastore.Width = ((int)(resources.GetObject("columnHeaderDatastore.Width")));
			// 
			// columnHeaderHosts
			// 
			this.columnHeaderHosts.Text = resources.GetString("columnHeaderHosts.Text");
			this.columnHeaderHosts.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnHeaderHosts.TextAlign")));
			this.columnHeaderHosts.Width = ((int)(resources.GetObject("columnHeaderHosts.Width")));
			// 
			// mRadioButtonStoreWithVm
			// 
			this.mRadioButtonStoreWithVm.AccessibleDescription = resources.GetString("mRadioButtonStoreWithVm.AccessibleDescription");
			this.mRadioButtonStoreWithVm.AccessibleName = resources.GetString("mRadioButtonStoreWithVm.AccessibleName");
			this.mRadioButtonStoreWithVm.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioButtonStoreWithVm.Anchor")));
			this.mRadioButtonStoreWithVm.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioButtonStoreWithVm.Appearance")));
			this.mRadioButtonStoreWithVm.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioButtonStoreWithVm.BackgroundImage")));
			this.mRadioButtonStoreWithVm.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonStoreWithVm.CheckAlign")));
			this.mRadioButtonStoreWithVm.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioButtonStoreWithVm.Dock")));
			this.mRadioButtonStoreWithVm.Enabled = ((bool)(resources.GetObject("mRadioButtonStoreWithVm.Enabled")));
			this.mRadioButtonStoreWithVm.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioButtonStoreWithVm.FlatStyle")));
			this.mRadioButtonStoreWithVm.Font = ((System.Drawing.Font)(resources.GetObject("mRadioButtonStoreWithVm.Font")));
			this.mRadioButtonStoreWithVm.Image = ((System.Drawing.Image)(resources.GetObject("mRadioButtonStoreWithVm.Image")));
			this.mRadioButtonStoreWithVm.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonStoreWithVm.ImageAlign")));
			this.mRadioButtonStoreWithVm.ImageIndex = ((int)(resources.GetObject("mRadioButtonStoreWithVm.ImageIndex")));
			this.mRadioButtonStoreWithVm.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioButtonStoreWithVm.ImeMode")));
			this.mRadioButtonStoreWithVm.Location = ((System.Drawing.Point)(resources.GetObject("mRadioButtonStoreWithVm.Location")));
			this.mRadioButtonStoreWithVm.Name = "mRadioButtonStoreWithVm";
			this.mRadioButtonStoreWithVm.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioButtonStoreWithVm.RightToLeft")));
			this.mRadioButtonStoreWithVm.Size = ((System.Drawing.Size)(resources.GetObject("mRadioButtonStoreWithVm.Size")));
			this.mRadioButtonStoreWithVm.TabIndex = ((int)(resources.GetObject("mRadioButtonStoreWithVm.TabIndex")));
			this.mRadioButtonStoreWithVm.Text = resources.GetString("mRadioButtonStoreWithVm.Text");
			this.mRadioButtonStoreWithVm.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonStoreWithVm.TextAlign")));
			this.mRadioButtonStoreWithVm.Visible = ((bool)(resources.GetObject("mRadioButtonStoreWithVm.Visible")));
			this.mRadioButtonStoreWithVm.CheckedChanged += new System.EventHandler(this.mRadioButtonStoreWithVm_CheckedChanged);
			// 
			// mRadioButtonSelectDatastore
			// 
			this.mRadioButtonSelectDatastore.AccessibleDescription = resources.GetString("mRadioButtonSelectDatastore.AccessibleDescription");
			this.mRadioButtonSelectDatastore.AccessibleName = resources.GetString("mRadioButtonSelectDatastore.AccessibleName");
			this.mRadioButtonSelectDatastore.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadioButtonSelectDatastore.Anchor")));
			this.mRadioButtonSelectDatastore.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadioButtonSelectDatastore.Appearance")));
			this.mRadioButtonSelectDatastore.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadioButtonSelectDatastore.BackgroundImage")));
			this.mRadioButtonSelectDatastore.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonSelectDatastore.CheckAlign")));
			this.mRadioButtonSelectDatastore.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadioButtonSelectDatastore.Dock")));
			this.mRadioButtonSelectDatastore.Enabled = ((bool)(resources.GetObject("mRadioButtonSelectDatastore.Enabled")));
			this.mRadioButtonSelectDatastore.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadioButtonSelectDatastore.FlatStyle")));
			this.mRadioButtonSelectDatastore.Font = ((System.Drawing.Font)(resources.GetObject("mRadioButtonSelectDatastore.Font")));
			this.mRadioButtonSelectDatastore.Image = ((System.Drawing.Image)(resources.GetObject("mRadioButtonSelectDatastore.Image")));
			this.mRadioButtonSelectDatastore.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonSelectDatastore.ImageAlign")));
			this.mRadioButtonSelectDatastore.ImageIndex = ((int)(resources.GetObject("mRadioButtonSelectDatastore.ImageIndex")));
			this.mRadioButtonSelectDatastore.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadioButtonSelectDatastore.ImeMode")));
			this.mRadioButtonSelectDatastore.Location = ((System.Drawing.Point)(resources.GetObject("mRadioButtonSelectDatastore.Location")));
			this.mRadioButtonSelectDatastore.Name = "mRadioButtonSelectDatastore";
			this.mRadioButtonSelectDatastore.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadioButtonSelectDatastore.RightToLeft")));
			this.mRadioButtonSelectDatastore.Size = ((System.Drawing.Size)(resources.GetObject("mRadioButtonSelectDatastore.Size")));
			this.mRadioButtonSelectDatastore.TabIndex = ((int)(resources.GetObject("mRadioButtonSelectDatastore.TabIndex")));
			this.mRadioButtonSelectDatastore.Text = resources.GetString("mRadioButtonSelectDatastore.Text");
			this.mRadioButtonSelectDatastore.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadioButtonSelectDatastore.TextAlign")));
			this.mRadioButtonSelectDatastore.Visible = ((bool)(resources.GetObject("mRadioButtonSelectDatastore.Visible")));
			this.mRadioButtonSelectDatastore.CheckedChanged += new System.EventHandler(this.mRadioButtonSelectDatastore_CheckedChanged);
			// 
			// HDSelectDataStorePage
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.mRadioButtonSelectDatastore);
			this.Controls.Add(this.mRadioButtonStoreWithVm);
			this.Controls.Add(this.mListViewDatastores);
			this.Controls.Add(this.staticLabelTitlePage);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "HDSelectDataStorePage";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.ResumeLayout(false);

		}
		#endregion

		private void mListViewDatastores_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Changes are ignored while "store with VM" is checked, so a selection in the hidden
			// list never overrides the null datastore.
			if(base.DiskBuilder != null && mListViewDatastores.SelectedItems.Count > 0 && mRadioButtonSelectDatastore.Checked)
			{
				// A row built from a summary without a datastore yields null here, and
				// CheckDatastoreName then reports that as not valid.
				base.DiskBuilder.Datastore = mListViewDatastores.SelectedItems[0].Tag as Vmomi.Datastore;
				EnableNextPageButton(CheckDatastoreName());
			}
		}

		private void mRadioButtonStoreWithVm_CheckedChanged(object sender, System.EventArgs e)
		{
			// Select store with Virtual Machine
			if(mRadioButtonStoreWithVm.Checked)
				SwitchToStoreWithVm();
		}

		private void mRadioButtonSelectDatastore_CheckedChanged(object sender, System.EventArgs e)
		{
			// Select a datastore from the list
			if(mRadioButtonSelectDatastore.Checked)
				SwitchToStoreSelectDatastore();
		}

		/// <summary>
		/// Called from OnLoad and from the keep-with-VM handler. Setting Checked at the end raises
		/// CheckedChanged only when the value changes. The handler's nested call therefore runs
		/// this method once more, finds the button already checked, and stops there.
		/// </summary>
		private void SwitchToStoreWithVm()
		{
			if(base.DiskBuilder != null)
			{
				// Null is the marker for keeping the disk with the virtual machine.
				base.DiskBuilder.Datastore = null;
			}

			// Next is always allowed here because a null datastore is itself a valid choice.
			mListViewDatastores.Visible = false;
			this.EnableNextPageButton(true);
			// Checking the radio button will automatically uncheck the other radio button.
			this.mRadioButtonStoreWithVm.Checked = true;
		}

		/// <summary>
		/// Runs when the list radio button becomes checked. Like SwitchToStoreWithVm, it may run
		/// twice through its own handler, and the repeat call leaves the selection and the
		/// datastore unchanged.
		/// </summary>
		private void SwitchToStoreSelectDatastore()
		{	
			// This runs before GetSelectedDatastore so a non-empty list always yields a datastore.
			// With an empty list the datastore stays null and Next is disabled.
			SelectDefaultDatastore();
			this.mListViewDatastores.Visible = true;

			if(base.DiskBuilder != null)
				base.DiskBuilder.Datastore = GetSelectedDatastore();

			EnableNextPageButton(CheckDatastoreName());

			// Checking the radio button will automatically uncheck the other radio button.
			this.mRadioButtonSelectDatastore.Checked = true;
		}

		private Vmomi.Datastore GetSelectedDatastore()
		{
			// At most one row can be selected because MultiSelect is false, so the first selected
			// item is the whole choice.
			if (mListViewDatastores.SelectedItems.Count > 0)
				return mListViewDatastores.SelectedItems[0].Tag as Vmomi.Datastore;
			return null;
		}

		private void SelectDefaultDatastore()
		{
			// A row the user already selected is kept, and only an empty selection falls back to
			// the first row. For example, if row 2 was chosen, then the user switched to
			// keep-with-VM and back, row 2 stays selected.
			if (this.mListViewDatastores.SelectedItems.Count == 0 && this.mListViewDatastores.Items.Count > 0)
				this.mListViewDatastores.Items[0].Selected = true;
		}
		
		private bool CheckDatastoreName() 
		{
			// Do not print expected message, since we will prompt users this message again in the last page.
			bool result = true;
			// This is true when there is no DiskBuilder, so Next is then never blocked by this
			// check.
			if(base.DiskBuilder != null && null == base.DiskBuilder.Datastore)
				result = false;
			return result;
		}
	}
}
