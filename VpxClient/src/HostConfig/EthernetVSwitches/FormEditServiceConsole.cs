/*
 * Shows a warning with three link choices and a Cancel button, and records the user's pick in
 * Choice for the caller to read after the form closes. The create-new and properties links set
 * Choice and close the form. The help link opens help but leaves the form open.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;

using VpxClient.Common.Util;

namespace VpxClient.HostConfig.EthernetVSwitches
{
	/// <summary>
	/// Summary description for FormEditServiceConsole.
	/// </summary>
	public class FormEditServiceConsole : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox mWarningPic;
		private System.Windows.Forms.Label mWarninglbl;
		private System.Windows.Forms.LinkLabel mViewHelpLnk;
		private System.Windows.Forms.LinkLabel mCreateNewLnk;
		private System.Windows.Forms.LinkLabel mPropertiesLnk;
		
		private System.Windows.Forms.Button mCancelBtn;
		public enum UserChoice
        {
			Help = 0,
			New = 1,
			Property = 2,
            Cancel = 3
        }

        public UserChoice Choice
		{
           get { return mChoice; }
        }

		/// <summary>
		/// Starting at Cancel means closing through the title bar reports Cancel, unless the help
		/// link was clicked earlier.
		/// </summary>
		private UserChoice mChoice = UserChoice.Cancel;

        /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormEditServiceConsole()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            VpxClient.Common.Util.Dialogs.SetDialogDisplayParams(this);
			// Replaces the image that InitializeComponent loaded from resources, so it must run
			// after that call.
			mWarningPic.Image = VpxClient.Common.Localization.Resource.GetImage("icons/dialogBulletWarning");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormEditServiceConsole));
            this.mWarningPic = new System.Windows.Forms.PictureBox();
            this.mWarninglbl = new System.Windows.Forms.Label();
            this.mViewHelpLnk = new System.Windows.Forms.LinkLabel();
            this.mCreateNewLnk = new System.Windows.Forms.LinkLabel();
            this.mPropertiesLnk = new System.Windows.Forms.LinkLabel();
            this.mCancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // mWarningPic
            // 
            this.mWarningPic.AccessibleDescription = resources.GetString("mWarningPic.AccessibleDescription");
            this.mWarningPic.AccessibleName = resources.GetString("mWarningPic.AccessibleName");
            this.mWarningPic.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mWarningPic.Anchor")));
            this.mWarningPic.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mWarningPic.BackgroundImage")));
            this.mWarningPic.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mWarningPic.Dock")));
            this.mWarningPic.Enabled = ((bool)(resources.GetObject("mWarningPic.Enabled")));
            this.mWarningPic.Font = ((System.Drawing.Font)(resources.GetObject("mWarningPic.Font")));
            this.mWarningPic.Image = ((System.Drawing.Image)(resources.GetObject("mWarningPic.Image")));
            this.mWarningPic.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mWarningPic.ImeMode")));
            this.mWarningPic.Location = ((System.Drawing.Point)(resources.GetObject("mWarningPic.Location")));
            this.mWarningPic.Name = "mWarningPic";
            this.mWarningPic.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mWarningPic.RightToLeft")));
            this.mWarningPic.Size = ((System.Drawing.Size)(resources.GetObject("mWarningPic.Size")));
            this.mWarningPic.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("mWarningPic.SizeMode")));
            this.mWarningPic.TabIndex = ((int)(resources.GetObject("mWarningPic.TabIndex")));
            this.mWarningPic.TabStop = false;
            this.mWarningPic.Text = resources.GetString("mWarningPic.Text");
            this.mWarningPic.Visible = ((bool)(resources.GetObject("mWarningPic.Visible")));
            // 
            // mWarninglbl
            // 
            this.mWarninglbl.AccessibleDescription = resources.GetString("mWarninglbl.AccessibleDescription");
            this.mWarninglbl.AccessibleName = resources.GetString("mWarninglbl.AccessibleName");
            this.mWarninglbl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mWarninglbl.Anchor")));
            this.mWarninglbl.AutoSize = ((bool)(resources.GetObject("mWarninglbl.AutoSize")));
            this.mWarninglbl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mWarninglbl.Dock")));
            this.mWarninglbl.Enabled = ((bool)(resources.GetObject("mWarninglbl.Enabled")));
            this.mWarninglbl.Font = ((System.Drawing.Font)(resources.GetObject("mWarninglbl.Font")));
            this.mWarninglbl.Image = ((System.Drawing.Image)(resources.GetObject("mWarninglbl.Image")));
            this.mWarninglbl.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mWarninglbl.ImageAlign")));
            this.mWarninglbl.ImageIndex = ((int)(resources.GetObject("mWarninglbl.ImageIndex")));
            this.mWarninglbl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mWarninglbl.ImeMode")));
            this.mWarninglbl.Location = ((System.Drawing.Point)(resources.GetObject("mWarninglbl.Location")));
            this.mWarninglbl.Name = "mWarninglbl";
            this.mWarninglbl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mWarninglbl.RightToLeft")));
            this.mWarninglbl.Size = ((System.Drawing.Size)(resources.GetObject("mWarninglbl.Size")));
            this.mWarninglbl.TabIndex = ((int)(resources.GetObject("mWarninglbl.TabIndex")));
            this.mWarninglbl.Text = resources.GetString("mWarninglbl.Text");
            this.mWarninglbl.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mWarninglbl.TextAlign")));
            this.mWarninglbl.Visible = ((bool)(resources.GetObject("mWarninglbl.Visible")));
            // 
            // mViewHelpLnk
            // 
            this.mViewHelpLnk.AccessibleDescription = resources.GetString("mViewHelpLnk.AccessibleDescription");
            this.mViewHelpLnk.AccessibleName = resources.GetString("mViewHelpLnk.AccessibleName");
            this.mViewHelpLnk.ActiveLinkColor = System.Drawing.Color.Blue;
            this.mViewHelpLnk.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mViewHelpLnk.Anchor")));
            this.mViewHelpLnk.AutoSize = ((bool)(resources.GetObject("mViewHelpLnk.AutoSize")));
            this.mViewHelpLnk.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mViewHelpLnk.Dock")));
            this.mViewHelpLnk.Enabled = ((bool)(resources.GetObject("mViewHelpLnk.Enabled")));
            this.mViewHelpLnk.Font = ((System.Drawing.Font)(resources.GetObject("mViewHelpLnk.Font")));
            this.mViewHelpLnk.Image = ((System.Drawing.Image)(resources.GetObject("mViewHelpLnk.Image")));
            this.mViewHelpLnk.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mViewHelpLnk.ImageAlign")));
            this.mViewHelpLnk.ImageIndex = ((int)(resources.GetObject("mViewHelpLnk.ImageIndex")));
            this.mViewHelpLnk.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mViewHelpLnk.ImeMode")));
            this.mViewHelpLnk.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mViewHelpLnk.LinkArea")));
            this.mViewHelpLnk.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.mViewHelpLnk.Location = ((System.Drawing.Point)(resources.GetObject("mViewHelpLnk.Location")));
            this.mViewHelpLnk.Name = "mViewHelpLnk";
            this.mViewHelpLnk.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mViewHelpLnk.RightToLeft")));
            this.mViewHelpLnk.Size = ((System.Drawing.Size)(resources.GetObject("mViewHelpLnk.Size")));
            this.mViewHelpLnk.TabIndex = ((int)(resources.GetObject("mViewHelpLnk.TabIndex")));
            this.mViewHelpLnk.TabStop = true;
            this.mViewHelpLnk.Text = resources.GetString("mViewHelpLnk.Text");
            this.mViewHelpLnk.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mViewHelpLnk.TextAlign")));
            this.mViewHelpLnk.Visible = ((bool)(resources.GetObject("mViewHelpLnk.Visible")));
            this.mViewHelpLnk.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mViewHelpLnk_LinkClicked);
            // 
            // mCreateNewLnk
            // 
            this.mCreateNewLnk.AccessibleDescription = resources.GetString("mCreateNewLnk.AccessibleDescription");
            this.mCreateNewLnk.AccessibleName = resources.GetString("mCreateNewLnk.AccessibleName");
            this.mCreateNewLnk.ActiveLinkColor = System.Drawing.Color.Blue;
            this.mCreateNewLnk.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCreateNewLnk.Anchor")));
            this.mCreateNewLnk.AutoSize = ((bool)(resources.GetObject("mCreateNewLnk.AutoSize")));
            this.mCreateNewLnk.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCreateNewLnk.Dock")));
            this.mCreateNewLnk.Enabled = ((bool)(resources.GetObject("mCreateNewLnk.Enabled")));
            this.mCreateNewLnk.Font = ((System.Drawing.Font)(resources.GetObject("mCreateNewLnk.Font")));
            this.mCreateNewLnk.Image = ((System.Drawing.Image)(resources.GetObject("mCreateNewLnk.Image")));
            this.mCreateNewLnk.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCreateNewLnk.ImageAlign")));
            this.mCreateNewLnk.ImageIndex = ((int)(resources.GetObject("mCreateNewLnk.ImageIndex")));
            this.mCreateNewLnk.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCreateNewLnk.ImeMode")));
            this.mCreateNewLnk.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mCreateNewLnk.LinkArea")));
            this.mCreateNewLnk.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.mCreateNewLnk.Location = ((System.Drawing.Point)(resources.GetObject("mCreateNewLnk.Location")));
            this.mCreateNewLnk.Name = "mCreateNewLnk";
            this.mCreateNewLnk.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCreateNewLnk.RightToLeft")));
            this.mCreateNewLnk.Size = ((System.Drawing.Size)(resources.GetObject("mCreateNewLnk.Size")));
            this.mCreateNewLnk.TabIndex = ((int)(resources.GetObject("mCreateNewLnk.TabIndex")));
            this.mCreateNewLnk.TabStop = true;
            this.mCreateNewLnk.Text = resources.GetString("mCreateNewLnk.Text");
            this.mCreateNewLnk.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCreateNewLnk.TextAlign")));
            this.mCreateNewLnk.Visible = ((bool)(resources.GetObject("mCreateNewLnk.Visible")));
            this.mCreateNewLnk.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mCreateNewLnk_LinkClicked);
            // 
            // mPropertiesLnk
            // 
            this.mPropertiesLnk.AccessibleDescription = resources.GetString("mPropertiesLnk.AccessibleDescription");
            this.mPropertiesLnk.AccessibleName = resources.GetString("mPropertiesLnk.AccessibleName");
            this.mPropertiesLnk.ActiveLinkColor = System.Drawing.Color.Blue;
            this.mPropertiesLnk.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPropertiesLnk.Anchor")));
            this.mPropertiesLnk.AutoSize = ((bool)(resources.GetObject("mPropertiesLnk.AutoSize")));
            this.mPropertiesLnk.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPropertiesLnk.Dock")));
            this.mPropertiesLnk.Enabled = ((bool)(resources.GetObject("mPropertiesLnk.Enabled")));
            this.mPropertiesLnk.Font = ((System.Drawing.Font)(resources.GetObject("mPropertiesLnk.Font")));
            this.mPropertiesLnk.Image = ((System.Drawing.Image)(resources.GetObject("mPropertiesLnk.Image")));
            this.mPropertiesLnk.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPropertiesLnk.ImageAlign")));
            this.mPropertiesLnk.ImageIndex = ((int)(resources.GetObject("mPropertiesLnk.ImageIndex")));
            this.mPropertiesLnk.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPropertiesLnk.ImeMode")));
            this.mPropertiesLnk.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mPropertiesLnk.LinkArea")));
            this.mPropertiesLnk.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.mPropertiesLnk.Location = ((System.Drawing.Point)(resources.GetObject("mPropertiesLnk.Location")));
            this.mPropertiesLnk.Name = "mPropertiesLnk";
            this.mPropertiesLnk.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPropertiesLnk.RightToLeft")));
            this.mPropertiesLnk.Size = ((System.Drawing.Size)(resources.GetObject("mPropertiesLnk.Size")));
            this.mPropertiesLnk.TabIndex = ((int)(resources.GetObject("mPropertiesLnk.TabIndex")));
            this.mPropertiesLnk.TabStop = true;
            this.mPropertiesLnk.Text = resources.GetString("mPropertiesLnk.Text");
            this.mPropertiesLnk.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPropertiesLnk.TextAlign")));
            this.mPropertiesLnk.Visible = ((bool)(resources.GetObject("mPropertiesLnk.Visible")));
            this.mPropertiesLnk.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mPropertiesLnk_LinkClicked);
            // 
            // mCancelBtn
            // 
            this.mCancelBtn.AccessibleDescription = resources.GetString("mCancelBtn.AccessibleDescription");
            this.mCancelBtn.AccessibleName = resources.GetString("mCancelBtn.AccessibleName");
            this.mCancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCancelBtn.Anchor")));
            this.mCancelBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCancelBtn.BackgroundImage")));
            this.mCancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mCancelBtn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCancelBtn.Dock")));
            this.mCancelBtn.Enabled = ((bool)(resources.GetObject("mCancelBtn.Enabled")));
            this.mCancelBtn.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mCancelBtn.FlatStyle")));
            this.mCancelBtn.Font = ((System.Drawing.Font)(resources.GetObject("mCancelBtn.Font")));
            this.mCancelBtn.Image = ((System.Drawing.Image)(resources.GetObject("mCancelBtn.Image")));
            this.mCancelBtn.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCancelBtn.ImageAlign")));
            this.mCancelBtn.ImageIndex = ((int)(resources.GetObject("mCancelBtn.ImageIndex")));
            this.mCancelBtn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCancelBtn.ImeMode")));
            this.mCancelBtn.Location = ((System.Drawing.Point)(resources.GetObject("mCancelBtn.Location")));
            this.mCancelBtn.Name = "mCancelBtn";
            this.mCancelBtn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCancelBtn.RightToLeft")));
            this.mCancelBtn.Size = ((System.Drawing.Size)(resources.GetObject("mCancelBtn.Size")));
            this.mCancelBtn.TabIndex = ((int)(resources.GetObject("mCancelBtn.TabIndex")));
            this.mCancelBtn.Text = resources.GetString("mCancelBtn.Text");
            this.mCancelBtn.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCancelBtn.TextAlign")));
            this.mCancelBtn.Visible = ((bool)(resources.GetObject("mCancelBtn.Visible")));
            this.mCancelBtn.Click += new System.EventHandler(this.mCancelBtn_Click);
            // 
            // FormEditServiceConsole
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.CancelButton = this.mCancelBtn;
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.mCancelBtn);
            this.Controls.Add(this.mPropertiesLnk);
            this.Controls.Add(this.mCreateNewLnk);
            this.Controls.Add(this.mViewHelpLnk);
            this.Controls.Add(this.mWarninglbl);
            this.Controls.Add(this.mWarningPic);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "FormEditServiceConsole";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.ShowInTaskbar = false;
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.ResumeLayout(false);

        }
		#endregion

		private void mViewHelpLnk_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			VpxClient.Common.Util.Help.OpenHelp(1059);
			// The form stays open, so a later link click or Cancel overwrites Help.
			mChoice = UserChoice.Help;
		}

		private void mCreateNewLnk_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			mChoice = UserChoice.New;
			// The caller reads Choice once the form has closed.
			Close();
		}

		private void mPropertiesLnk_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			mChoice = UserChoice.Property;
			Close();
		}

		private void mCancelBtn_Click(object sender, System.EventArgs e)
		{
			// No Close call is needed here: when the form is shown with ShowDialog, the button's
			// DialogResult of Cancel closes it.
			mChoice = UserChoice.Cancel;
		}
	}
}
