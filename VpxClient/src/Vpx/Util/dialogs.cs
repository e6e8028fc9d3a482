using System;
using System.Windows.Forms;

namespace Vpx.Util
{
   /// <summary>
   /// Modal dialogs for user prompting and warnings.
   /// </summary>
   public class Dialogs
   {
      #region Error Dialogs

      /// <summary>
      /// Display a standard error dialog.
      /// </summary>
      public static DialogResult ShowError(string text, string caption)
      {
         return MessageBox.Show (text, caption, MessageBoxButtons.OK,
            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
      }

      /// <summary>
      /// Display a standard warning dialog.
      /// </summary>
      public static DialogResult ShowWarning(string text, string caption,
            MessageBoxButtons btns, MessageBoxDefaultButton defaultBtn)
      {
         return MessageBox.Show (text, caption, btns,
            MessageBoxIcon.Warning, defaultBtn);
      }

     /// <summary>
      /// Display exception message and trace to log.
      /// </summary>
      public static DialogResult ShowException(Exception e, string caption)
      {
         // The message and stack trace are logged before the dialog, so they are recorded even if
         // the user dismisses it.
         Log.Trace(e.Message, "exception");
         Log.Trace(e.StackTrace, "exception");
         
         // Check silly classic VC dbapi exceptions
         string t = e.Message;
         // Prefix checks on the message text map some database error codes to friendlier text.
         // Messages that match none of them are shown unchanged.
         if (t.StartsWith("Vmdb error -37"))
            return ShowError("Pemission Denied", caption);
         if (t.StartsWith("Vmdb error -2"))
            return ShowError("The requested information was not found.", caption);
         if (t.StartsWith("Vmdb error -14"))
            return ShowError("Connection Error.", caption);
         if (t.StartsWith("Vmdb error -32"))
            return ShowError("Connection Error.  Could not read from connection", caption);
         
         return ShowError(e.Message, caption);         
      }

      public static DialogResult ShowException(Exception e)
      {
        return ShowException(e, "Error"); 
      }

      #endregion

   }
}
