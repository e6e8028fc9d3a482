using System;
using System.Drawing;
using System.Windows.Forms;

using VpxClient.Common.Util;

namespace VpxClient.HostConfig
{
   /// <summary>
   /// Base of the host configuration dialogs. It owns the button row at the bottom: OK, Cancel and
   /// Help, or a single Close button for dialogs that only show and edit in place
   /// (FormCloseStyle). A subclass adds its own panel above the row, fills it in RefreshForm,
   /// checks it in ValidateForm and writes it back in ApplyChanges. OK closes the dialog with
   /// DialogResult.OK once ValidateForm passes and ApplyChanges has run; ApplyChanges may set
   /// DialogResult to None to keep the dialog open.
   /// </summary>
   public class FormPropertiesBase : System.Windows.Forms.Form
   {
      /// <summary>
      /// The buttons the dialog closes with.
      /// </summary>
      public enum FormCloseStyles
      {
         OKCancel,
         Close
      }

      /// <summary>
      /// Help topic for the Help button and F1; DetermineHelpID may change it first.
      /// </summary>
      protected int mHelpID = -1;

      private FormCloseStyles mFormCloseStyle = FormCloseStyles.OKCancel;
      private System.Windows.Forms.Panel mButtonPanel;
      private System.Windows.Forms.Button mBtnOK;
      private System.Windows.Forms.Button mBtnCancel;
      private System.Windows.Forms.Button mBtnHelp;

      public FormPropertiesBase()
      {
         InitializeComponent();
         Dialogs.SetDialogDisplayParams(this);
      }

      #region Layout
      private void InitializeComponent()
      {
         this.mButtonPanel = new System.Windows.Forms.Panel();
         this.mBtnOK = new System.Windows.Forms.Button();
         this.mBtnCancel = new System.Windows.Forms.Button();
         this.mBtnHelp = new System.Windows.Forms.Button();
         this.mButtonPanel.SuspendLayout();
         this.SuspendLayout();
         //
         // mButtonPanel
         //
         this.mButtonPanel.Controls.Add(this.mBtnOK);
         this.mButtonPanel.Controls.Add(this.mBtnCancel);
         this.mButtonPanel.Controls.Add(this.mBtnHelp);
         this.mButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
         this.mButtonPanel.Name = "mButtonPanel";
         this.mButtonPanel.Size = new System.Drawing.Size(400, 40);
         //
         // mBtnOK
         //
         this.mBtnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
         this.mBtnOK.Location = new System.Drawing.Point(155, 8);
         this.mBtnOK.Name = "mBtnOK";
         this.mBtnOK.Size = new System.Drawing.Size(75, 23);
         this.mBtnOK.Text = "OK";
         this.mBtnOK.Click += new System.EventHandler(this.mBtnOK_Click);
         //
         // mBtnCancel
         //
         this.mBtnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
         this.mBtnCancel.CausesValidation = false;
         this.mBtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mBtnCancel.Location = new System.Drawing.Point(236, 8);
         this.mBtnCancel.Name = "mBtnCancel";
         this.mBtnCancel.Size = new System.Drawing.Size(75, 23);
         this.mBtnCancel.Text = "Cancel";
         //
         // mBtnHelp
         //
         this.mBtnHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
         this.mBtnHelp.Location = new System.Drawing.Point(317, 8);
         this.mBtnHelp.Name = "mBtnHelp";
         this.mBtnHelp.Size = new System.Drawing.Size(75, 23);
         this.mBtnHelp.Text = "Help";
         this.mBtnHelp.Click += new System.EventHandler(this.mBtnHelp_Click);
         //
         // FormPropertiesBase
         //
         // Subclasses add their panel and move it to index 0, so it docks after the button row and
         // fills the space above it.
         this.AcceptButton = this.mBtnOK;
         this.CancelButton = this.mBtnCancel;
         this.ClientSize = new System.Drawing.Size(400, 300);
         this.Controls.Add(this.mButtonPanel);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "FormPropertiesBase";
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.mButtonPanel.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      #endregion

      #region Properties
      /// <summary>
      /// Close shows one Close button (closing with Cancel) in place of OK and Cancel.
      /// </summary>
      public FormCloseStyles FormCloseStyle
      {
         get
         {
            return mFormCloseStyle;
         }
         set
         {
            mFormCloseStyle = value;
            bool close = (value == FormCloseStyles.Close);
            mBtnOK.Visible = !close;
            mBtnCancel.Text = close ? "Close" : "Cancel";
            this.AcceptButton = close ? mBtnCancel : mBtnOK;
         }
      }
      #endregion

      #region Override points
      /// <summary>
      /// Fills the controls from the data the dialog was given.
      /// </summary>
      protected virtual void RefreshForm()
      {
      }

      /// <summary>
      /// Checks the input when OK is pressed; false keeps the dialog open. The subclass tells the
      /// user what is wrong.
      /// </summary>
      protected virtual bool ValidateForm()
      {
         return true;
      }

      /// <summary>
      /// Writes the input back after it validated. The base has nothing to write.
      /// </summary>
      protected virtual void ApplyChanges()
      {
      }

      /// <summary>
      /// Sets mHelpID for the part of the dialog shown (a tab, for instance) before help opens.
      /// </summary>
      protected virtual void DetermineHelpID()
      {
      }
      #endregion

      #region Buttons
      /// <summary>
      /// Setting None (as ApplyChanges does on a bad value) keeps the dialog open. The OK button
      /// sets OK only once ApplyChanges has run: a modal form that is given a result starts closing
      /// at once on some platforms, and None afterwards no longer stops it.
      /// </summary>
      public new DialogResult DialogResult
      {
         get { return base.DialogResult; }
         set
         {
            if (value == DialogResult.None)
               mKeepOpen = true;
            base.DialogResult = value;
         }
      }
      private bool mKeepOpen;

      private void mBtnOK_Click(object sender, System.EventArgs e)
      {
         if (!ValidateForm())
            return;
         mKeepOpen = false;
         ApplyChanges();
         if (!mKeepOpen)
            base.DialogResult = DialogResult.OK;
      }

      private void mBtnHelp_Click(object sender, System.EventArgs e)
      {
         ShowHelp();
      }

      protected override void OnHelpRequested(HelpEventArgs hevent)
      {
         hevent.Handled = true;
         ShowHelp();
      }

      private void ShowHelp()
      {
         DetermineHelpID();
         VpxClient.Common.Util.Help.OpenHelp(mHelpID, this);
      }
      #endregion
   }
}
