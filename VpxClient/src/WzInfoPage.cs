/*
 * Shows a wizard page with a picture docked along the left edge and, to its right, a bold title
 * label above a body text label. InfoTitle and InfoText read and write those labels' text
 * directly, so callers fill the page after constructing it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EvteTo.CustomControls;

namespace VpxClient {
	public class WzInfoPage : VpxClient.WzPage {
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label mInfoText;
		private System.Windows.Forms.Label mInfoTitle;
		private System.ComponentModel.Container components = null;

		public WzInfoPage() {
			InitializeComponent();
		}

		public string InfoTitle {
			get {
				return mInfoTitle.Text;
			}

			set {
				mInfoTitle.Text = value;
			}
		} // InfoTitle

		public string InfoText {
			get {
				return mInfoText.Text;
			}

			set {
				mInfoText.Text = value;
			}
		} // InfoText

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Component Designer generated code
		/// <summary>
		/// Each SetChildIndex(…, 0) moves a control to the front, so the last one moved ends up
		/// frontmost.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WzInfoPage));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.mInfoTitle = new System.Windows.Forms.Label();
			this.mInfoText = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mHeader
			// 
			this.mHeader.Name = "mHeader";
			this.mHeader.Size = new System.Drawing.Size(496, 0);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(138)), ((System.Byte)(166)), ((System.Byte)(214)));
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(160, 320);
			this.pictureBox1.TabIndex = 13;
			this.pictureBox1.TabStop = false;
			// 
			// mInfoTitle
			// 
			this.mInfoTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.mInfoTitle.Location = new System.Drawing.Point(168, 16);
			this.mInfoTitle.Name = "mInfoTitle";
			this.mInfoTitle.Size = new System.Drawing.Size(312, 56);
			this.mInfoTitle.TabIndex = 14;
			this.mInfoTitle.Text = "InfoTitle";
			// 
			// mInfoText
			// 
			this.mInfoText.Location = new System.Drawing.Point(168, 72);
			this.mInfoText.Name = "mInfoText";
			this.mInfoText.Size = new System.Drawing.Size(312, 232);
			this.mInfoText.TabIndex = 15;
			this.mInfoText.Text = "InfoText";
			// 
			// WzInfoPage
			// 
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.mInfoText);
			this.Controls.Add(this.mInfoTitle);
			this.Controls.Add(this.pictureBox1);
			this.Name = "WzInfoPage";
			this.Controls.SetChildIndex(this.pictureBox1, 0);
			this.Controls.SetChildIndex(this.mInfoTitle, 0);
			this.Controls.SetChildIndex(this.mHeader, 0);
			this.Controls.SetChildIndex(this.mInfoText, 0);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
