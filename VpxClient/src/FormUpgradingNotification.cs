/*
 * Keeps the download URL, installer arguments and restart flag given at construction, and acts
 * only when Download is clicked. The handler disables both buttons, downloads the file
 * synchronously on the UI thread, and starts the installer without the shell. If asked, it then
 * waits for the installer and starts the client's own executable again. Each stage shows its
 * status in a label that is repainted by hand, because the message loop is blocked. The static
 * ShowDialog creates, shows and disposes the form and returns only its result.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;

namespace VpxClient
{
   /// <summary>
   /// Tells the user that the server asks for a newer client. Download fetches the installer from
   /// the server's download URL into the temporary folder and starts it; the dialog then closes
   /// with OK. A download or start that fails closes it with Abort, and Cancel with Cancel.
   /// </summary>
   public class FormUpgradingNotification : System.Windows.Forms.Form
   {
      #region Class Data
      private string mDownloadUrl;
      private string mInstallerArgs;
      private bool mAutoRestart;

      private System.Windows.Forms.Label mLabelMessage;
      private System.Windows.Forms.Label mLabelStatus;
      private System.Windows.Forms.Button mBtnDownload;
      private System.Windows.Forms.Button mBtnCancel;
      #endregion

      #region Constructors and Destructors
      /// <summary>
      /// The plain form runs the installer with no arguments and never restarts the client.
      /// </summary>
      public FormUpgradingNotification(string downloadUrl)
         : this(downloadUrl, "", false)
      {
      }

      /// <summary>
      /// installerArgs go to the installer's command line; with autoRestart the client is started
      /// again once the installer has finished.
      /// </summary>
      public FormUpgradingNotification(string downloadUrl, string installerArgs, bool autoRestart)
      {
         InitializeComponent();
         Dialogs.SetDialogDisplayParams(this);
         mDownloadUrl = downloadUrl;
         mInstallerArgs = installerArgs;
         mAutoRestart = autoRestart;
         Text = Resource.GetString("vpxClient.Main.ClientUpgrade");
      }

      /// <summary>
      /// Shows the dialog over owner and returns how it closed.
      /// </summary>
      public static DialogResult ShowDialog(IWin32Window owner, string downloadUrl, string installerArgs, bool autoRestart)
      {
         using (FormUpgradingNotification form = new FormUpgradingNotification(downloadUrl, installerArgs, autoRestart))
         {
            return form.ShowDialog(owner);
         }
      }

      private void InitializeComponent()
      {
         this.mLabelMessage = new System.Windows.Forms.Label();
         this.mLabelStatus = new System.Windows.Forms.Label();
         this.mBtnDownload = new System.Windows.Forms.Button();
         this.mBtnCancel = new System.Windows.Forms.Button();
         this.SuspendLayout();
         // 
         // mLabelMessage
         // 
         this.mLabelMessage.Location = new System.Drawing.Point(12, 12);
         this.mLabelMessage.Name = "mLabelMessage";
         this.mLabelMessage.Size = new System.Drawing.Size(336, 48);
         this.mLabelMessage.TabIndex = 0;
         this.mLabelMessage.Text = "This server needs a newer version of the client. Download and install it now?";
         // 
         // mLabelStatus
         // 
         this.mLabelStatus.Location = new System.Drawing.Point(12, 64);
         this.mLabelStatus.Name = "mLabelStatus";
         this.mLabelStatus.Size = new System.Drawing.Size(336, 20);
         this.mLabelStatus.TabIndex = 1;
         this.mLabelStatus.Text = "";
         // 
         // mBtnDownload
         // 
         this.mBtnDownload.Location = new System.Drawing.Point(192, 92);
         this.mBtnDownload.Name = "mBtnDownload";
         this.mBtnDownload.Size = new System.Drawing.Size(75, 23);
         this.mBtnDownload.TabIndex = 2;
         this.mBtnDownload.Text = "&Download";
         this.mBtnDownload.Click += new System.EventHandler(this.mBtnDownload_Click);
         // 
         // mBtnCancel
         // 
         this.mBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mBtnCancel.Location = new System.Drawing.Point(273, 92);
         this.mBtnCancel.Name = "mBtnCancel";
         this.mBtnCancel.Size = new System.Drawing.Size(75, 23);
         this.mBtnCancel.TabIndex = 3;
         this.mBtnCancel.Text = "Cancel";
         // 
         // FormUpgradingNotification
         // 
         this.AcceptButton = this.mBtnDownload;
         this.CancelButton = this.mBtnCancel;
         this.ClientSize = new System.Drawing.Size(360, 127);
         this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                      this.mLabelMessage,
                                                                      this.mLabelStatus,
                                                                      this.mBtnDownload,
                                                                      this.mBtnCancel});
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "FormUpgradingNotification";
         this.ShowInTaskbar = false;
         this.ResumeLayout(false);
      }
      #endregion

      #region Event Handlers
      /// <summary>
      /// Runs on the UI thread, so the program cannot quit before the download has ended.
      /// </summary>
      private void mBtnDownload_Click(object sender, System.EventArgs e)
      {
         mBtnDownload.Enabled = false;
         mBtnCancel.Enabled = false;
         mLabelStatus.Text = Resource.GetString("FormAutoUpgrade.Downloading");
         // Update repaints the label now. The download below blocks the message loop, so without
         // it the new text would not appear.
         mLabelStatus.Update();
         Cursor = Cursors.WaitCursor;

         string fileName;
         try
         {
            fileName = Path.Combine(Path.GetTempPath(), Path.GetFileName(new Uri(mDownloadUrl).LocalPath));
            WebClient client = new WebClient();
            client.DownloadFile(mDownloadUrl, fileName);
         }
         catch (Exception err)
         {
            // Both buttons stay disabled. Setting DialogResult closes the modal form right away.
            Cursor = Cursors.Default;
            Dialogs.ShowException(err, Resource.GetString("vpxClient.Main.ClientUpgrade"));
            DialogResult = DialogResult.Abort;
            return;
         }

         mLabelStatus.Text = Resource.GetString("FormAutoUpgrade.InstallingClient");
         mLabelStatus.Update();
         try
         {
            // With UseShellExecute false, the file is run directly as a program, with
            // mInstallerArgs as its command line.
            ProcessStartInfo psi = new ProcessStartInfo(fileName, mInstallerArgs);
            psi.UseShellExecute = false;
            Process installer = Process.Start(psi);
            // Without autoRestart, the installer keeps running while the dialog closes. With it,
            // the UI thread blocks until the installer exits, then a new client process is
            // started.
            if (mAutoRestart)
            {
               installer.WaitForExit();
               Process.Start(Application.ExecutablePath);
            }
         }
         catch
         {
            Cursor = Cursors.Default;
            Dialogs.ShowError(Resource.GetString("vpxClient.Main.CannotExecuteInstaller"), Resource.GetString("Common.Util.Error"));
            DialogResult = DialogResult.Abort;
            return;
         }
         Cursor = Cursors.Default;
         // OK means the installer was started. With autoRestart, it also means the installer
         // finished and the client was started again.
         DialogResult = DialogResult.OK;
      }
      #endregion
   }
}
