using System;
using System.Text;
using System.Windows.Forms;
using VirtualInfrastructure;
using VpxClient.Common.Localization;
using EvteTo;
using Version = EvteTo.Version;

namespace VpxClient.Common.UICommands
{
   /// <summary>
   /// Enclosing class for tasks that pertain to the Session Manager facilities
   /// provided by the VI.
   /// </summary>
   public class SessionManagement
   {
      /// <summary>
      /// SessionManager managed object
      /// </summary>
      public static Vmomi.SessionManager SessionMgr
      {
         get { return Globals.Vmomi.ServiceContent.
            SessionManager; }
      }

      /// <summary>
      /// Cached after the first successful lookup; on failure an error is shown, null is returned
      /// and the next access tries again.
      /// </summary>
      private static Vmomi.UserSession sCurrentSession = null;
      /// <summary>
      /// User session associated with the underlying Service Content
      /// information (that is, currently logged-in session)
      /// </summary>
      public static Vmomi.UserSession CurrentSession
      {
         get
         {
            if (sCurrentSession == null)
            {
               try
               {
                  sCurrentSession = SessionMgr.GetCurrentSession();
               }
               catch (Exception ex)
               {
                  Util.Dialogs.ShowException(ex);
               }
            }
            return sCurrentSession;
         }
      }

      // Private ctor
      private SessionManagement()
      {
      }

      /// <summary>
      /// Brings up a warning confirmation for session termination using
      /// the provided session details from UI.  Function no-ops if user
      /// selects to cancel session termination.
      /// </summary>
      /// <param name="sessions">session details from UI (i.e., UserSessionAdapter)
      /// To be more specific - the session details that the user has selected
      /// in the UI to terminate!!</param>
      public static void TerminateSessions(System.Collections.ArrayList sessions)
      {
         // Collects the keys of the selected sessions and passes them to the overload that
         // confirms and terminates.
         StringArray strArray = new StringArray();
         foreach (Vmomi.UserSession session in sessions)
         {
            strArray.Append(session.Key);
         }

         TerminateSessions(strArray);
      }

      /// <summary>
      /// Brings up a warning confirmation for session termination using
      /// the provided list of sessions specified by their unique ID's.
      /// Function no-ops if user selects to cancel session termination.
      /// </summary>
      /// <param name="sessionIds">session ID of the sessions to be
      /// terminated.  (example 12-B03A-1F6376689322-4C5F7C2C-CB845B000308)</param>
      public static void TerminateSessions(StringArray sessionIds)
      {
         string msg;
         // Singular and plural warnings are chosen by count; both get the product name inserted.
         if (sessionIds.Count > 1)
         {
            msg = Resource.GetString("SessionManagement.Terminate.Warning2");
         }
         else
         {
            msg = Resource.GetString("SessionManagement.Terminate.Warning");
         }
         msg = String.Format(msg, Version.ProductName);

         if (Util.Dialogs.ShowWarning(msg, Resource.GetString("SessionManagement.Caption"),
            MessageBoxButtons.OKCancel, MessageBoxDefaultButton.Button1) ==
            DialogResult.Cancel)
         {
            return;
         }

         try
         {
            // All sessions are ended in one server call; any failure is shown as one error.
            SessionMgr.Terminate(sessionIds);
         }
         catch (Exception ex)
         {
            Util.Dialogs.ShowException(ex);
         }
      }

   }
}
