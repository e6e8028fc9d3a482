/*
 * Implements a wizard page that edits two options held in the owning WzCustomize's spec as a
 * WinOptions object: a new SID and account deletion. OnActivate copies both flags from the spec
 * into the checkboxes, and ValidateData copies them back, so leaving and returning to the page
 * keeps the choices. SetGuestOS can be called at any time to hide or show the controls.
 * AddSummaryItems reads the checkboxes rather than the spec, so it reflects what is on screen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Vmomi.Vm.Customization;

using VpxClient.Common.Localization;
using VpxClient.Common.Util;

using VpxClient.TocWizard;

namespace VpxClient.ImageCustomization
{
	/// <summary>
	/// Wizard page holding the Windows SID and account deletion choices.
	/// </summary>
	public class WzCustomizeOptions : TocWzPage
	{
		private CheckBox mCheckNewSID;
		private CheckBox mCheckDeleteUsers;
		private Label labelSID;
		private Label labelDelete;

		/// <summary>
		/// Records the last guest type passed to SetGuestOS.
		/// </summary>
		private bool mIsLinux;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Builds the controls first, then fills the base-class page text from localized resources;
		/// the table of contents entry shares the title string.
		/// </summary>
		public WzCustomizeOptions(TocWizard.TocWizard wizard) : base(wizard)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.mTitle          = Resource.GetString("ImageCustomization.WzCustomizeOptions.Title");
			this.mSubtitle       = Resource.GetString("ImageCustomization.WzCustomizeOptions.SubTitle");
			this.mTocEntry       = this.mTitle;
			this.mPageContextID  = 1120;
		}

		/// <summary>
		/// Hides both Windows-only options for Linux and shows them for every other guest type.
		/// </summary>
		public void SetGuestOS(GuestOSType type) 
		{
			mIsLinux = (type == GuestOSType.Linux);
			this.mCheckNewSID.Visible = !mIsLinux;
			this.labelSID.Visible = !mIsLinux;
			this.mCheckDeleteUsers.Visible = !mIsLinux;
			this.labelDelete.Visible = !mIsLinux;
		}

		public override void OnActivate()
		{
			// Focus is set before the spec is read, so the SID box gets focus even when reading
			// fails below.
			mCheckNewSID.Focus();
			// The cast assumes the owning wizard is a WzCustomize whose spec options are
			// WinOptions; any other type throws here, outside the try block, so no error dialog is
			// shown.
			WzCustomize wiz = (WzCustomize) mWizard;
			WinOptions options = (WinOptions) wiz.SpecData.Options;
			// If reading the options fails, the checkboxes keep their previous state, which on
			// first activation is the designer default of a checked SID box.
			try 
			{
				mCheckNewSID.Checked = options.ChangeSID;
				mCheckDeleteUsers.Checked = options.DeleteAccounts;
			} 
			catch (Exception) 
			{
				Dialogs.ShowError(Resource.GetString("ImageCustomization.WzCustomize.ErrorReadingSpec"), mTitle);
			}
		}

		/// <summary>
		/// Performs no checks and always returns OK; its only work is copying the two checkbox
		/// states into the same WinOptions object that OnActivate reads from.
		/// </summary>
		public override TocWizard.TocWizard.PageValidationResult ValidateData()
		{
			WzCustomize wiz = (WzCustomize) mWizard;
			WinOptions options = (WinOptions) wiz.SpecData.Options;
			// Values are written even when the controls are hidden for a Linux guest, so the
			// stored options follow the hidden checkboxes.
			options.ChangeSID = mCheckNewSID.Checked;
			options.DeleteAccounts = mCheckDeleteUsers.Checked;
			return TocWizard.TocWizard.PageValidationResult.OK;
		}

		public override void AddSummaryItems(ListView list)
		{
			// Only a checked SID choice adds a summary row; account deletion never appears in the
			// summary.
			if (mCheckNewSID.Checked) 
			{
				ListViewItem item = new ListViewItem(Resource.GetString("ImageCustomization.WzCustomizeOptions.Summary1"));
				// The value column shows the localized text for the resource key "true", not a
				// formatted boolean.
				item.SubItems.Add(Resource.GetString("true"));
				list.Items.Add(item);
			}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit dispose, while the base class is
			// always given the call so its own cleanup still runs.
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
		/// Designer support - do not modify the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WzCustomizeOptions));
		this.mCheckNewSID = new System.Windows.Forms.CheckBox();
		this.mCheckDeleteUsers = new System.Windows.Forms.CheckBox();
		this.labelSID = new System.Windows.Forms.Label();
		this.labelDelete = new System.Windows.Forms.Label();
		this.SuspendLayout();
		// 
		// mCheckNewSID
		// 
		this.mCheckNewSID.AccessibleDescription = resources.GetString("mCheckNewSID.AccessibleDescription");
		this.mCheckNewSID.AccessibleName = resources.GetString("mCheckNewSID.AccessibleName");
		this.mCheckNewSID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCheckNewSID.Anchor")));
		this.mCheckNewSID.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mCheckNewSID.Appearance")));
		this.mCheckNewSID.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCheckNewSID.BackgroundImage")));
		this.mCheckNewSID.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckNewSID.CheckAlign")));
		this.mCheckNewSID.Checked = true;
		this.mCheckNewSID.CheckState = System.Windows.Forms.CheckState.Checked;
		this.mCheckNewSID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCheckNewSID.Dock")));
		this.mCheckNewSID.Enabled = ((bool)(resources.GetObject("mCheckNewSID.Enabled")));
		this.mCheckNewSID.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mCheckNewSID.FlatStyle")));
		this.mCheckNewSID.Font = ((System.Drawing.Font)(resources.GetObject("mCheckNewSID.Font")));
		this.mCheckNewSID.Image = ((System.Drawing.Image)(resources.GetObject("mCheckNewSID.Image")));
		this.mCheckNewSID.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckNewSID.ImageAlign")));
		this.mCheckNewSID.ImageIndex = ((int)(resources.GetObject("mCheckNewSID.ImageIndex")));
		this.mCheckNewSID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCheckNewSID.ImeMode")));
		this.mCheckNewSID.Location = ((System.Drawing.Point)(resources.GetObject("mCheckNewSID.Location")));
		this.mCheckNewSID.Name = "mCheckNewSID";
		this.mCheckNewSID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCheckNewSID.RightToLeft")));
		this.mCheckNewSID.Size = ((System.Drawing.Size)(resources.GetObject("mCheckNewSID.Size")));
		this.mCheckNewSID.TabIndex = ((int)(resources.GetObject("mCheckNewSID.TabIndex")));
		this.mCheckNewSID.Text = resources.GetString("mCheckNewSID.Text");
		this.mCheckNewSID.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckNewSID.TextAlign")));
		this.mCheckNewSID.Visible = ((bool)(resources.GetObject("mCheckNewSID.Visible")));
		// 
		// mCheckDeleteUsers
		// 
		this.mCheckDeleteUsers.AccessibleDescription = resources.GetString("mCheckDeleteUsers.AccessibleDescription");
		this.mCheckDeleteUsers.AccessibleName = resources.GetString("mCheckDeleteUsers.AccessibleName");
		this.mCheckDeleteUsers.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCheckDeleteUsers.Anchor")));
		this.mCheckDeleteUsers.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mCheckDeleteUsers.Appearance")));
		this.mCheckDeleteUsers.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCheckDeleteUsers.BackgroundImage")));
		this.mCheckDeleteUsers.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckDeleteUsers.CheckAlign")));
		this.mCheckDeleteUsers.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCheckDeleteUsers.Dock")));
		this.mCheckDeleteUsers.Enabled = ((bool)(resources.GetObject("mCheckDeleteUsers.Enabled")));
		this.mCheckDeleteUsers.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mCheckDeleteUsers.FlatStyle")));
		this.mCheckDeleteUsers.Font = ((System.Drawing.Font)(resources.GetObject("mCheckDeleteUsers.Font")));
		this.mCheckDeleteUsers.Image = ((System.Drawing.Image)(resources.GetObject("mCheckDeleteUsers.Image")));
		this.mCheckDeleteUsers.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckDeleteUsers.ImageAlign")));
		this.mCheckDeleteUsers.ImageIndex = ((int)(resources.GetObject("mCheckDeleteUsers.ImageIndex")));
		this.mCheckDeleteUsers.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCheckDeleteUsers.ImeMode")));
		this.mCheckDeleteUsers.Location = ((System.Drawing.Point)(resources.GetObject("mCheckDeleteUsers.Location")));
		this.mCheckDeleteUsers.Name = "mCheckDeleteUsers";
		this.mCheckDeleteUsers.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCheckDeleteUsers.RightToLeft")));
		this.mCheckDeleteUsers.Size = ((System.Drawing.Size)(resources.GetObject("mCheckDeleteUsers.Size")));
		this.mCheckDeleteUsers.TabIndex = ((int)(resources.GetObject("mCheckDeleteUsers.TabIndex")));
		this.mCheckDeleteUsers.Text = resources.GetString("mCheckDeleteUsers.Text");
		this.mCheckDeleteUsers.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckDeleteUsers.TextAlign")));
		this.mCheckDeleteUsers.Visible = ((bool)(resources.GetObject("mCheckDeleteUsers.Visible")));
		// 
		// labelSID
		// 
		this.labelSID.AccessibleDescription = resources.GetString("labelSID.AccessibleDescription");
		this.labelSID.AccessibleName = resources.GetString("labelSID.AccessibleName");
		this.labelSID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelSID.Anchor")));
		this.labelSID.AutoSize = ((bool)(resources.GetObject("labelSID.AutoSize")));
		this.labelSID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelSID.Dock")));
		this.labelSID.Enabled = ((bool)(resources.GetObject("labelSID.Enabled")));
		this.labelSID.Font = ((System.Drawing.Font)(resources.GetObject("labelSID.Font")));
		this.labelSID.Image = ((System.Drawing.Image)(resources.GetObject("labelSID.Image")));
		this.labelSID.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSID.ImageAlign")));
		this.labelSID.ImageIndex = ((int)(resources.GetObject("labelSID.ImageIndex")));
		this.labelSID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelSID.ImeMode")));
		this.labelSID.Location = ((System.Drawing.Point)(resources.GetObject("labelSID.Location")));
		this.labelSID.Name = "labelSID";
		this.labelSID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelSID.RightToLeft")));
		this.labelSID.Size = ((System.Drawing.Size)(resources.GetObject("labelSID.Size")));
		this.labelSID.TabIndex = ((int)(resources.GetObject("labelSID.TabIndex")));
		this.labelSID.Text = resources.GetString("labelSID.Text");
		this.labelSID.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSID.TextAlign")));
		this.labelSID.Visible = ((bool)(resources.GetObject("labelSID.Visible")));
		// 
		// labelDelete
		// 
		this.labelDelete.AccessibleDescription = resources.GetString("labelDelete.AccessibleDescription");
		this.labelDelete.AccessibleName = resources.GetString("labelDelete.AccessibleName");
		this.labelDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelDelete.Anchor")));
		this.labelDelete.AutoSize = ((bool)(resources.GetObject("labelDelete.AutoSize")));
		this.labelDelete.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelDelete.Dock")));
		this.labelDelete.Enabled = ((bool)(resources.GetObject("labelDelete.Enabled")));
		this.labelDelete.Font = ((System.Drawing.Font)(resources.GetObject("labelDelete.Font")));
		this.labelDelete.Image = ((System.Drawing.Image)(resources.GetObject("labelDelete.Image")));
		this.labelDelete.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelDelete.ImageAlign")));
		this.labelDelete.ImageIndex = ((int)(resources.GetObject("labelDelete.ImageIndex")));
		this.labelDelete.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelDelete.ImeMode")));
		this.labelDelete.Location = ((System.Drawing.Point)(resources.GetObject("labelDelete.Location")));
		this.labelDelete.Name = "labelDelete";
		this.labelDelete.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelDelete.RightToLeft")));
		this.labelDelete.Size = ((System.Drawing.Size)(resources.GetObject("labelDelete.Size")));
		this.labelDelete.TabIndex = ((int)(resources.GetObject("labelDelete.TabIndex")));
		this.labelDelete.Text = resources.GetString("labelDelete.Text");
		this.labelDelete.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelDelete.TextAlign")));
		this.labelDelete.Visible = ((bool)(resources.GetObject("labelDelete.Visible")));
		// 
		// WzCustomizeOptions
		// 
		this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
		this.AccessibleName = resources.GetString("$this.AccessibleName");
		this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
		this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
		this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
		this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
		this.Controls.Add(this.labelDelete);
		this.Controls.Add(this.labelSID);
		this.Controls.Add(this.mCheckDeleteUsers);
		this.Controls.Add(this.mCheckNewSID);
		this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
		this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
		this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
		this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
		this.Name = "WzCustomizeOptions";
		this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
		this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
		this.ResumeLayout(false);

		}
		#endregion
	}
}
