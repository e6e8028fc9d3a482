using System;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common.Localization;

namespace VpxClient
{
   /// <summary>
   /// A small window that shows which step VpxMain is at while it logs in from the command line,
   /// or downloads, installs and starts a new client.
   /// </summary>
   public class FormAutoUpgrade : System.Windows.Forms.Form
   {
      #region Class Data
      private System.Windows.Forms.Label mLabelStep;
      #endregion

      #region Constructors and Destructors
      /// <summary>
      /// owner may be null.
      /// </summary>
      public FormAutoUpgrade(Form owner)
      {
         InitializeComponent();
         Owner = owner;
         Text = EvteTo.Version.ProductName;
      }

      private void InitializeComponent()
      {
         this.mLabelStep = new System.Windows.Forms.Label();
         this.SuspendLayout();
         // 
         // mLabelStep
         // 
         this.mLabelStep.Location = new System.Drawing.Point(12, 12);
         this.mLabelStep.Name = "mLabelStep";
         this.mLabelStep.Size = new System.Drawing.Size(296, 36);
         this.mLabelStep.TabIndex = 0;
         this.mLabelStep.Text = "";
         this.mLabelStep.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
         // 
         // FormAutoUpgrade
         // 
         this.ClientSize = new System.Drawing.Size(320, 60);
         this.Controls.Add(this.mLabelStep);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "FormAutoUpgrade";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.ResumeLayout(false);
      }
      #endregion

      #region Steps
      public void LoggingIn()
      {
         ShowStep("VpxMain.Main.Connecting");
      }

      public void Downloading()
      {
         ShowStep("FormAutoUpgrade.Downloading");
      }

      public void InstallingClient()
      {
         ShowStep("FormAutoUpgrade.InstallingClient");
      }

      public void RunClient()
      {
         ShowStep("FormAutoUpgrade.RunClient");
      }

      public void Exiting()
      {
         ShowStep("FormAutoUpgrade.Exiting");
      }

      /// <summary>
      /// RunClient comes from the installer's exit, which the process raises on this form's thread
      /// (its SynchronizingObject); a step shown from another thread is set on the form's thread.
      /// </summary>
      private void ShowStep(string key)
      {
         if (InvokeRequired)
         {
            Invoke(new ShowStepHandler(ShowStep), new object[] { key });
            return;
         }
         mLabelStep.Text = Resource.GetString(key);
         mLabelStep.Update();
      }

      private delegate void ShowStepHandler(string key);
      #endregion
   }
}
