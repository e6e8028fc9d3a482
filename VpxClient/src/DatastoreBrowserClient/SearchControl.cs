/*
 * A user control for choosing a datastore browser query kind from a drop-down and typing a file
 * name pattern, which raises StartSearch when Start is clicked. When the control loads, the list
 * is filled with FileSearchSpec entries and the first entry is selected; each entry pairs a query
 * object, or null, with a localized label. On Start, the selected spec is passed as the event
 * sender. The host reads the typed pattern through GetSearchPattern and can read the current
 * selection through GetFileSearchSpec. InitializeComponent takes the text, layout and look of
 * every child control from the control's resources.
 */
namespace VpxClient.DatastoreBrowserClient {
    internal class SearchControl : System.Windows.Forms.UserControl {
        private System.Windows.Forms.Button mButtonStart;
        private System.Windows.Forms.Label staticLabelSearchWhat;
        private System.Windows.Forms.ComboBox mComboBoxFileTypes;
        private System.Windows.Forms.Label staticLabelFileName;
        private System.Windows.Forms.TextBox mTextBoxFileName;
        private System.Windows.Forms.Button mButtonStop;

        /// <summary>
        /// The backing delegate is null until a handler is added, and the Start click handler tests
        /// that null before doing anything.
        /// </summary>
        private event System.EventHandler mStartSearch;
        /// <summary>
        /// Explicit accessors keep the delegate in mStartSearch, which the Start click handler
        /// reads directly.
        /// </summary>
        public event System.EventHandler StartSearch {
            add {
                // Delegate.Combine returns value itself when mStartSearch is null, and
                // Delegate.Remove gives null once the last handler is removed, so the field
                // returns to its no-subscriber state.
                mStartSearch = (System.EventHandler) System.Delegate.Combine(mStartSearch, value);
            }
            remove {
                mStartSearch = (System.EventHandler) System.Delegate.Remove(mStartSearch, value);
            }
        }

