/*
 * Shows a farm summary: host and virtual machine counts by state, provisioning and migration
 * totals, and four sub-views chosen by buttons. Setting Path stores the path, points the shared
 * context m_ctx at it, registers for updates and refreshes. RefreshPage first calls GetData, which
 * walks the host and VM entries in the context and fills the count fields. It then copies those
 * counts into labels and has each sub-view reload from the same context. The page also refreshes
 * when it becomes visible and on context updates while visible. Resizing enforces a minimum width.
 */
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VMDBCOMLib;
using Panel = System.Windows.Forms.Panel;

#endregion

namespace VpxClient {
    public class FarmSummary : ViewData {
        private Label label1;
        private Label label20;
        protected ButtonEx mButtonDisk;
        protected ButtonEx mButtonMemory;
        protected ButtonEx mButtonNetwork;
        protected ButtonEx mButtonCPU;
        private FarmSummarySubView mViewDisk;
        private FarmSummarySubView mViewMemory;
        private FarmSummarySubView mViewNetwork;
        private FarmSummarySubView mViewCPU;
        private ViewIDObject mDiskViewID;
        private ViewIDObject mMemoryViewID;
        private ViewIDObject mNetworkViewID;
        private ViewIDObject mCPUViewID;
        private Label mLblHostsTotal;
        private Panel mTopPanel1;
        private Label mLblVMsTotal;
        private Label label5;
        private Label mLblMigrations;
        private Label label4;
        private Label mLblVmsProvisioned;
        private Label label2;
        private Label label3;
        private Label mLblHostsDisconnected;
        private Label mLblVMsDisconnected;
        private Label label8;
        private Label mLblVmsSuspended;
        private Label mLblVmsOn;
        private Label label10;
        private Label label19;
        private Panel mTopPanel2;
        private int mNumHosts = 0;
        private int mNumHostsDisconnected = 0;
        private int mNumVms = 0;
        private int mNumVmsDisconnected = 0;
        private int mNumVmsOn = 0;
        private int mNumVmsSuspended = 0;
        private int mNumVmsWindows = 0;
        private bool bInitialized = false;

        private System.ComponentModel.Container components = null;

        public FarmSummary() {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // ResizePage does nothing until this flag is set, so resizes raised while
            // InitializeComponent builds the control leave the layout alone.
            this.bInitialized = true;
            this.VisibleChanged += new EventHandler(FarmSummary_VisibleChanged);
        }

        public override void Init(Form main, Control parent, long styleEx) {
            base.Init(main, parent, styleEx);
            base.DockPadding.Top = 0;
        }


        public string Path {
            get { return m_path; }
            set {
                // Null, empty and unchanged values are ignored, so assigning the current path
                // again neither re-registers nor refreshes.
                if ((value != null) && (value != "") && (value != m_path)) {
                    try {
                        this.m_path = value;
                        // GetData reads keys without the m_path prefix, so the context's current
                        // path is set before the refresh runs.
                        m_ctx.CurrentPath = m_path;

                        RegisterCallback(m_path);
                        RefreshPage();
                    } catch (Exception e) {
                        Vpx.Util.Dialogs.ShowException(e);
                    }
                }
            }
        }

        private void RefreshPage() {
            try {
                GetData();

                this.mLblHostsTotal.Text = mNumHosts.ToString();
                this.mLblHostsDisconnected.Text = mNumHostsDisconnected.ToString();
                this.mLblVMsTotal.Text = mNumVms.ToString();
                this.mLblVMsDisconnected.Text = mNumVmsDisconnected.ToString();
                this.mLblVmsOn.Text = mNumVmsOn.ToString();
                this.mLblVmsSuspended.Text = mNumVmsSuspended.ToString();

                // Provisioned is deploy plus clone; for example "3" and "2" give 5. A non-numeric
                // value throws, and the catch below then skips the remaining labels and all
                // sub-view refreshes.
                int numProvisioned =
                    Convert.ToInt32((string)this.m_ctx.get_Value(m_path + "info/numOps/deploy")) +
                    Convert.ToInt32((string)m_ctx.get_Value(m_path + "info/numOps/clone"));
                this.mLblVmsProvisioned.Text = numProvisioned.ToString();
                // Migrations are shown as the raw stored string, without parsing.
                this.mLblMigrations.Text = (string)this.m_ctx.get_Value(m_path + "info/numOps/migrate");

                // All four sub-views reload, including hidden ones, so switching views shows
                // current data.
                mViewCPU.RefreshPage(this.m_ctx);
                mViewMemory.RefreshPage(this.m_ctx);
                mViewDisk.RefreshPage(this.m_ctx);
                mViewNetwork.RefreshPage(this.m_ctx);
            } catch (Exception e) {
                Vpx.Util.Dialogs.ShowException(e);
            }
        }

