/*
 * Wizard page that edits the guest's Administrator password and auto-logon settings. InitControls
 * fills the fields from the customization XML. ValidatePage checks that the two password boxes
 * match and turns a confirmed blank password into "*". When m_pwChanged is set, it also encrypts
 * the text with a public key read from a VMDB context. AddParameters then hands the results to
 * WzView. The m_pwChanged flag is set by every edit of the password box, and it decides whether
 * the text is plain and still needs encrypting or is ciphertext already loaded from the file.
 */
namespace VpxClient
{
	using System;
	using System.Diagnostics;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Security.Cryptography;
	using System.Xml;
    using VMDBCOMLib;

	public class WzCustomizeAdminPassword : WzPage
	{
        private System.Windows.Forms.Label headerlabel;
        private System.Windows.Forms.TextBox mTxtConfirmPassword;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox mTxtPassword;
        private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox mAutoLogon;
		private System.Windows.Forms.NumericUpDown mLogonCount;
		private System.Windows.Forms.Label mTimesLabel;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// True when mTxtPassword holds plain text that ValidatePage must encrypt; false when it
		/// holds stored ciphertext.
		/// </summary>
		private bool m_pwChanged = false;

		public WzCustomizeAdminPassword()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			mDefaultControl = mTxtPassword;
		}
		
		// Initialize fields from XML
		public override void InitControls()
		{
			WzCustomize wz = (WzCustomize)WzView.ParentForm;

			// if the /Wizard/Data/@shouldInitFormFileds is false we will not init fields
			// from the xml file
			if(!wz.InitFormsFromXml)
				return;

			// The auto-logon controls are reset first, so a file without a true AutoLogon leaves
			// them unchecked and disabled.
			mAutoLogon.Checked = false;
			mLogonCount.Enabled = false;
			mTimesLabel.Enabled = false;
			try
			{
                XmlNode node = wz.SelectCustNode("sysprep/GuiUnattended/AdminPassword");
				XmlAttribute attr;
				if (node != null)
				{
					mTxtPassword.Text = node.InnerText;
					mTxtConfirmPassword.Text = node.InnerText;
					// Setting Text above fires mTxtPassword_TextChanged and sets m_pwChanged, so
					// this assignment must come after it. The flag ends up true only when the
					// stored password is marked plainText; otherwise the loaded text is treated as
					// already encrypted.
					attr = (XmlAttribute)node.Attributes.GetNamedItem("plainText");
                    m_pwChanged = (attr != null && wz.IsXsdBoolTrue(attr.Value));
				}
				else
				{
					mTxtPassword.Text = "";
					mTxtConfirmPassword.Text = "";
				}

                node = wz.SelectCustNode("sysprep/GuiUnattended/AutoLogon");
                if (node != null && wz.IsXsdBoolTrue(node.InnerText)) 
				{
					mAutoLogon.Checked = true;
                    node = wz.SelectCustNode("sysprep/GuiUnattended/AutoLogonCount");
					if (node != null)
					{
						// Convert throws on a non-numeric count, and the control throws on a value
						// below its minimum of 1; both cases land in the catch below.
						mLogonCount.Value = Convert.ToInt32(node.InnerText);
					}
					else
					{
						mLogonCount.Value = 1;
					}
					mLogonCount.Enabled = true;
					mTimesLabel.Enabled = true;
				}
			}
			catch (Exception)
			{
				Vpx.Util.Dialogs.ShowError("Error parsing customization file: ", "Error");
			}
		}

		// Validate the page
		public override bool ValidatePage()
		{
			if (mTxtPassword.Text != mTxtConfirmPassword.Text)
			{
				Vpx.Util.Dialogs.ShowError("The passwords don't match.  Please retype the password.",
					"Guest Customization Wizard");
                return false;
			}
			if (mTxtPassword.Text.Trim() == "")
			{
				DialogResult res = Vpx.Util.Dialogs.ShowWarning("You have not entered a password.  Are you sure you want a blank Administrator password for this virtual machine?", 
					"Warning", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2);
				if(res == DialogResult.No)
				{
					return false;
				}
				// A blank password the user has confirmed is stored as "*". This edit also sets
				// m_pwChanged, so the "*" is encrypted below like any typed password.
				mTxtPassword.Text = "*";
				mTxtConfirmPassword.Text = "*";
			}
			if (m_pwChanged)
            {
                try
                {
                    VmdbContext context = Vpx.Util.Globals.CreateContext();
                    byte[] publicKey = ((byte[])context.get_BinaryValue("/vpx/global/info/certificate/publicKey"));
                    // Assigning the ciphertext fires TextChanged and sets m_pwChanged again, which
                    // is why the flag is cleared only after both boxes are updated.
                    mTxtPassword.Text = CryptoSupport.Encrypter.Encrypt(publicKey, mTxtPassword.Text);
                    mTxtConfirmPassword.Text = mTxtPassword.Text;
                    m_pwChanged = false;
                }
                catch (Exception e)
                {
                    // wierd failure, can't get public key,
                    // return failure, and do not allow proceeding
                    mTxtPassword.Text = "";
                    mTxtConfirmPassword.Text = "";
                    Vpx.Util.Log.Trace(e.Message);
                    Vpx.Util.Dialogs.ShowError("An internal error has occurred, and the wizard is unable to store the\r\nAdministrator password securely. The customization cannot proceed.\r\nPlease contact EvteTo technical support for more information.", "Error");
                    return false;
                }   
            }

            return true;
		}

