/*
 * Shows one datastore as a folder tree beside a file list, and acts on the selected file.
 * AttachDatastoreBrowser must run before the form loads: it builds the adapter and sets the tree's
 * root, which OnLoad then fills. Choosing a folder raises FolderChanged, and ShowFolder either
 * lists that folder's files at once or subscribes to its FetchCompleted and starts a fetch.
 * OnFetchCompleted then hops to the UI thread and fills the list, but only while that folder is
 * still current. mCurrentFolder is the one folder whose event the form may hold, and the form
 * unsubscribes from it on every change and on dispose.
 */
namespace VpxClient.DatastoreBrowserClient
{
    using System;
    using System.Windows.Forms;
    using VpxClient.Common.Localization;
    using VpxClient.Common.Util;
    using VpxClient.DatastoreBrowserClient.Private;

    /// <summary>
    /// Modeless window that explores one datastore: its folders on the left, the files of the
    /// folder chosen on the right. A virtual machine or template configuration file can be added
    /// to the inventory from here, and files can be deleted.
    /// </summary>
    internal class DatastoreExplorerForm : Form
    {
        private FolderView mFolderView;
        private Splitter mSplitter;
        private FileView mFileView;
        private ContextMenu mFileMenu;
        private MenuItem mMenuAddToInventory;
        private MenuItem mMenuDelete;

        /// <summary>
        /// Set only by AttachDatastoreBrowser. The as-cast yields null if the implementation does
        /// not also implement IDatastoreBrowserAdapter.
        /// </summary>
        private IDatastoreBrowserAdapter mAdapter;
        /// <summary>
        /// The folder the file list shows. When its files were not yet fetched, this form is
        /// subscribed to its FetchCompleted. Null before the first selection or after a null one.
        /// </summary>
        private IFolderInfoItem mCurrentFolder;

        private System.ComponentModel.Container components = null;

        public DatastoreExplorerForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates both the file view and the menu it is
            // given.
            mFileView.SetContextMenu(mFileMenu);
        }

        /// <summary>
        /// Points the window at the datastore the browser serves; its root folder is shown once
        /// the window is loaded.
        /// </summary>
        public void AttachDatastoreBrowser(Vmomi.Host.DatastoreBrowser browser, string datastoreName)
        {
            IDatastoreBrowserAdapterInit init = new IDatastoreBrowserAdapterImpl();
            init.Attach(browser, null);
            mAdapter = init as IDatastoreBrowserAdapter;

            this.Text = String.Format(
                Resource.GetString("DatastoreBrowserClient.DatastoreBrowserForm.Datastore"), datastoreName);
            // The folder key is the datastore name in square brackets, so a datastore named ds1 is
            // looked up as "[ds1]".
            mFolderView.RootFolder = mAdapter.GetFolder("[" + datastoreName + "]");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Fills the tree from the root that AttachDatastoreBrowser set, so that call has to
            // happen before the form is shown.
            mFolderView.PopulateRootFolder(true);
        }

        /// <summary>
        /// Lists the files of a folder; a folder not read yet is fetched first.
        /// </summary>
        private void ShowFolder(IFolderInfoItem folder)
        {
            if (mCurrentFolder != null)
            {
                // Removal with a new delegate works because delegates compare equal by target and
                // method. Dropping it keeps a late fetch of the old folder from refilling the
                // list.
                mCurrentFolder.FetchCompleted -= new EventHandler(OnFetchCompleted);
            }
            mCurrentFolder = folder;
            // Cleared before the early return, so a null folder leaves the list empty.
            mFileView.Clear();
            if (folder == null)
            {
                return;
            }
            if (folder.FilesFetched)
            {
                mFileView.Populate(folder.GetFiles());
            }
            else
            {
                // Subscribing before starting the fetch means a completion raised straight away is
                // not missed.
                folder.FetchCompleted += new EventHandler(OnFetchCompleted);
                // A fetch already running for this folder, such as one begun on an earlier visit,
                // is not started again; the handler just waits for it.
                if (!folder.FetchingFiles)
                {
                    folder.BeginFetchFiles();
                }
            }
        }

