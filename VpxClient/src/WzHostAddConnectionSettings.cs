/*
 * Wizard page that collects host name, port and credentials and connects the host through VMDB.
 * ValidatePage checks the input and obtains a host record, either the hostRef already in the
 * wizard parameters or a new one from Commands.Farm.AddHost. It then starts an asynchronous
 * connect command, locks the page and returns false. OnCommandExecuted later either stores hostRef
 * and calls DoNext, or shows the error, removes a host record it created and unlocks the fields.
 * ValidateText keeps Next enabled only while host, port and username are non-empty, and the page
 * uses its own VMDB context, separate from the wizard's.
 */
namespace VpxClient
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using VMDBCOMLib;
    using Vpx.Util;

    public class WzHostAddConnectionSettings : WzPage
    {
        /*
 * Connection status codes
 */
        private const int VPXD_CNX_E_SUCCESS = 0;
        /// <summary>
        /// Status codes compared against the number parsed from a failed AddHost exception; only
        /// the two license codes are acted on below.
        /// </summary>
        private const int VPXD_CNX_E_GENERAL = -1;
        private const int VPXD_CNX_E_NO_HOST = -2;
        private const int VPXD_CNX_E_AUTHENTICATION = -3;
        private const int VPXD_CNX_E_INCOMPATIBLE_VERSION = -4;
        private const int VPXD_CNX_E_ALREADY_CONNECTED = -5;
        private const int VPXD_CNX_E_NO_LICENSES = -6;
        private const int VPXD_CNX_E_NO_CPU_LICENSES = -7;
        private const int VPXD_CNX_E_NOT_VPX_USER = -8;
        private const int VPXD_CNX_E_NOT_CCAGENT = -9;

        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.TextBox mTextPassword;
        public System.Windows.Forms.TextBox mTextUsername;
        private System.Windows.Forms.GroupBox groupBox1;
        public EvteTo.CustomControls.ValidatingTextBox mTextPort;
        public EvteTo.CustomControls.ValidatingTextBox mTextHost;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label mLabelAuthText;
        /// <summary>
        /// Context path of the host being connected, set in ValidatePage and published as the host
        /// parameter by AddParameters.
        /// </summary>
        private string mHostPath;
        private VmdbContext mCtx;

        /// <summary>
        /// The connect command in flight; its CommandExecuted event drives the page forward or back
        /// to editing.
        /// </summary>
        private Command m_cmd = null;

        public WzHostAddConnectionSettings()
        {
            // Required for Windows Form Designer support
            InitializeComponent();

            mCtx = Globals.TheApp.m_vmdb.vmdb.CreateContext();

            // Other default values
            mTextPort.Text = "902";

            // Callbacks for error checking input
            mTextHost.TextChanged += new System.EventHandler(this.ValidateText);
            mTextPort.TextChanged += new System.EventHandler(this.ValidateText);
            mTextUsername.TextChanged += new System.EventHandler(this.ValidateText);
            // Password is watched too, though ValidateText does not require it to be non-empty.
            mTextPassword.TextChanged += new System.EventHandler(this.ValidateText);

            mLabelAuthText.Text = "Enter the user account information that " + EvteTo.Version.ProductName + " will use to connect to this host. " +
                "The account you choose must have administrator privileges on the host. ";

            mDefaultControl = mTextHost;
        }

        
        ///
        /// Need code which checks VMDB to see if a valid value is present.  
        /// If so, then bypass InitCtrls and put non-edittable values in the controls
        /// 
        public override void InitControls()
        {
            // A hostRef is present in reconnect mode, or once a connection on this page has
            // succeeded and the user comes back to it.
            string lHostRef = this.WzView.GetParameter( "hostRef" );

            if( lHostRef != null )
            {
                mTextHost.Text = (String)mCtx.get_Value( lHostRef + "conf/name" );
                mTextPort.Text = (String)mCtx.get_Value( lHostRef + "conf/port" );

                mTextHost.Enabled = false;
                mTextPort.Enabled = false;
            }

            // Any ValidateText call triggered by filling the fields above is overridden here; Next
            // is enabled again on the next edit.
            mWzView.NextButtonEnabled = false;
            base.InitControls (); // make sure we call base class version
        }


        /// <summary>
        ///  This was modified 2/15/2002.  After the host record is corrected (connect failure first time), 
        ///  can not modify the hostname or server port (not available) 
        /// </summary>
        public override bool ValidatePage()
        {
            // Checks run in the order host, host format, port; each failure returns false with a
            // message so the wizard stays on this page.
            if (mTextHost.Text.Trim() == "")
            {
                Dialogs.ShowError("Please enter a host.", "Add Host");
                return false;

            }
            if( !mTextHost.FormatValid() )
            {
                Dialogs.ShowError("The host name is not valid.", "Add Host");
                mTextHost.SelectAll();
                mTextHost.Focus();
                return false;
            }

            try
            {
                // Only checks that the port parses as an Int32; empty text or a value beyond Int32
                // range, such as 99999999999, throws and lands in the catch.
                Convert.ToInt32(mTextPort.Text);
            }
            catch
            {
                Dialogs.ShowError("Please enter a number for the port.", "Add Host");
                return false;
            }

            // If we were initialized by an existing host record, skip the Commands.Farm.AddHost call
            if( this.WzView.GetParameter("hostRef") != null )
            {
                mHostPath = this.WzView.GetParameter("hostRef");
            }
            else
            {
                try
                {
                    string lHostPath = Commands.Farm.AddHost( mCtx, mWzView.GetParameter("farm"),
                        mTextHost.Text.Trim(), mTextPort.Text.Trim() );

                    // AddHost returns a command path; the new host's context path is read from its
                    // hostRef value.
                    mHostPath = (string)mCtx.get_Value( lHostPath + "hostRef" );
                }
                catch( Exception lE )
                {
                    int lCode = 0;
                    try
                    {
                        // The exception Source is read as a numeric status code; when it does not
                        // parse, lCode stays 0 and no license prompt follows.
                        lCode = Convert.ToInt32(lE.Source);
                    }
                    catch
                    {
                    }
            
                    Dialogs.ShowException( lE );

                    // For -6 or -7 the license wizard opens after the error, so the user can add
                    // serials and press Next again.
                    if( lCode == VPXD_CNX_E_NO_CPU_LICENSES || lCode == VPXD_CNX_E_NO_LICENSES )
                    {
                        Wizards.License.AddSerials( this );
                    }

                    return false;
                }
            }

            // real stupid that we still need context paths here, instead of objpaths
            m_cmd = new Command( mCtx, mHostPath, "connect" );		// Derived, must use m_cmd (cannot call new again in derived class)
            m_cmd.AddParameter( "username", mTextUsername.Text );
            m_cmd.AddParameter( "password", mTextPassword.Text );
            m_cmd.CommandExecuted += new CommandExecuteHandler(OnCommandExecuted);
            // The connect runs asynchronously; its completion handler, not this method's return
            // value, advances the wizard.
            m_cmd.ExecuteAsync();

            this.mTextHost.Enabled = false;
            this.mTextPort.Enabled = false;
            this.mTextUsername.Enabled = false;
            this.mTextPassword.Enabled = false;
            mWzView.NextButtonEnabled = false;
            mWzView.BackButtonEnabled = false;
            mWzView.CancelButtonEnabled = false;

            this.Cursor = Cursors.WaitCursor;

            // Always false: the page advances only through DoNext in OnCommandExecuted once the
            // connect succeeds.
            return false;
        }

        public override void AddParameters()
        {
            // Publishes the host path chosen in the last ValidatePage call under the host
            // parameter.
            mWzView.AddParameter( "host", mHostPath );
        }
    
        private void OnCommandExecuted( Command cmd)
        {
            // Without a context there is nothing to read, so the handler returns and leaves the
            // page locked.
            if( mCtx == null ) return;

            string hostResultPath = cmd.ResultPath;
            string lCmdStatus = (string)mCtx.get_Value( cmd.StatusPath );

            // Any status other than error counts as success.
            if( lCmdStatus != "error" ) // Done
            {
                mWzView.CancelButtonEnabled = true;
                this.mTextUsername.Enabled = true;
                this.mTextPassword.Enabled = true;
                this.Cursor = Cursors.Arrow;
                // Recording hostRef first matters: later pages and a return to this page then
                // treat the host as existing, so AddHost is not called again.
                mWzView.AddParameter( "hostRef", mHostPath );
                mWzView.DoNext( false );
            }
            else
            {
                int lErrorCode = Convert.ToInt32( (string)mCtx.get_Value( cmd.StatusPath + "error/errCode" ) ); // ignored
                Dialogs.ShowError((string)mCtx.get_Value( cmd.StatusPath + "error/errMsg" ), "Error");

                // Clean up created host record, if any
                if( mWzView.GetParameter("hostRef") == null )
                {
                    string name = (string)mCtx.get_Value( mHostPath + "conf/name" );
                    Commands.Farm.RemoveHost( mCtx, mWzView.GetParameter("farm"), name, null ); // sync

                }

                string lHostRef = mWzView.GetParameter("hostRef");
                // Host and port stay locked for an existing host record, because its name and port
                // come from VMDB.
                if( lHostRef == null )
                {
                    this.mTextHost.Enabled = true;
                    this.mTextPort.Enabled = true;
                }
                this.mTextUsername.Enabled = true;
                this.mTextPassword.Enabled = true;
                mWzView.NextButtonEnabled = true;
                mWzView.BackButtonEnabled = true;
                mWzView.CancelButtonEnabled = true;
                this.Cursor = Cursors.Arrow;
                mTextUsername.Focus();
            }
        }

        private void OnUpgradeExecuted( Command cmd )
        {
            if( mCtx == null )
            {
                return;
            }

            string lCmdStatus = (string)mCtx.get_Value( cmd.StatusPath );
            if( lCmdStatus == "error" )
            {
                Dialogs.ShowError((string)mCtx.get_Value( cmd.StatusPath + "error/errMsg" ), "Error");
                string lHostRef = mWzView.GetParameter("hostRef");
                if( lHostRef == null )
                {
                    this.mTextHost.Enabled = true;
                    this.mTextPort.Enabled = true;
                }
                this.mTextUsername.Enabled = true;
                this.mTextPassword.Enabled = true;
                mWzView.NextButtonEnabled = true;
                mWzView.BackButtonEnabled = true;
                mWzView.CancelButtonEnabled = true;
                this.Cursor = Cursors.Arrow;
            }
            else
            {
                m_cmd = new Command( mCtx, mHostPath, "connect" );		// Derived, must use m_cmd (cannot call new again in derived class)
                m_cmd.CommandExecuted += new CommandExecuteHandler(OnCommandExecuted);
                m_cmd.ExecuteAsync();
            }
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mLabelAuthText = new System.Windows.Forms.Label();
            this.mTextPassword = new System.Windows.Forms.TextBox();
            this.mTextUsername = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mTextPort = new EvteTo.CustomControls.ValidatingTextBox();
            this.mTextHost = new EvteTo.CustomControls.ValidatingTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mHeader
            // 
            this.mHeader.Header = "Specify Connections Settings";
            this.mHeader.Name = "mHeader";
            this.mHeader.Subheader = "Type in the information used to connect to this host";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox2.Controls.Add(this.mLabelAuthText);
            this.groupBox2.Controls.Add(this.mTextPassword);
            this.groupBox2.Controls.Add(this.mTextUsername);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(40, 164);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(424, 160);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Authentication";
            // 
            // mLabelAuthText
            // 
            this.mLabelAuthText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.mLabelAuthText.Location = new System.Drawing.Point(16, 26);
            this.mLabelAuthText.Name = "mLabelAuthText";
            this.mLabelAuthText.Size = new System.Drawing.Size(400, 40);
            this.mLabelAuthText.TabIndex = 9;
            // 
            // mTextPassword
            // 
            this.mTextPassword.Location = new System.Drawing.Point(97, 102);
            this.mTextPassword.Name = "mTextPassword";
            this.mTextPassword.PasswordChar = '*';
            this.mTextPassword.Size = new System.Drawing.Size(152, 22);
            this.mTextPassword.TabIndex = 3;
            this.mTextPassword.Text = "";
            // 
            // mTextUsername
            // 
            this.mTextUsername.Location = new System.Drawing.Point(97, 74);
            this.mTextUsername.Name = "mTextUsername";
            this.mTextUsername.Size = new System.Drawing.Size(152, 22);
            this.mTextUsername.TabIndex = 2;
            this.mTextUsername.Text = "root";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(17, 102);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 16);
            this.label3.TabIndex = 8;
            this.label3.Text = "Password:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(17, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 16);
            this.label2.TabIndex = 5;
            this.label2.Text = "Username:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.label5.Location = new System.Drawing.Point(16, 134);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(400, 16);
            this.label5.TabIndex = 20;
            this.label5.Text = "The connection process may take several minutes.  Please be patient.";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox1.Controls.Add(this.mTextPort);
            this.groupBox1.Controls.Add(this.mTextHost);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(40, 72);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(424, 84);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Connection";
            // 
            // mTextPort
            // 
            this.mTextPort.InputFormat = "^([0-9]*)$";
            this.mTextPort.Location = new System.Drawing.Point(96, 52);
            this.mTextPort.Name = "mTextPort";
            this.mTextPort.Size = new System.Drawing.Size(48, 22);
            this.mTextPort.TabIndex = 1;
            this.mTextPort.Text = "";
            // 
            // mTextHost
            // 
            this.mTextHost.InputFormat = "^([0-9a-zA-Z\\-_\\.]*)$";
            this.mTextHost.FinalFormat = "^(([0-9a-zA-Z\\-_]+\\.?)*)$";
            this.mTextHost.Location = new System.Drawing.Point(96, 24);
            this.mTextHost.Name = "mTextHost";
            this.mTextHost.Size = new System.Drawing.Size(152, 22);
            this.mTextHost.TabIndex = 0;
            this.mTextHost.Text = "";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(16, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 16);
            this.label4.TabIndex = 12;
            this.label4.Text = "Port:";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 16);
            this.label1.TabIndex = 9;
            this.label1.Text = "Hostname:";
            // 
            // WzHostAddConnectionSettings
            // 
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Description = "Type in the information used to connect to this host";
            this.Name = "WzHostAddConnectionSettings";
            this.Size = new System.Drawing.Size(496, 360);
            this.Title = "Specify Connections Settings";
            this.Controls.SetChildIndex(this.mHeader, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Enables Next only when host, port and username are all non-empty; whitespace-only host
        /// text counts as filled here and is rejected later by the trim check in ValidatePage.
        /// </summary>
        private void ValidateText(object sender, System.EventArgs e)
        {
            if (mTextHost.Text != "" && mTextPort.Text != "" && mTextUsername.Text != "")
            {
                mWzView.NextButtonEnabled = true;
            }
            else
            {
                mWzView.NextButtonEnabled = false;
            }
        }

    }
}