		// Add the parameters specific to this panel
		public override void AddParameters()
		{
			// Empty text is sent as "*", the same value ValidatePage substitutes for a confirmed
			// blank password.
			WzView.AddParameter("AdminPassword", mTxtPassword.Text == "" ? "*" : mTxtPassword.Text);
			WzView.AddParameter("AutoLogon", mAutoLogon.Checked ? "true" : "false");
			// With auto-logon off, the count is sent as "0" whatever the spin box shows.
			WzView.AddParameter("AutoLogonCount", mAutoLogon.Checked ? mLogonCount.Value.ToString() : "0");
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.headerlabel = new System.Windows.Forms.Label();
            this.mTxtConfirmPassword = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mTxtPassword = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
			this.mAutoLogon = new System.Windows.Forms.CheckBox();
			this.mLogonCount = new System.Windows.Forms.NumericUpDown();
			this.mTimesLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.mLogonCount)).BeginInit();
			this.SuspendLayout();
			// 
			// mHeader
			// 
			this.mHeader.Header = "Administrator Password";
			this.mHeader.Name = "mHeader";
			this.mHeader.Subheader = "Specify the password for the Administrator account.";
			// 
			// headerlabel
			// 
			this.headerlabel.Location = new System.Drawing.Point(40, 80);
			this.headerlabel.Name = "headerlabel";
			this.headerlabel.Size = new System.Drawing.Size(432, 24);
			this.headerlabel.TabIndex = 17;
			this.headerlabel.Text = "Type in the password for the Administrator account.";
			// 
			// mTxtConfirmPassword
			// 
			this.mTxtConfirmPassword.Location = new System.Drawing.Point(168, 136);
			this.mTxtConfirmPassword.Name = "mTxtConfirmPassword";
			this.mTxtConfirmPassword.PasswordChar = '*';
			this.mTxtConfirmPassword.Size = new System.Drawing.Size(160, 22);
			this.mTxtConfirmPassword.TabIndex = 15;
			this.mTxtConfirmPassword.Text = "";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(40, 136);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(120, 16);
			this.label2.TabIndex = 16;
			this.label2.Text = "Confirm password:";
			// 
			// mTxtPassword
			// 
			this.mTxtPassword.Location = new System.Drawing.Point(168, 112);
			this.mTxtPassword.Name = "mTxtPassword";
			this.mTxtPassword.PasswordChar = '*';
			this.mTxtPassword.Size = new System.Drawing.Size(160, 22);
			this.mTxtPassword.TabIndex = 13;
			this.mTxtPassword.Text = "";
            this.mTxtPassword.TextChanged += new System.EventHandler(this.mTxtPassword_TextChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(40, 112);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(112, 16);
			this.label1.TabIndex = 14;
			this.label1.Text = "Password:";
			// 
			// AutoLogon
			// 
			this.mAutoLogon.Location = new System.Drawing.Point(40, 160);
			this.mAutoLogon.Name = "AutoLogon";
			this.mAutoLogon.Size = new System.Drawing.Size(334, 24);
			this.mAutoLogon.TabIndex = 18;
			this.mAutoLogon.Text = "Automatically log on as the administrator";
			this.mAutoLogon.CheckedChanged += new System.EventHandler(this.mAutoLogon_CheckedChanged);
			// 
			// LogonCount
			// 
			this.mLogonCount.Location = new System.Drawing.Point(60, 184);
			this.mLogonCount.Minimum = new decimal(new int[] {
																 1,
																 0,
																 0,
																 0});
			this.mLogonCount.Name = "LogonCount";
			this.mLogonCount.Size = new System.Drawing.Size(48, 22);
			this.mLogonCount.TabIndex = 19;
			this.mLogonCount.Value = new decimal(new int[] {
															   1,
															   0,
															   0,
															   0});
			// 
			// TimesLabel
			// 
			this.mTimesLabel.Location = new System.Drawing.Point(116, 184);
			this.mTimesLabel.Name = "TimesLabel";
			this.mTimesLabel.TabIndex = 20;
			this.mTimesLabel.Text = "times.";
			// 
			// WzCustomizeAdminPassword
			this.Controls.Add(this.headerlabel);
			this.Controls.Add(this.mTxtConfirmPassword);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.mTxtPassword);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mTimesLabel);
			this.Controls.Add(this.mLogonCount);
			this.Controls.Add(this.mAutoLogon);
			this.Description = "Specify the password and auto logon option for the Administrator account.";
			this.Name = "WzCustomizeAdminPassword";
			this.Title = "Administrator Password";
			this.Controls.SetChildIndex(this.mHeader, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.mTxtPassword, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.mTxtConfirmPassword, 0);
			this.Controls.SetChildIndex(this.headerlabel, 0);
			this.Controls.SetChildIndex(this.mTimesLabel, 0);
			this.Controls.SetChildIndex(this.mLogonCount, 0);
			this.Controls.SetChildIndex(this.mAutoLogon, 0);
			((System.ComponentModel.ISupportInitialize)(this.mLogonCount)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

        private void mTxtPassword_TextChanged(object sender, EventArgs e)
        {
            // Any edit, whether typed or set in code, marks the password as plain text that needs
            // encryption.
            m_pwChanged = true;
        }

		private void mAutoLogon_CheckedChanged(object sender, System.EventArgs e)
		{
			// The count and its label can be used only while auto-logon is checked.
			mLogonCount.Enabled = mAutoLogon.Checked;
			mTimesLabel.Enabled = mAutoLogon.Checked;
		}
	}
}
