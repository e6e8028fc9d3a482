/*
 * Runs a multi-page wizard that adds a port group to a host, optionally with a new virtual switch
 * and, for service console or vMotion port groups, a new virtual NIC. The constructor reads the
 * host's network info and config, clones the config as a working copy, and shows that copy in the
 * preview control; the pages build their objects through this wizard's properties.
 * InitNewPortGroup puts the new port group and NIC into the working copy, and InvalidatePreview
 * throws the copy away and sends the user back to the first page. On finish, only the new objects
 * go to the host as one "modify" update. After that, the new NIC may be selected for vMotion and
 * the user may be offered gateway and DNS settings.
 */
namespace VpxClient.HostConfig.EthernetVSwitches.AddNetworkingWizard
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    using Vmomi.Host;
    using VpxClient.Common.Util;
    using VpxClient.Common.Localization;
    using VpxClient.TocWizard;
    using VirtualInfrastructure;

    /// <summary>
    /// Shared state for the pages, which get this wizard in their constructors and read and write
    /// the New* properties as the user moves through them.
    /// </summary>
    public class AddEthernetVSwitchWizard : VpxClient.TocWizard.TocWizard
    {
        protected EnableNetworkConnectionsPg mEnableNetworkConnectionsPg;
        protected VMAccessMethodPg mVMAccessMethodPg;
        protected VMConnectionSettingsPg mVmConnectionSettingsPg;
        protected SummaryPg mSummaryPg;
        protected PreviewControl mPreviewControl;

        private ArrayList mSwitchControls;

        private NetworkSystem mNetworkSystem;
        private VMotionSystem mVmotionSystem;
        /// <summary>
        /// Working copy that InitNewPortGroup edits and the preview shows; it is rebuilt from
        /// mNetworkCfgOrig whenever the preview is invalidated.
        /// </summary>
        private NetworkConfig mNetworkCfg;
        /// <summary>
        /// Host config as read at construction, kept unedited so a fresh working copy can be cloned
        /// from it at any time.
        /// </summary>
        private NetworkConfig mNetworkCfgOrig;
        private NetworkInfo mNetworkInfo;
        private Util.PortGroupType mNewPortGroupType;
        private VirtualSwitch.Config mNewVSwitchConfig;
        private PortGroup.Config mNewPortGroup;
        private VirtualNic.Config mNewVnicConfig;
        private bool mEnableVmotion;

        /// <summary>
        /// Type and NewPortGroupType read and write the same field, so setting either changes both.
        /// </summary>
        public Util.PortGroupType Type
        {
            get { return mNewPortGroupType; }
            set { mNewPortGroupType = value; }
        }

        public ArrayList SwitchControls
        {
            get { return mSwitchControls; }
        }

        public PreviewControl Preview
        {
            get { return mPreviewControl; }
        }

        public NetworkConfig NetworkConfig
        {
            get { return mNetworkCfg; }
        }

        public NetworkInfo NetworkInfo
        {
            get { return mNetworkInfo; }
        }

        public NetworkSystem NetworkSystem
        {
            get { return mNetworkSystem; }
        }


        public Util.PortGroupType NewPortGroupType
        {
            get { return mNewPortGroupType; }
            set { mNewPortGroupType = value; }
        }
            

        public PortGroup.Config NewPortGroup
        {
            get { return mNewPortGroup; }
            set{ mNewPortGroup = value; }
        }

        public VirtualSwitch.Config NewVSwitch
        {
            get {return mNewVSwitchConfig; }
            set{ mNewVSwitchConfig = value; }
        }


        //stores the name of the VSwitch this wizard is being used to create a new
        //port group on ("" if wizard is being used to create new vswitch).
        private String mVSwitchId = "";
        public String VSwitchId
        {
            get { return mVSwitchId; }
            set { mVSwitchId = value; }
        }

        public bool EnableVmotion
        {
            get { return mEnableVmotion; }
            set { mEnableVmotion = value; }
        }

        public VirtualNic.Config NewVnic
        {
            get { return mNewVnicConfig; }
            set { mNewVnicConfig = value; }
        }

        public VMAccessMethodPg VMAccessPg
        {
            get { return mVMAccessMethodPg; }
        }

        private bool mDNSNeeded = false;
        /// <summary>
        /// Write-only; DoFinish reads the flag to decide whether to check the gateway and offer the
        /// DNS dialog.
        /// </summary>
        public bool DNSNeeded
        {
            set { mDNSNeeded = value; }
        }

        public VMConnectionSettingsPg ConnectionSettingsPg
        {
            get { return mVmConnectionSettingsPg; }
        }

        private System.ComponentModel.IContainer components = null;

        public AddEthernetVSwitchWizard(NetworkSystem networkSystem, VMotionSystem vmotionSystem)
        {
            this.InitializeComponent();

            Dialogs.SetDialogDisplayParams(this);

            mTocWidth = 175;

            mNetworkSystem = networkSystem;
            mVmotionSystem = vmotionSystem;
            mNetworkInfo = networkSystem.GetNetworkInfo();
            mNetworkCfgOrig = networkSystem.GetNetworkConfig();
            // Cloned so that edits made while the wizard runs stay out of the original config.
            mNetworkCfg = (NetworkConfig)mNetworkCfgOrig.ValueClone();

            mPreviewControl = new PreviewControl();
            mPreviewControl.Init(mNetworkCfg);

            mEnableNetworkConnectionsPg = new EnableNetworkConnectionsPg(this);
            mVMAccessMethodPg = new VMAccessMethodPg(this, Util.PortGroupType.VirtualMachine);
            mVmConnectionSettingsPg = new VMConnectionSettingsPg(this);
            mSummaryPg = new SummaryPg(this);
            mSwitchControls = new ArrayList();
            mWzContextHelpID = 1057;
        }

        public override void AddPages()
        {
            mPages.AddPage(mEnableNetworkConnectionsPg);
            // When a port group is added to an existing switch, the access-method page is skipped
            // and the wizard has four pages instead of five.
            if (mVSwitchId == "")
            {
                mPages.AddPage(mVMAccessMethodPg);
            }
            mPages.AddPage(mVmConnectionSettingsPg);
            mPages.AddPage(mSummaryPg);
            mPages.Initialize();
        }

        /// <summary>
        /// Can be called again as the user changes choices: it first removes the port group and NIC
        /// from the previous call, so the working copy holds at most one new port group. The type
        /// passed in must match Type.
        /// </summary>
        public void InitNewPortGroup(Util.PortGroupType type)
        {
            VpxDebug.Assert(type == this.Type);
            if (NewPortGroup != null)
            {
                NetworkConfig.Portgroup.Remove(NewPortGroup);
            }
            NewPortGroup = PortGroup.Config.NewInstance();
            NewPortGroup.Spec = PortGroup.Specification.NewInstance();
            NewPortGroup.ChangeOperation = "add";
            String portName = null;
            switch (type)
            {
                case Util.PortGroupType.ServiceConsole:
                    // The name comes from the host's current port groups, so a second port group
                    // of the same kind gets a numbered suffix.
                    portName = GetUniquePortGroupName(Resource.GetString("AddNetworkingWizard.AddEthernetVSwitchWizard.ServiceConsole"));
                    break;
                case Util.PortGroupType.vMotion:
                    portName = GetUniquePortGroupName(Resource.GetString("AddNetworkingWizard.AddEthernetVSwitchWizard.VMkernel"));
                    break;
                default:
                    portName = GetUniquePortGroupName(Resource.GetString("AddNetworkingWizard.AddEthernetVSwitchWizard.VMNetwork"));
                    break;
            }
            NewPortGroup.Spec.Name = portName;
            // Inserted at the front of the working copy's port group list.
            NetworkConfig.Portgroup.Insert(0, NewPortGroup);

            if (type == Util.PortGroupType.ServiceConsole ||
                type == Util.PortGroupType.vMotion)
            {
                // The old NIC is removed from the list that matches the current type, because
                // service console NICs and VMkernel NICs are kept in separate lists.
                if (NewVnic != null)
                {
                    if (type == Util.PortGroupType.ServiceConsole)
                    {
                        NetworkConfig.ConsoleVnic.Remove(NewVnic);
                    }
                    else
                    {
                        NetworkConfig.Vnic.Remove(NewVnic);
                    }
                }
                NewVnic = new VirtualNic.Config();
                NewVnic.ChangeOperation = "add";
                NewVnic.Spec = new VirtualNic.Specification();
                NewVnic.Spec.Ip = new IpConfig();
                // The NIC refers to its port group by name, so the name chosen above must be final
                // before this step.
                NewVnic.Portgroup = NewPortGroup.Spec.Name;
                switch (type)
                {
                    case Util.PortGroupType.ServiceConsole:
                        NetworkConfig.ConsoleVnic.Append(NewVnic);
                        break;
                    case Util.PortGroupType.vMotion:
                        NetworkConfig.Vnic.Append(NewVnic);
                        break;
                }
            }
        }

        /// <summary>
        /// Replaces the preview with a new one bound to a fresh clone of the original config, so
        /// earlier insertions vanish. The NIC reference is cleared, but the port group reference is
        /// kept.
        /// </summary>
        public void InvalidatePreview()
        {
            if (mPreviewControl != null)
            {
                mPreviewControl.Dispose();
                mPreviewControl = new PreviewControl();
                mNetworkCfg = (NetworkConfig)mNetworkCfgOrig.ValueClone();
                mPreviewControl.Init(mNetworkCfg);

                mNewVnicConfig = null;
            }
            // Network adapters marked as used by the earlier run through the pages are released
            // before the pages are run again.
            mVMAccessMethodPg.PnicsInUse.Clear(); 
            // Makes every page from the first one onward be redone, then rebuilds the table of
            // contents to match.
            ForceRedoFrom(mEnableNetworkConnectionsPg);
            RepopulateToc();
        }


        /// <summary>
        /// Collects every port group name on every switch in the host's network info, not in the
        /// working copy. It then adds the suffixes 2, 3 and so on until a name is free; for
        /// example, with "Net" and "Net 2" taken, baseName "Net" returns "Net 3". Names are
        /// compared exactly, so case matters.
        /// </summary>
        public string GetUniquePortGroupName(string baseName)
        {
            // Form list of port group names
            ArrayList names = new ArrayList();
            foreach (VirtualSwitch vswitch in NetworkInfo.Vswitch)
            {
                foreach (PortGroup pg in vswitch.Portgroup)
                {
                    names.Add(pg.Spec.Name);
                }
            }

            String portName = baseName;
            int suffix = 2;
            while (names.Contains(portName))
            {
                portName = baseName + " " + suffix.ToString();
                suffix++;
            }
            return portName;
        }

        /// <summary>
        /// Any failure while updating or setting up vMotion is shown in a dialog, and base.DoFinish
        /// is then not called.
        /// </summary>
        public override void DoFinish()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                NetworkConfig.Result result = UpdateNetworkConfig();

                if (this.Type == Util.PortGroupType.vMotion && EnableVmotion)
                {
                    // The update sent holds at most one virtual NIC, so the first returned device
                    // is the one just created.
                    mVmotionSystem.SelectVnic(result.VnicDevice[0]);
                }

                //
                // Check if we need to configure the default gateway or DNS.
                //
                if (mDNSNeeded)
                {
                    //check for invalid default gateway
                    IpRouteConfig consoleIpRouteCfg = mNetworkSystem.GetConsoleIpRouteConfig();
                    IpRouteConfig ipRouteConfig = mNetworkSystem.GetIpRouteConfig();
                    // Warns when either the console gateway device or the default gateway is
                    // missing; if the user answers Yes, the DNS and routing dialog opens on its
                    // gateway tab.
                    if ((consoleIpRouteCfg.GatewayDevice == null) ||
                        (ipRouteConfig.DefaultGateway == null))
                    {
                        if (Dialogs.ShowWarning(Resource.GetString("AddNetworkingWizard.AddEthernetVSwitchWizard.NoGateWayDevices"),
                                                Resource.GetString("Common.Util.Warning"),
                                                MessageBoxButtons.YesNo,
                                                MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            FormDNSConfig dlg = new FormDNSConfig();
                            dlg.DefaultToGatewayTab();
                            dlg.Init(mNetworkSystem);
                            dlg.ShowDialog();
                        }
                    }
                }
                Cursor.Current = Cursors.Arrow;
                base.DoFinish();
            }
            catch (Exception ex)
            {
                Dialogs.ShowException(ex);
            }
        }

        /// <summary>
        /// Builds a new, empty config holding only the new port group, NIC and switch, and sends it
        /// instead of the whole working copy.
        /// </summary>
        private NetworkConfig.Result UpdateNetworkConfig()
        {
            NetworkConfig networkCfg = NetworkConfig.NewInstance();
            networkCfg.Portgroup.Append(NewPortGroup);

            if (NewVnic != null)
            {
                if (this.Type == Util.PortGroupType.ServiceConsole)
                {
                    // A service console NIC goes into the console list and every other NIC into
                    // the VMkernel list, as in InitNewPortGroup.
                    networkCfg.ConsoleVnic.Append(NewVnic);
                }
                else
                {
                    networkCfg.Vnic.Append(NewVnic);
                }
            }

            if (NewVSwitch != null)
            {
                // If the bridge is not a bond bridge, this cast throws, and DoFinish shows the
                // exception.
                VirtualSwitch.BondBridge bond = (VirtualSwitch.BondBridge)NewVSwitch.Spec.Bridge;

                // A bond bridge with no NIC devices is replaced by no bridge at all, so a switch
                // created without adapters is sent without one.
                if (bond != null && bond.NicDevice.Count == 0)
                {
                    NewVSwitch.Spec.Bridge = null;
                }

                networkCfg.Vswitch.Append(NewVSwitch);
            }

            // Returns the host's result, whose VnicDevice list DoFinish reads.
            return mNetworkSystem.UpdateNetworkConfig(networkCfg, "modify");
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's container is released here; the pages and preview control are
            // not disposed in this method.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AddEthernetVSwitchWizard));
            this.pnlHeading.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // picWatermark
            // 
            this.picWatermark.Location = ((System.Drawing.Point)(resources.GetObject("picWatermark.Location")));
            this.picWatermark.Name = "picWatermark";
            // 
            // tocTOC
            // 
            this.tocTOC.Name = "tocTOC";
            this.tocTOC.Size = ((System.Drawing.Size)(resources.GetObject("tocTOC.Size")));
            // 
            // pnlHeading
            // 
            this.pnlHeading.Name = "pnlHeading";
            this.pnlHeading.Size = ((System.Drawing.Size)(resources.GetObject("pnlHeading.Size")));
            // 
            // lblTitle
            // 
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = ((System.Drawing.Size)(resources.GetObject("lblTitle.Size")));
            // 
            // lblSubtitle
            // 
            this.lblSubtitle.Name = "lblSubtitle";
            this.lblSubtitle.Size = ((System.Drawing.Size)(resources.GetObject("lblSubtitle.Size")));
            // 
            // mGrayText
            // 
            this.mGrayText.Location = ((System.Drawing.Point)(resources.GetObject("mGrayText.Location")));
            this.mGrayText.Name = "mGrayText";
            // 
            // pnlButtons
            // 
            this.pnlButtons.Location = ((System.Drawing.Point)(resources.GetObject("pnlButtons.Location")));
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = ((System.Drawing.Size)(resources.GetObject("pnlButtons.Size")));
            // 
            // btnBack
            // 
            this.btnBack.Location = ((System.Drawing.Point)(resources.GetObject("btnBack.Location")));
            this.btnBack.Name = "btnBack";
            // 
            // btnNext
            // 
            this.btnNext.Location = ((System.Drawing.Point)(resources.GetObject("btnNext.Location")));
            this.btnNext.Name = "btnNext";
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = ((System.Drawing.Point)(resources.GetObject("BtnCancel.Location")));
            this.BtnCancel.Name = "BtnCancel";
            // 
            // pnlPage
            // 
            this.pnlPage.Name = "pnlPage";
            this.pnlPage.Size = ((System.Drawing.Size)(resources.GetObject("pnlPage.Size")));
            // 
            // AddEthernetVSwitchWizard
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "AddEthernetVSwitchWizard";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.pnlHeading.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Shows the "and next" label on the Next button while the summary page's continue box is
        /// checked, and the finish label when it is not.
        /// </summary>
        private void mSummaryPg_ContinueChecked(bool bChecked)
        {
            if (bChecked)
            {
                btnNext.Text = Resource.GetString("AddNetworkingWizard.AddEthernetVSwitchWizard.AndNext");
            }
            else
            {
                btnNext.Text = Resource.GetString("VCWz.WizardFinishPage.TocEntry");
            }
        }
    }
}
