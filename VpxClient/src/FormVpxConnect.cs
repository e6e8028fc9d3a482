using System;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.Login;

namespace VpxClient
{
   /// <summary>
   /// The login window: server, user name and password. Log In hands the fields to VpxMain,
   /// which connects on its own thread and reports back through WaitStatus, Error and
   /// EnableControls. The server is typed as "name" or "name:port"; the port is the one the
   /// client list is asked for, and a negative port is taken by VpxMain as the connection port
   /// itself.
   /// </summary>
   public class FormVpxConnect : System.Windows.Forms.Form
   {
      #region Consts
      /// <summary>Port of the client list when the server text names none</summary>
      private const int DEFAULT_PORT = 80;
      #endregion

      #region Class Data
      private VpxMain mApp;
      private string mLocaleName;
      /// <summary>True from Log In until the connection succeeds, fails or is cancelled</summary>
      private bool mWaiting = false;

      private System.Windows.Forms.Label mLabelTitle;
      private System.Windows.Forms.Label mLabelServer;
      private VpxClient.ServerCombo mServer;
      private System.Windows.Forms.Label mLabelUserName;
      private System.Windows.Forms.TextBox mUserName;
      private System.Windows.Forms.Label mLabelPassword;
      private System.Windows.Forms.TextBox mPassword;
      private System.Windows.Forms.Label mLabelStatus;
      private System.Windows.Forms.Button mBtnLogin;
      private System.Windows.Forms.Button mBtnCancel;
      #endregion

      #region Constructors and Destructors
      public FormVpxConnect(VpxMain app)
      {
         InitializeComponent();
         mApp = app;
         Text = EvteTo.Version.ProductName;
         // VpxMain reports through Invoke even when the form is never shown (a login from the
         // command line), and Invoke needs the window handle.
         CreateHandle();
      }

