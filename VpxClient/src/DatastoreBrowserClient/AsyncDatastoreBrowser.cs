/*
 * Turns the datastore browser's callback-based Search and SearchSubFolders into blocking calls.
 * Each call clears its own completion flag and starts the server call with a handler that sets
 * that flag. It then sleeps and pumps window messages until the flag is set. Finally it rethrows
 * the invocation's error or returns its result as a Task.
 */
using Vmomi.Core;
using Vmomi.Host;
using VirtualInfrastructure;
using System.Windows.Forms;
using System.Threading;
using Vmomi;


namespace VpxClient.DatastoreBrowserClient
{
    /// <summary>
    /// For Datastore Browser's use,
    /// </summary>
    internal class AsyncDatastoreBrowser
    {
        private Vmomi.Host.DatastoreBrowser mBrowser = null;
        /// <summary>
        /// One flag per operation, so a wait on one kind of search is not ended when the other kind
        /// completes.
        /// </summary>
        private bool mSearchCompelte = false;
        private bool mSearchSubFoldersCompelte = false;
        public AsyncDatastoreBrowser(Vmomi.Host.DatastoreBrowser browser)
        {
            mBrowser = browser;
        }

        public Vmomi.Task Search(string path, Vmomi.Host.DatastoreBrowser.SearchSpec searchSpec)
        {
            MethodInvocationReturnHandler handler = new MethodInvocationReturnHandler(OnSearchCompletion);
            mSearchCompelte = false;
            MethodInvocation methodInvocation = mBrowser.Search(path, searchSpec, handler);
            // Polls every 50 ms; Application.DoEvents keeps window messages processed on this
            // thread while waiting.
            while (!mSearchCompelte)
            {
                Thread.Sleep(50);
                Application.DoEvents();
            }
            if (methodInvocation != null)
            {
                // A failed call is raised as the invocation's own exception; a successful one
                // returns its ReturnValue cast to Task.
                if (methodInvocation.Error != null)
                {
                    throw methodInvocation.Error;
                }
                else
                {
                    return (Vmomi.Task)methodInvocation.ReturnValue;
                }
            }
            else
            {
                return null;
            }
        }

        public Vmomi.Task SearchSubFolders(string path, Vmomi.Host.DatastoreBrowser.SearchSpec searchSpec)
        {
            MethodInvocationReturnHandler handler = new MethodInvocationReturnHandler(OnSearchSubFoldersCompletion);
            mSearchSubFoldersCompelte = false;
            MethodInvocation methodInvocation = mBrowser.SearchSubFolders(path, searchSpec, handler);
            while (!mSearchSubFoldersCompelte)
            {
                Thread.Sleep(50);
                Application.DoEvents();
            }
            if (methodInvocation != null)
            {
                if (methodInvocation.Error != null)
                {
                    throw methodInvocation.Error;
                }
                else
                {
                    return (Vmomi.Task)methodInvocation.ReturnValue;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Only records completion; the result is read from the MethodInvocation that Search got
        /// back.
        /// </summary>
        void OnSearchCompletion(MethodInvocation method)
        {
            mSearchCompelte = true;
        }

        void OnSearchSubFoldersCompletion(MethodInvocation method)
        {
            mSearchSubFoldersCompelte = true;
        }
    }
}
