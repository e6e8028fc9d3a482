/*
 * Binds a text box and an OK button to the server's message of the day. InitMessage loads the
 * current message, and the OK button is enabled only while the box is enabled and its text differs
 * from the last loaded or saved message. Clicking OK trims the text and sends it to the session
 * manager if it changed; otherwise it puts the stored message back in the box. Dispose unhooks
 * both event handlers and drops the control references without disposing the controls.
 */
namespace VpxClient.Admin {
   using System;
   using System.Data;
   using System.Text;
   using System.Windows.Forms;

   using static VpxClient.Common.UICommands.SessionManagement;
   
   using VpxClient.Common.Localization;

   public class MessageOfTheDay: IDisposable
   {
      public MessageOfTheDay(TextBox textBox, Button okButton)
      {
         VpxDebug.Assert(textBox != null, "textBox should not be null");
         VpxDebug.Assert(okButton != null, "okButton should not be null");

         mMessageTextBox = textBox;
         mOkButton = okButton;
         mOkButton.Click += new System.EventHandler(OkButton_Click);
         mMessageTextBox.TextChanged += new System.EventHandler(TextBox_TextChanged);
      }

      public void InitMessage()
      {
          try
         {
            MessageUpdateHandler(SessionMgr.GetMessage());
         }
         catch (Exception e)
         {
            VpxClient.Common.Util.Dialogs.ShowError(e.Message, Resource.GetString("Common.Util.Error"));
         }
      }



      public bool Enabled
      {
         get{return mMessageTextBox.Enabled;}
         set
         {
            mMessageTextBox.Enabled = value;
            UpdateOkEnabled();
         }
      }

      public void MessageUpdateHandler(string message)
      {
         try
         {
            // Converts bare line feeds so the multi-line text box shows line breaks; for example
            // "a\nb" becomes "a" + Environment.NewLine + "b". A null message throws here and is
            // reported, leaving the stored message as it was.
            m_originalMessage = message.Replace("\n", Environment.NewLine);
            mMessageTextBox.Text = m_originalMessage;
         }
         catch (Exception e)
         {
            VpxClient.Common.Util.Dialogs.ShowError(e.Message, Resource.GetString("Common.Util.Error"));
         }
         UpdateOkEnabled();
      }

      private void UpdateOkEnabled()
      {
         // Until a message has been loaded or saved, the button's enabled state is left untouched.
         if (m_originalMessage != null)
         {
            mOkButton.Enabled = mMessageTextBox.Enabled && mMessageTextBox.Text != m_originalMessage;
         }
      }
      
         private void TextBox_TextChanged(object sender, System.EventArgs e)
      {
         UpdateOkEnabled();
      }
      private void OkButton_Click(object sender, System.EventArgs e)
      {
         try
         {
            string trimmedLines = mMessageTextBox.Text.Trim();
            // The trimmed text is compared, so an edit that only adds surrounding spaces, such as
            // "  hi " when "hi" is stored, counts as unchanged.
            if (trimmedLines != m_originalMessage)
            {
               m_originalMessage = trimmedLines;
               SessionMgr.UpdateMessage(trimmedLines);
            }
            else
            {
               // Resetting the text raises TextChanged, which disables the OK button again because
               // the box now matches the stored message.
               mMessageTextBox.Text = m_originalMessage;
            }
            UpdateOkEnabled();
         }
         catch (Exception ee)
         {
            VpxClient.Common.Util.Dialogs.ShowError(ee.Message, Resource.GetString("Common.Util.Error"));
         }
      }
      public void Dispose()
      {
         if (mMessageTextBox != null)
            mMessageTextBox.TextChanged -= new System.EventHandler(TextBox_TextChanged);

         if (mOkButton != null)
            mOkButton.Click -= new System.EventHandler(OkButton_Click);

         mMessageTextBox = null;
         mOkButton = null;
      }
      private System.Windows.Forms.TextBox        mMessageTextBox;
      private System.Windows.Forms.Button         mOkButton;

      private string m_originalMessage = null;
   }
}