        /// <summary>
        /// No shown code puts anything in this container, so it stays null and the check in Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public SearchControl() {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// SuspendLayout and ResumeLayout(false) batch all of these property changes, so layout is
        /// not recomputed after each one. Only names, the drop-down style and the event hookups are
        /// fixed in code; every other value, including sizes and positions, comes from resources
        /// looked up by this type and can differ by culture.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SearchControl));
            this.staticLabelSearchWhat = new System.Windows.Forms.Label();
            this.mComboBoxFileTypes = new System.Windows.Forms.ComboBox();
            this.staticLabelFileName = new System.Windows.Forms.Label();
            this.mTextBoxFileName = new System.Windows.Forms.TextBox();
            this.mButtonStart = new System.Windows.Forms.Button();
            this.mButtonStop = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // staticLabelSearchWhat
            //
            this.staticLabelSearchWhat.AccessibleDescription = resources.GetString("staticLabelSearchWhat.AccessibleDescription");
            this.staticLabelSearchWhat.AccessibleName = resources.GetString("staticLabelSearchWhat.AccessibleName");
            this.staticLabelSearchWhat.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelSearchWhat.Anchor")));
            this.staticLabelSearchWhat.AutoSize = ((bool)(resources.GetObject("staticLabelSearchWhat.AutoSize")));
            this.staticLabelSearchWhat.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelSearchWhat.Dock")));
            this.staticLabelSearchWhat.Enabled = ((bool)(resources.GetObject("staticLabelSearchWhat.Enabled")));
            this.staticLabelSearchWhat.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelSearchWhat.Font")));
            this.staticLabelSearchWhat.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelSearchWhat.Image")));
            this.staticLabelSearchWhat.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelSearchWhat.ImageAlign")));
            this.staticLabelSearchWhat.ImageIndex = ((int)(resources.GetObject("staticLabelSearchWhat.ImageIndex")));
            this.staticLabelSearchWhat.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelSearchWhat.ImeMode")));
            this.staticLabelSearchWhat.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelSearchWhat.Location")));
            this.staticLabelSearchWhat.Name = "staticLabelSearchWhat";
            this.staticLabelSearchWhat.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelSearchWhat.RightToLeft")));
            this.staticLabelSearchWhat.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelSearchWhat.Size")));
            this.staticLabelSearchWhat.TabIndex = ((int)(resources.GetObject("staticLabelSearchWhat.TabIndex")));
            this.staticLabelSearchWhat.Text = resources.GetString("staticLabelSearchWhat.Text");
            this.staticLabelSearchWhat.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelSearchWhat.TextAlign")));
            this.staticLabelSearchWhat.Visible = ((bool)(resources.GetObject("staticLabelSearchWhat.Visible")));
            //
            // mComboBoxFileTypes
            //
            this.mComboBoxFileTypes.AccessibleDescription = resources.GetString("mComboBoxFileTypes.AccessibleDescription");
            this.mComboBoxFileTypes.AccessibleName = resources.GetString("mComboBoxFileTypes.AccessibleName");
            this.mComboBoxFileTypes.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mComboBoxFileTypes.Anchor")));
            this.mComboBoxFileTypes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mComboBoxFileTypes.BackgroundImage")));
            this.mComboBoxFileTypes.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mComboBoxFileTypes.Dock")));
            this.mComboBoxFileTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComboBoxFileTypes.Enabled = ((bool)(resources.GetObject("mComboBoxFileTypes.Enabled")));
            this.mComboBoxFileTypes.Font = ((System.Drawing.Font)(resources.GetObject("mComboBoxFileTypes.Font")));
            this.mComboBoxFileTypes.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mComboBoxFileTypes.ImeMode")));
            this.mComboBoxFileTypes.IntegralHeight = ((bool)(resources.GetObject("mComboBoxFileTypes.IntegralHeight")));
            this.mComboBoxFileTypes.ItemHeight = ((int)(resources.GetObject("mComboBoxFileTypes.ItemHeight")));
            this.mComboBoxFileTypes.Location = ((System.Drawing.Point)(resources.GetObject("mComboBoxFileTypes.Location")));
            this.mComboBoxFileTypes.MaxDropDownItems = ((int)(resources.GetObject("mComboBoxFileTypes.MaxDropDownItems")));
            this.mComboBoxFileTypes.MaxLength = ((int)(resources.GetObject("mComboBoxFileTypes.MaxLength")));
            this.mComboBoxFileTypes.Name = "mComboBoxFileTypes";
            this.mComboBoxFileTypes.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mComboBoxFileTypes.RightToLeft")));
            this.mComboBoxFileTypes.Size = ((System.Drawing.Size)(resources.GetObject("mComboBoxFileTypes.Size")));
            this.mComboBoxFileTypes.TabIndex = ((int)(resources.GetObject("mComboBoxFileTypes.TabIndex")));
            this.mComboBoxFileTypes.Text = resources.GetString("mComboBoxFileTypes.Text");
            this.mComboBoxFileTypes.Visible = ((bool)(resources.GetObject("mComboBoxFileTypes.Visible")));
            this.mComboBoxFileTypes.SelectedIndexChanged += new System.EventHandler(this.mComboBoxFileTypes_SelectedIndexChanged);
            //
            // staticLabelFileName
            //
            this.staticLabelFileName.AccessibleDescription = resources.GetString("staticLabelFileName.AccessibleDescription");
            this.staticLabelFileName.AccessibleName = resources.GetString("staticLabelFileName.AccessibleName");
            this.staticLabelFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabelFileName.Anchor")));
            this.staticLabelFileName.AutoSize = ((bool)(resources.GetObject("staticLabelFileName.AutoSize")));
            this.staticLabelFileName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabelFileName.Dock")));
            this.staticLabelFileName.Enabled = ((bool)(resources.GetObject("staticLabelFileName.Enabled")));
            this.staticLabelFileName.Font = ((System.Drawing.Font)(resources.GetObject("staticLabelFileName.Font")));
            this.staticLabelFileName.Image = ((System.Drawing.Image)(resources.GetObject("staticLabelFileName.Image")));
            this.staticLabelFileName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelFileName.ImageAlign")));
            this.staticLabelFileName.ImageIndex = ((int)(resources.GetObject("staticLabelFileName.ImageIndex")));
            this.staticLabelFileName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabelFileName.ImeMode")));
            this.staticLabelFileName.Location = ((System.Drawing.Point)(resources.GetObject("staticLabelFileName.Location")));
            this.staticLabelFileName.Name = "staticLabelFileName";
            this.staticLabelFileName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabelFileName.RightToLeft")));
            this.staticLabelFileName.Size = ((System.Drawing.Size)(resources.GetObject("staticLabelFileName.Size")));
            this.staticLabelFileName.TabIndex = ((int)(resources.GetObject("staticLabelFileName.TabIndex")));
            this.staticLabelFileName.Text = resources.GetString("staticLabelFileName.Text");
            this.staticLabelFileName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabelFileName.TextAlign")));
            this.staticLabelFileName.Visible = ((bool)(resources.GetObject("staticLabelFileName.Visible")));
            //
            // mTextBoxFileName
            //
            this.mTextBoxFileName.AccessibleDescription = resources.GetString("mTextBoxFileName.AccessibleDescription");
            this.mTextBoxFileName.AccessibleName = resources.GetString("mTextBoxFileName.AccessibleName");
            this.mTextBoxFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextBoxFileName.Anchor")));
            this.mTextBoxFileName.AutoSize = ((bool)(resources.GetObject("mTextBoxFileName.AutoSize")));
            this.mTextBoxFileName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextBoxFileName.BackgroundImage")));
            this.mTextBoxFileName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextBoxFileName.Dock")));
            this.mTextBoxFileName.Enabled = ((bool)(resources.GetObject("mTextBoxFileName.Enabled")));
            this.mTextBoxFileName.Font = ((System.Drawing.Font)(resources.GetObject("mTextBoxFileName.Font")));
            this.mTextBoxFileName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextBoxFileName.ImeMode")));
            this.mTextBoxFileName.Location = ((System.Drawing.Point)(resources.GetObject("mTextBoxFileName.Location")));
            this.mTextBoxFileName.MaxLength = ((int)(resources.GetObject("mTextBoxFileName.MaxLength")));
            this.mTextBoxFileName.Multiline = ((bool)(resources.GetObject("mTextBoxFileName.Multiline")));
            this.mTextBoxFileName.Name = "mTextBoxFileName";
            this.mTextBoxFileName.PasswordChar = ((char)(resources.GetObject("mTextBoxFileName.PasswordChar")));
            this.mTextBoxFileName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextBoxFileName.RightToLeft")));
            this.mTextBoxFileName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextBoxFileName.ScrollBars")));
            this.mTextBoxFileName.Size = ((System.Drawing.Size)(resources.GetObject("mTextBoxFileName.Size")));
            this.mTextBoxFileName.TabIndex = ((int)(resources.GetObject("mTextBoxFileName.TabIndex")));
            this.mTextBoxFileName.Text = resources.GetString("mTextBoxFileName.Text");
            this.mTextBoxFileName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextBoxFileName.TextAlign")));
            this.mTextBoxFileName.Visible = ((bool)(resources.GetObject("mTextBoxFileName.Visible")));
            this.mTextBoxFileName.WordWrap = ((bool)(resources.GetObject("mTextBoxFileName.WordWrap")));
            //
            // mButtonStart
            //
            this.mButtonStart.AccessibleDescription = resources.GetString("mButtonStart.AccessibleDescription");
            this.mButtonStart.AccessibleName = resources.GetString("mButtonStart.AccessibleName");
            this.mButtonStart.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonStart.Anchor")));
            this.mButtonStart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonStart.BackgroundImage")));
            this.mButtonStart.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonStart.Dock")));
            this.mButtonStart.Enabled = ((bool)(resources.GetObject("mButtonStart.Enabled")));
            this.mButtonStart.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonStart.FlatStyle")));
            this.mButtonStart.Font = ((System.Drawing.Font)(resources.GetObject("mButtonStart.Font")));
            this.mButtonStart.Image = ((System.Drawing.Image)(resources.GetObject("mButtonStart.Image")));
            this.mButtonStart.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonStart.ImageAlign")));
            this.mButtonStart.ImageIndex = ((int)(resources.GetObject("mButtonStart.ImageIndex")));
            this.mButtonStart.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonStart.ImeMode")));
            this.mButtonStart.Location = ((System.Drawing.Point)(resources.GetObject("mButtonStart.Location")));
            this.mButtonStart.Name = "mButtonStart";
            this.mButtonStart.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonStart.RightToLeft")));
            this.mButtonStart.Size = ((System.Drawing.Size)(resources.GetObject("mButtonStart.Size")));
            this.mButtonStart.TabIndex = ((int)(resources.GetObject("mButtonStart.TabIndex")));
            this.mButtonStart.Text = resources.GetString("mButtonStart.Text");
            this.mButtonStart.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonStart.TextAlign")));
            this.mButtonStart.Visible = ((bool)(resources.GetObject("mButtonStart.Visible")));
            this.mButtonStart.Click += new System.EventHandler(this.mButtonStart_Click);
            //
            // mButtonStop
            //
            this.mButtonStop.AccessibleDescription = resources.GetString("mButtonStop.AccessibleDescription");
            this.mButtonStop.AccessibleName = resources.GetString("mButtonStop.AccessibleName");
            this.mButtonStop.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButtonStop.Anchor")));
            this.mButtonStop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButtonStop.BackgroundImage")));
            this.mButtonStop.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButtonStop.Dock")));
            this.mButtonStop.Enabled = ((bool)(resources.GetObject("mButtonStop.Enabled")));
            this.mButtonStop.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButtonStop.FlatStyle")));
            this.mButtonStop.Font = ((System.Drawing.Font)(resources.GetObject("mButtonStop.Font")));
            this.mButtonStop.Image = ((System.Drawing.Image)(resources.GetObject("mButtonStop.Image")));
            this.mButtonStop.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonStop.ImageAlign")));
            this.mButtonStop.ImageIndex = ((int)(resources.GetObject("mButtonStop.ImageIndex")));
            this.mButtonStop.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButtonStop.ImeMode")));
            this.mButtonStop.Location = ((System.Drawing.Point)(resources.GetObject("mButtonStop.Location")));
            this.mButtonStop.Name = "mButtonStop";
            this.mButtonStop.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButtonStop.RightToLeft")));
            this.mButtonStop.Size = ((System.Drawing.Size)(resources.GetObject("mButtonStop.Size")));
            this.mButtonStop.TabIndex = ((int)(resources.GetObject("mButtonStop.TabIndex")));
            this.mButtonStop.Text = resources.GetString("mButtonStop.Text");
            this.mButtonStop.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButtonStop.TextAlign")));
            this.mButtonStop.Visible = ((bool)(resources.GetObject("mButtonStop.Visible")));
            this.mButtonStop.Click += new System.EventHandler(this.mButtonStop_Click);
            //
            // SearchControl
            //
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.mButtonStop);
            this.Controls.Add(this.mButtonStart);
            this.Controls.Add(this.mTextBoxFileName);
            this.Controls.Add(this.staticLabelFileName);
            this.Controls.Add(this.mComboBoxFileTypes);
            this.Controls.Add(this.staticLabelSearchWhat);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "SearchControl";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Items are added on load rather than in the constructor, so GetFileSearchSpec returns
        /// null until the control has loaded.
        /// </summary>
        protected override void OnLoad(System.EventArgs e) {
            // base.OnLoad raises the Load event before the list is filled, so Load subscribers see
            // an empty drop-down and no selection.
            base.OnLoad(e);
            mComboBoxFileTypes_Populate();
        }

