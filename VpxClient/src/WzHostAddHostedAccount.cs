/*
 * Wizard page that chooses the account used to run virtual machines on the host named by the
 * "hostRef" parameter: either the credentials from the linked connection page or a typed username
 * and password. ValidatePage never advances the wizard itself. It sends a setVpxUser command
 * asynchronously, and OnCommandExecuted either shows the host's error or moves the wizard on. The
 * radio and username handlers keep Next enabled only while the chosen option can be submitted.
 * ConnectPage must be assigned before InitControls, which reads its username.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VpxClient
{
	/// <summary>
	/// Summary description for WzHostAddHostedAccount.
	/// </summary>
	/// 
	public class WzHostAddHostedAccount : WzPage
	{
		public System.Windows.Forms.TextBox mTextPassword;
		public System.Windows.Forms.TextBox mTextUsername;
      private System.Windows.Forms.GroupBox groupBox1;
      private System.Windows.Forms.RadioButton UseConnectAcctBtn;
      private System.Windows.Forms.Label Instructions;
      private System.Windows.Forms.Label PasswordLabel;
      private System.Windows.Forms.RadioButton UseDifferentAccountBtn;
      public System.Windows.Forms.TextBox mTextConfirm;
      private System.Windows.Forms.Label ConfirmLabel;

      /// <summary>
      /// Connection page whose username and password text boxes are read here; both InitControls
      /// and the connect-account branch of ValidatePage dereference it.
      /// </summary>
      private WzHostAddConnectionSettings mConnectPage;

      public WzHostAddConnectionSettings ConnectPage
      {
         get
         {
            return mConnectPage;
         }
         set
         {
            mConnectPage = value;
         }
      }

      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

      /// <summary>
      /// Host path from the wizard parameters; it is the target of the setVpxUser command.
      /// </summary>
      private string mHostRef = null;

      public WzHostAddHostedAccount()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}


      public override void InitControls()
      {
         // Next starts off. With the designer defaults (This User checked, username empty), it
         // stays off until a non-blank username is typed or the connect-account option is picked.
         mWzView.NextButtonEnabled = false;

         mHostRef = WzView.GetParameter("hostRef");

         this.WzView.BackButtonEnabled = false;

         base.InitControls();

         // Appends the connect account's name to the label. A second InitControls call would
         // append it again.
         this.UseConnectAcctBtn.Text += " ("+this.ConnectPage.mTextUsername.Text+")";
      }

      /// <summary>
      /// Always returns false, so the wizard never advances from here directly. When the async
      /// setVpxUser succeeds, OnCommandExecuted calls DoNext. Only the username is checked for
      /// empty, so an empty matching password passes.
      /// </summary>
      public override bool ValidatePage()
      {
         string un;
         string pw;
         if (this.UseDifferentAccountBtn.Checked)
         {
            // Only an exactly empty username is rejected here.
            if (this.mTextUsername.Text == "")
            {
               Vpx.Util.Dialogs.ShowError("Please enter a username",EvteTo.Version.ProductName+" Add Host Wizard");
               return false;
            }
            // Password and confirmation must match character for character, with no trimming, so
            // "abc" and "abc " differ.
            if (this.mTextPassword.Text != this.mTextConfirm.Text)
            {
               Vpx.Util.Dialogs.ShowError("The passwords you typed do not match. Please type the correct user account password in both text fields.",EvteTo.Version.ProductName+" Add Host Wizard");
               return false;
            }

            un = this.mTextUsername.Text;
            pw = this.mTextPassword.Text;
         }
         else
         {
            // With the connect-account option, its credentials are reused unchanged.
            un = this.ConnectPage.mTextUsername.Text;
            pw = this.ConnectPage.mTextPassword.Text;
         }


		 // Each submit builds a command on a fresh context from Globals.CreateContext and
		 // registers the callback before starting it.
		 Vpx.Util.Command cmd = new Vpx.Util.Command(Vpx.Util.Globals.CreateContext(), mHostRef, "setVpxUser");
		 cmd.AddParameter("username", un);
		 cmd.AddParameter("password", pw);

		 cmd.CommandExecuted += new Vpx.Util.CommandExecuteHandler(OnCommandExecuted);
		 cmd.ExecuteAsync();

         // Inputs and Next stay locked while the command runs, so a second submit cannot start.
         // OnCommandExecuted unlocks them on both success and error.
         this.mTextUsername.Enabled = false;
         this.mTextPassword.Enabled = false;
         this.mTextConfirm.Enabled = false;
         this.mWzView.NextButtonEnabled = false;

		return false;
      }

	  private void OnCommandExecuted(Vpx.Util.Command cmd)
	  {
	      // The inputs and Next are unlocked before the status is read, so the user can try again
	      // after an error.
	      this.mTextUsername.Enabled = true;
         this.mTextPassword.Enabled = true;
         this.mTextConfirm.Enabled = true;
         this.mWzView.NextButtonEnabled = true;

		 // The result status is read through another fresh context at cmd.StatusPath; the host's
		 // message sits under its error/errMsg child.
		 VMDBCOMLib.VmdbContext ctx = Vpx.Util.Globals.CreateContext();
		 // A status of "error" keeps the user on the page with the host's message. Anything else
		 // counts as success.
		 if ((string)ctx.get_Value(cmd.StatusPath) == "error") {
			 Vpx.Util.Dialogs.ShowError((string)ctx.get_Value(cmd.StatusPath + "error/errMsg"), "Error");
			 return;
		 }

		 // Advances without validating again. Revalidating would call ValidatePage and resend the
		 // command.
		 this.WzView.DoNext(false);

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
         this.mTextPassword = new System.Windows.Forms.TextBox();
         this.mTextUsername = new System.Windows.Forms.TextBox();
         this.PasswordLabel = new System.Windows.Forms.Label();
         this.groupBox1 = new System.Windows.Forms.GroupBox();
         this.Instructions = new System.Windows.Forms.Label();
         this.UseDifferentAccountBtn = new System.Windows.Forms.RadioButton();
         this.UseConnectAcctBtn = new System.Windows.Forms.RadioButton();
         this.mTextConfirm = new System.Windows.Forms.TextBox();
         this.ConfirmLabel = new System.Windows.Forms.Label();
         this.groupBox1.SuspendLayout();
         this.SuspendLayout();
         // 
         // mHeader
         // 
         this.mHeader.Header = "VirtualCenter User Account";
         this.mHeader.Name = "mHeader";
         this.mHeader.Subheader = "Enter the username and password that VirtualCenter will use when powering on virt" +
            "ual machines on the host";
         // 
         // mTextPassword
         // 
         this.mTextPassword.Location = new System.Drawing.Point(168, 191);
         this.mTextPassword.Name = "mTextPassword";
         this.mTextPassword.PasswordChar = '*';
         this.mTextPassword.Size = new System.Drawing.Size(152, 20);
         this.mTextPassword.TabIndex = 16;
         this.mTextPassword.Text = "";
         // 
         // mTextUsername
         // 
         this.mTextUsername.Location = new System.Drawing.Point(168, 167);
         this.mTextUsername.Name = "mTextUsername";
         this.mTextUsername.Size = new System.Drawing.Size(152, 20);
         this.mTextUsername.TabIndex = 15;
         this.mTextUsername.Text = "";
         this.mTextUsername.TextChanged += new System.EventHandler(this.mTextUsername_TextChanged);
         // 
         // PasswordLabel
         // 
         this.PasswordLabel.Location = new System.Drawing.Point(32, 191);
         this.PasswordLabel.Name = "PasswordLabel";
         this.PasswordLabel.Size = new System.Drawing.Size(128, 16);
         this.PasswordLabel.TabIndex = 21;
         this.PasswordLabel.Text = "Password:";
         this.PasswordLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // groupBox1
         // 
         this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.groupBox1.Controls.Add(this.Instructions);
         this.groupBox1.Controls.Add(this.UseDifferentAccountBtn);
         this.groupBox1.Controls.Add(this.PasswordLabel);
         this.groupBox1.Controls.Add(this.mTextUsername);
         this.groupBox1.Controls.Add(this.mTextPassword);
         this.groupBox1.Controls.Add(this.UseConnectAcctBtn);
         this.groupBox1.Controls.Add(this.mTextConfirm);
         this.groupBox1.Controls.Add(this.ConfirmLabel);
         this.groupBox1.Location = new System.Drawing.Point(8, 67);
         this.groupBox1.Name = "groupBox1";
         this.groupBox1.Size = new System.Drawing.Size(480, 244);
         this.groupBox1.TabIndex = 20;
         this.groupBox1.TabStop = false;
         this.groupBox1.Text = "Virtual Machine User Account";
         // 
         // Instructions
         // 
         this.Instructions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
         this.Instructions.Location = new System.Drawing.Point(16, 18);
         this.Instructions.Name = "Instructions";
         this.Instructions.Size = new System.Drawing.Size(456, 120);
         this.Instructions.TabIndex = 19;
         this.Instructions.Text = 
            "Select the user account that you want to use when running newly created virtual " +
            "machines on this host. This user account will be used to allow access to the net" +
            "work and storage resources that are required to operate the virtual machine.\r\n\r" +
            "\n For security, EvteTo recommends that you choose a user account other than roo" +
            "t or Administrator as the virtual machine user account.\r\n\r\n Run virtual machine" +
            "s on this host as:";
         // 
         // UseDifferentAccountBtn
         // 
         this.UseDifferentAccountBtn.Checked = true;
         this.UseDifferentAccountBtn.Location = new System.Drawing.Point(56, 168);
         this.UseDifferentAccountBtn.Name = "UseDifferentAccountBtn";
         this.UseDifferentAccountBtn.Size = new System.Drawing.Size(104, 16);
         this.UseDifferentAccountBtn.TabIndex = 14;
         this.UseDifferentAccountBtn.TabStop = true;
         this.UseDifferentAccountBtn.Text = "This User:";
         this.UseDifferentAccountBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.UseDifferentAccountBtn.CheckedChanged += new System.EventHandler(this.UseDifferentAccountBtn_CheckedChanged);
         // 
         // UseConnectAcctBtn
         // 
         this.UseConnectAcctBtn.Location = new System.Drawing.Point(56, 143);
         this.UseConnectAcctBtn.Name = "UseConnectAcctBtn";
         this.UseConnectAcctBtn.Size = new System.Drawing.Size(408, 24);
         this.UseConnectAcctBtn.TabIndex = 13;
         this.UseConnectAcctBtn.Text = "The account used to connect to this host";
         // 
         // mTextConfirm
         // 
         this.mTextConfirm.Location = new System.Drawing.Point(168, 215);
         this.mTextConfirm.Name = "mTextConfirm";
         this.mTextConfirm.PasswordChar = '*';
         this.mTextConfirm.Size = new System.Drawing.Size(152, 20);
         this.mTextConfirm.TabIndex = 17;
         this.mTextConfirm.Text = "";
         // 
         // ConfirmLabel
         // 
         this.ConfirmLabel.Location = new System.Drawing.Point(32, 215);
         this.ConfirmLabel.Name = "ConfirmLabel";
         this.ConfirmLabel.Size = new System.Drawing.Size(128, 16);
         this.ConfirmLabel.TabIndex = 18;
         this.ConfirmLabel.Text = "Confirm Password:";
         this.ConfirmLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // WzHostAddHostedAccount
         // 
         this.Controls.Add(this.groupBox1);
         this.Description = "Enter the username and password that VirtualCenter will use when powering on virt" +
            "ual machines on the host";
         this.Name = "WzHostAddHostedAccount";
         this.Size = new System.Drawing.Size(496, 368);
         this.Title = "VirtualCenter User Account";
         this.Controls.SetChildIndex(this.mHeader, 0);
         this.Controls.SetChildIndex(this.groupBox1, 0);
         this.groupBox1.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion

      #region Form Event Handlers
      /// <summary>
      /// Uses the same rule as the radio handler below: with This User checked, typing " " keeps
      /// Next off and typing "a" turns it on.
      /// </summary>
      private void mTextUsername_TextChanged(object sender, System.EventArgs e)
      {
         this.mWzView.NextButtonEnabled = this.UseConnectAcctBtn.Checked || this.mTextUsername.Text.Trim() != "";
      }
      #endregion

      private void UseDifferentAccountBtn_CheckedChanged(object sender, System.EventArgs e)
      {
         // Next is allowed with the connect account, or with a non-blank username. Whitespace
         // alone does not count.
         this.mWzView.NextButtonEnabled = this.UseConnectAcctBtn.Checked || this.mTextUsername.Text.Trim() != "";
         // The account fields are usable only while This User is selected; choosing the connect
         // account greys them.
         this.PasswordLabel.Enabled = this.UseDifferentAccountBtn.Checked;
         this.mTextUsername.Enabled = this.UseDifferentAccountBtn.Checked;
         this.mTextPassword.Enabled = this.UseDifferentAccountBtn.Checked;
         this.mTextConfirm.Enabled = this.UseDifferentAccountBtn.Checked;
         this.ConfirmLabel.Enabled = this.UseDifferentAccountBtn.Checked;
      }

      /// <summary>
      /// Applies one flag to every control on the page, then to the base page.
      /// </summary>
      public override void enableUI(bool enabled)
      {
         this.mTextPassword.Enabled = enabled;
         this.mTextUsername.Enabled = enabled;
         this.mTextConfirm.Enabled = enabled;
         this.UseConnectAcctBtn.Enabled = enabled;
         this.UseDifferentAccountBtn.Enabled = enabled;
         this.groupBox1.Enabled = enabled;
         this.Instructions.Enabled = enabled;
         this.PasswordLabel.Enabled = enabled;
         this.ConfirmLabel.Enabled = enabled;
         base.enableUI(enabled);
      }

   }
}
