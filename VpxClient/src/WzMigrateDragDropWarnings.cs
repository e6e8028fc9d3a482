/*
 * Lists, in a read-only text box, the warnings and errors that moving one virtual machine to a
 * chosen host would raise. HasWarningsOrErrors fills the text and sets mCanMigrate. InitControls
 * depends on that call having run first; if it has not, mCanMigrate stays false and the page shows
 * errors with Next disabled.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EvteTo.CustomControls;
using Vpx.Util;

namespace VpxClient {
	public class WzMigrateDragDropWarnings : VpxClient.WzPage {
		private System.Windows.Forms.TextBox mTxtInfo;
		bool		mCanMigrate = false;
		
		public WzMigrateDragDropWarnings() {
			InitializeComponent();
		}

		public bool HasWarningsOrErrors(string vm, string host) {
			VMDBCOMLib.VmdbContext ctx = Vpx.Util.Globals.CreateContext();
			Vpx.Util.Command cmd = Vpx.Util.Commands.Vm.GetHostsForMigration(ctx, vm);
			bool isErrorText;
			mTxtInfo.Text = Vpx.Util.Wizards.Vm.FormatMigrationErrors(cmd.ResultPath + "src/", out isErrorText);
			
			String next = ctx.get_NextSibling(cmd.ResultPath + "host/#");
			// Walks the host entries of the command result until one's hostRef equals host. If
			// none matches, next ends as an empty string.
			while( next != "" ) {
				if( ctx.get_Value(next + "hostRef") == host ) {
					break;
				}
				next = ctx.get_NextSibling(next);
			}
			bool valIsErrorText;
			if( next != "" ) {
				mTxtInfo.Text += Vpx.Util.Wizards.Vm.FormatMigrationErrors(next, out valIsErrorText);
			} else {
				valIsErrorText = false;
			}
			
			// Migration is allowed only when neither the source text nor the matched host's text
			// is flagged as errors. An unmatched host counts as no error.
			mCanMigrate = (isErrorText == false && valIsErrorText == false);
			return mTxtInfo.Text != "";
		}
		
		public override void InitControls() {
			if( mCanMigrate ) {
				Header = "Migration Warnings";
				Subheader = "Performing this migration may have additional side effects. Please read this page for more information.";
			} else {
				Header = "Migration Errors";
				Subheader = "There are errors preventing this migration.  Please read this page for more information";
			}
			WzView.NextButtonEnabled = mCanMigrate;
		} // InitControls
		
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.mTxtInfo = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// mHeader
			// 
			this.mHeader.Header = "Header";
			this.mHeader.Name = "mHeader";
			this.mHeader.Subheader = "Subheader";
			// 
			// mTxtInfo
			// 
			this.mTxtInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.mTxtInfo.BackColor = System.Drawing.SystemColors.Window;
			this.mTxtInfo.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.mTxtInfo.Location = new System.Drawing.Point(48, 80);
			this.mTxtInfo.Multiline = true;
			this.mTxtInfo.Name = "mTxtInfo";
			this.mTxtInfo.ReadOnly = true;
			this.mTxtInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.mTxtInfo.Size = new System.Drawing.Size(384, 224);
			this.mTxtInfo.TabIndex = 13;
			this.mTxtInfo.Text = "";
			// 
			// WzMigrateDragDropWarnings
			// 
			this.Controls.Add(this.mTxtInfo);
			this.Description = "Subheader";
			this.Name = "WzMigrateDragDropWarnings";
			this.Title = "Header";
			this.Controls.SetChildIndex(this.mTxtInfo, 0);
			this.Controls.SetChildIndex(this.mHeader, 0);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
