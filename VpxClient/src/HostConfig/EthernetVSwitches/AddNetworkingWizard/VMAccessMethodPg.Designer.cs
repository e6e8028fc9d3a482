namespace VpxClient.HostConfig.EthernetVSwitches.AddNetworkingWizard
{
    public class VMAccessMethodPg : VpxClient.TocWizard.TocWzPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VMAccessMethodPg));
            this.staticInfo = new System.Windows.Forms.Label();
            this.mTopPanel = new System.Windows.Forms.Panel();
            this.mBottomPanel = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.mAccessMethodPanel = new System.Windows.Forms.Panel();
            this.mTopPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // staticInfo
            // 
            resources.ApplyResources(this.staticInfo, "staticInfo");
            this.staticInfo.Name = "staticInfo";
            // 
            // mTopPanel
            // 
            resources.ApplyResources(this.mTopPanel, "mTopPanel");
            this.mTopPanel.Controls.Add(this.mBottomPanel);
            this.mTopPanel.Controls.Add(this.splitter1);
            this.mTopPanel.Controls.Add(this.mAccessMethodPanel);
            this.mTopPanel.Controls.Add(this.staticInfo);
            this.mTopPanel.DockPadding.Top = 32;
            this.mTopPanel.Name = "mTopPanel";
            // 
            // mBottomPanel
            // 
            resources.ApplyResources(this.mBottomPanel, "mBottomPanel");
            this.mBottomPanel.Name = "mBottomPanel";
            // 
            // splitter1
            // 
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            // 
            // mAccessMethodPanel
            // 
            this.mAccessMethodPanel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.mAccessMethodPanel, "mAccessMethodPanel");
            this.mAccessMethodPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mAccessMethodPanel.Name = "mAccessMethodPanel";
            // 
            // VMAccessMethodPg
            // 
            this.Controls.Add(this.mTopPanel);
            resources.ApplyResources(this, "$this");
            this.Name = "VMAccessMethodPg";
            this.mTopPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label staticInfo;
        private System.Collections.ArrayList mSelectorList;
        private System.Collections.ArrayList mSwitches;
        private System.Collections.ArrayList mPnicsInUse;
        private System.Windows.Forms.Panel mTopPanel;

        public VMAccessMethodPg(VpxClient.TocWizard.TocWizard parent, VpxClient.HostConfig.EthernetVSwitches.Util.PortGroupType type) : base(parent)
        {
            InitializeComponent();

            mTitle = VpxClient.Common.Localization.Resource.GetString("AddEthernetVSwitch.VMAccessMethodPg.Title");
            mSubtitle = VpxClient.Common.Localization.Resource.GetString("AddEthernetVSwitch.VMAccessMethodPg.SubTitle");
            mTocEntry = VpxClient.Common.Localization.Resource.GetString("AddEthernetVSwitch.VMAccessMethodPg.TOCentry");
            mParent = (VpxClient.HostConfig.EthernetVSwitches.AddNetworkingWizard.AddEthernetVSwitchWizard)parent;
            mGroupDepth = 0;
            mSelectorList = new System.Collections.ArrayList();
            mSwitches = new System.Collections.ArrayList();
            mPnicsInUse = new System.Collections.ArrayList();
            mCurrentSelection = null;
        }

        public bool IsFirstActive
        {
            get
            {
                return mIsFirstActive;
            }
            set
            {
                mIsFirstActive = value;
            }
        }

        public string NewTitle
        {
            set
            {
                mTitle = value;
            }
        }

        public string NewSubtitle
        {
            set
            {
                mSubtitle = value;
            }
        }

        public System.Collections.ArrayList PnicsInUse
        {
            get
            {
                return mPnicsInUse;
            }
        }

        private System.Windows.Forms.Panel mAccessMethodPanel;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel mBottomPanel;
        private PreviewControl mPreviewControl;
        private VSwitchControl mCurrentVSwitchControl;
        private bool mIsFirstActive = true;
        private AccessMethodSelector mCurrentSelection;
        private VpxClient.HostConfig.EthernetVSwitches.AddNetworkingWizard.AddEthernetVSwitchWizard mParent;

        public override void OnActivate()
        {
            mPreviewControl = mParent.Preview;
            if (mIsFirstActive)
            {
                mIsFirstActive = false;

                mAccessMethodPanel.Controls.Clear();
                mSelectorList.Clear();
                mParent.Preview.ClearAll();

                AccessMethodSelector selector = InsertSelector(null); // "Create New Switch Option"
                mCurrentSelection = selector;

                foreach (Vmomi.Host.VirtualSwitch.Config vswitchConfigPerSwitch in mParent.NetworkConfig.Vswitch)
                {
                    // We don't add the new switch because that's handled by the "create switch option"
                    if (mParent.NewVSwitch == null || vswitchConfigPerSwitch.Name != mParent.NewVSwitch.Name)
                        InsertSelector(vswitchConfigPerSwitch);
                }


                // and lay them out
                int tabIndex = 1;
                int pos = 0;
                foreach (AccessMethodSelector newSelector in mSelectorList)
                {
                    newSelector.Location = new System.Drawing.Point(newSelector.Location.X, newSelector.Location.Y + pos);
                    pos += newSelector.Height + 2;
                    tabIndex = newSelector.SetTabIndexes(tabIndex);
                    newSelector.MoveToParent(mAccessMethodPanel);
                }
                selector.DoSelected(true);

                // check the first adapter so next button will always enabled
                if (selector.AdapterCheckboxes.Count > 0)
                    ((System.Windows.Forms.CheckBox)(selector.AdapterCheckboxes[0])).Checked = true;
            }

            mPreviewControl.TabStop = false;
            this.mBottomPanel.Controls.Add(mPreviewControl);

            mParent.NextEnabled = mCurrentSelection != null;
            if (mCurrentSelection != null)
                mCurrentSelection.DoSelected (true);

            switch (mParent.Type)
            {
                case VpxClient.HostConfig.EthernetVSwitches.Util.PortGroupType.VirtualMachine:
                    mTitle = VpxClient.Common.Localization.Resource.GetString("AddEthernetVSwitch.VMAccessMethodPg.Title");
                    mSubtitle = VpxClient.Common.Localization.Resource.GetString("AddEthernetVSwitch.VMAccessMethodPg.SubTitle");
                    break;
                case VpxClient.HostConfig.EthernetVSwitches.Util.PortGroupType.vMotion:
                    mTitle = VpxClient.Common.Localization.Resource.GetString("AddEthernetVSwitch.VMotionAccessMethodPg.Title");
                    mSubtitle = VpxClient.Common.Localization.Resource.GetString("AddEthernetVSwitch.VMotionAccessMethodPg.SubTitle");
                    break;
                case VpxClient.HostConfig.EthernetVSwitches.Util.PortGroupType.ServiceConsole:
                    mTitle = VpxClient.Common.Localization.Resource.GetString("AddEthernetVSwitch.ServiceConsoleAccessMethodPg.Title");
                    mSubtitle = VpxClient.Common.Localization.Resource.GetString("AddEthernetVSwitch.ServiceConsoleAccessMethodPg.SubTitle");
                    break;
            } // end of switch
        }


        // creates/adds another selector to our list of choices
        protected AccessMethodSelector InsertSelector(Vmomi.Host.VirtualSwitch.Config vSwitchConfig)
        {
            VirtualInfrastructure.StringArray nicSet = new VirtualInfrastructure.StringArray();
            foreach (Vmomi.Host.PhysicalNic nicInfo in mParent.NetworkInfo.Pnic)
            {
                nicSet.Append(nicInfo.Device);
            }
            Vmomi.Host.PhysicalNic.NetworkHintArray nicHints = mParent.NetworkSystem.QueryNetworkHint(nicSet);
            AccessMethodSelector newSelector = null;
            try
            {
                // create a new selector
                newSelector = new AccessMethodSelector();
                newSelector.AdapterSelected += new AccessMethodSelector.AdapterSelectedEventHandler(OnAdapterSelected);
                newSelector.MethodSelected += new AccessMethodSelector.MethodSelectedEventHandler(selector_MethodSelected);

                // scan existing vswitch and find out if the given pnic is in use by that vswitch.
                if (vSwitchConfig != null)
                {
                    newSelector.Category = VpxClient.Common.Localization.Resource.GetString("AddNetworkingWizard.VMAccessMethodPg.Use") +
                                           // space
                                           " " + vSwitchConfig.Name;
                    newSelector.Type = AccessMethodSelector.SelectorType.vSwitch;
                    newSelector.Tag = vSwitchConfig;
                    mSelectorList.Add(newSelector);

                    {
                        Vmomi.Host.VirtualSwitch.Bridge bridge = vSwitchConfig.Spec.Bridge;
                        if (bridge is Vmomi.Host.VirtualSwitch.SimpleBridge)
                        {
                            // find out the speed and duplex if the pnic is currently connected
                            string speed = "";
                            string duplex = "";
                            string hints = "";
                            foreach (Vmomi.Host.PhysicalNic nic in mParent.NetworkInfo.Pnic)
                            {
                                if (((Vmomi.Host.VirtualSwitch.SimpleBridge)bridge).NicDevice == nic.Device)
                                {
                                    hints = Util.GetNetworkHints(nic, nicHints);
                                    break;
                                }
                            }
                            GetNicInfo(((Vmomi.Host.VirtualSwitch.SimpleBridge)bridge).NicDevice, ref speed, ref duplex);

                            newSelector.AddItem(((Vmomi.Host.VirtualSwitch.SimpleBridge)bridge).NicDevice, speed, duplex, hints, VSwitchControl.ConnectionState.Connected, false, false);
                        }
                        else if (bridge is Vmomi.Host.VirtualSwitch.BondBridge)
                        {

                            foreach (string nicId in ((Vmomi.Host.VirtualSwitch.BondBridge)bridge).NicDevice)
                            {
                                string speed = "";
                                string duplex = "";
                                string hints = "";
                                GetNicInfo(nicId, ref speed, ref duplex);
                                foreach (Vmomi.Host.PhysicalNic nic in mParent.NetworkInfo.Pnic)
                                {
                                    if (nicId == nic.Device)
                                    {
                                        hints = Util.GetNetworkHints(nic, nicHints);
                                        break;
                                    }
                                }
                                newSelector.AddItem(nicId, speed, duplex, hints, VSwitchControl.ConnectionState.Connected, false, false);
                            }
                        }
                    }
                }
                else // create a selector for a new vswitch.
                {
                    newSelector.Category = VpxClient.Common.Localization.Resource.GetString("AddNetworkingWizard.VMAccessMethodPg.CreatevSwitch");
                    newSelector.Type = AccessMethodSelector.SelectorType.NetworkAdapter;

                    Vmomi.Host.VirtualSwitch.Config vSwitch;
                    if (mParent.NewVSwitch == null)
                    {
                        vSwitch = Vmomi.Host.VirtualSwitch.Config.NewInstance ();
                        vSwitch.Spec = Vmomi.Host.VirtualSwitch.Specification.NewInstance ();
                        vSwitch.Spec.Policy = null;

                        // we should give names without any conflicting existing vswitches
                        System.Collections.ArrayList currNames = new System.Collections.ArrayList();
                        foreach (Vmomi.Host.VirtualSwitch.Config config in mParent.NetworkConfig.Vswitch)
                        {
                            currNames.Add(config.Name);
                        }
                        string newName = "";
                        int iter = 0;
                        // start from 0.
                        while (true)
                        {
                            newName = string.Format(VpxClient.Common.Localization.Resource.GetString("Common.Util.vSwitchParam"), iter);
                            if (currNames.Contains(newName) == false)
                                break;
                            iter ++;
                        }

                        vSwitch.Spec.NumPorts = 64;
                        vSwitch.ChangeOperation = "add";
                        vSwitch.Name = newName;
                    }
                    else vSwitch = mParent.NewVSwitch;

                    newSelector.Tag = vSwitch;
                    mSelectorList.Add(newSelector);

                    // find out the pnics in use by other switches
                    foreach (Vmomi.Host.VirtualSwitch.Config config in mParent.NetworkConfig.Vswitch)
                    {
                        if (config.ChangeOperation != "add")
                        {
                            Vmomi.Host.VirtualSwitch.Bridge bridge;
                            bridge = config.Spec.Bridge;
                            if (bridge is Vmomi.Host.VirtualSwitch.SimpleBridge)
                            {
                                mPnicsInUse.Add(((Vmomi.Host.VirtualSwitch.SimpleBridge)bridge).NicDevice);
                            }
                            else if (bridge is Vmomi.Host.VirtualSwitch.BondBridge)
                            {
                                foreach (string nic in ((Vmomi.Host.VirtualSwitch.BondBridge)bridge).NicDevice)
                                {
                                    mPnicsInUse.Add(nic);
                                }
                            }
                        }
                    }

                    // add all the unused pnics to the new selector
                    foreach (Vmomi.Host.PhysicalNic.Config nicConfig in mParent.NetworkConfig.Pnic)
                    {
                        if (mPnicsInUse.Contains(nicConfig.Device) == false)
                        {
                            string speed = "";
                            string duplex = "";
                            string hints = "";
                            foreach (Vmomi.Host.PhysicalNic nic in mParent.NetworkInfo.Pnic)
                            {
                                if (nicConfig.Device == nic.Device)
                                {
                                    hints = Util.GetNetworkHints(nic, nicHints);
                                    break;
                                }
                            }
                            GetNicInfo(nicConfig.Device, ref speed, ref duplex);
                            newSelector.AddItem(nicConfig.Device, speed, duplex, hints, VSwitchControl.ConnectionState.Disconnected, false, true);
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                e.ToString();
            }

            return newSelector;
        }

        private void GetNicInfo(string nicId, ref string speed, ref string duplex)
        {
            foreach (Vmomi.Host.PhysicalNic nic in mParent.NetworkInfo.Pnic)
            {
                if (nic.Device == nicId)
                {
                    if (nic.LinkSpeed != null)
                    {
                        speed = System.Convert.ToString(nic.LinkSpeed.SpeedMb);
                        duplex = nic.LinkSpeed.Duplex ?
                            VpxClient.Common.Localization.Resource.GetString("AddNetworkingWizard.VMAccessMethodPg.FullParams") :
                            VpxClient.Common.Localization.Resource.GetString("AddNetworkingWizard.VMAccessMethodPg.HalfParams");
                    }
                    else
                    {
                        speed = "";
                        duplex = "";
                    }
                    return;
                }
            }
        }

        public override VpxClient.TocWizard.TocWizard.PageValidationResult ValidateData()
        {
            this.mBottomPanel.Controls.Remove(mPreviewControl);
            this.mParent.SwitchControls.Add(mCurrentVSwitchControl);

            return base.ValidateData();
        }

        public override void AddSummaryItems(System.Windows.Forms.ListView list)
        {
            mSummaryOption = VpxClient.Common.Localization.Resource.GetString("AddEthernetVSwitch.Summary.VMAccessMethod");
            base.AddSummaryItems (list);
        }

        private void selector_MethodSelected(object sender, System.EventArgs e)
        {
            mParent.NextEnabled = true;
            this.mPreviewControl.ClearAll();

            mParent.NewVSwitch = null;

            AccessMethodSelector selector = (AccessMethodSelector)sender;
            if (selector.Type == AccessMethodSelector.SelectorType.NetworkAdapter)  // if its the "create new vswitch option", grab a hold of the new vswitch
            {
                mParent.NewVSwitch = (Vmomi.Host.VirtualSwitch.Config)selector.Tag;
                bool alreadyInList = false;
                foreach (Vmomi.Host.VirtualSwitch.Config config in mParent.NetworkConfig.Vswitch)
                {
                    if (config == mParent.NewVSwitch)
                        alreadyInList = true;
                }
                if (!alreadyInList)
                    mParent.NetworkConfig.Vswitch.Insert(0, mParent.NewVSwitch);  // add it to the beginning of the list so that is the default selector
                mPreviewControl.IsNew = true;
            }
            mParent.VSwitchId = ((Vmomi.Host.VirtualSwitch.Config)selector.Tag).Name;
            mParent.NewPortGroup.Spec.VswitchName = mParent.VSwitchId;

            mCurrentVSwitchControl = mPreviewControl.AddSwitch(mParent.Type, mParent.VSwitchId);
            mPreviewControl.IsNew = false;

            // Unselect other switches, if any
            if (mCurrentSelection != selector)
            {
                foreach (AccessMethodSelector select in mSelectorList)
                {
                    if (select != selector)
                        select.DoSelected(false);
                }
                this.mCurrentSelection = selector;
            }
            mParent.NextEnabled = mCurrentSelection != null;
        }//selected.



        private void OnAdapterSelected(object sender, AccessMethodSelector.AdapterSelectedEventArgs e)
        {
            // We forget about hints and just set every checked pnic to the selected bridge spec
            try
            {
                Vmomi.Host.VirtualSwitch.Config currSwitch = (Vmomi.Host.VirtualSwitch.Config)mCurrentSelection.Tag;
                if (currSwitch == null)
                    return;

                // Pull selected pnics
                System.Collections.ArrayList selectedPnics = new System.Collections.ArrayList();
                foreach (System.Windows.Forms.CheckBox rb in mCurrentSelection.AdapterCheckboxes)
                {
                    if (rb.Checked)
                        selectedPnics.Add(((VpxClient.HostConfig.EthernetVSwitches.AddNetworkingWizard.AccessMethodItem)(rb.Tag)).Name);
                }

                currSwitch.Spec.Bridge = null;

                // Create the new bridge
                Vmomi.Host.VirtualSwitch.BondBridge bridge = new Vmomi.Host.VirtualSwitch.BondBridge();
                bridge.NicDevice = new VirtualInfrastructure.StringArray();

                foreach (string pnic in selectedPnics)
                    bridge.NicDevice.Append(pnic);

                currSwitch.Spec.Bridge = bridge;

                // might be a bit heavy handed at this point, but refreshing the entire preview is necessary in an existing vcSwitch
                mPreviewControl.RefreshDiagram();
                mPreviewControl.CurrentSwitch.Invalidate();
            }
            catch (System.Exception) { }
        }
    }
}