        private void OnFetchCompleted(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                // Completion may arrive off the UI thread, so the handler queues itself onto the
                // form's thread before touching any control.
                BeginInvoke(new EventHandler(OnFetchCompleted), new object[] { sender, e });
                return;
            }
            // A completion from a folder the user has already left is ignored, so only the current
            // folder can fill the list.
            if (mCurrentFolder != null && object.ReferenceEquals(sender, mCurrentFolder))
            {
                // One-shot: the subscription ends once the files are shown, so a later refetch
                // does not populate the list again.
                mCurrentFolder.FetchCompleted -= new EventHandler(OnFetchCompleted);
                mFileView.Populate(mCurrentFolder.GetFiles());
            }
        }

        private void mFolderView_FolderChanged(object sender, EventArgs e)
        {
            ShowFolder(sender as IFolderInfoItem);
        }

        /// <summary>
        /// A double click on a folder opens it.
        /// </summary>
        private void mFileView_MouseDoubleClick(object sender, EventArgs e)
        {
            // The cast yields null for a file, so double-clicking a file does nothing.
            IFolderInfoItem folder = mFileView.GetSelection() as IFolderInfoItem;
            if (folder != null)
            {
                // Navigates through the tree rather than calling ShowFolder, so the tree's
                // selection and the list stay matched.
                mFolderView.SetSelectedFolder(folder);
            }
        }

        private void mFileView_KeyDelete(object sender, EventArgs e)
        {
            DeleteSelection();
        }

        /// <summary>
        /// The configuration file of a machine, or of a template, when that is what is selected.
        /// </summary>
        private IFileInfoItem SelectedConfigFile(out bool isTemplate)
        {
            isTemplate = false;
            IFileInfoItem file = mFileView.GetSelection() as IFileInfoItem;
            if (file == null || file.FileInfo == null)
            {
                return null;
            }
            // The template test comes first so that such a file is reported with isTemplate set to
            // true.
            if (file.FileInfo is Vmomi.Host.DatastoreBrowser.TemplateVmConfigInfo)
            {
                isTemplate = true;
                return file;
            }
            // Any other FileInfo type returns null with isTemplate left false.
            return (file.FileInfo is Vmomi.Host.DatastoreBrowser.VmConfigInfo) ? file : null;
        }

        private void mFileMenu_Popup(object sender, EventArgs e)
        {
            bool isTemplate;
            // Enabled states are worked out each time the menu opens, from the selection at that
            // moment. Add needs a machine or template config file; Delete needs any IFileInfoItem.
            mMenuAddToInventory.Enabled = (SelectedConfigFile(out isTemplate) != null);
            mMenuDelete.Enabled = (mFileView.GetSelection() is IFileInfoItem);
        }

        private void mMenuAddToInventory_Click(object sender, EventArgs e)
        {
            bool isTemplate;
            IFileInfoItem file = SelectedConfigFile(out isTemplate);
            if (file != null)
            {
                // The wizard gets the file's full datastore path and whether to register it as a
                // template.
                RegisterVmWizard wizard = new RegisterVmWizard(file.FullPath, isTemplate);
                wizard.Run(this);
            }
        }

        private void mMenuDelete_Click(object sender, EventArgs e)
        {
            DeleteSelection();
        }

        /// <summary>
        /// Deletes the selected file once the user confirms.
        /// </summary>
        private void DeleteSelection()
        {
            IFileInfoItem file = mFileView.GetSelection() as IFileInfoItem;
            if (file == null)
            {
                return;
            }
            string caption = Resource.GetString("DatastoreBrowserClient.DatastoreBrowserUserInterface.DSBrowser");
            if (MessageBox.Show(this, String.Format(Resource.GetString("DatastoreBrowserClient.DatastoreExplorerForm.ConfirmDelete"), file.DisplayName),
                                caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The file is deleted first, so the list and the folder's cache are updated only
                // when deletion succeeds; a throw leaves both as they were.
                file.DeleteFile();
                mFileView.Remove(file);
                mCurrentFolder.RefreshCache();
            }
            catch (Exception ex)
            {
                // Failures are shown in a dialog instead of propagating, and finally restores the
                // cursor in either case.
                Dialogs.ShowException(ex, caption);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (mCurrentFolder != null)
                {
                    // Drops the subscription so a pending fetch does not call back into a disposed
                    // form.
                    mCurrentFolder.FetchCompleted -= new EventHandler(OnFetchCompleted);
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Docked controls are laid out in reverse order of adding: the tree, added last, takes the
        /// left edge first, the splitter (docked left by default) sits next to it, and the file
        /// view fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.mFolderView = new VpxClient.DatastoreBrowserClient.FolderView();
            this.mSplitter = new System.Windows.Forms.Splitter();
            this.mFileView = new VpxClient.DatastoreBrowserClient.FileView();
            this.mFileMenu = new System.Windows.Forms.ContextMenu();
            this.mMenuAddToInventory = new System.Windows.Forms.MenuItem();
            this.mMenuDelete = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            //
            // mFolderView
            //
            this.mFolderView.Dock = System.Windows.Forms.DockStyle.Left;
            this.mFolderView.Name = "mFolderView";
            this.mFolderView.Size = new System.Drawing.Size(220, 440);
            this.mFolderView.TabIndex = 0;
            this.mFolderView.FolderChanged += new System.EventHandler(this.mFolderView_FolderChanged);
            //
            // mSplitter
            //
            this.mSplitter.Location = new System.Drawing.Point(220, 0);
            this.mSplitter.Name = "mSplitter";
            this.mSplitter.Size = new System.Drawing.Size(3, 440);
            this.mSplitter.TabIndex = 1;
            this.mSplitter.TabStop = false;
            //
            // mFileView
            //
            this.mFileView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mFileView.Name = "mFileView";
            this.mFileView.TabIndex = 2;
            this.mFileView.MouseDoubleClick += new System.EventHandler(this.mFileView_MouseDoubleClick);
            this.mFileView.KeyDelete += new System.EventHandler(this.mFileView_KeyDelete);
            //
            // mFileMenu
            //
            this.mFileMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                     this.mMenuAddToInventory,
                                                                                     this.mMenuDelete});
            this.mFileMenu.Popup += new System.EventHandler(this.mFileMenu_Popup);
            //
            // mMenuAddToInventory
            //
            this.mMenuAddToInventory.Index = 0;
            this.mMenuAddToInventory.Text = "&Add to Inventory";
            this.mMenuAddToInventory.Click += new System.EventHandler(this.mMenuAddToInventory_Click);
            //
            // mMenuDelete
            //
            this.mMenuDelete.Index = 1;
            this.mMenuDelete.Text = "&Delete from Disk";
            this.mMenuDelete.Click += new System.EventHandler(this.mMenuDelete_Click);
            //
            // DatastoreExplorerForm
            //
            this.ClientSize = new System.Drawing.Size(760, 440);
            this.Controls.Add(this.mFileView);
            this.Controls.Add(this.mSplitter);
            this.Controls.Add(this.mFolderView);
            this.Name = "DatastoreExplorerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
