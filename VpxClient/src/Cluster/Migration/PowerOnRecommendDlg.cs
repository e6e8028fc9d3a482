/*
 * Builds a dialog of three labels whose text and layout come from the form's resources. The
 * constructor only runs InitializeComponent and skips the shared display settings applied by
 * MigRecommendDlg.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VpxClient.Cluster.Migration
{
	/// <summary>
	/// Summary description for PowerOnRecommendDlg.
	/// </summary>
	public class PowerOnRecommendDlg : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label staticDesc1;
		private System.Windows.Forms.Label staticDesc2;
		private System.Windows.Forms.Label staticHostDetails;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public PowerOnRecommendDlg()
		{
			// Required designer initialization.
			InitializeComponent();

			return;
		}

		/// <summary>
		///  Clean up any resources being used
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}
		/// <summary>
		/// The fixed border, the hidden maximize and minimize boxes and the absent taskbar entry
		/// are set as literals, so resource edits cannot change them.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PowerOnRecommendDlg));
			this.staticDesc1 = new System.Windows.Forms.Label();
			this.staticDesc2 = new System.Windows.Forms.Label();
			this.staticHostDetails = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// staticDesc1
			// 
			this.staticDesc1.AccessibleDescription = resources.GetString("staticDesc1.AccessibleDescription");
			this.staticDesc1.AccessibleName = resources.GetString("staticDesc1.AccessibleName");
			this.staticDesc1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticDesc1.Anchor")));
			this.staticDesc1.AutoSize = ((bool)(resources.GetObject("staticDesc1.AutoSize")));
			this.staticDesc1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticDesc1.Dock")));
			this.staticDesc1.Enabled = ((bool)(resources.GetObject("staticDesc1.Enabled")));
			this.staticDesc1.Font = ((System.Drawing.Font)(resources.GetObject("staticDesc1.Font")));
			this.staticDesc1.Image = ((System.Drawing.Image)(resources.GetObject("staticDesc1.Image")));
			this.staticDesc1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDesc1.ImageAlign")));
			this.staticDesc1.ImageIndex = ((int)(resources.GetObject("staticDesc1.ImageIndex")));
			this.staticDesc1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticDesc1.ImeMode")));
			this.staticDesc1.Location = ((System.Drawing.Point)(resources.GetObject("staticDesc1.Location")));
			this.staticDesc1.Name = "staticDesc1";
			this.staticDesc1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticDesc1.RightToLeft")));
			this.staticDesc1.Size = ((System.Drawing.Size)(resources.GetObject("staticDesc1.Size")));
			this.staticDesc1.TabIndex = ((int)(resources.GetObject("staticDesc1.TabIndex")));
			this.staticDesc1.Text = resources.GetString("staticDesc1.Text");
			this.staticDesc1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDesc1.TextAlign")));
			this.staticDesc1.Visible = ((bool)(resources.GetObject("staticDesc1.Visible")));
			// 
			// staticDesc2
			// 
			this.staticDesc2.AccessibleDescription = resources.GetString("staticDesc2.AccessibleDescription");
			this.staticDesc2.AccessibleName = resources.GetString("staticDesc2.AccessibleName");
			this.staticDesc2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticDesc2.Anchor")));
			this.staticDesc2.AutoSize = ((bool)(resources.GetObject("staticDesc2.AutoSize")));
			this.staticDesc2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticDesc2.Dock")));
			this.staticDesc2.Enabled = ((bool)(resources.GetObject("staticDesc2.Enabled")));
			this.staticDesc2.Font = ((System.Drawing.Font)(resources.GetObject("staticDesc2.Font")));
			this.staticDesc2.Image = ((System.Drawing.Image)(resources.GetObject("staticDesc2.Image")));
			this.staticDesc2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDesc2.ImageAlign")));
			this.staticDesc2.ImageIndex = ((int)(resources.GetObject("staticDesc2.ImageIndex")));
			this.staticDesc2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticDesc2.ImeMode")));
			this.staticDesc2.Location = ((System.Drawing.Point)(resources.GetObject("staticDesc2.Location")));
			this.staticDesc2.Name = "staticDesc2";
			this.staticDesc2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticDesc2.RightToLeft")));
			this.staticDesc2.Size = ((System.Drawing.Size)(resources.GetObject("staticDesc2.Size")));
			this.staticDesc2.TabIndex = ((int)(resources.GetObject("staticDesc2.TabIndex")));
			this.staticDesc2.Text = resources.GetString("staticDesc2.Text");
			this.staticDesc2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDesc2.TextAlign")));
			this.staticDesc2.Visible = ((bool)(resources.GetObject("staticDesc2.Visible")));
			// 
			// staticHostDetails
			// 
			this.staticHostDetails.AccessibleDescription = resources.GetString("staticHostDetails.AccessibleDescription");
			this.staticHostDetails.AccessibleName = resources.GetString("staticHostDetails.AccessibleName");
			this.staticHostDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticHostDetails.Anchor")));
			this.staticHostDetails.AutoSize = ((bool)(resources.GetObject("staticHostDetails.AutoSize")));
			this.staticHostDetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticHostDetails.Dock")));
			this.staticHostDetails.Enabled = ((bool)(resources.GetObject("staticHostDetails.Enabled")));
			this.staticHostDetails.Font = ((System.Drawing.Font)(resources.GetObject("staticHostDetails.Font")));
			this.staticHostDetails.Image = ((System.Drawing.Image)(resources.GetObject("staticHostDetails.Image")));
			this.staticHostDetails.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticHostDetails.ImageAlign")));
			this.staticHostDetails.ImageIndex = ((int)(resources.GetObject("staticHostDetails.ImageIndex")));
			this.staticHostDetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticHostDetails.ImeMode")));
			this.staticHostDetails.Location = ((System.Drawing.Point)(resources.GetObject("staticHostDetails.Location")));
			this.staticHostDetails.Name = "staticHostDetails";
			this.staticHostDetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticHostDetails.RightToLeft")));
			this.staticHostDetails.Size = ((System.Drawing.Size)(resources.GetObject("staticHostDetails.Size")));
			this.staticHostDetails.TabIndex = ((int)(resources.GetObject("staticHostDetails.TabIndex")));
			this.staticHostDetails.Text = resources.GetString("staticHostDetails.Text");
			this.staticHostDetails.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticHostDetails.TextAlign")));
			this.staticHostDetails.Visible = ((bool)(resources.GetObject("staticHostDetails.Visible")));
			// 
			// PowerOnRecommendDlg
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.staticHostDetails);
			this.Controls.Add(this.staticDesc2);
			this.Controls.Add(this.staticDesc1);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "PowerOnRecommendDlg";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.ResumeLayout(false);

		}
	}
}
