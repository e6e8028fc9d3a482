/*
 * Opens the localized compiled help file, either at its default topic or at a numeric context id,
 * and shows a warning instead when the file is absent.
 */
using System.Windows.Forms;
using System.IO;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;

namespace VpxClient.Common.Util
{
   public class Help
   {
      public const string HELP_FILE_NAME = "vcenter_help.chm";
      private const int HH_HELP_CONTEXT = 15;

      /// <summary>
      /// Uses the main application window as the owner of the help window.
      /// </summary>
      public static void OpenHelp(int ctx)
      {
         OpenHelp(ctx, Globals.TheApp);
      }

      public static void OpenHelp(int ctx, Control parentWindow)
      {
         string chmFile = I18N.FindLocalizedFilePath(HELP_FILE_NAME);
         if (File.Exists(chmFile))
         {
            // -1 selects the default topic; any other value is passed as a context id, with
            // HH_HELP_CONTEXT cast to a HelpNavigator.
            if (ctx == -1)
            {
               System.Windows.Forms.Help.ShowHelp(parentWindow, chmFile, HelpNavigator.Topic, 0);
            }
            else
            {
               System.Windows.Forms.Help.ShowHelp(parentWindow, chmFile, (HelpNavigator)HH_HELP_CONTEXT, ctx);
            }
         }
         else
         {
            Dialogs.ShowWarning(
               Resource.GetString("Common.Util.HelpMissingCHM"),
               Resource.GetString("Common.Util.HelpMissingCaption"),
               MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
         }
      }

   }

}
