/*
 * Static helpers for the connect form: two error dialogs sharing one caption, and an upgrade step
 * that turns the upgrade dialog's result into exiting the app or updating the form's status.
 */
namespace VpxClient.Login
{
    using System.Windows.Forms;
    using VpxClient.Common.Util;

    internal static class LoginDialogs
    {
        public static void ShowErrorMessage(string message) => Dialogs.ShowError(message, Resources.FormVpxConnect_Error_Caption);

        /// <summary>
        /// Calls MessageBox directly with the Hand icon.
        /// </summary>
        public static void ShowErrorAbortMessage(string message) => MessageBox.Show(message, Resources.FormVpxConnect_Error_Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);

        public static void TryUpdate(FormVpxConnect owner, string downloadUrl, string installerArgs, bool autoRestart)
        {
            switch (FormUpgradingNotification.ShowDialog(owner, downloadUrl, installerArgs, autoRestart))
            {
                case DialogResult.OK:
                    Application.Exit();
                    return;

                case DialogResult.Abort:
                    owner.DisplayErrorStatus();
                    return;

            }
            // Any result other than OK or Abort falls through to here and restores the normal
            // status.
            owner.DisplayNormalStatus();
        }
    }
}
