/*
 * Wizard page that lists the datastores of the host picked earlier (the "host" parameter) and lets
 * the user choose one as the destination. InitControls disables Next, shows a placeholder row and
 * starts GetDeployConfig with a new context, passing OnDeployConfigExecuted as the completion
 * handler. The handler fills the list, saves the host's network names as numbered parameters, and
 * saves the memory limits for the source guest OS. ValidatePage checks that the template fits on
 * the chosen datastore for deployVM, and AddParameters writes out the chosen datastore path. The
 * context in mCtx is shared by these methods and released in Dispose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VpxClient
{
    public class WzTaskDeployDest : WzPage
    {
        public WzTaskDeployDest(bool bTemplate)
        {
            InitializeComponent();
            mDefaultControl = mListView;

            mbTemplate = bTemplate;
        }

        // override
        public override void InitControls()
        {
            // Template mode only swaps the header wording; otherwise the virtual machine wording
            // set in InitializeComponent stays.
            if (mbTemplate)
            {
                mHeader.Header = "Specify the Template's Location";
                mHeader.Subheader = "Enter the locations on the destination host to place the template's configuration and disk files.";   
            }
            
            string path = WzView.GetParameter("host");
            // Clears any earlier rows before the placeholder and the fetched datastores are added.
            mListView.Items.Clear();

            string op = WzView.GetParameter("op");
            // The power-on checkbox is shown only for clone and deployVM, and AddParameters sends
            // autoPoweron only while it is visible.
            if (op == "clone" || op == "deployVM")
            {
                mCheckAutoPowerOn.Visible = true;
                mLabelAutoPowerOnHelp.Visible = true;
            }
            else
            {
                mCheckAutoPowerOn.Visible = false;
                mLabelAutoPowerOnHelp.Visible = false; 
            }
            try
            {
                // Next stays disabled until the handler runs; the handler's Clear removes the
                // "Retrieving..." row.
                WzView.NextButtonEnabled = false;
                mListView.Items.Add("Retrieving...");
                // This context is kept in mCtx, because the handler, AddParameters and Dispose all
                // read it later.
                mCtx = Vpx.Util.Globals.TheApp.m_vmdb.vmdb.CreateContext();

                mAsyncHandler = new Vpx.Util.CommandExecuteHandler(OnDeployConfigExecuted);
                Vpx.Util.Commands.Host.GetDeployConfig(mCtx, path, mAsyncHandler);
            }
            catch (Exception e)
            {
                // On failure the host name is read through mCtx for the message, then the whole
                // wizard form is cancelled and closed.
                Vpx.Util.Dialogs.ShowError("Error retrieving datastores for " + mCtx[path + "conf/name"] + ".  " + e.Message, "Error");
                WzView.ParentForm.DialogResult = DialogResult.Cancel;
                WzView.ParentForm.Close();
            }
        }
        // Once the command has finished executing, populate the UI with the results.
        public void OnDeployConfigExecuted(Vpx.Util.Command cmd)
        {
            // Dispose sets mCtx to null, so a result that arrives after the page is gone returns
            // here without touching any controls.
            if (mCtx == null)
            {
                return;
            }

            WzView.NextButtonEnabled = true;

            mListView.Items.Clear();
            // get_NextSibling on a "#" path yields the first child path and then each following
            // one, with "" ending the loop. Each row stores its datastore path in ItemInfo for
            // AddParameters. The free-space column text has the form "<n> MB", which ValidatePage
            // parses back.
            string strItem = mCtx.get_NextSibling(cmd.ResultPath + "datastore/#");
            while (strItem != "")
            {
                string name = mCtx[strItem + "name"];
                System.Windows.Forms.ListViewItem item = mListView.Items.Add(name);
                item.SubItems.Add(mCtx[strItem + "freeSpaceMB"] + " MB");
                item.Tag = new EvteTo.CustomControls.ItemInfo(strItem);
                strItem = mCtx.get_NextSibling(strItem);
            }

            // Networks are stored in result order as network0, network1, and so on.
            int i=0;
            strItem = mCtx.get_NextSibling(cmd.ResultPath + "network/#");
            while (strItem != "")
            {
                WzView.AddParameter("network" + i, mCtx[strItem + "name"]);
                i++;
                strItem = mCtx.get_NextSibling(strItem);
            }

            // Set memory constraints for the destination VM.            
            string guestOS;
            // The guest OS comes from the template's conf/guestOS when a template is set.
            // Otherwise it comes from info/guest/os of "vm", or of "srcVmRef" when "vm" is absent.
            if (WzView.GetParameter("template") != null)
            {
                guestOS = mCtx[WzView.GetParameter("template") + "conf/guestOS"].ToString();
            }
            else
            {
                string srcPath = WzView.GetParameter("vm");
                if (srcPath == null)
                {
                    srcPath = WzView.GetParameter("srcVmRef");
                }
                guestOS = mCtx[srcPath + "info/guest/os"].ToString();
            }

            // The first cfgLimits entry whose key equals the guest OS sets memMin and memMax. If
            // no entry matches, neither parameter is added.
            strItem = mCtx.get_NextSibling(cmd.ResultPath + "cfgLimits/guest/#");
            while (strItem != "")
            {
                string key = mCtx[strItem + "key"].ToString();
                string family = mCtx[strItem + "family"].ToString();
                if (guestOS == key)
                {
                    WzView.AddParameter("memMin", mCtx[strItem + "memory/minMb"].ToString());
                    WzView.AddParameter("memMax", mCtx[strItem + "memory/maxMb"].ToString());
                    break;
                }
                strItem = mCtx.get_NextSibling(strItem);
            }
            
            
            
            // CheckSelection replaces the unconditional enable above, so Next ends up disabled
            // when no datastore was returned.
            if (mListView.Items.Count > 0)
            {
                mListView.Items[0].Selected = true;
            }

            CheckSelection();
        }

        // override
        public override bool ValidatePage()
        {
            // Only deployVM checks space. For example, "2048 MB" is cut by 3 characters to "2048",
            // and a 3000 MB template fails with an error, so the page stays. A selected row exists
            // here because Next needs exactly one.
            if (WzView.GetParameter("op") == "deployVM")
            {
                int iTemplateSize = Vpx.Util.Template.GetTemplateSize(WzView.GetParameter("template"));

                string strFreeSpace = mListView.SelectedItems[0].SubItems[1].Text;
                strFreeSpace = strFreeSpace.Substring(0, strFreeSpace.Length - 3); // Remove " MB" from the end.
                int iAvailableSpace = Convert.ToInt32(strFreeSpace);
                if (iTemplateSize > iAvailableSpace)
                {
                    Vpx.Util.Dialogs.ShowError("There is not enough available space on this datastore to deploy the template.  \n\n"
                        + "   Template size:\t"
                        + iTemplateSize
                        + " MB\n"
                        + "   Free space:\t"
                        + strFreeSpace
                        + " MB",
                        "Error");
                    return false;
                }
            }
            return true;
        }

        // override
        public override void AddParameters()
        {
            // Reads the datastore path kept in the selected row's ItemInfo, and sends the dsPath
            // value under it as "datastore".
            string strPath = mCtx[(string)((EvteTo.CustomControls.ItemInfo)mListView.SelectedItems[0].Tag).Tag + "dsPath"];
            WzView.AddParameter("datastore", strPath);

            if (mCheckAutoPowerOn.Visible)
            {
                // The checkbox state is sent as "1" or "0".
                WzView.AddParameter("autoPoweron", mCheckAutoPowerOn.Checked ? "1" : "0");
            }

            base.AddParameters();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // Nulling mCtx after release is what OnDeployConfigExecuted checks before using
                // the context.
                if (mCtx != null)
                {
                    Vpx.Util.Helper.ReleaseContext(mCtx);
                    mCtx = null;
                }
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.mListView = new EvteTo.CustomControls.ListViewEx();
            this.columnHeaderEx1 = new EvteTo.CustomControls.ColumnHeaderEx();
            this.columnHeaderEx2 = new EvteTo.CustomControls.ColumnHeaderEx();
            this.mLabelAutoPowerOnHelp = new System.Windows.Forms.Label();
            this.mCheckAutoPowerOn = new System.Windows.Forms.CheckBox();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // mHeader
            // 
            this.mHeader.Header = "Specify the Virtual Machine\'s Location";
            this.mHeader.Name = "mHeader";
            this.mHeader.Subheader = "Enter the locations on the destination host to place the virtual machine\'s configu" +
                "ration and disk files.";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox3.Controls.Add(this.mListView);
            this.groupBox3.Location = new System.Drawing.Point(16, 72);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(472, 144);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Datastores";
            // 
            // mListView
            // 
            this.mListView.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right;
            this.mListView.AntiAliasedText = false;
            this.mListView.AutoSize = false;
            this.mListView.BackColor = System.Drawing.Color.White;
            this.mListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            ((System.Windows.Forms.ColumnHeader)(this.columnHeaderEx1)),
            ((System.Windows.Forms.ColumnHeader)(this.columnHeaderEx2))});
            this.mListView.ColumnsEx.Add(this.columnHeaderEx1);
            this.mListView.ColumnsEx.Add(this.columnHeaderEx2);
            this.mListView.DesignProp = true;
            this.mListView.EnableDelete = false;
            this.mListView.EnableSetRedraw = true;
            this.mListView.EndDrag = false;
            this.mListView.Font = new System.Drawing.Font("Tahoma", 9F);
            this.mListView.FullRowSelect = true;
            this.mListView.HeaderColumnsWidthProp = "";
            this.mListView.HeaderControlHeight = 17;
            this.mListView.InsertItems = false;
            this.mListView.Location = new System.Drawing.Point(8, 24);
            this.mListView.Name = "mListView";
            this.mListView.SavePropWhenDestroyed = false;
            this.mListView.SavePropWhenModified = true;
            this.mListView.Size = new System.Drawing.Size(456, 112);
            this.mListView.SortedColumnProp = "";
            this.mListView.TabIndex = 3;
            this.mListView.UseHeaderFont = true;
            this.mListView.View = System.Windows.Forms.View.Details;
            this.mListView.SelectedIndexChanged += new System.EventHandler(this.mListView_SelectedIndexChanged);
            // 
            // columnHeaderEx1
            // 
            this.columnHeaderEx1.AllowDuplicateText = true;
            this.columnHeaderEx1.AntiAliasedText = false;
            this.columnHeaderEx1.CanDrag = true;
            this.columnHeaderEx1.CanEdit = false;
            this.columnHeaderEx1.CanResize = true;
            this.columnHeaderEx1.CanSort = true;
            this.columnHeaderEx1.ColumnImage = null;
            this.columnHeaderEx1.ColumnImageCount = 1;
            this.columnHeaderEx1.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
            this.columnHeaderEx1.Custom = false;
            this.columnHeaderEx1.Disabled = false;
            this.columnHeaderEx1.HeaderImage = null;
            this.columnHeaderEx1.Hidden = false;
            this.columnHeaderEx1.SortOrder = System.Windows.Forms.SortOrder.None;
            this.columnHeaderEx1.Tag = null;
            this.columnHeaderEx1.Text = "Name";
            this.columnHeaderEx1.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
            this.columnHeaderEx1.TransparentColor = System.Drawing.Color.Empty;
            this.columnHeaderEx1.ValidateValue = false;
            this.columnHeaderEx1.Width = 350;
            this.columnHeaderEx1.WidthEx = 350;
            // 
            // columnHeaderEx2
            // 
            this.columnHeaderEx2.AllowDuplicateText = true;
            this.columnHeaderEx2.AntiAliasedText = false;
            this.columnHeaderEx2.CanDrag = true;
            this.columnHeaderEx2.CanEdit = false;
            this.columnHeaderEx2.CanResize = true;
            this.columnHeaderEx2.CanSort = true;
            this.columnHeaderEx2.ColumnImage = null;
            this.columnHeaderEx2.ColumnImageCount = 1;
            this.columnHeaderEx2.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
            this.columnHeaderEx2.Custom = false;
            this.columnHeaderEx2.Disabled = false;
            this.columnHeaderEx2.HeaderImage = null;
            this.columnHeaderEx2.Hidden = false;
            this.columnHeaderEx2.SortOrder = System.Windows.Forms.SortOrder.None;
            this.columnHeaderEx2.Tag = null;
            this.columnHeaderEx2.Text = "Free Space";
            this.columnHeaderEx2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderEx2.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
            this.columnHeaderEx2.TransparentColor = System.Drawing.Color.Empty;
            this.columnHeaderEx2.ValidateValue = false;
            this.columnHeaderEx2.Width = 100;
            this.columnHeaderEx2.WidthEx = 100;
            // 
            // mLabelAutoPowerOnHelp
            // 
            this.mLabelAutoPowerOnHelp.Location = new System.Drawing.Point(48, 248);
            this.mLabelAutoPowerOnHelp.Name = "mLabelAutoPowerOnHelp";
            this.mLabelAutoPowerOnHelp.Size = new System.Drawing.Size(392, 24);
            this.mLabelAutoPowerOnHelp.TabIndex = 22;
            this.mLabelAutoPowerOnHelp.Text = "Start running the virtual machine automatically after it is created.";
            // 
            // mCheckAutoPowerOn
            // 
            this.mCheckAutoPowerOn.Checked = true;
            this.mCheckAutoPowerOn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mCheckAutoPowerOn.Location = new System.Drawing.Point(24, 224);
            this.mCheckAutoPowerOn.Name = "mCheckAutoPowerOn";
            this.mCheckAutoPowerOn.Size = new System.Drawing.Size(336, 24);
            this.mCheckAutoPowerOn.TabIndex = 21;
            this.mCheckAutoPowerOn.Text = "Automatically Power On";
            // 
            // WzTaskDeployDest
            // 
            this.Controls.Add(this.mLabelAutoPowerOnHelp);
            this.Controls.Add(this.mCheckAutoPowerOn);
            this.Controls.Add(this.groupBox3);
            this.Description = "Enter the locations on the destination host to place the virtual machine\'s config" +
                "uration and disk files.";
            this.Name = "WzTaskDeployDest";
            this.Size = new System.Drawing.Size(496, 408);
            this.Title = "Specify the Virtual Machine\'s Location";
            this.Controls.SetChildIndex(this.mHeader, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.mCheckAutoPowerOn, 0);
            this.Controls.SetChildIndex(this.mLabelAutoPowerOnHelp, 0);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void mListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckSelection();
        }

        private void CheckSelection()
        {
            // Next requires exactly one selected datastore, which ValidatePage and AddParameters
            // rely on when they index SelectedItems[0].
            WzView.NextButtonEnabled = (mListView.SelectedItems.Count == 1);
        }

        private System.Windows.Forms.GroupBox groupBox3;
        private EvteTo.CustomControls.ListViewEx mListView;
        private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx1;
        private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx2;
        private System.Windows.Forms.Label mLabelAutoPowerOnHelp;
        private System.Windows.Forms.CheckBox mCheckAutoPowerOn;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private VMDBCOMLib.VmdbContext mCtx = null;
        private Vpx.Util.CommandExecuteHandler mAsyncHandler = null;

        private bool mbTemplate = false;
    }
}
