/*
 * A wizard page with two text boxes, the SMTP server and the sender account, which OnLoad binds to
 * the host and account values of the attached settings through ControlBinder. The constructor lays
 * out the controls, sets the page's title, subtitle and table-of-contents text, and fixes its
 * context ID. AttachSettings must supply the settings before the page loads, because binding
 * happens only once, in OnLoad, and is skipped in the designer.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VpxClient.VCConfig
{
   /// <summary>
   /// Wizard page whose mail server and sender account boxes are bound to the attached settings.
   /// </summary>
   internal class VCMailPage : VCBasePage
   {
      private ISmtpServerSettings mSettings;

      private System.Windows.Forms.GroupBox staticGroupBoxMail;
      private System.Windows.Forms.Label staticLabelServer;
      private System.Windows.Forms.TextBox mTextBoxServer;
      private System.Windows.Forms.Label staticLabelAccount;
      private System.Windows.Forms.TextBox mTextBoxAccount;

      public VCMailPage()
      {
         InitializeComponent();
         LoadStrings();
         mPageContextID = 1029;
      }

      /// <summary>
      /// Call this before the page loads, because OnLoad reads mSettings to bind both boxes.
      /// </summary>
      public void AttachSettings(ISmtpServerSettings settings)
      {
         VpxDebug.Assert(null != settings);
         mSettings = settings;
      }

      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad(e);
         if (DesignMode)
         {
            return;
         }
         VpxDebug.Assert(null != mSettings);
         // The null check keeps a page loaded without settings from failing; both boxes then stay
         // unbound.
         if (null != mSettings)
         {
            ControlBinder.Bind(mSettings.SmtpServerHost, mTextBoxServer);
            ControlBinder.Bind(mSettings.SmtpServerAccount, mTextBoxAccount);
         }
      }

      private void LoadStrings()
      {
         mTitle = "Mail";
         mSubtitle = "Server and sender account of the mail the server sends for alarms";
         mTocEntry = "Mail";
         mSummaryOption = String.Empty;
      }

      private void InitializeComponent()
      {
         this.staticGroupBoxMail = new System.Windows.Forms.GroupBox();
         this.staticLabelServer = new System.Windows.Forms.Label();
         this.mTextBoxServer = new System.Windows.Forms.TextBox();
         this.staticLabelAccount = new System.Windows.Forms.Label();
         this.mTextBoxAccount = new System.Windows.Forms.TextBox();
         this.staticGroupBoxMail.SuspendLayout();
         this.SuspendLayout();
         //
         // staticGroupBoxMail
         //
         this.staticGroupBoxMail.Controls.Add(this.staticLabelServer);
         this.staticGroupBoxMail.Controls.Add(this.mTextBoxServer);
         this.staticGroupBoxMail.Controls.Add(this.staticLabelAccount);
         this.staticGroupBoxMail.Controls.Add(this.mTextBoxAccount);
         this.staticGroupBoxMail.Location = new System.Drawing.Point(8, 8);
         this.staticGroupBoxMail.Name = "staticGroupBoxMail";
         this.staticGroupBoxMail.Size = new System.Drawing.Size(400, 84);
         this.staticGroupBoxMail.TabIndex = 0;
         this.staticGroupBoxMail.TabStop = false;
         this.staticGroupBoxMail.Text = "Mail";
         //
         // staticLabelServer
         //
         this.staticLabelServer.Location = new System.Drawing.Point(12, 25);
         this.staticLabelServer.Name = "staticLabelServer";
         this.staticLabelServer.Size = new System.Drawing.Size(110, 16);
         this.staticLabelServer.TabIndex = 0;
         this.staticLabelServer.Text = "&SMTP server:";
         //
         // mTextBoxServer
         //
         this.mTextBoxServer.Location = new System.Drawing.Point(128, 22);
         this.mTextBoxServer.Name = "mTextBoxServer";
         this.mTextBoxServer.Size = new System.Drawing.Size(260, 20);
         this.mTextBoxServer.TabIndex = 1;
         //
         // staticLabelAccount
         //
         this.staticLabelAccount.Location = new System.Drawing.Point(12, 53);
         this.staticLabelAccount.Name = "staticLabelAccount";
         this.staticLabelAccount.Size = new System.Drawing.Size(110, 16);
         this.staticLabelAccount.TabIndex = 2;
         this.staticLabelAccount.Text = "Sender &account:";
         //
         // mTextBoxAccount
         //
         this.mTextBoxAccount.Location = new System.Drawing.Point(128, 50);
         this.mTextBoxAccount.Name = "mTextBoxAccount";
         this.mTextBoxAccount.Size = new System.Drawing.Size(260, 20);
         this.mTextBoxAccount.TabIndex = 3;
         //
         // VCMailPage
         //
         this.Controls.Add(this.staticGroupBoxMail);
         this.Name = "VCMailPage";
         this.Size = new System.Drawing.Size(416, 300);
         this.staticGroupBoxMail.ResumeLayout(false);
         this.ResumeLayout(false);
      }
   }
}
