/*
 * Lets the user pick one inventory object (a host, a virtual machine, a VM group or a farm) from a
 * tree, and passes that choice to later wizard pages. SetEntityType records which path type is
 * accepted and which node kinds the tree shows. InitControls opens the tree at a farm taken from
 * the wizard's "op", "vm" and "host" parameters. CheckSelection, run at init and on every
 * selection change, enables Next only for an accepted type. ValidatePage rejects unusable virtual
 * machines and operation-specific conflicts; AddParameters then writes the selection into the
 * wizard's parameters.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Vpx.Util;
using Microsoft.Win32;
using EvteTo.CustomControls;

namespace VpxClient
{
    public class WzTaskEntity : WzPage
    {
        /// <summary>
        /// Tree of inventory objects; its SelectionPath is the value that every check and parameter
        /// on this page is based on.
        /// </summary>
        private NavView mNavView;
        /// <summary>
        /// Accepted path type, compared with Inventory.PathToType of the selection; in "vmgroup"
        /// mode a "domain" selection is also accepted.
        /// </summary>
        private string mValidSelectionType = null;
        private System.ComponentModel.Container components = null;

        public WzTaskEntity()
        {
            InitializeComponent();
            // Keeps the Next button in step with the current node by re-running CheckSelection on
            // each change.
            mNavView.SelectionChanged += new SelectionChangedEventHandler(mNavView_SelectionChanged);
            mNavView.mShowUpdates = false;
            mNavView.Vmdb = Globals.TheApp.m_vmdb.vmdb;
            mDefaultControl = mNavView;
        }

        /// <summary>
        /// Any type other than "host", "vm" or "vmgroup", including null, falls through to farm
        /// selection with hosts, VMs and groups all hidden. The "vmgroup" branch leaves Title and
        /// Description as they were.
        /// </summary>
        public void SetEntityType(string type)
        {
            mValidSelectionType = type;

            if (type == "host")
            {
                Title = "Select a Host";
                Description = "Choose which host this task applies to.";

                mNavView.mShowHosts = true;
                mNavView.mShowVms = false;
                mNavView.mShowVmGroups = false;
            }
            else if (type == "vm")
            {
                Title = "Select a Virtual Machine";
                Description = "Choose which virtual machine this task applies to.";

                mNavView.mShowVms = true;
                // Groups stay visible beside VMs, but only "vm" paths pass CheckSelection in this
                // mode.
                mNavView.mShowVmGroups = true;
                mNavView.mShowHosts = false;
            }
            else if (type == "vmgroup")
            {
                mNavView.mShowVms = false;
                mNavView.mShowHosts = false;
                mNavView.mShowVmGroups = true;
            }
            else
            {
                Title = "Select a Farm";
                Description = "Choose the farm this task applies to.";

                mNavView.mShowVms = false;
                mNavView.mShowHosts = false;
                mNavView.mShowVmGroups = false;
            }
        }

        /// <summary>
        /// For clone or migrate, the tree opens at the farm of the "vm" parameter; for deployVM, at
        /// the farm of the "host" parameter. Any other case, or a missing parameter, passes an
        /// empty string.
        /// </summary>
        public override void InitControls()
        {
            string selectFarm = "";

            switch (WzView.GetParameter("op"))
            {
                case "clone":
                case "migrate":
                    if (WzView.GetParameter("vm") != null)
                        selectFarm = Vpx.Util.Inventory.GetVmFarm(WzView.GetParameter("vm"));
                    break;
                case "deployVM":
                    if(WzView.GetParameter("host") != null)
                        selectFarm = Vpx.Util.Inventory.GetHostFarm(WzView.GetParameter("host"));
                    break;
            }

            mNavView.RebuildTree(selectFarm);

            ((TreeView)this.mNavView.mTree).ExpandAll();
            base.InitControls();
            /* Call check selection after all the inits have been set, as well as the expand all
             * of the navview.
             */
            CheckSelection(); 
        }

        /// <summary>
        /// Returning false keeps the user on this page. The virtual machine state check runs first,
        /// whatever the operation, and then one operation-specific check.
        /// </summary>
        public override bool ValidatePage()
        {
            string operation = this.WzView.GetParameter("op");

            if (Inventory.PathToType(mNavView.SelectionPath) == "vm")
            {
                VMDBCOMLib.VmdbContext context = Globals.CreateContext();
                // The state is read from the selection's own subtree, for example SelectionPath +
                // "info/state".
                string state = (string)context.get_Value(mNavView.SelectionPath + "info/state");

                // Any state not listed here passes, and validation goes on to the operation
                // checks.
                switch (state)
                {
                    case "disconnected":
                    case "_connecting":
                        Vpx.Util.Dialogs.ShowError("This virtual machine is not connected.", "Error");
                        return false;
                    case "_beingcreated":
                        Vpx.Util.Dialogs.ShowError("This virtual machine being created.", "Error");
                        return false;
                    case "orphaned":
                        Vpx.Util.Dialogs.ShowError("Cannot find the virtual machine configuration file for this virtual machine", "Error");
                        return false;
                }
            }

            // When cloning to a host, the server is asked whether the "vm" parameter's machine can
            // be cloned onto the selected host. The answer is read from the command's "Overall"
            // result.
            if (operation == "clone" && mValidSelectionType == "host")
            {
                VMDBCOMLib.VmdbContext context;
                String vmPath, hostPath ;
                try
                {
                    context = Globals.CreateContext();

                    vmPath = WzView.GetParameter("vm");
                    hostPath = mNavView.SelectionPath;

                    Cursor.Current = Cursors.WaitCursor;
                    Command cmdClone = Vpx.Util.Commands.Vm.IsCloneable(context, vmPath, hostPath);
                    Cursor.Current = Cursors.Arrow;

                    // The warning or error text is built from the command's result path before
                    // Finish is called, because FormatCloneWarning reads those results.
                    switch((string)context.get_Value(cmdClone.ResultPath + "Overall"))
                    {
                        case "success":
                            cmdClone.Finish();
                            return true;
                        case "warning":
                            string warning = FormatCloneWarning(context, cmdClone.ResultPath + "warning");
                            cmdClone.Finish();

                            // The default button is No, so pressing Enter cancels the clone.
                            DialogResult answer = Vpx.Util.Dialogs.ShowWarning(warning, "Warning", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2);

                            if (answer == DialogResult.Yes)
                                return true;
                            else
                                return false;
                        case "error":
                            string error = FormatCloneWarning(context, cmdClone.ResultPath + "error");
                            cmdClone.Finish();

                            Vpx.Util.Dialogs.ShowError(error, "Error");
                            return false;
                    }
                    // An unrecognised Overall value still finishes the command and falls through
                    // to return true.
                    cmdClone.Finish();
                }
                catch (Exception ex)
                {
                    Vpx.Util.Dialogs.ShowException(ex);
                    return false;
                }
            }
            else if (operation == "setResourceAllocation" && mValidSelectionType == "vm" && WzView != null)
            {
                string host = GetHost();
                if (host != null)
                {
                    bool hosted = Inventory.IsHostHosted(Globals.CreateContext(), host);
                    if (hosted)
                    {
                        Vpx.Util.Dialogs.ShowError("Can't change resource allocation of virtual machines in EvteTo GSX server.", "Error");
                    }
                    return !hosted;
                }
            }
            return true;
        }


        /// <summary>
        /// Each child under resultPath adds one prefixed reasonStr. The prefix is "Warning: " when
        /// the path ends in "warning" and "Error: " otherwise. For example, two warning children
        /// give two "Warning: ..." reasons followed by "Do you still want to clone this virtual
        /// machine?".
        /// </summary>
        private string FormatCloneWarning(VMDBCOMLib.VmdbContext ctx, string resultPath)
        {
            string result = "";

            string prefix;
            if (resultPath.EndsWith("warning"))
            {
                prefix = "Warning: ";
            }
            else
            {
                prefix = "Error: ";
            }
            // Children are walked with get_NextSibling, starting from resultPath + "/#", and an
            // empty string ends the loop. With no children, a warning yields only the question and
            // an error yields an empty string.
            for (string r = ctx.get_NextSibling(resultPath + "/#"); r != ""; r = ctx.get_NextSibling(r))
            {
                result += prefix;
                result += (string)ctx.get_Value(r + "reasonStr");
                result += "\n\r\n\r";
            }
            if (resultPath.EndsWith("warning"))
            {
                result += "Do you still want to " + WzView.GetParameter("op") + " this virtual machine?";
            }
            return result;
        }

        /// <summary>
        /// Returns the selected VM's "conf/host" value. It returns null if the selection is not a
        /// VM, the value is not set, or reading it throws; in the last case the exception is shown
        /// first.
        /// </summary>
        private string GetHost()
        {
            string pathType = Inventory.PathToType(mNavView.SelectionPath);
            if (pathType == "vm")
            {
                try
                {
                    VMDBCOMLib.VmdbContext context = Globals.CreateContext();

                    if (context.get_IsSet(mNavView.SelectionPath + "conf/host"))
                    {
                        return (string)context.get_Value(mNavView.SelectionPath + "conf/host");
                    }
                }
                catch (Exception ex)
                {
                    Vpx.Util.Dialogs.ShowException(ex);
                }
            }
            return null;
        }

        /// <summary>
        /// In "vmgroup" mode, both "vmgroup" and "domain" are always added. A domain selection uses
        /// its own "vmgroup" value, and a group selection is paired with its farm. In other modes,
        /// the parameter is named by the path type; for example, a host path adds "host" = that
        /// path.
        /// </summary>
        public override void AddParameters()
        {
            if (mValidSelectionType == "vmgroup")
            {
                VMDBCOMLib.VmdbContext context = Globals.CreateContext();

                string pathType = Inventory.PathToType(mNavView.SelectionPath);

                if (pathType == "domain")
                {
                    string groupPath = (string)context.get_Value(mNavView.SelectionPath + "vmgroup");
                    WzView.AddParameter("vmgroup", groupPath);
                    WzView.AddParameter("domain", mNavView.SelectionPath);
                }
                else
                {
                    string domain = Vpx.Util.Inventory.GetVmGroupFarm(mNavView.SelectionPath);
                    WzView.AddParameter("vmgroup", mNavView.SelectionPath);
                    WzView.AddParameter("domain", domain);
                }
                
            }
            else
            {
                 WzView.AddParameter(Vpx.Util.Inventory.PathToType(mNavView.SelectionPath), mNavView.SelectionPath);   
            }
 
            // Uses the same host lookup as ValidatePage, so later pages receive the host that
            // validation just checked.
            if (this.WzView.GetParameter("op") == "setResourceAllocation" && mValidSelectionType == "vm" && WzView != null)
            {
                string host = GetHost();
                if (host != null)
                {
                    WzView.AddParameter("host", host);
                }
            }

            base.AddParameters();
        }
        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mNavView = new VpxClient.NavView();
            this.SuspendLayout();
            // 
            // mHeader
            // 
            this.mHeader.Name = "mHeader";
            // 
            // mNavView
            // 
            this.mNavView.Active = false;
            this.mNavView.ActiveViewID = EvteTo.CustomControls.ViewID.Hosts;
            this.mNavView.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right 
                                     | AnchorStyles.Top);
            this.mNavView.AutoArrangeButtons = true;
            this.mNavView.BackColor = System.Drawing.SystemColors.Control;
            this.mNavView.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.mNavView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mNavView.BottomSeparator = false;
            this.mNavView.ButtonsStartPosition = new System.Drawing.Point(4, 6);
            this.mNavView.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.AllText;
            this.mNavView.CanHideToolbar = true;
            this.mNavView.CanShowButtonsTextOptions = true;
            this.mNavView.GapBetweenButtons = 4;
            this.mNavView.HasBorder = false;
            this.mNavView.Location = new System.Drawing.Point(8, 72);
            this.mNavView.Name = "mNavView";
            this.mNavView.SelectionPath = "";
            this.mNavView.SelectionOnlyMode = true;
            this.mNavView.Size = new System.Drawing.Size(480, 240);
            this.mNavView.TabIndex = 13;
            this.mNavView.TabStyleButtons = false;
            this.mNavView.TopSeparator = false;
            this.mNavView.ViewID = EvteTo.CustomControls.ViewID.Hosts;
            this.mNavView.ViewType = 0;
            // 
            // WzTaskEntity
            // 
            this.Controls.Add(this.mNavView);
            this.Name = "WzTaskEntity";
            this.Controls.SetChildIndex(this.mNavView, 0);
            this.Controls.SetChildIndex(this.mHeader, 0);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Later pages are invalidated because their content may rest on the previous selection;
        /// Next is then re-evaluated.
        /// </summary>
        private void mNavView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            InvalidateNextPages();
            CheckSelection();
        }
        /// <summary>
        /// Does nothing when the page has no wizard view yet.
        /// </summary>
        private void CheckSelection()
        {
            if (WzView != null)
            {
                string pathType = Inventory.PathToType(mNavView.SelectionPath);
                if (pathType == mValidSelectionType)
                {
                    WzView.NextButtonEnabled = true;
                }
                else if (mValidSelectionType == "vmgroup" && pathType == "domain")
                {
                    WzView.NextButtonEnabled = true;
                }
                else
                {
                    WzView.NextButtonEnabled = false;
                }
            }
        }
    }
}