        private void GetData() {
            // Counters are zeroed first, so a walk that fails partway leaves counts from this pass
            // rather than from an earlier one.
            mNumHosts = 0;
            mNumHostsDisconnected = 0;

            mNumVms = 0;
            mNumVmsDisconnected = 0;
            mNumVmsOn = 0;
            mNumVmsSuspended = 0;
            mNumVmsWindows = 0;

            try {
                // The host total is read from a stored value, not counted in the loop, so it can
                // differ from the number of hosts walked.
                this.mNumHosts = Convert.ToInt32((string)this.m_ctx.get_Value("info/numHosts"));

                // Go to first host
                string host = this.m_ctx.get_NextSibling("host/#");

                // get_NextSibling on "host/#" yields the first host path, and an empty string
                // marks the end of the siblings.
                while (host != "") {
                    // Check host state
                    if ((string)this.m_ctx.get_Value(host + "info/state") == "disconnected")
                        mNumHostsDisconnected++;

                    // Go to first vm in host
                    string vm = this.m_ctx.get_NextSibling(host + "vm/#");

                    while (vm != "") {
                        // Update counts and stats
                        mNumVms++;

                        // Update base vms' state
                        if ((string)this.m_ctx.get_Value(vm + "info/state") == "poweredOn" ||
                            (string)this.m_ctx.get_Value(vm + "info/state") == "_hotmigrating") {
                            mNumVmsOn++;
                        }
                        else if ((string)this.m_ctx.get_Value(vm + "info/state") == "suspended") {
                            mNumVmsSuspended++;
                        }
                        else if ((string)this.m_ctx.get_Value(vm + "info/state") == "disconnected") {
                            mNumVmsDisconnected++;
                        }

                        // Go to next vm in host
                        vm = this.m_ctx.get_NextSibling(vm);
                    }

                    // Go to next host
                    host = this.m_ctx.get_NextSibling(host);
                }
            } catch {
            }
        }

