/*
 * Collects diagnostic log bundles from the server and downloads them. DownloadLogBundles asks for
 * a destination: a folder picker when the connection is to a single host, otherwise a dialog that
 * also picks hosts and whether to include the VC log. On OK it asks the DiagnosticManager to
 * generate bundles as a watched task. When the task completes with bundle info, the hosts and
 * bundle info become download items for a download manager window. The chosen folder, hosts and
 * VC-log flag live in fields between the dialog and the task completion, so the completion handler
 * uses whatever they held when it runs.
 */
namespace VpxClient.Admin
{
    using System;
    using VpxClient.Common.Localization;
    using System.Windows.Forms;

    internal class LogBundles
    {
        /// <summary>
        /// Static, so the last folder the user chose is offered again by every later instance in
        /// the process; it is updated only when a dialog returns OK.
        /// </summary>
        private static string mSelectedPath = string.Empty;

        private System.Windows.Forms.Form mOwnerForm;

        /// <summary>
        /// Starts empty and, with includeVCLog starting true, is left unchanged by the single-host
        /// path; only the VC dialog overwrites these two fields.
        /// </summary>
        private Vmomi.HostSystemArray mHostSystemArray = new Vmomi.HostSystemArray();
        private bool includeVCLog = true;
        private string                          mUserSelectedName;

        public LogBundles(System.Windows.Forms.Form ownerForm)
        {
            mUserSelectedName = null;
            mOwnerForm = ownerForm;
        }

        public void DownloadLogBundles()
        {
            DialogResult DialogResult = DialogResult.None;
            if (Common.Globals.Vmomi.IsSingleHost )
            {
                DialogResult = ShowSaveAsDialogForHostClient();
            }
            else
            {
                // The out arguments write straight into the fields, so a cancelled dialog also
                // resets them to an empty host list and false.
                DialogResult = ShowSaveAsDialogForVcClient(out mHostSystemArray, out includeVCLog);
            }

            // Bundle generation is requested only on OK; any other result ends here without
            // contacting the server.
            if (DialogResult.OK == DialogResult )
            {
                GenerateLogBundles(mHostSystemArray, includeVCLog);
            }
        }

        private DialogResult ShowSaveAsDialogForHostClientOld()
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Title = Resource.GetString("Admin.LogBundles.SaveTitle");
                sfd.DefaultExt = "zip";
                sfd.AddExtension = true;
                sfd.CheckFileExists = false;
                sfd.CheckPathExists = true;
                sfd.FileName = Resource.GetString("Admin.LogBundles.SupportData");
                sfd.Filter = Resource.GetString("Admin.LogBundles.Filter");
                sfd.InitialDirectory = mSelectedPath;
                sfd.OverwritePrompt = true;
                DialogResult DialogResult = sfd.ShowDialog();
                if (DialogResult == DialogResult.OK)
                {
                    mUserSelectedName = sfd.FileName;
                }
                return DialogResult;
            }
        }

        private DialogResult ShowSaveAsDialogForHostClient()
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.RootFolder = Environment.SpecialFolder.Desktop;
            fbd.SelectedPath = mSelectedPath;
            DialogResult DialogResult = fbd.ShowDialog();
            if (DialogResult == DialogResult.OK)
                mSelectedPath = fbd.SelectedPath ;
            return DialogResult;
        }

        /// <summary>
        /// Both out parameters must be assigned on every path, so the cancel branch supplies an
        /// empty host array and false.
        /// </summary>
        private DialogResult ShowSaveAsDialogForVcClient(out Vmomi.HostSystemArray hosts, out bool includeVCLog)
        {
            using (SaveDiagnosticDataForm dialog = new SaveDiagnosticDataForm())
            {
                VpxClient.Common.Util.Dialogs.SetDialogDisplayParams(dialog);
                dialog.SelectedPath = mSelectedPath;
                DialogResult result = dialog.ShowDialog();
                result = dialog.DialogResult;
                if (result == DialogResult.OK)
                {
                    mSelectedPath = dialog.SelectedPath;
                    hosts = dialog.GetSelectedHosts();
                    includeVCLog = dialog.IncludeVcLog ;
                }
                else
                {
                    includeVCLog = false;
                    hosts = new Vmomi.HostSystemArray();
                }
                return result;
            }
        }

        private void GenerateLogBundles(Vmomi.HostSystemArray hosts, bool vc)
        {
            Vmomi.DiagnosticManager mgrDiagnostic = Common.Globals.Vmomi.ServiceContent.DiagnosticManager;
            VpxDebug.Assert(null != mgrDiagnostic);
            // If the service content has no DiagnosticManager, the method returns quietly after
            // the debug assertion and no task is started.
            if (null == mgrDiagnostic) return;
            try
            {
                Vmomi.Task task = mgrDiagnostic.GenerateLogBundles(vc, hosts);
                // The task runs asynchronously; OnGenerateLogBundlesComplete is called later with
                // the finished TaskInfo, which is where the download starts.
                Common.TaskMonitor.Watch(task, new VpxClient.Common.TaskMonitor.TaskCompletionHandler(OnGenerateLogBundlesComplete), Common.TaskMonitor.Options.CloseOnSuccess | Common.TaskMonitor.Options.AutoClose);
            }
            catch (Exception e)
            {
                // Only failures while starting the task are shown here, labelled with the server
                // method name.
                Common.Util.Dialogs.ShowException(e, "DiagnosticManager.GenerateLogBundles");
            }
        }

        private void OnGenerateLogBundlesComplete(Vmomi.TaskInfo ti)
        {
            // Any other result type, including a null result, ends processing, so nothing is
            // downloaded.
            if (!(ti.Result is Vmomi.DiagnosticManager.BundleInfoArray))  return;
            Vmomi.DiagnosticManager.BundleInfoArray bundleInfoArray = (Vmomi.DiagnosticManager.BundleInfoArray)ti.Result;
            DownloadLogBundles(bundleInfoArray);
        }

        private void DownloadLogBundles(Vmomi.DiagnosticManager.BundleInfoArray bundleInfoArray)
        {
            DownloadItemFactory factory = new DownloadItemFactory(mUserSelectedName , mSelectedPath );

            // Works on a copy so that appending the VC entry below leaves the field's host list
            // unchanged for later calls.
            Vmomi.HostSystemArray hosts = (Vmomi.HostSystemArray)this.mHostSystemArray.ValueClone();

            if (includeVCLog )
                hosts.Append(null);

            System.Collections.ICollection downloadItems = factory.CreateDownloadItems(hosts , bundleInfoArray);

            FormDownloadManager downloadManager = new FormDownloadManager();

            downloadManager.Owner = Form.ActiveForm;

            downloadManager.Owner = mOwnerForm;

            downloadManager.Attach(downloadItems);
            downloadManager.Show();
            downloadManager.StartDownloadThread();
        }

        private string GetEndPont()
        {
            return Common.Globals.TheApp.Host;
        }
    }
}
