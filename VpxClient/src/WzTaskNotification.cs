/*
 * Optional e-mail notification page for when a task finishes. The checkbox enables the address
 * box. ValidatePage rejects a checked box with a blank or whitespace-only address. AddParameters
 * passes the address as "notificationEmail" only when the box is checked.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Vpx.Util;

namespace VpxClient
{
	public class WzTaskNotification : WzInfoPage
	{
        private System.Windows.Forms.CheckBox mCheckEmail;
        private System.Windows.Forms.TextBox mTxtEmail;

        public WzTaskNotification()
        {
            InitializeComponent();
            // The box starts disabled to match the unchecked checkbox; mCheckEmail_CheckedChanged
            // keeps the two in step.
            mTxtEmail.Enabled = false;
        }

        public override bool ValidatePage()
        {
            if (mCheckEmail.Checked && mTxtEmail.Text.Trim() == "")
            {
                Vpx.Util.Dialogs.ShowError("Please enter an e-mail address.", "Error");
                return false;
            }
            return true;
        }

        public override void AddParameters()
        {
            if (mCheckEmail.Checked)
            {
                // The text is passed untrimmed; only the blank check trims it.
                WzView.AddParameter("notificationEmail", mTxtEmail.Text);
            }
        }
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.mCheckEmail = new System.Windows.Forms.CheckBox();
            this.mTxtEmail = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // mHeader
            // 
            this.mHeader.Header = "E-mail Notification";
            this.mHeader.Location = new System.Drawing.Point(160, 0);
            this.mHeader.Name = "mHeader";
            this.mHeader.Size = new System.Drawing.Size(336, 0);
            // 
            // mCheckEmail
            // 
            this.mCheckEmail.Location = new System.Drawing.Point(176, 232);
            this.mCheckEmail.Name = "mCheckEmail";
            this.mCheckEmail.Size = new System.Drawing.Size(264, 16);
            this.mCheckEmail.TabIndex = 16;
            this.mCheckEmail.Text = "E-mail me when this task finishes.";
            this.mCheckEmail.CheckedChanged += new System.EventHandler(this.mCheckEmail_CheckedChanged);
            // 
            // mTxtEmail
            // 
            this.mTxtEmail.Location = new System.Drawing.Point(176, 256);
            this.mTxtEmail.Name = "mTxtEmail";
            this.mTxtEmail.Size = new System.Drawing.Size(264, 20);
            this.mTxtEmail.TabIndex = 17;
            this.mTxtEmail.Text = "";
            // 
            // WzTaskNotification
            // 
            this.Controls.Add(this.mTxtEmail);
            this.Controls.Add(this.mCheckEmail);
            this.Name = "WzTaskNotification";
            this.Title = "E-mail Notification";
            this.Controls.SetChildIndex(this.mHeader, 0);
            this.Controls.SetChildIndex(this.mCheckEmail, 0);
            this.Controls.SetChildIndex(this.mTxtEmail, 0);
            this.ResumeLayout(false);

        }
        #endregion

        private void mCheckEmail_CheckedChanged(object sender, System.EventArgs e)
        {
            mTxtEmail.Enabled = mCheckEmail.Checked;

        }
	}
}
