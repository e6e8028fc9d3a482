/*
 * Shows a fixed-size modal dialog with a warning icon, the caller's question and a free-text
 * reason box. OK and Cancel set the dialog result themselves, so no handler runs, and the caller
 * reads Reason after ShowDialog returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common.Util;

namespace VpxClient
{
   /// <summary>
   /// Confirms a host shut down or reboot and asks for the reason, which the caller logs as a
   /// user event on the host before it starts the operation. Cancel leaves the host alone.
   /// </summary>
   public class FormHostShutdownReboot : System.Windows.Forms.Form
   {
      private System.Windows.Forms.PictureBox mPictureWarning;
      private System.Windows.Forms.Label mLabelMessage;
      private System.Windows.Forms.Label mLabelReason;
      private System.Windows.Forms.TextBox mTextReason;
      private System.Windows.Forms.Button mButtonOK;
      private System.Windows.Forms.Button mButtonCancel;

      /// <summary>
      /// op is the window title (the operation with the host name), message the question shown.
      /// </summary>
      public FormHostShutdownReboot(string op, string message)
      {
         InitializeComponent();
         Dialogs.SetDialogDisplayParams(this);

         Text = op;
         mLabelMessage.Text = message;
      }

      /// <summary>
      /// The reason as the user typed it.
      /// </summary>
      public string Reason
      {
         // The box is multiline with AcceptsReturn, so Enter adds a new line instead of pressing
         // OK. The text may span lines, and it is empty if nothing was typed.
         get { return mTextReason.Text; }
      }

      private void InitializeComponent()
      {
         this.mPictureWarning = new System.Windows.Forms.PictureBox();
         this.mLabelMessage = new System.Windows.Forms.Label();
         this.mLabelReason = new System.Windows.Forms.Label();
         this.mTextReason = new System.Windows.Forms.TextBox();
         this.mButtonOK = new System.Windows.Forms.Button();
         this.mButtonCancel = new System.Windows.Forms.Button();
         this.SuspendLayout();
         //
         // mPictureWarning
         //
         this.mPictureWarning.Image = System.Drawing.SystemIcons.Warning.ToBitmap();
         this.mPictureWarning.Location = new System.Drawing.Point(12, 12);
         this.mPictureWarning.Name = "mPictureWarning";
         this.mPictureWarning.Size = new System.Drawing.Size(32, 32);
         this.mPictureWarning.TabStop = false;
         //
         // mLabelMessage
         //
         this.mLabelMessage.Location = new System.Drawing.Point(56, 12);
         this.mLabelMessage.Name = "mLabelMessage";
         this.mLabelMessage.Size = new System.Drawing.Size(304, 32);
         this.mLabelMessage.TabIndex = 0;
         this.mLabelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
         //
         // mLabelReason
         //
         this.mLabelReason.Location = new System.Drawing.Point(12, 56);
         this.mLabelReason.Name = "mLabelReason";
         this.mLabelReason.Size = new System.Drawing.Size(348, 16);
         this.mLabelReason.TabIndex = 1;
         this.mLabelReason.Text = "Reason for this operation (logged as an event on the host):";
         //
         // mTextReason
         //
         this.mTextReason.AcceptsReturn = true;
         this.mTextReason.Location = new System.Drawing.Point(12, 76);
         this.mTextReason.Multiline = true;
         this.mTextReason.Name = "mTextReason";
         this.mTextReason.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
         this.mTextReason.Size = new System.Drawing.Size(348, 80);
         this.mTextReason.TabIndex = 2;
         //
         // mButtonOK
         //
         this.mButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.mButtonOK.Location = new System.Drawing.Point(204, 168);
         this.mButtonOK.Name = "mButtonOK";
         this.mButtonOK.Size = new System.Drawing.Size(75, 23);
         this.mButtonOK.TabIndex = 3;
         this.mButtonOK.Text = "OK";
         //
         // mButtonCancel
         //
         this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mButtonCancel.Location = new System.Drawing.Point(285, 168);
         this.mButtonCancel.Name = "mButtonCancel";
         this.mButtonCancel.Size = new System.Drawing.Size(75, 23);
         this.mButtonCancel.TabIndex = 4;
         this.mButtonCancel.Text = "Cancel";
         //
         // FormHostShutdownReboot
         //
         this.AcceptButton = this.mButtonOK;
         this.CancelButton = this.mButtonCancel;
         this.ClientSize = new System.Drawing.Size(372, 203);
         this.Controls.Add(this.mPictureWarning);
         this.Controls.Add(this.mLabelMessage);
         this.Controls.Add(this.mLabelReason);
         this.Controls.Add(this.mTextReason);
         this.Controls.Add(this.mButtonOK);
         this.Controls.Add(this.mButtonCancel);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "FormHostShutdownReboot";
         this.ShowInTaskbar = false;
         this.ResumeLayout(false);
         this.PerformLayout();
      }
   }
}