      private void InitializeComponent()
      {
         this.mLabelTitle = new System.Windows.Forms.Label();
         this.mLabelServer = new System.Windows.Forms.Label();
         this.mServer = new VpxClient.ServerCombo();
         this.mLabelUserName = new System.Windows.Forms.Label();
         this.mUserName = new System.Windows.Forms.TextBox();
         this.mLabelPassword = new System.Windows.Forms.Label();
         this.mPassword = new System.Windows.Forms.TextBox();
         this.mLabelStatus = new System.Windows.Forms.Label();
         this.mBtnLogin = new System.Windows.Forms.Button();
         this.mBtnCancel = new System.Windows.Forms.Button();
         this.SuspendLayout();
         // 
         // mLabelTitle
         // 
         this.mLabelTitle.Location = new System.Drawing.Point(12, 12);
         this.mLabelTitle.Name = "mLabelTitle";
         this.mLabelTitle.Size = new System.Drawing.Size(336, 30);
         this.mLabelTitle.TabIndex = 0;
         this.mLabelTitle.Text = "Enter the server to manage and your user name and password.";
         // 
         // mLabelServer
         // 
         this.mLabelServer.Location = new System.Drawing.Point(12, 44);
         this.mLabelServer.Name = "mLabelServer";
         this.mLabelServer.Size = new System.Drawing.Size(96, 20);
         this.mLabelServer.TabIndex = 1;
         this.mLabelServer.Text = "&Server:";
         this.mLabelServer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // mServer
         // 
         this.mServer.Location = new System.Drawing.Point(112, 44);
         this.mServer.Name = "mServer";
         this.mServer.Size = new System.Drawing.Size(236, 21);
         this.mServer.TabIndex = 2;
         // 
         // mLabelUserName
         // 
         this.mLabelUserName.Location = new System.Drawing.Point(12, 72);
         this.mLabelUserName.Name = "mLabelUserName";
         this.mLabelUserName.Size = new System.Drawing.Size(96, 20);
         this.mLabelUserName.TabIndex = 3;
         this.mLabelUserName.Text = "&User name:";
         this.mLabelUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // mUserName
         // 
         this.mUserName.Location = new System.Drawing.Point(112, 72);
         this.mUserName.Name = "mUserName";
         this.mUserName.Size = new System.Drawing.Size(236, 20);
         this.mUserName.TabIndex = 4;
         // 
         // mLabelPassword
         // 
         this.mLabelPassword.Location = new System.Drawing.Point(12, 100);
         this.mLabelPassword.Name = "mLabelPassword";
         this.mLabelPassword.Size = new System.Drawing.Size(96, 20);
         this.mLabelPassword.TabIndex = 5;
         this.mLabelPassword.Text = "&Password:";
         this.mLabelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         // 
         // mPassword
         // 
         this.mPassword.Location = new System.Drawing.Point(112, 100);
         this.mPassword.Name = "mPassword";
         this.mPassword.PasswordChar = '*';
         this.mPassword.Size = new System.Drawing.Size(236, 20);
         this.mPassword.TabIndex = 6;
         // 
         // mLabelStatus
         // 
         this.mLabelStatus.Location = new System.Drawing.Point(12, 132);
         this.mLabelStatus.Name = "mLabelStatus";
         this.mLabelStatus.Size = new System.Drawing.Size(336, 20);
         this.mLabelStatus.TabIndex = 7;
         this.mLabelStatus.Text = "";
         // 
         // mBtnLogin
         // 
         this.mBtnLogin.Location = new System.Drawing.Point(192, 160);
         this.mBtnLogin.Name = "mBtnLogin";
         this.mBtnLogin.Size = new System.Drawing.Size(75, 23);
         this.mBtnLogin.TabIndex = 8;
         this.mBtnLogin.Text = "&Log In";
         this.mBtnLogin.Click += new System.EventHandler(this.mBtnLogin_Click);
         // 
         // mBtnCancel
         // 
         this.mBtnCancel.Location = new System.Drawing.Point(273, 160);
         this.mBtnCancel.Name = "mBtnCancel";
         this.mBtnCancel.Size = new System.Drawing.Size(75, 23);
         this.mBtnCancel.TabIndex = 9;
         this.mBtnCancel.Text = "Cancel";
         this.mBtnCancel.Click += new System.EventHandler(this.mBtnCancel_Click);
         // 
         // FormVpxConnect
         // 
         this.AcceptButton = this.mBtnLogin;
         this.CancelButton = this.mBtnCancel;
         this.ClientSize = new System.Drawing.Size(360, 195);
         this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                      this.mLabelTitle,
                                                                      this.mLabelServer,
                                                                      this.mServer,
                                                                      this.mLabelUserName,
                                                                      this.mUserName,
                                                                      this.mLabelPassword,
                                                                      this.mPassword,
                                                                      this.mLabelStatus,
                                                                      this.mBtnLogin,
                                                                      this.mBtnCancel});
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.Name = "FormVpxConnect";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.ResumeLayout(false);
      }
      #endregion

      #region Fields read by VpxMain
      /// <summary>
      /// The server name without its port.
      /// </summary>
      public string Host
      {
         get
         {
            string server = mServer.Text.Trim();
            int colon = server.LastIndexOf(':');
            int port;
            if (colon != -1 && Int32.TryParse(server.Substring(colon + 1), out port))
            {
               return server.Substring(0, colon);
            }
            return server;
         }
      }

      /// <summary>
      /// The port after the server name, DEFAULT_PORT when there is none.
      /// </summary>
      public int Port
      {
         get
         {
            string server = mServer.Text.Trim();
            int colon = server.LastIndexOf(':');
            int port;
            if (colon != -1 && Int32.TryParse(server.Substring(colon + 1), out port))
            {
               return port;
            }
            return DEFAULT_PORT;
         }
      }

      /// <summary>
      /// The form offers no choice of protocol, so the connection takes the streams route.
      /// </summary>
      public string Protocol
      {
         get { return ""; }
      }

      public string Username
      {
         get { return mUserName.Text.Trim(); }
      }

      public string Password
      {
         get { return mPassword.Text; }
      }

      public string LocaleName
      {
         get { return mLocaleName; }
         set { mLocaleName = value; }
      }

      /// <summary>
      /// Fills the fields from the command line.
      /// </summary>
      public void Set(string username, string server, string password, string localeName)
      {
         mUserName.Text = username;
         mServer.Text = server;
         mPassword.Text = password;
         mLocaleName = localeName;
      }
      #endregion

      #region Status
      /// <summary>
      /// Shows a step of the login and keeps the fields locked while it runs.
      /// </summary>
      public void WaitStatus(string txt)
      {
         mWaiting = true;
         mLabelStatus.Text = txt;
         mLabelStatus.Update();
         Cursor = Cursors.WaitCursor;
      }

      /// <summary>
      /// enable: the fields and Log In can be used; selectPassword: the password is selected
      /// for a second try; connected: the connection is made, so it can no longer be cancelled.
      /// May be called from the connection thread.
      /// </summary>
      public void EnableControls(bool enable, bool selectPassword, bool connected)
      {
         if (InvokeRequired)
         {
            Invoke(new EnableControlsHandler(EnableControls), new object[] { enable, selectPassword, connected });
            return;
         }
         mServer.Enabled = enable;
         mUserName.Enabled = enable;
         mPassword.Enabled = enable;
         mBtnLogin.Enabled = enable;
         mBtnCancel.Enabled = !connected;
         if (enable)
         {
            mWaiting = false;
            Cursor = Cursors.Default;
         }
         if (selectPassword)
         {
            mPassword.Focus();
            mPassword.SelectAll();
         }
      }

      private delegate void EnableControlsHandler(bool enable, bool selectPassword, bool connected);

      /// <summary>
      /// The connection failed: the wait ends and the form says so.
      /// </summary>
      public void Error()
      {
         DisplayErrorStatus();
      }

      /// <summary>
      /// The upgrade was not done and the form is back for another login.
      /// </summary>
      public void Cancelled()
      {
         DisplayNormalStatus();
      }

      public void DisplayErrorStatus()
      {
         EnableControls(true, false, false);
         mLabelStatus.Text = Resource.GetString("vpxClient.Main.ConnectionFailed");
      }

      public void DisplayNormalStatus()
      {
         EnableControls(true, false, false);
         mLabelStatus.Text = "";
      }
      #endregion

      #region Event Handlers
      /// <summary>
      /// A server and a user name are needed; the password may be empty.
      /// </summary>
      private void mBtnLogin_Click(object sender, System.EventArgs e)
      {
         if (Host.Length == 0)
         {
            LoginDialogs.ShowErrorMessage(Resource.GetString("FormVpxConnect.NoServer"));
            mServer.Focus();
            return;
         }
         if (Username.Length == 0)
         {
            LoginDialogs.ShowErrorMessage(Resource.GetString("FormVpxConnect.NoUserName"));
            mUserName.Focus();
            return;
         }
         EnableControls(false, false, false);
         mApp.ConnectToServer();
      }

      /// <summary>
      /// Cancels a login that is under way; otherwise closes the form, which ends the program.
      /// </summary>
      private void mBtnCancel_Click(object sender, System.EventArgs e)
      {
         if (mWaiting && mApp.ServerConnectionRequestCanceller != null)
         {
            mApp.CancelConnect();
            DisplayNormalStatus();
         }
         else
         {
            Close();
         }
      }
      #endregion
   }
}
