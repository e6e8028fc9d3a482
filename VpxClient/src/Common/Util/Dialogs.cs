/*
 * Wraps MessageBox for errors, warnings, information and plain messages, each gated by the static
 * PopupMessagesEnabled switch; when it is off, a fixed result is returned without showing
 * anything. Text with the Common.Util. prefix is looked up as a resource key before display.
 * Exceptions are first traced and then turned into dialog text by GetDialogMessage, which replaces
 * some connection errors with localized messages. SetDialogDisplayParams gives a form the client
 * icon and centers it on its parent.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using VpxClient.Common.Localization;

namespace VpxClient.Common.Util
{
   public class Dialogs
   {
      /// <summary>
      /// When cleared, ShowError, ShowInfo and ShowMessage return DialogResult.None, and
      /// ShowWarning returns an affirmative answer chosen by its button set. ShowYesNoQs ignores
      /// this flag.
      /// </summary>
      public static bool PopupMessagesEnabled = true;

      public Dialogs()
      {
      }

      public static void SetDialogDisplayParams(Form form)
      {
         // Any failure, such as a missing icon resource, is swallowed. Because it throws before
         // the next assignment, StartPosition is then left unchanged as well.
         try
         {
            if (Globals.TheApp != null)
            {
               // The icon is loaded as an embedded resource found relative to the application type
               // when an application object exists, otherwise relative to the form's own type.
               form.Icon = new Icon(Globals.TheApp.GetType(), "vpxClient.ico");
            }
            else
            {
               form.Icon = new Icon(form.GetType(), "vpxClient.ico");
            }
            form.StartPosition = FormStartPosition.CenterParent;
         }
         catch
         {
         }
      }

      private static String ProcessResourceKey(String s)
      {
         // Only strings with this prefix are treated as resource keys; all other text, including
         // already localized messages, is shown unchanged.
         if (!s.StartsWith("Common.Util."))
         {
            return s;
         }

         return Resource.GetString(s);
      }

      public static DialogResult ShowError(String text)
      {
         return ShowError(text, EvteTo.Version.ProductName);
      }

      public static DialogResult ShowError(String text,
                                       String caption)
      {
         if (PopupMessagesEnabled == false)
         {
            return DialogResult.None;
         }
         else
         {
            return MessageBox.Show(ProcessResourceKey(text), caption, MessageBoxButtons.OK,
                                   MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
         }
      }
      /// <summary>
      /// The first button is the default, as with MessageBox.Show.
      /// </summary>
      public static DialogResult ShowWarning(String text,
                                         String caption,
                                         MessageBoxButtons btns)
      {
         return ShowWarning(text, caption, btns, MessageBoxDefaultButton.Button1);
      }

      public static DialogResult ShowWarning(String text,
                                         String caption,
                                         MessageBoxButtons btns,
                                         MessageBoxDefaultButton defaultBtn)
      {
         if (PopupMessagesEnabled == false)
         {
            // Suppressed warnings pick the answer that carries on: OK for OK and OKCancel, Yes for
            // YesNo and YesNoCancel, Ignore for AbortRetryIgnore, and Retry for RetryCancel. A
            // caller that checks for Yes before acting, such as ShowRemoveWarning, therefore
            // proceeds without a prompt.
            if ((btns == MessageBoxButtons.OK) || (btns == MessageBoxButtons.OKCancel))
            {
               return DialogResult.OK;
            }
            else if ((btns == MessageBoxButtons.YesNoCancel) || (btns == MessageBoxButtons.YesNo))
            {
               return DialogResult.Yes;
            }
            else if (btns == MessageBoxButtons.AbortRetryIgnore)
            {
               return DialogResult.Ignore;
            }
            else if (btns == MessageBoxButtons.RetryCancel)
            {
               return DialogResult.Retry;
            }
            else
            {
               return DialogResult.None;
            }
         }
         else
         {
            return MessageBox.Show(ProcessResourceKey(text), caption, btns,
                                   MessageBoxIcon.Warning, defaultBtn);
         }
      }

      public static DialogResult ShowException(Exception e, String caption)
      {
         // The exception is logged before its text is converted, so the trace keeps the original
         // exception even when the dialog shows a replacement message.
         VirtualInfrastructure.Utils.Log.Trace(e, "ShowExcp");
         String text = GetDialogMessage(e);
         return ShowError(text, caption);
      }

      public static DialogResult ShowInfo(String text)
      {
         return ShowInfo(text, EvteTo.Version.ProductName);
      }

      public static DialogResult ShowInfo(String text,
                                      String caption)
      {
         if (PopupMessagesEnabled == false)
         {
            return DialogResult.None;
         }
         else
         {
            return MessageBox.Show(ProcessResourceKey(text), caption, MessageBoxButtons.OK,
                                   MessageBoxIcon.Information);
         }
      }

      public static DialogResult ShowMessage(String text,
                                         String caption)
      {
         if (PopupMessagesEnabled == false)
         {
            return DialogResult.None;
         }
         else
         {
            return MessageBox.Show(ProcessResourceKey(text), caption, MessageBoxButtons.OK,
                                   MessageBoxIcon.None);
         }
      }

      public static string GetDialogMessage(Exception e)
      {
         string text = e.Message;

         // Only these three connection errors get localized replacement text; every other
         // exception keeps its own Message.
         if (e is VirtualInfrastructure.ServerConnection.ProtocolError)
         {
            text = VpxClient.Common.Localization.Resource.GetString("vpxClient.Main.ProtocolError");
         }
         else if (e is VirtualInfrastructure.ServerConnection.RequestTimedOut)
         {
            text = VpxClient.Common.Localization.Resource.GetString("vpxClient.Main.RequestTimedOut");
         }
         else if (e is VirtualInfrastructure.ServerConnection.UnknownConnectionError)
         {
            text = VpxClient.Common.Localization.Resource.GetString("vpxClient.Main.UnknownCnxError");
         }

         // Text beginning with this marker is not shown raw. A debug assertion fires, and the text
         // becomes the Common.Util.Unknown key, which ProcessResourceKey then resolves to its
         // localized text.
         if (text.StartsWith("Vmdb error"))
         {
            VpxDebug.Assert(false, "Vmdb error in client code: " + text + "\n" + e.StackTrace);
            text = "Common.Util.Unknown";
         }

         return (text);
      }

      public static void ShowException(Exception e)
      {
         ShowException(e, VpxClient.Common.Localization.Resource.GetString("Common.Util.Error"));
      }

      public static DialogResult ShowYesNoQs(String text, String caption)
      {
         // Always shows the dialog, with No as the default button, whatever PopupMessagesEnabled
         // holds. The text is passed without any resource lookup.
         return MessageBox.Show(text, caption, MessageBoxButtons.YesNo,
                                     MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
      }
   }
}