        /// Clean up any resources being used.
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof (FarmSummary));
            this.label1 = new System.Windows.Forms.Label();
            this.mLblHostsTotal = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.mButtonDisk = new EvteTo.CustomControls.ButtonEx();
            this.mDiskViewID = new EvteTo.CustomControls.ViewIDObject();
            this.mButtonMemory = new EvteTo.CustomControls.ButtonEx();
            this.mMemoryViewID = new EvteTo.CustomControls.ViewIDObject();
            this.mButtonNetwork = new EvteTo.CustomControls.ButtonEx();
            this.mNetworkViewID = new EvteTo.CustomControls.ViewIDObject();
            this.mButtonCPU = new EvteTo.CustomControls.ButtonEx();
            this.mCPUViewID = new EvteTo.CustomControls.ViewIDObject();
            this.mViewDisk = new FarmSummarySubView();
            this.mViewMemory = new FarmSummarySubView();
            this.mViewNetwork = new FarmSummarySubView();
            this.mViewCPU = new FarmSummarySubView();
            this.mTopPanel1 = new System.Windows.Forms.Panel();
            this.mLblVMsDisconnected = new System.Windows.Forms.Label();
            this.mLblHostsDisconnected = new System.Windows.Forms.Label();
            this.mLblVMsTotal = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.mTopPanel2 = new System.Windows.Forms.Panel();
            this.mLblVmsSuspended = new System.Windows.Forms.Label();
            this.mLblVmsOn = new System.Windows.Forms.Label();
            this.mLblVmsProvisioned = new System.Windows.Forms.Label();
            this.mLblMigrations = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.mTopPanel1.SuspendLayout();
            this.mTopPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 16);
            this.label1.TabIndex = 6;
            this.label1.Text = "Total Hosts:";
            // 
            // mLblHostsTotal
            // 
            this.mLblHostsTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.mLblHostsTotal.Location = new System.Drawing.Point(168, 8);
            this.mLblHostsTotal.Name = "mLblHostsTotal";
            this.mLblHostsTotal.Size = new System.Drawing.Size(72, 16);
            this.mLblHostsTotal.TabIndex = 13;
            this.mLblHostsTotal.Text = "0";
            this.mLblHostsTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label20.Location = new System.Drawing.Point(8, 107);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(112, 16);
            this.label20.TabIndex = 28;
            this.label20.Text = "View tables for:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // mButtonDisk
            // 
            this.mButtonDisk.AntiAliasedText = false;
            this.mButtonDisk.AutoArrange = true;
            this.mButtonDisk.BackgroundImageEx = ((Bitmap) (resources.GetObject("mButtonDisk.BackgroundImageEx")));
            this.mButtonDisk.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.mButtonDisk.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.Horizontal;
            this.mButtonDisk.DownArrowImage = null;
            this.mButtonDisk.DownStateColor = System.Drawing.Color.FromArgb(((int) (((byte) (211)))), ((int) (((byte) (216)))), ((int) (((byte) (225)))));
            this.mButtonDisk.DXRgn = 0;
            this.mButtonDisk.GapBorder = 4;
            this.mButtonDisk.GapEx = 0;
            this.mButtonDisk.GapParent = 0;
            this.mButtonDisk.GroupID = ((short) (1));
            this.mButtonDisk.HasBorder = true;
            this.mButtonDisk.HasSeparator = false;
            this.mButtonDisk.HasText = true;
            this.mButtonDisk.ID = "";
            this.mButtonDisk.ImageCount = 4;
            this.mButtonDisk.Location = new System.Drawing.Point(256, 109);
            this.mButtonDisk.Name = "mButtonDisk";
            this.mButtonDisk.NormalStateColor = System.Drawing.SystemColors.ControlDark;
            this.mButtonDisk.RgnStyle = EvteTo.CustomControls.ButtonRgnStyle.Vertical;
            this.mButtonDisk.Size = new System.Drawing.Size(53, 16);
            this.mButtonDisk.State = EvteTo.CustomControls.ButtonState.Normal;
            this.mButtonDisk.Style = EvteTo.CustomControls.ButtonStyle.Text;
            this.mButtonDisk.StyleEx = ((long) (0));
            this.mButtonDisk.TabIndex = 37;
            this.mButtonDisk.TabStyleButton = false;
            this.mButtonDisk.Text = "Disk";
            this.mButtonDisk.TextDisableStateColor = System.Drawing.SystemColors.GrayText;
            this.mButtonDisk.TextDownStateColor = System.Drawing.SystemColors.ControlText;
            this.mButtonDisk.TextOverStateColor = System.Drawing.SystemColors.ControlText;
            this.mButtonDisk.Tooltip = "Disk";
            this.mButtonDisk.TransparentColor = System.Drawing.Color.Empty;
            this.mButtonDisk.UseAlphaOnMouseOver = false;
            this.mButtonDisk.ViewIDs.Add(this.mDiskViewID);
            // 
            // mDiskViewID
            // 
            this.mDiskViewID.ViewID = EvteTo.CustomControls.ViewID.FarmSummaryDisk;
            // 
            // mButtonMemory
            // 
            this.mButtonMemory.AntiAliasedText = false;
            this.mButtonMemory.AutoArrange = true;
            this.mButtonMemory.BackgroundImageEx = ((Bitmap) (resources.GetObject("mButtonMemory.BackgroundImageEx")));
            this.mButtonMemory.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.mButtonMemory.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.Horizontal;
            this.mButtonMemory.DownArrowImage = null;
            this.mButtonMemory.DownStateColor = System.Drawing.Color.FromArgb(((int) (((byte) (211)))), ((int) (((byte) (216)))), ((int) (((byte) (225)))));
            this.mButtonMemory.DXRgn = 0;
            this.mButtonMemory.GapBorder = 4;
            this.mButtonMemory.GapEx = 0;
            this.mButtonMemory.GapParent = 0;
            this.mButtonMemory.GroupID = ((short) (1));
            this.mButtonMemory.HasBorder = true;
            this.mButtonMemory.HasSeparator = false;
            this.mButtonMemory.HasText = true;
            this.mButtonMemory.ID = "";
            this.mButtonMemory.ImageCount = 4;
            this.mButtonMemory.Location = new System.Drawing.Point(184, 109);
            this.mButtonMemory.Name = "mButtonMemory";
            this.mButtonMemory.NormalStateColor = System.Drawing.SystemColors.ControlDark;
            this.mButtonMemory.RgnStyle = EvteTo.CustomControls.ButtonRgnStyle.Vertical;
            this.mButtonMemory.Size = new System.Drawing.Size(75, 16);
            this.mButtonMemory.State = EvteTo.CustomControls.ButtonState.Normal;
            this.mButtonMemory.Style = EvteTo.CustomControls.ButtonStyle.Text;
            this.mButtonMemory.StyleEx = ((long) (0));
            this.mButtonMemory.TabIndex = 38;
            this.mButtonMemory.TabStyleButton = false;
            this.mButtonMemory.Text = "Memory";
            this.mButtonMemory.TextDisableStateColor = System.Drawing.SystemColors.GrayText;
            this.mButtonMemory.TextDownStateColor = System.Drawing.SystemColors.ControlText;
            this.mButtonMemory.TextOverStateColor = System.Drawing.SystemColors.ControlText;
            this.mButtonMemory.Tooltip = "Memory";
            this.mButtonMemory.TransparentColor = System.Drawing.Color.Empty;
            this.mButtonMemory.UseAlphaOnMouseOver = false;
            this.mButtonMemory.ViewIDs.Add(this.mMemoryViewID);
            // 
            // mMemoryViewID
            // 
            this.mMemoryViewID.ViewID = EvteTo.CustomControls.ViewID.FarmSummaryMemory;
            // 
            // mButtonNetwork
            // 
            this.mButtonNetwork.AntiAliasedText = false;
            this.mButtonNetwork.AutoArrange = true;
            this.mButtonNetwork.BackgroundImageEx = ((Bitmap) (resources.GetObject("mButtonNetwork.BackgroundImageEx")));
            this.mButtonNetwork.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.mButtonNetwork.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.Horizontal;
            this.mButtonNetwork.DownArrowImage = null;
            this.mButtonNetwork.DownStateColor = System.Drawing.Color.FromArgb(((int) (((byte) (211)))), ((int) (((byte) (216)))), ((int) (((byte) (225)))));
            this.mButtonNetwork.DXRgn = 0;
            this.mButtonNetwork.GapBorder = 4;
            this.mButtonNetwork.GapEx = 0;
            this.mButtonNetwork.GapParent = 0;
            this.mButtonNetwork.GroupID = ((short) (1));
            this.mButtonNetwork.HasBorder = true;
            this.mButtonNetwork.HasSeparator = false;
            this.mButtonNetwork.HasText = true;
            this.mButtonNetwork.ID = "";
            this.mButtonNetwork.ImageCount = 4;
            this.mButtonNetwork.Location = new System.Drawing.Point(304, 109);
            this.mButtonNetwork.Name = "mButtonNetwork";
            this.mButtonNetwork.NormalStateColor = System.Drawing.SystemColors.ControlDark;
            this.mButtonNetwork.RgnStyle = EvteTo.CustomControls.ButtonRgnStyle.Vertical;
            this.mButtonNetwork.Size = new System.Drawing.Size(76, 16);
            this.mButtonNetwork.State = EvteTo.CustomControls.ButtonState.Normal;
            this.mButtonNetwork.Style = EvteTo.CustomControls.ButtonStyle.Text;
            this.mButtonNetwork.StyleEx = ((long) (0));
            this.mButtonNetwork.TabIndex = 39;
            this.mButtonNetwork.TabStyleButton = false;
            this.mButtonNetwork.Text = "Network";
            this.mButtonNetwork.TextDisableStateColor = System.Drawing.SystemColors.GrayText;
            this.mButtonNetwork.TextDownStateColor = System.Drawing.SystemColors.ControlText;
            this.mButtonNetwork.TextOverStateColor = System.Drawing.SystemColors.ControlText;
            this.mButtonNetwork.Tooltip = "Network";
            this.mButtonNetwork.TransparentColor = System.Drawing.Color.Empty;
            this.mButtonNetwork.UseAlphaOnMouseOver = false;
            this.mButtonNetwork.ViewIDs.Add(this.mNetworkViewID);
            // 
            // mNetworkViewID
            // 
            this.mNetworkViewID.ViewID = EvteTo.CustomControls.ViewID.FarmSummaryNetwork;
            // 
            // mButtonCPU
            // 
            this.mButtonCPU.AntiAliasedText = false;
            this.mButtonCPU.AutoArrange = true;
            this.mButtonCPU.BackgroundImageEx = ((Bitmap) (resources.GetObject("mButtonCPU.BackgroundImageEx")));
            this.mButtonCPU.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.mButtonCPU.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.Horizontal;
            this.mButtonCPU.DownArrowImage = null;
            this.mButtonCPU.DownStateColor = System.Drawing.Color.FromArgb(((int) (((byte) (211)))), ((int) (((byte) (216)))), ((int) (((byte) (225)))));
            this.mButtonCPU.DXRgn = 0;
            this.mButtonCPU.GapBorder = 4;
            this.mButtonCPU.GapEx = 0;
            this.mButtonCPU.GapParent = 0;
            this.mButtonCPU.GroupID = ((short) (1));
            this.mButtonCPU.HasBorder = true;
            this.mButtonCPU.HasSeparator = false;
            this.mButtonCPU.HasText = true;
            this.mButtonCPU.ID = "";
            this.mButtonCPU.ImageCount = 4;
            this.mButtonCPU.Location = new System.Drawing.Point(128, 109);
            this.mButtonCPU.Name = "mButtonCPU";
            this.mButtonCPU.NormalStateColor = System.Drawing.SystemColors.ControlDark;
            this.mButtonCPU.RgnStyle = EvteTo.CustomControls.ButtonRgnStyle.Vertical;
            this.mButtonCPU.Size = new System.Drawing.Size(55, 16);
            this.mButtonCPU.State = EvteTo.CustomControls.ButtonState.Disable;
            this.mButtonCPU.Style = EvteTo.CustomControls.ButtonStyle.Text;
            this.mButtonCPU.StyleEx = ((long) (0));
            this.mButtonCPU.TabIndex = 40;
            this.mButtonCPU.TabStyleButton = false;
            this.mButtonCPU.Text = "CPU";
            this.mButtonCPU.TextDisableStateColor = System.Drawing.SystemColors.GrayText;
            this.mButtonCPU.TextDownStateColor = System.Drawing.SystemColors.ControlText;
            this.mButtonCPU.TextOverStateColor = System.Drawing.SystemColors.ControlText;
            this.mButtonCPU.Tooltip = "CPU";
            this.mButtonCPU.TransparentColor = System.Drawing.Color.Aqua;
            this.mButtonCPU.UseAlphaOnMouseOver = false;
            this.mButtonCPU.ViewIDs.Add(this.mCPUViewID);
            // 
            // mCPUViewID
            // 
            this.mCPUViewID.ViewID = EvteTo.CustomControls.ViewID.FarmSummaryCpu;
            // 
            // mViewDisk
            // 
            this.mViewDisk.Active = false;
            this.mViewDisk.AutoArrangeButtons = true;
            this.mViewDisk.BackColor = System.Drawing.Color.White;
            this.mViewDisk.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.mViewDisk.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mViewDisk.BottomSeparator = false;
            this.mViewDisk.ButtonsStartPosition = new System.Drawing.Point(4, 6);
            this.mViewDisk.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.Unspecified;
            this.mViewDisk.CanHideToolbar = true;
            this.mViewDisk.CanShowButtonsTextOptions = true;
            this.mViewDisk.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle) (0)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.mViewDisk.GapBetweenButtons = 4;
            this.mViewDisk.HasBorder = false;
            this.mViewDisk.Location = new System.Drawing.Point(8, 128);
            this.mViewDisk.Name = "mViewDisk";
            this.mViewDisk.Size = new System.Drawing.Size(616, 352);
            this.mViewDisk.TabIndex = 41;
            this.mViewDisk.TabStyleButtons = false;
            this.mViewDisk.TopSeparator = false;
            this.mViewDisk.Type = VpxClient.FarmSummarySubView.FarmSummarySubViewType.Disk;
            this.mViewDisk.ViewID = EvteTo.CustomControls.ViewID.FarmSummaryDisk;
            this.mViewDisk.ViewType = EvteTo.CustomControls.ViewType.None;
            this.mViewDisk.Visible = false;
            // 
            // mViewMemory
            // 
            this.mViewMemory.Active = false;
            this.mViewMemory.AutoArrangeButtons = true;
            this.mViewMemory.BackColor = System.Drawing.Color.White;
            this.mViewMemory.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.mViewMemory.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mViewMemory.BottomSeparator = false;
            this.mViewMemory.ButtonsStartPosition = new System.Drawing.Point(4, 6);
            this.mViewMemory.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.Unspecified;
            this.mViewMemory.CanHideToolbar = true;
            this.mViewMemory.CanShowButtonsTextOptions = true;
            this.mViewMemory.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle) (0)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.mViewMemory.GapBetweenButtons = 4;
            this.mViewMemory.HasBorder = false;
            this.mViewMemory.Location = new System.Drawing.Point(8, 128);
            this.mViewMemory.Name = "mViewMemory";
            this.mViewMemory.Size = new System.Drawing.Size(616, 352);
            this.mViewMemory.TabIndex = 42;
            this.mViewMemory.TabStyleButtons = false;
            this.mViewMemory.TopSeparator = false;
            this.mViewMemory.Type = VpxClient.FarmSummarySubView.FarmSummarySubViewType.Memory;
            this.mViewMemory.ViewID = EvteTo.CustomControls.ViewID.FarmSummaryMemory;
            this.mViewMemory.ViewType = EvteTo.CustomControls.ViewType.None;
            this.mViewMemory.Visible = false;
            // 
            // mViewNetwork
            // 
            this.mViewNetwork.Active = false;
            this.mViewNetwork.AutoArrangeButtons = true;
            this.mViewNetwork.BackColor = System.Drawing.Color.White;
            this.mViewNetwork.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.mViewNetwork.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mViewNetwork.BottomSeparator = false;
            this.mViewNetwork.ButtonsStartPosition = new System.Drawing.Point(4, 6);
            this.mViewNetwork.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.Unspecified;
            this.mViewNetwork.CanHideToolbar = true;
            this.mViewNetwork.CanShowButtonsTextOptions = true;
            this.mViewNetwork.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle) (0)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.mViewNetwork.GapBetweenButtons = 4;
            this.mViewNetwork.HasBorder = false;
            this.mViewNetwork.Location = new System.Drawing.Point(8, 128);
            this.mViewNetwork.Name = "mViewNetwork";
            this.mViewNetwork.Size = new System.Drawing.Size(616, 352);
            this.mViewNetwork.TabIndex = 43;
            this.mViewNetwork.TabStyleButtons = false;
            this.mViewNetwork.TopSeparator = false;
            this.mViewNetwork.Type = VpxClient.FarmSummarySubView.FarmSummarySubViewType.Network;
            this.mViewNetwork.ViewID = EvteTo.CustomControls.ViewID.FarmSummaryNetwork;
            this.mViewNetwork.ViewType = EvteTo.CustomControls.ViewType.None;
            this.mViewNetwork.Visible = false;
            // 
            // mViewCPU
            // 
            this.mViewCPU.Active = false;
            this.mViewCPU.AutoArrangeButtons = true;
            this.mViewCPU.BackColor = System.Drawing.Color.White;
            this.mViewCPU.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.mViewCPU.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mViewCPU.BottomSeparator = false;
            this.mViewCPU.ButtonsStartPosition = new System.Drawing.Point(4, 6);
            this.mViewCPU.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.Unspecified;
            this.mViewCPU.CanHideToolbar = true;
            this.mViewCPU.CanShowButtonsTextOptions = true;
            this.mViewCPU.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle) (0)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.mViewCPU.GapBetweenButtons = 4;
            this.mViewCPU.HasBorder = false;
            this.mViewCPU.Location = new System.Drawing.Point(8, 128);
            this.mViewCPU.Name = "mViewCPU";
            this.mViewCPU.Size = new System.Drawing.Size(616, 352);
            this.mViewCPU.TabIndex = 44;
            this.mViewCPU.TabStyleButtons = false;
            this.mViewCPU.TopSeparator = false;
            this.mViewCPU.Type = VpxClient.FarmSummarySubView.FarmSummarySubViewType.Cpu;
            this.mViewCPU.ViewID = EvteTo.CustomControls.ViewID.FarmSummaryCpu;
            this.mViewCPU.ViewType = EvteTo.CustomControls.ViewType.None;
            // 
            // mTopPanel1
            // 
            this.mTopPanel1.BackColor = System.Drawing.Color.White;
            this.mTopPanel1.Controls.Add(this.mLblVMsDisconnected);
            this.mTopPanel1.Controls.Add(this.mLblHostsDisconnected);
            this.mTopPanel1.Controls.Add(this.mLblHostsTotal);
            this.mTopPanel1.Controls.Add(this.mLblVMsTotal);
            this.mTopPanel1.Controls.Add(this.label8);
            this.mTopPanel1.Controls.Add(this.label3);
            this.mTopPanel1.Controls.Add(this.label1);
            this.mTopPanel1.Controls.Add(this.label5);
            this.mTopPanel1.Location = new System.Drawing.Point(8, 8);
            this.mTopPanel1.Name = "mTopPanel1";
            this.mTopPanel1.Size = new System.Drawing.Size(248, 80);
            this.mTopPanel1.TabIndex = 45;
            // 
            // mLblVMsDisconnected
            // 
            this.mLblVMsDisconnected.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.mLblVMsDisconnected.Location = new System.Drawing.Point(200, 56);
            this.mLblVMsDisconnected.Name = "mLblVMsDisconnected";
            this.mLblVMsDisconnected.Size = new System.Drawing.Size(40, 16);
            this.mLblVMsDisconnected.TabIndex = 33;
            this.mLblVMsDisconnected.Text = "0";
            this.mLblVMsDisconnected.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // mLblHostsDisconnected
            // 
            this.mLblHostsDisconnected.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.mLblHostsDisconnected.Location = new System.Drawing.Point(208, 24);
            this.mLblHostsDisconnected.Name = "mLblHostsDisconnected";
            this.mLblHostsDisconnected.Size = new System.Drawing.Size(32, 16);
            this.mLblHostsDisconnected.TabIndex = 31;
            this.mLblHostsDisconnected.Text = "0";
            this.mLblHostsDisconnected.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // mLblVMsTotal
            // 
            this.mLblVMsTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.mLblVMsTotal.Location = new System.Drawing.Point(200, 40);
            this.mLblVMsTotal.Name = "mLblVMsTotal";
            this.mLblVMsTotal.Size = new System.Drawing.Size(40, 16);
            this.mLblVMsTotal.TabIndex = 29;
            this.mLblVMsTotal.Text = "0";
            this.mLblVMsTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 56);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(200, 16);
            this.label8.TabIndex = 32;
            this.label8.Text = "Disconnected Virtual Machines:";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(160, 16);
            this.label3.TabIndex = 30;
            this.label3.Text = "Disconnected Hosts:";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(160, 16);
            this.label5.TabIndex = 28;
            this.label5.Text = "Total Virtual Machines:";
            // 
            // mTopPanel2
            // 
            this.mTopPanel2.Controls.Add(this.mLblVmsSuspended);
            this.mTopPanel2.Controls.Add(this.mLblVmsOn);
            this.mTopPanel2.Controls.Add(this.mLblVmsProvisioned);
            this.mTopPanel2.Controls.Add(this.mLblMigrations);
            this.mTopPanel2.Controls.Add(this.label10);
            this.mTopPanel2.Controls.Add(this.label19);
            this.mTopPanel2.Controls.Add(this.label2);
            this.mTopPanel2.Controls.Add(this.label4);
            this.mTopPanel2.Location = new System.Drawing.Point(360, 8);
            this.mTopPanel2.Name = "mTopPanel2";
            this.mTopPanel2.Size = new System.Drawing.Size(200, 80);
            this.mTopPanel2.TabIndex = 47;
            // 
            // mLblVmsSuspended
            // 
            this.mLblVmsSuspended.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.mLblVmsSuspended.Location = new System.Drawing.Point(144, 24);
            this.mLblVmsSuspended.Name = "mLblVmsSuspended";
            this.mLblVmsSuspended.Size = new System.Drawing.Size(48, 16);
            this.mLblVmsSuspended.TabIndex = 37;
            this.mLblVmsSuspended.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // mLblVmsOn
            // 
            this.mLblVmsOn.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.mLblVmsOn.Location = new System.Drawing.Point(144, 8);
            this.mLblVmsOn.Name = "mLblVmsOn";
            this.mLblVmsOn.Size = new System.Drawing.Size(48, 16);
            this.mLblVmsOn.TabIndex = 35;
            this.mLblVmsOn.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // mLblVmsProvisioned
            // 
            this.mLblVmsProvisioned.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.mLblVmsProvisioned.Location = new System.Drawing.Point(144, 40);
            this.mLblVmsProvisioned.Name = "mLblVmsProvisioned";
            this.mLblVmsProvisioned.Size = new System.Drawing.Size(48, 16);
            this.mLblVmsProvisioned.TabIndex = 32;
            this.mLblVmsProvisioned.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // mLblMigrations
            // 
            this.mLblMigrations.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle) (System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.mLblMigrations.Location = new System.Drawing.Point(144, 56);
            this.mLblMigrations.Name = "mLblMigrations";
            this.mLblMigrations.Size = new System.Drawing.Size(48, 16);
            this.mLblMigrations.TabIndex = 31;
            this.mLblMigrations.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(4, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(160, 16);
            this.label10.TabIndex = 34;
            this.label10.Text = "VMs Powered On:";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(4, 24);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(160, 16);
            this.label19.TabIndex = 36;
            this.label19.Text = "VMs Suspended:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(4, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 16);
            this.label2.TabIndex = 33;
            this.label2.Text = "Total VM Migrations:";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(4, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(160, 16);
            this.label4.TabIndex = 28;
            this.label4.Text = "Total VMs Provisioned:";
            // 
            // FarmSummary
            // 
            this.AutoArrangeButtons = false;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Buttons.Add(this.mButtonCPU);
            this.Buttons.Add(this.mButtonMemory);
            this.Buttons.Add(this.mButtonDisk);
            this.Buttons.Add(this.mButtonNetwork);
            this.ButtonsStartPosition = new System.Drawing.Point(112, 63);
            this.ButtonTextOptions = EvteTo.CustomControls.ButtonTextOptions.Horizontal;
            this.CanShowButtonsTextOptions = false;
            this.Controls.Add(this.mTopPanel2);
            this.Controls.Add(this.mViewDisk);
            this.Controls.Add(this.mButtonDisk);
            this.Controls.Add(this.mButtonMemory);
            this.Controls.Add(this.mButtonNetwork);
            this.Controls.Add(this.mButtonCPU);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.mViewMemory);
            this.Controls.Add(this.mViewNetwork);
            this.Controls.Add(this.mViewCPU);
            this.Controls.Add(this.mTopPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle) (0)), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Name = "FarmSummary";
            this.Size = new System.Drawing.Size(632, 960);
            this.Views.Add(this.mViewDisk);
            this.Views.Add(this.mViewMemory);
            this.Views.Add(this.mViewNetwork);
            this.Views.Add(this.mViewCPU);
            this.mTopPanel1.ResumeLayout(false);
            this.mTopPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private void FarmSummary_VisibleChanged(object sender, EventArgs e) {
            // Skipping design mode keeps the designer from querying the context.
            if (!this.DesignMode) {
                if (this.Visible) {
                    RefreshPage();
                }
            }
        }

        protected override void OnVmdbContext(int data, VmdbUpdates updates) {
            // Updates that arrive while hidden are dropped; the VisibleChanged handler refreshes
            // when the page is shown again.
            if (this.Visible) {
                RefreshPage();
            }
        }

        private void ResizePage(int newWidth) {
            if (this.bInitialized == true) {
                int leftMargin = 32;

                this.SuspendLayout();


                // Example: newWidth 650 with the 32 margin puts mTopPanel2 at left 309 and makes
                // each view 618 wide.
                this.mTopPanel2.Left = (newWidth - leftMargin) / 2;

                foreach (ViewEx v in this.Views) {
                    v.Width = newWidth - leftMargin;
                }

                this.ResumeLayout();
            }
        }

        protected override void OnResize(EventArgs e) {
            // Min-width limit of summary page
            int minWidth = 650;

            // Force min-width if possible
            int w = this.Width < minWidth ? minWidth : this.Width;

            ResizePage(w);
            base.OnResize(e);
        }

        private void mLinkAddHost_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The wizard gets a newly created context rather than m_ctx, along with the current
            // farm path.
            Vpx.Util.Wizards.Host.Add(this, Vpx.Util.Globals.CreateContext(), m_path);
        }

        private void mLinkNewVMGroup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            VmdbContext ctxt = Vpx.Util.Globals.CreateContext();
            // The value stored under the farm's vmgroup key is the config path handed to the
            // wizard, which gets a second new context.
            string frmConfigPath = (string)ctxt.get_Value(m_path + "vmgroup");
            Vpx.Util.Wizards.VmGroup.AddVmGroup(Vpx.Util.Globals.CreateContext(), frmConfigPath);
        }

        private void mLinkNewAlarm_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // The alarm command takes a list of paths; here it holds only the current farm path.
            ArrayList frmConfigPaths = new ArrayList();
            frmConfigPaths.Add(m_path);
            Vpx.Util.Globals.TheApp.DoNewAlarm(frmConfigPaths);
        }

        private void mLinkNewPermission_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            ArrayList frmConfigPaths = new ArrayList();
            frmConfigPaths.Add(m_path);
            Vpx.Util.Globals.TheApp.DoNewAddPermission(frmConfigPaths);
        }
    }
}
