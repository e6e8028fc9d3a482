/*
 * Wizard page that lists the hosts a template can be deployed to and passes the chosen host on as
 * the "host" parameter. The constructor sets up the HostView columns and hooks selection changes,
 * and it creates the context mCtx used for all reads. InitControls runs GetDeployableHosts with
 * the "domain" and "template" parameters and adds each returned host ref to the list. ValidatePage
 * rejects any host whose state is not "connected", and AddParameters writes the selected host path
 * for the later pages.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VpxClient
{
    public class WzTaskDeployHost : WzPage
    {
        public WzTaskDeployHost()
        {
            InitializeComponent();
            mHostView.OverrideDblClk = false;
            mHostView.ShowFiltering();
            mHostView.VmdbContext = Vpx.Util.Globals.TheApp.m_vmdb.vmdb.CreateContext();
            // The list is filled only from the command result in InitControls, not from live VMDB
            // updates.
            mHostView.List.EnableVmdbUpdates(false);

            mHostView.ColumnDescription.Hidden = false;
            mHostView.ColumnStatus.Hidden = true;
            mHostView.ColumnCpuCount.Hidden = true;
            mHostView.ColumnCpuUsage.Hidden = false;
            mHostView.ColumnMemorySize.Hidden = true;
            mHostView.ColumnMemoryUsage.Hidden = false;
            mHostView.ColumnNicCount.Hidden = true;
            mHostView.ColumnUpTime.Hidden = true;
            mHostView.List.SavePropWhenModified = false;
            mHostView.List.SelectedIndexChanged += new System.EventHandler(List_SelectedIndexChanged);
            mHostView.List.SetSelectionOnlyMode(true);

            mDefaultControl = mHostView;

            // This context is kept for the page's whole life and is used to read command results
            // and host state.
            mCtx = Vpx.Util.Globals.TheApp.m_vmdb.vmdb.CreateContext();
        }

        // override
        public override void InitControls()
        {
            try
            {
                // The result is read right after the call returns, through mCtx at the command's
                // result path.
                Vpx.Util.Command cmd = Vpx.Util.Commands.Template.GetDeployableHosts(Vpx.Util.Globals.CreateContext(), WzView.GetParameter("domain"), WzView.GetParameter("template"));
                string resultPath = cmd.ResultPath;

                // Clears any earlier rows so that entering the page again rebuilds the list.
                mHostView.List.RemoveItems();
                // Each child under hostRef holds a host reference string, and AddItem adds one row
                // per reference.
                string strItem = mCtx.get_NextSibling(resultPath + "hostRef/#/");
                while (strItem != "")
                {
                    string val = mCtx[strItem];
                    mHostView.List.AddItem(val);
                    strItem = mCtx.get_NextSibling(strItem);
                }

                // Selects the first host by default, so Next is enabled whenever at least one host
                // was returned.
                if (mHostView.List.Items.Count > 0)
                {
                    mHostView.List.Items[0].Selected = true;
                }
                WzView.NextButtonEnabled = (mHostView.List.SelectedItems.Count == 1);
            }
            catch (Exception e)
            {
                // On failure the exception is shown and Next stays disabled, so the user cannot go
                // on with an empty list.
                Vpx.Util.Dialogs.ShowException(e);
                WzView.NextButtonEnabled = false;
            }
        }

        // override
        public override bool ValidatePage()
        {
            // The selected row's ItemInfo holds the host path. Only the exact state "connected"
            // passes, and other states are named in lower case in the error.
            string path = (string)((EvteTo.CustomControls.ItemInfo)mHostView.List.SelectedItems[0].Tag).Tag;
            string name = mCtx[path+"conf/name"];
            string state = mCtx[path+"info/state"];
            if (state != "connected")
            {
                Vpx.Util.Dialogs.ShowError("Host " + name + " is " + Vpx.Util.Inventory.PrettyPrintStateHelper(state).ToLower() + ".  You must choose a connected host.", "Error");
                return false;
            }

            return true;
        }

        // override
        public override void AddParameters()
        {
            // WzTaskDeployDest reads this "host" value to fetch the host's datastores.
            WzView.AddParameter("host", (string)((EvteTo.CustomControls.ItemInfo)mHostView.List.SelectedItems[0].Tag).Tag);
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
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
            this.mHostView = new VpxClient.HostView();
            this.SuspendLayout();
            // 
            // mHeader
            // 
            this.mHeader.Header = "Destination Host";
            this.mHeader.Name = "mHeader";
            this.mHeader.Subheader = "Select the host that this virtual machine will reside on.";
            // 
            // mHostView
            // 
            this.mHostView.Active = false;
            this.mHostView.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right;
            this.mHostView.AutoArrangeButtons = true;
            this.mHostView.BackColor = System.Drawing.SystemColors.Control;
            this.mHostView.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.mHostView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mHostView.BottomSeparator = false;
            this.mHostView.ButtonsStartPosition = new System.Drawing.Point(4, 6);
            this.mHostView.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.wbtShowAll;
            this.mHostView.CanHideToolbar = true;
            this.mHostView.CanShowButtonsTextOptions = true;
            this.mHostView.DockPadding.All = 4;
            this.mHostView.GapBetweenButtons = 4;
            this.mHostView.HasBorder = false;
            this.mHostView.Location = new System.Drawing.Point(32, 80);
            this.mHostView.Name = "mHostView";
            this.mHostView.Path = "";
            this.mHostView.Size = new System.Drawing.Size(424, 208);
            this.mHostView.TabIndex = 26;
            this.mHostView.TabStyleButtons = false;
            this.mHostView.TopSeparator = false;
            this.mHostView.ViewID = EvteTo.CustomControls.ViewID.HostsAndClustersList;
            this.mHostView.ViewType = EvteTo.CustomControls.ViewType.Normal;
            // 
            // WzTaskDeployHost
            // 
            this.Controls.Add(this.mHostView);
            this.Description = "Select the host that this virtual machine will reside on.";
            this.Name = "WzTaskDeployHost";
            this.Title = "Destination Host";
            this.Controls.SetChildIndex(this.mHostView, 0);
            this.Controls.SetChildIndex(this.mHeader, 0);
            this.ResumeLayout(false);

        }
        #endregion

        private void List_SelectedIndexChanged(object sender,System.EventArgs e)
        {
            WzView.NextButtonEnabled = (mHostView.List.SelectedItems.Count == 1);
            // Changing the host calls InvalidateNextPages, since later pages such as the datastore
            // page build their content from the chosen host.
            this.InvalidateNextPages();
        }

        private VpxClient.HostView mHostView;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private VMDBCOMLib.VmdbContext mCtx;
    }
}
