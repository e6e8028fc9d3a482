/*
 * A fixed-size modal dialog holds OK and Cancel buttons and a group box with three labels and a
 * numeric up-down, all styled and placed from the form's resources. The constructor builds the
 * controls, then applies the shared dialog display settings. OK closes the dialog with an OK
 * result and disposes it; Cancel closes through its own result.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using VpxClient.Common.Util;

namespace VpxClient.VMConfig
{
	public class FormOptionsStartup : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button mBtnOk;
		private System.Windows.Forms.Button mBtnCancel;
		private System.Windows.Forms.GroupBox mGBxMode;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label staticWaitFor;
		/// <summary>
		/// Minimum, maximum and start value are never set, so the NumericUpDown defaults apply: 0
		/// to 100, starting at 0.
		/// </summary>
		private System.Windows.Forms.NumericUpDown mUpDownNumMin;
		private System.Windows.Forms.Label staticMinutes;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// SetDialogDisplayParams runs after InitializeComponent, so whatever it sets overrides the
		/// values loaded from resources.
		/// </summary>
		public FormOptionsStartup()
		{
			#region Windows Form Designer generated code
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			#endregion

			// reference common to appropriately set the display parameters for the dialog
            VpxClient.Common.Util.Dialogs.SetDialogDisplayParams(this);
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// InitializeComponent never assigns components, so it stays null and this branch
				// is skipped.
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormOptionsStartup));
			this.mBtnOk = new System.Windows.Forms.Button();
			this.mBtnCancel = new System.Windows.Forms.Button();
			this.mGBxMode = new System.Windows.Forms.GroupBox();
			this.staticMinutes = new System.Windows.Forms.Label();
			this.mUpDownNumMin = new System.Windows.Forms.NumericUpDown();
			this.staticWaitFor = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.mGBxMode.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mUpDownNumMin)).BeginInit();
			this.SuspendLayout();
			// 
			// mBtnOk
			// 
			this.mBtnOk.AccessibleDescription = resources.GetString("mBtnOk.AccessibleDescription");
			this.mBtnOk.AccessibleName = resources.GetString("mBtnOk.AccessibleName");
			this.mBtnOk.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBtnOk.Anchor")));
			this.mBtnOk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBtnOk.BackgroundImage")));
			this.mBtnOk.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBtnOk.Dock")));
			this.mBtnOk.Enabled = ((bool)(resources.GetObject("mBtnOk.Enabled")));
			this.mBtnOk.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mBtnOk.FlatStyle")));
			this.mBtnOk.Font = ((System.Drawing.Font)(resources.GetObject("mBtnOk.Font")));
			this.mBtnOk.Image = ((System.Drawing.Image)(resources.GetObject("mBtnOk.Image")));
			this.mBtnOk.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnOk.ImageAlign")));
			this.mBtnOk.ImageIndex = ((int)(resources.GetObject("mBtnOk.ImageIndex")));
			this.mBtnOk.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBtnOk.ImeMode")));
			this.mBtnOk.Location = ((System.Drawing.Point)(resources.GetObject("mBtnOk.Location")));
			this.mBtnOk.Name = "mBtnOk";
			this.mBtnOk.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBtnOk.RightToLeft")));
			this.mBtnOk.Size = ((System.Drawing.Size)(resources.GetObject("mBtnOk.Size")));
			this.mBtnOk.TabIndex = ((int)(resources.GetObject("mBtnOk.TabIndex")));
			this.mBtnOk.Text = resources.GetString("mBtnOk.Text");
			this.mBtnOk.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnOk.TextAlign")));
			this.mBtnOk.Visible = ((bool)(resources.GetObject("mBtnOk.Visible")));
			this.mBtnOk.Click += new System.EventHandler(this.mBtnOk_Click);
			// 
			// mBtnCancel
			// 
			this.mBtnCancel.AccessibleDescription = resources.GetString("mBtnCancel.AccessibleDescription");
			this.mBtnCancel.AccessibleName = resources.GetString("mBtnCancel.AccessibleName");
			this.mBtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBtnCancel.Anchor")));
			this.mBtnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBtnCancel.BackgroundImage")));
			this.mBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.mBtnCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBtnCancel.Dock")));
			this.mBtnCancel.Enabled = ((bool)(resources.GetObject("mBtnCancel.Enabled")));
			this.mBtnCancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mBtnCancel.FlatStyle")));
			this.mBtnCancel.Font = ((System.Drawing.Font)(resources.GetObject("mBtnCancel.Font")));
			this.mBtnCancel.Image = ((System.Drawing.Image)(resources.GetObject("mBtnCancel.Image")));
			this.mBtnCancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnCancel.ImageAlign")));
			this.mBtnCancel.ImageIndex = ((int)(resources.GetObject("mBtnCancel.ImageIndex")));
			this.mBtnCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBtnCancel.ImeMode")));
			this.mBtnCancel.Location = ((System.Drawing.Point)(resources.GetObject("mBtnCancel.Location")));
			this.mBtnCancel.Name = "mBtnCancel";
			this.mBtnCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBtnCancel.RightToLeft")));
			this.mBtnCancel.Size = ((System.Drawing.Size)(resources.GetObject("mBtnCancel.Size")));
			this.mBtnCancel.TabIndex = ((int)(resources.GetObject("mBtnCancel.TabIndex")));
			this.mBtnCancel.Text = resources.GetString("mBtnCancel.Text");
			this.mBtnCancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnCancel.TextAlign")));
			this.mBtnCancel.Visible = ((bool)(resources.GetObject("mBtnCancel.Visible")));
			// 
			// mGBxMode
			// 
			this.mGBxMode.AccessibleDescription = resources.GetString("mGBxMode.AccessibleDescription");
			this.mGBxMode.AccessibleName = resources.GetString("mGBxMode.AccessibleName");
			this.mGBxMode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGBxMode.Anchor")));
			this.mGBxMode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGBxMode.BackgroundImage")));
			this.mGBxMode.Controls.Add(this.staticMinutes);
			this.mGBxMode.Controls.Add(this.mUpDownNumMin);
			this.mGBxMode.Controls.Add(this.staticWaitFor);
			this.mGBxMode.Controls.Add(this.label1);
			this.mGBxMode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGBxMode.Dock")));
			this.mGBxMode.Enabled = ((bool)(resources.GetObject("mGBxMode.Enabled")));
			this.mGBxMode.Font = ((System.Drawing.Font)(resources.GetObject("mGBxMode.Font")));
			this.mGBxMode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGBxMode.ImeMode")));
			this.mGBxMode.Location = ((System.Drawing.Point)(resources.GetObject("mGBxMode.Location")));
			this.mGBxMode.Name = "mGBxMode";
			this.mGBxMode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGBxMode.RightToLeft")));
			this.mGBxMode.Size = ((System.Drawing.Size)(resources.GetObject("mGBxMode.Size")));
			this.mGBxMode.TabIndex = ((int)(resources.GetObject("mGBxMode.TabIndex")));
			this.mGBxMode.TabStop = false;
			this.mGBxMode.Text = resources.GetString("mGBxMode.Text");
			this.mGBxMode.Visible = ((bool)(resources.GetObject("mGBxMode.Visible")));
			// 
			// staticMinutes
			// 
			this.staticMinutes.AccessibleDescription = resources.GetString("staticMinutes.AccessibleDescription");
			this.staticMinutes.AccessibleName = resources.GetString("staticMinutes.AccessibleName");
			this.staticMinutes.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticMinutes.Anchor")));
			this.staticMinutes.AutoSize = ((bool)(resources.GetObject("staticMinutes.AutoSize")));
			this.staticMinutes.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticMinutes.Dock")));
			this.staticMinutes.Enabled = ((bool)(resources.GetObject("staticMinutes.Enabled")));
			this.staticMinutes.Font = ((System.Drawing.Font)(resources.GetObject("staticMinutes.Font")));
			this.staticMinutes.Image = ((System.Drawing.Image)(resources.GetObject("staticMinutes.Image")));
			this.staticMinutes.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMinutes.ImageAlign")));
			this.staticMinutes.ImageIndex = ((int)(resources.GetObject("staticMinutes.ImageIndex")));
			this.staticMinutes.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticMinutes.ImeMode")));
			this.staticMinutes.Location = ((System.Drawing.Point)(resources.GetObject("staticMinutes.Location")));
			this.staticMinutes.Name = "staticMinutes";
			this.staticMinutes.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticMinutes.RightToLeft")));
			this.staticMinutes.Size = ((System.Drawing.Size)(resources.GetObject("staticMinutes.Size")));
			this.staticMinutes.TabIndex = ((int)(resources.GetObject("staticMinutes.TabIndex")));
			this.staticMinutes.Text = resources.GetString("staticMinutes.Text");
			this.staticMinutes.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMinutes.TextAlign")));
			this.staticMinutes.Visible = ((bool)(resources.GetObject("staticMinutes.Visible")));
			// 
			// mUpDownNumMin
			// 
			this.mUpDownNumMin.AccessibleDescription = resources.GetString("mUpDownNumMin.AccessibleDescription");
			this.mUpDownNumMin.AccessibleName = resources.GetString("mUpDownNumMin.AccessibleName");
			this.mUpDownNumMin.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mUpDownNumMin.Anchor")));
			this.mUpDownNumMin.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mUpDownNumMin.Dock")));
			this.mUpDownNumMin.Enabled = ((bool)(resources.GetObject("mUpDownNumMin.Enabled")));
			this.mUpDownNumMin.Font = ((System.Drawing.Font)(resources.GetObject("mUpDownNumMin.Font")));
			this.mUpDownNumMin.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mUpDownNumMin.ImeMode")));
			this.mUpDownNumMin.Location = ((System.Drawing.Point)(resources.GetObject("mUpDownNumMin.Location")));
			this.mUpDownNumMin.Name = "mUpDownNumMin";
			this.mUpDownNumMin.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mUpDownNumMin.RightToLeft")));
			this.mUpDownNumMin.Size = ((System.Drawing.Size)(resources.GetObject("mUpDownNumMin.Size")));
			this.mUpDownNumMin.TabIndex = ((int)(resources.GetObject("mUpDownNumMin.TabIndex")));
			this.mUpDownNumMin.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mUpDownNumMin.TextAlign")));
			this.mUpDownNumMin.ThousandsSeparator = ((bool)(resources.GetObject("mUpDownNumMin.ThousandsSeparator")));
			this.mUpDownNumMin.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("mUpDownNumMin.UpDownAlign")));
			this.mUpDownNumMin.Visible = ((bool)(resources.GetObject("mUpDownNumMin.Visible")));
			// 
			// staticWaitFor
			// 
			this.staticWaitFor.AccessibleDescription = resources.GetString("staticWaitFor.AccessibleDescription");
			this.staticWaitFor.AccessibleName = resources.GetString("staticWaitFor.AccessibleName");
			this.staticWaitFor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticWaitFor.Anchor")));
			this.staticWaitFor.AutoSize = ((bool)(resources.GetObject("staticWaitFor.AutoSize")));
			this.staticWaitFor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticWaitFor.Dock")));
			this.staticWaitFor.Enabled = ((bool)(resources.GetObject("staticWaitFor.Enabled")));
			this.staticWaitFor.Font = ((System.Drawing.Font)(resources.GetObject("staticWaitFor.Font")));
			this.staticWaitFor.Image = ((System.Drawing.Image)(resources.GetObject("staticWaitFor.Image")));
			this.staticWaitFor.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticWaitFor.ImageAlign")));
			this.staticWaitFor.ImageIndex = ((int)(resources.GetObject("staticWaitFor.ImageIndex")));
			this.staticWaitFor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticWaitFor.ImeMode")));
			this.staticWaitFor.Location = ((System.Drawing.Point)(resources.GetObject("staticWaitFor.Location")));
			this.staticWaitFor.Name = "staticWaitFor";
			this.staticWaitFor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticWaitFor.RightToLeft")));
			this.staticWaitFor.Size = ((System.Drawing.Size)(resources.GetObject("staticWaitFor.Size")));
			this.staticWaitFor.TabIndex = ((int)(resources.GetObject("staticWaitFor.TabIndex")));
			this.staticWaitFor.Text = resources.GetString("staticWaitFor.Text");
			this.staticWaitFor.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticWaitFor.TextAlign")));
			this.staticWaitFor.Visible = ((bool)(resources.GetObject("staticWaitFor.Visible")));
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
			// FormOptionsStartup
			// 
			this.AcceptButton = this.mBtnOk;
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.mBtnCancel;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.mGBxMode);
			this.Controls.Add(this.mBtnCancel);
			this.Controls.Add(this.mBtnOk);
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
			this.Name = "FormOptionsStartup";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.mGBxMode.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mUpDownNumMin)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// OK carries no DialogResult of its own, so this handler closes the dialog; Cancel closes
		/// through its DialogResult and CancelButton.
		/// </summary>
		private void mBtnOk_Click(object sender, System.EventArgs e)
		{
			// This must be set before Close; a modal form closed while its result is None reports
			// Cancel instead.
			DialogResult = System.Windows.Forms.DialogResult.OK;
			Close();
			// The form is disposed on OK, so it cannot be shown again afterwards.
			Dispose();
		}

	}
}