        private void mButtonStart_Click(object sender, System.EventArgs e) {
            if (mStartSearch != null) {
                // Handlers are raised only when a subscriber exists and an item is selected;
                // otherwise clicking Start does nothing.
                FileSearchSpec s = mComboBoxFileTypes_GetSelectedQuery();
                if (s != null) {
                    try {
                        // Start stays disabled while handlers run and is re-enabled in finally, so
                        // a handler that throws still leaves the button usable.
                        mButtonStart.Enabled = false;
                        // The sender is the selected FileSearchSpec, not this control, so handlers
                        // must cast sender to read the chosen kind and its query.
                        mStartSearch(s, System.EventArgs.Empty);
                    } finally {
                        mButtonStart.Enabled = true;
                    }
                }
            }
        }

        private void mButtonStop_Click(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// Returns the raw text box contents, untrimmed and possibly empty.
        /// </summary>
        public string GetSearchPattern() {
            // The constructor sets this field through InitializeComponent, so the empty-string
            // fallback applies only if that has not run.
            if (mTextBoxFileName != null) {
                return mTextBoxFileName.Text;
            }
            return string.Empty;
        }

        private void AddSearchSpec(FileSearchSpec spec) {
            // Entries keep the order in which they are added, so index 0 is the first spec added
            // in mComboBoxFileTypes_Populate.
            mComboBoxFileTypes.Items.Add(spec);
        }

        private void mComboBoxFileTypes_Populate() {
            // The first entry has a null query; GetQuery() callers must treat null as a search
            // over all files and folders.
            AddSearchSpec(new FileSearchSpec(null, VpxClient.Common.Localization.Resource.GetString("DatastoreBrowserClient.SearchControl.FilesAndFolders")));
            // Each query object is built once here, and that same instance is returned by GetQuery
            // for every search started with its entry.
            AddSearchSpec(new FileSearchSpec(new Vmomi.Host.DatastoreBrowser.VmConfigQuery(), VpxClient.Common.Localization.Resource.GetString("DatastoreBrowserClient.SearchControl.VirtualMachines")));
            AddSearchSpec(new FileSearchSpec(new Vmomi.Host.DatastoreBrowser.TemplateVmConfigQuery(), VpxClient.Common.Localization.Resource.GetString("DatastoreBrowserClient.SearchControl.Templates")));
            AddSearchSpec(new FileSearchSpec(new Vmomi.Host.DatastoreBrowser.VmDiskQuery(), VpxClient.Common.Localization.Resource.GetString("DatastoreBrowserClient.SearchControl.VirtualHardDisks")));
            AddSearchSpec(new FileSearchSpec(new Vmomi.Host.DatastoreBrowser.FloppyImageQuery(), VpxClient.Common.Localization.Resource.GetString("DatastoreBrowserClient.SearchControl.FloppyImages")));
            AddSearchSpec(new FileSearchSpec(new Vmomi.Host.DatastoreBrowser.IsoImageQuery(), VpxClient.Common.Localization.Resource.GetString("DatastoreBrowserClient.SearchControl.ISOImages")));
            AddSearchSpec(new FileSearchSpec(new Vmomi.Host.DatastoreBrowser.VmLogQuery(), VpxClient.Common.Localization.Resource.GetString("DatastoreBrowserClient.SearchControl.LogFiles")));
            AddSearchSpec(new FileSearchSpec(new Vmomi.Host.DatastoreBrowser.VmNvramQuery(), VpxClient.Common.Localization.Resource.GetString("DatastoreBrowserClient.SearchControl.RAMImages")));
            AddSearchSpec(new FileSearchSpec(new Vmomi.Host.DatastoreBrowser.VmSnapshotQuery(), VpxClient.Common.Localization.Resource.GetString("DatastoreBrowserClient.SearchControl.VMSnapshots")));
            // Selecting index 0 makes the all-files entry the default, so a selection exists from
            // load onward unless the list is cleared.
            mComboBoxFileTypes.SelectedIndex = 0;
        }

        private FileSearchSpec mComboBoxFileTypes_GetSelectedQuery() {
            // The as cast yields null when nothing is selected, so callers get null instead of an
            // exception.
            return mComboBoxFileTypes.SelectedItem as FileSearchSpec;
        }

        private void mComboBoxFileTypes_SelectedIndexChanged(object sender, System.EventArgs e) {
        }

        public FileSearchSpec GetFileSearchSpec() {
            // Returns the same object that the Start handler passes as sender, or null before the
            // list has loaded.
            return mComboBoxFileTypes_GetSelectedQuery();
        }
    }
    /// <summary>
    /// Pairs a query with the localized name shown for it; the query may be null.
    /// </summary>
    internal class FileSearchSpec {
        private string mDisplayName;
        /// <summary>
        /// Null for the files-and-folders entry, which callers must handle themselves.
        /// </summary>
        private Vmomi.Host.DatastoreBrowser.Query mQuery;
        public FileSearchSpec(Vmomi.Host.DatastoreBrowser.Query query, string name) {
            mDisplayName = name;
            mQuery = query;
        }
        public Vmomi.Host.DatastoreBrowser.Query GetQuery() {
            return mQuery;
        }
        /// <summary>
        /// The combo box shows items by their ToString, so this string is the visible label in the
        /// list.
        /// </summary>
        public override string ToString() {
            return mDisplayName;
        }
    }
}
