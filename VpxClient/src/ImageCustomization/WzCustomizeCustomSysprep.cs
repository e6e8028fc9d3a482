/*
 * Lets the user supply sysprep answer text for a customization spec, either typed into a text box
 * or read from a chosen file. Both modes share that one text box: importing overwrites whatever is
 * in it. OnActivate loads the spec's current text into the box. Clicks and edits call
 * CheckNextButton, which gates the wizard's Next button. ValidateData re-reads the file in import
 * mode, then writes the box's text back into the spec's identity.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using VmomiVm = Vmomi.Vm;
using VmomiCust = Vmomi.Vm.Customization;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using VpxClient.TocWizard;

namespace VpxClient.ImageCustomization {
	public class WzCustomizeCustomSysprep : TocWzPage {
		private Button mLocateFileBtn;
		private TextBox mSysprepText;
		private OpenFileDialog openFileDlg;
		private Container components = null;
		private TextBox mFileName;
		private RadioButton mImportFile;
		private RadioButton mEnterText;

		public WzCustomizeCustomSysprep(TocWizard.TocWizard wizard) : base(wizard) {
			InitializeComponent();
			mTitle = Resource.GetString("ImageCustomization.WzCustomizeCustomSysprep.Title");
			mSubtitle = Resource.GetString("ImageCustomization.WzCustomizeCustomSysprep.SubTitle");
			mTocEntry = Resource.GetString("ImageCustomization.WzCustomizeCustomSysprep.Toc");

			// The page opens in typed-text mode, so the file path and browse controls stay
			// disabled until the import option is clicked.
			openFileDlg.InitialDirectory = Helper.GetFileStartupPath();
			mEnterText.Checked = true;
			mImportFile.Checked = false;
			mFileName.Enabled = false;
			mLocateFileBtn.Enabled = false;

			// Next stays disabled until CheckNextButton sees non-blank text.
			mWizard.NextEnabled = false;
			mPageContextID = 1181;
		}

		public override void OnActivate() {
			WzCustomize wz = (WzCustomize)mWizard;
			
				try {
					// If Identity is null or not a SysprepText, the cast throws and the outer
					// catch shows a generic read error, leaving the box unchanged.
					string val = ((VmomiCust.SysprepText) wz.SpecData.Identity).Value;
					try {
						StringReader SR = new StringReader(val);
						String Temp=null;
						mSysprepText.Text="";
						// Each line is rebuilt with a "\r\n" ending, so "a\nb" becomes
						// "a\r\nb\r\n" and shows as separate lines in the multiline box; each
						// append also fires TextChanged.
						while ((Temp = SR.ReadLine()) != null) { 
							mSysprepText.Text+=Temp + "\r\n"; 
						}
					}
					catch ( Exception ex ) { 
						Dialogs.ShowException ( ex, mTitle );
					}
				} catch {
					Dialogs.ShowError ( Resource.GetString("ImageCustomization.WzCustomize.ErrorReadingSpec"), mTitle );
				}
			CheckNextButton();

		}

		public override TocWizard.TocWizard.PageValidationResult ValidateData() {
			// In import mode the file is read again, so the stored text matches the file at the
			// moment Next is pressed.
			if (mImportFile.Checked) {
				if ( !ImportFile ()) {
					return TocWizard.TocWizard.PageValidationResult.Invalid;
				}
			}
			else if( mSysprepText.Text.Length==0) 
                return TocWizard.TocWizard.PageValidationResult.Invalid;

			WzCustomize wz = (WzCustomize)mWizard;
			((VmomiCust.SysprepText) wz.SpecData.Identity).Value = mSysprepText.Text;
			return TocWizard.TocWizard.PageValidationResult.OK;
		}


		public override void AddSummaryItems(ListView list) {
			ListViewItem item;
			if (mImportFile.Checked) {
				item = new ListViewItem(
					Resource.GetString("ImageCustomization.WzCustomizeCustomSysprep.Import"));
				item.SubItems.Add(mFileName.Text);
				list.Items.Add(item);
			}
			else {
				item = new ListViewItem(
					Resource.GetString("ImageCustomization.WzCustomizeCustomSysprep.Create"));
				list.Items.Add(item);
			}
		}

		protected override void Dispose( bool disposing ) {
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WzCustomizeCustomSysprep));
			this.mFileName = new System.Windows.Forms.TextBox();
			this.mLocateFileBtn = new System.Windows.Forms.Button();
			this.mSysprepText = new System.Windows.Forms.TextBox();
			this.openFileDlg = new System.Windows.Forms.OpenFileDialog();
			this.mImportFile = new System.Windows.Forms.RadioButton();
			this.mEnterText = new System.Windows.Forms.RadioButton();
			this.SuspendLayout();
			// 
			// mFileName
			// 
			this.mFileName.AccessibleDescription = resources.GetString("mFileName.AccessibleDescription");
			this.mFileName.AccessibleName = resources.GetString("mFileName.AccessibleName");
			this.mFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mFileName.Anchor")));
			this.mFileName.AutoSize = ((bool)(resources.GetObject("mFileName.AutoSize")));
			this.mFileName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mFileName.BackgroundImage")));
			this.mFileName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mFileName.Dock")));
			this.mFileName.Enabled = ((bool)(resources.GetObject("mFileName.Enabled")));
			this.mFileName.Font = ((System.Drawing.Font)(resources.GetObject("mFileName.Font")));
			this.mFileName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mFileName.ImeMode")));
			this.mFileName.Location = ((System.Drawing.Point)(resources.GetObject("mFileName.Location")));
			this.mFileName.MaxLength = ((int)(resources.GetObject("mFileName.MaxLength")));
			this.mFileName.Multiline = ((bool)(resources.GetObject("mFileName.Multiline")));
			this.mFileName.Name = "mFileName";
			this.mFileName.PasswordChar = ((char)(resources.GetObject("mFileName.PasswordChar")));
			this.mFileName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mFileName.RightToLeft")));
			this.mFileName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mFileName.ScrollBars")));
			this.mFileName.Size = ((System.Drawing.Size)(resources.GetObject("mFileName.Size")));
			this.mFileName.TabIndex = ((int)(resources.GetObject("mFileName.TabIndex")));
			this.mFileName.Text = resources.GetString("mFileName.Text");
			this.mFileName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mFileName.TextAlign")));
			this.mFileName.Visible = ((bool)(resources.GetObject("mFileName.Visible")));
			this.mFileName.WordWrap = ((bool)(resources.GetObject("mFileName.WordWrap")));
			// 
			// mLocateFileBtn
			// 
			this.mLocateFileBtn.AccessibleDescription = resources.GetString("mLocateFileBtn.AccessibleDescription");
			this.mLocateFileBtn.AccessibleName = resources.GetString("mLocateFileBtn.AccessibleName");
			this.mLocateFileBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLocateFileBtn.Anchor")));
			this.mLocateFileBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mLocateFileBtn.BackgroundImage")));
			this.mLocateFileBtn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLocateFileBtn.Dock")));
			this.mLocateFileBtn.Enabled = ((bool)(resources.GetObject("mLocateFileBtn.Enabled")));
			this.mLocateFileBtn.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mLocateFileBtn.FlatStyle")));
			this.mLocateFileBtn.Font = ((System.Drawing.Font)(resources.GetObject("mLocateFileBtn.Font")));
			this.mLocateFileBtn.Image = ((System.Drawing.Image)(resources.GetObject("mLocateFileBtn.Image")));
			this.mLocateFileBtn.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLocateFileBtn.ImageAlign")));
			this.mLocateFileBtn.ImageIndex = ((int)(resources.GetObject("mLocateFileBtn.ImageIndex")));
			this.mLocateFileBtn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLocateFileBtn.ImeMode")));
			this.mLocateFileBtn.Location = ((System.Drawing.Point)(resources.GetObject("mLocateFileBtn.Location")));
			this.mLocateFileBtn.Name = "mLocateFileBtn";
			this.mLocateFileBtn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLocateFileBtn.RightToLeft")));
			this.mLocateFileBtn.Size = ((System.Drawing.Size)(resources.GetObject("mLocateFileBtn.Size")));
			this.mLocateFileBtn.TabIndex = ((int)(resources.GetObject("mLocateFileBtn.TabIndex")));
			this.mLocateFileBtn.Text = resources.GetString("mLocateFileBtn.Text");
			this.mLocateFileBtn.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLocateFileBtn.TextAlign")));
			this.mLocateFileBtn.Visible = ((bool)(resources.GetObject("mLocateFileBtn.Visible")));
			this.mLocateFileBtn.Click += new System.EventHandler(this.mLocateFileBtn_Click);
			// 
			// mSysprepText
			// 
			this.mSysprepText.AcceptsReturn = true;
			this.mSysprepText.AcceptsTab = true;
			this.mSysprepText.AccessibleDescription = resources.GetString("mSysprepText.AccessibleDescription");
			this.mSysprepText.AccessibleName = resources.GetString("mSysprepText.AccessibleName");
			this.mSysprepText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSysprepText.Anchor")));
			this.mSysprepText.AutoSize = ((bool)(resources.GetObject("mSysprepText.AutoSize")));
			this.mSysprepText.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mSysprepText.BackgroundImage")));
			this.mSysprepText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSysprepText.Dock")));
			this.mSysprepText.Enabled = ((bool)(resources.GetObject("mSysprepText.Enabled")));
			this.mSysprepText.Font = ((System.Drawing.Font)(resources.GetObject("mSysprepText.Font")));
			this.mSysprepText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSysprepText.ImeMode")));
			this.mSysprepText.Location = ((System.Drawing.Point)(resources.GetObject("mSysprepText.Location")));
			this.mSysprepText.MaxLength = ((int)(resources.GetObject("mSysprepText.MaxLength")));
			this.mSysprepText.Multiline = ((bool)(resources.GetObject("mSysprepText.Multiline")));
			this.mSysprepText.Name = "mSysprepText";
			this.mSysprepText.PasswordChar = ((char)(resources.GetObject("mSysprepText.PasswordChar")));
			this.mSysprepText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSysprepText.RightToLeft")));
			this.mSysprepText.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mSysprepText.ScrollBars")));
			this.mSysprepText.Size = ((System.Drawing.Size)(resources.GetObject("mSysprepText.Size")));
			this.mSysprepText.TabIndex = ((int)(resources.GetObject("mSysprepText.TabIndex")));
			this.mSysprepText.Text = resources.GetString("mSysprepText.Text");
			this.mSysprepText.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mSysprepText.TextAlign")));
			this.mSysprepText.Visible = ((bool)(resources.GetObject("mSysprepText.Visible")));
			this.mSysprepText.WordWrap = ((bool)(resources.GetObject("mSysprepText.WordWrap")));
			this.mSysprepText.TextChanged += new System.EventHandler(this.mSysprepText_TextChanged);
			// 
			// openFileDlg
			// 
			this.openFileDlg.DefaultExt = "inf";
			this.openFileDlg.Filter = resources.GetString("openFileDlg.Filter");
			this.openFileDlg.Title = resources.GetString("openFileDlg.Title");
			// 
			// mImportFile
			// 
			this.mImportFile.AccessibleDescription = resources.GetString("mImportFile.AccessibleDescription");
			this.mImportFile.AccessibleName = resources.GetString("mImportFile.AccessibleName");
			this.mImportFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mImportFile.Anchor")));
			this.mImportFile.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mImportFile.Appearance")));
			this.mImportFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mImportFile.BackgroundImage")));
			this.mImportFile.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mImportFile.CheckAlign")));
			this.mImportFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mImportFile.Dock")));
			this.mImportFile.Enabled = ((bool)(resources.GetObject("mImportFile.Enabled")));
			this.mImportFile.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mImportFile.FlatStyle")));
			this.mImportFile.Font = ((System.Drawing.Font)(resources.GetObject("mImportFile.Font")));
			this.mImportFile.Image = ((System.Drawing.Image)(resources.GetObject("mImportFile.Image")));
			this.mImportFile.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mImportFile.ImageAlign")));
			this.mImportFile.ImageIndex = ((int)(resources.GetObject("mImportFile.ImageIndex")));
			this.mImportFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mImportFile.ImeMode")));
			this.mImportFile.Location = ((System.Drawing.Point)(resources.GetObject("mImportFile.Location")));
			this.mImportFile.Name = "mImportFile";
			this.mImportFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mImportFile.RightToLeft")));
			this.mImportFile.Size = ((System.Drawing.Size)(resources.GetObject("mImportFile.Size")));
			this.mImportFile.TabIndex = ((int)(resources.GetObject("mImportFile.TabIndex")));
			this.mImportFile.Text = resources.GetString("mImportFile.Text");
			this.mImportFile.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mImportFile.TextAlign")));
			this.mImportFile.Visible = ((bool)(resources.GetObject("mImportFile.Visible")));
			this.mImportFile.Click += new System.EventHandler(this.mImportFile_Click);
			// 
			// mEnterText
			// 
			this.mEnterText.AccessibleDescription = resources.GetString("mEnterText.AccessibleDescription");
			this.mEnterText.AccessibleName = resources.GetString("mEnterText.AccessibleName");
			this.mEnterText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mEnterText.Anchor")));
			this.mEnterText.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mEnterText.Appearance")));
			this.mEnterText.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mEnterText.BackgroundImage")));
			this.mEnterText.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEnterText.CheckAlign")));
			this.mEnterText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mEnterText.Dock")));
			this.mEnterText.Enabled = ((bool)(resources.GetObject("mEnterText.Enabled")));
			this.mEnterText.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mEnterText.FlatStyle")));
			this.mEnterText.Font = ((System.Drawing.Font)(resources.GetObject("mEnterText.Font")));
			this.mEnterText.Image = ((System.Drawing.Image)(resources.GetObject("mEnterText.Image")));
			this.mEnterText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEnterText.ImageAlign")));
			this.mEnterText.ImageIndex = ((int)(resources.GetObject("mEnterText.ImageIndex")));
			this.mEnterText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mEnterText.ImeMode")));
			this.mEnterText.Location = ((System.Drawing.Point)(resources.GetObject("mEnterText.Location")));
			this.mEnterText.Name = "mEnterText";
			this.mEnterText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mEnterText.RightToLeft")));
			this.mEnterText.Size = ((System.Drawing.Size)(resources.GetObject("mEnterText.Size")));
			this.mEnterText.TabIndex = ((int)(resources.GetObject("mEnterText.TabIndex")));
			this.mEnterText.Text = resources.GetString("mEnterText.Text");
			this.mEnterText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEnterText.TextAlign")));
			this.mEnterText.Visible = ((bool)(resources.GetObject("mEnterText.Visible")));
			this.mEnterText.Click += new System.EventHandler(this.mEnterText_Click);
			// 
			// WzCustomizeCustomSysprep
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.mEnterText);
			this.Controls.Add(this.mImportFile);
			this.Controls.Add(this.mSysprepText);
			this.Controls.Add(this.mLocateFileBtn);
			this.Controls.Add(this.mFileName);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "WzCustomizeCustomSysprep";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.ResumeLayout(false);

		}

		private void mLocateFileBtn_Click(object sender, EventArgs e) {
			// Cancelling keeps the previous path and text.
			if (openFileDlg.ShowDialog(this) == DialogResult.Cancel) {
				return;
			}

			mFileName.Text = openFileDlg.FileName;

			ImportFile();
			CheckNextButton();
		}

		private void mImportFile_Click(object sender, EventArgs e) {
			mFileName.Enabled = true;
			mLocateFileBtn.Enabled = true;
			mSysprepText.Enabled = false;
			if (mFileName.Text.Length > 0) {
				// Re-importing an already entered path refreshes the box when switching back to
				// import mode.
				ImportFile();
			}
			CheckNextButton();
		}

		private void mEnterText_Click(object sender, EventArgs e) {
			mFileName.Enabled = false;
			mLocateFileBtn.Enabled = false;
			mSysprepText.Enabled = true;
			CheckNextButton();
		}

		/// <summary>
		/// Replaces the box text with the whole file; on any read error it shows the exception and
		/// leaves the box untouched.
		/// </summary>
		private bool ImportFile() {
			try {
				string contents;
				using (StreamReader sr = new StreamReader(mFileName.Text)) {
					contents = sr.ReadToEnd();
				}
				mSysprepText.Text = contents;
			} catch (Exception ex) {
				Dialogs.ShowException(ex, mTitle);
				return false;
			}

			return true;
		}

		private void CheckNextButton() {
			// With the box disabled (import mode), Next is always enabled and the file is checked
			// later by ValidateData; typed text such as " \r\n" trims to empty and disables Next.
			if (mSysprepText.Enabled) {
				string s = mSysprepText.Text.Trim();
				mWizard.NextEnabled = (s.Length > 0);
			} else {
				mWizard.NextEnabled = true;
			}
		}

		private void mSysprepText_TextChanged(object sender, System.EventArgs e) {
			CheckNextButton();
		}
	}
}
