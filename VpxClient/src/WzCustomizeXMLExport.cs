/*
 * Final optional step that writes the whole customization XML of the parent WzCustomize form to a
 * file the user chooses. The No and Yes radio buttons enable or disable the filename box and
 * Browse button. The file is written inside ValidatePage, so a failed write reports the page as
 * invalid.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace VpxClient
{
	/// <summary>
	/// Summary description for WzCustomizeXMLExport.
	/// </summary>
	public class WzCustomizeXMLExport : WzPage
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RadioButton mRadioSaveNo;
		private System.Windows.Forms.RadioButton mRadioSaveYes;
		private System.Windows.Forms.Button mButtonBrowse;
		private System.Windows.Forms.TextBox mTxtFilename;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public WzCustomizeXMLExport()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Only No is hooked: the two radio buttons share a parent, so checking Yes unchecks No
			// and this one handler sees both changes.
			mRadioSaveNo.CheckedChanged += new System.EventHandler(this.mRadioSaveNo_CheckedChanged);
			mRadioSaveNo.Checked = true;
			mDefaultControl = mRadioSaveNo;
			ToggleControls();
		}

		private void ToggleControls()
		{
			mTxtFilename.Enabled = mRadioSaveYes.Checked;
			mButtonBrowse.Enabled = mRadioSaveYes.Checked;
		}

		public override bool ValidatePage()
		{
			if (mRadioSaveYes.Checked) {
				// write the text file
				try {
					// StreamWriter replaces any existing file; an empty or bad path throws here
					// and is reported by the catch.
					StreamWriter s = new StreamWriter(mTxtFilename.Text);
					s.Write(((WzCustomize)ParentForm).GetXML());
					s.Close();
				} catch (Exception e1) {
					Vpx.Util.Dialogs.ShowException(e1);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
			this.label1 = new System.Windows.Forms.Label();
			this.mRadioSaveNo = new System.Windows.Forms.RadioButton();
			this.mRadioSaveYes = new System.Windows.Forms.RadioButton();
			this.mTxtFilename = new System.Windows.Forms.TextBox();
			this.mButtonBrowse = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// mHeader
			// 
			this.mHeader.Header = "Save Customization Settings";
			this.mHeader.Name = "mHeader";
			this.mHeader.Subheader = "You can save these settings and reuse them the next time you customize a guest ope" +
				"rating system.";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(40, 80);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(408, 24);
			this.label1.TabIndex = 15;
			this.label1.Text = "Would you like to save these customization settings to a file?";
			// 
			// mRadioSaveNo
			// 
			this.mRadioSaveNo.Location = new System.Drawing.Point(64, 112);
			this.mRadioSaveNo.Name = "mRadioSaveNo";
			this.mRadioSaveNo.Size = new System.Drawing.Size(264, 16);
			this.mRadioSaveNo.TabIndex = 16;
			this.mRadioSaveNo.Text = "No, thanks";
			// 
			// mRadioSaveYes
			// 
			this.mRadioSaveYes.Location = new System.Drawing.Point(64, 136);
			this.mRadioSaveYes.Name = "mRadioSaveYes";
			this.mRadioSaveYes.Size = new System.Drawing.Size(264, 24);
			this.mRadioSaveYes.TabIndex = 17;
			this.mRadioSaveYes.Text = "Save my customization settings:";
			// 
			// mTxtFilename
			// 
			this.mTxtFilename.Location = new System.Drawing.Point(80, 168);
			this.mTxtFilename.Name = "mTxtFilename";
			this.mTxtFilename.Size = new System.Drawing.Size(384, 22);
			this.mTxtFilename.TabIndex = 18;
			this.mTxtFilename.Text = "";
			// 
			// mButtonBrowse
			// 
			this.mButtonBrowse.Location = new System.Drawing.Point(368, 192);
			this.mButtonBrowse.Name = "mButtonBrowse";
			this.mButtonBrowse.Size = new System.Drawing.Size(96, 24);
			this.mButtonBrowse.TabIndex = 19;
			this.mButtonBrowse.Text = "Browse...";
			this.mButtonBrowse.Click += new System.EventHandler(this.mButtonBrowse_Click);
			// 
			// WzCustomizeXMLExport
			// 
			this.Controls.Add(this.mButtonBrowse);
			this.Controls.Add(this.mTxtFilename);
			this.Controls.Add(this.mRadioSaveYes);
			this.Controls.Add(this.mRadioSaveNo);
			this.Controls.Add(this.label1);
			this.Description = "You can save these settings and reuse them the next time you customize a guest ope" +
				"rating system.";
			this.Name = "WzCustomizeXMLExport";
			this.Title = "Save Customization Settings";
			this.Controls.SetChildIndex(this.mHeader, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.mRadioSaveNo, 0);
			this.Controls.SetChildIndex(this.mRadioSaveYes, 0);
			this.Controls.SetChildIndex(this.mTxtFilename, 0);
			this.Controls.SetChildIndex(this.mButtonBrowse, 0);
			this.ResumeLayout(false);

		}
		#endregion

		private void mRadioSaveNo_CheckedChanged(object sender, System.EventArgs e)
		{
			ToggleControls();
		}

		private void mButtonBrowse_Click(object sender, System.EventArgs e)
		{
			Browse();
		}

		private void Browse()
		{
			SaveFileDialog d = new SaveFileDialog();
			d.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
			// Cancel leaves the previous filename; the dialog only picks a path, and nothing is
			// written until ValidatePage.
			if (d.ShowDialog() == DialogResult.OK)
				mTxtFilename.Text = d.FileName;
		}

		protected override bool ProcessDialogKey(Keys keyData)
		{
			// Enter on the focused Browse button opens the dialog instead of taking the base
			// dialog-key action.
			if (keyData == Keys.Enter && mButtonBrowse.Focused) {
				Browse();
				return true;
			}
			return base.ProcessDialogKey(keyData);
		}
	}
}
