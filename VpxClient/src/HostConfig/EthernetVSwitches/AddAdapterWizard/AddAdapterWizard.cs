/*
 * Adds physical network adapters to a virtual switch through a three-page wizard. Each page
 * receives this wizard, and the public setters for pNicArr, Adapters and PgUpdates carry the
 * selections into the finish step; the full constructor starts each as an empty collection. On
 * finish, the selected adapters are first detached from the bridges and teaming orders of every
 * switch that uses them. After that, the queued switch and port group specs are sent to the host
 * network system in list order. Any exception raised during finish is shown in an error dialog.
 */
using System;
using System.ComponentModel;
using System.Collections;

using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using Vmomi.Host;
using System.Windows.Forms;

namespace VpxClient.HostConfig.EthernetVSwitches.AddAdapterWizard {
    /// <summary>
    /// Builds on TocWizard, which supplies mPages, the DoFinish step and the designer controls such
    /// as mGrayText.
    /// </summary>
    public class AddAdapterWizard : VpxClient.TocWizard.TocWizard {
        protected SelectNetworkAdapter mSelectNetworkAdapter;
        protected SelectNicOrder mSelectNicOrder;
        protected SummaryPg mSummaryPg;
        /// <summary>
        /// Every switch on the host; both passes of RemoveNicFromVSwitch walk this array.
        /// </summary>
        private VirtualSwitchArray mvSwitches;
        /// <summary>
        /// The target switch, passed only to the adapter-selection page.
        /// </summary>
        private VirtualSwitch mvSwitch;
        private Vmomi.Host.NetworkSystem mNetworkSystem;
        private Vmomi.Host.PhysicalNicArray mPhysicalNics;
        /// <summary>
        /// Adapters whose device names are removed from existing switches at finish.
        /// </summary>
        private Vmomi.Host.PhysicalNicArray mPnicArr;
        /// <summary>
        /// Only ConsoleVnic is read here, by the guard that protects the console's uplink.
        /// </summary>
        private NetworkInfo mNetworkInfo;
        /// <summary>
        /// Holds VirtualSwitch or PortGroup objects for UpdatePg to apply; entries of any other
        /// type are ignored.
        /// </summary>
        private ArrayList mPgUpdates;
        /// <summary>
        /// Compared with Contains against a switch's single uplink device name, so the entries must
        /// equal those device names.
        /// </summary>
        private ArrayList mAdapters;
        public VirtualSwitchArray vSwitches {
            get {
                return mvSwitches;
            }
        }
        public Vmomi.Host.NetworkSystem NetworkSys {
            get {
                return  mNetworkSystem;
            }
        }
        public VirtualSwitch vSwitch {
            get {
                return mvSwitch;
            }
        }
        public Vmomi.Host.PhysicalNicArray PhysicalNics {
            get {
                return mPhysicalNics;
            }
        }
        public Vmomi.Host.PhysicalNicArray pNicArr {
            get {
                return mPnicArr;
            }
            set {
                mPnicArr = value;
            }
        }
        public NetworkInfo NetworkInfo {
            get {
                return mNetworkInfo;
            }
        }
        /// <summary>
        /// Write-only, and assigning it replaces the empty list created by the constructor.
        /// </summary>
        public ArrayList PgUpdates {
            set {
                mPgUpdates = value;
            }
        }
        public ArrayList Adapters {
            get {
                return mAdapters;
            }
            set {
                mAdapters = value;
            }
        }
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Leaves the host data, collections and pages unset, so this form is fit only for the
        /// designer.
        /// </summary>
        public AddAdapterWizard() {
            //
            // Required for Windows form designer support.
            //
            InitializeComponent();
        }
        /// <summary>
        /// The fields must be assigned before the pages are built, because the first page takes the
        /// host data as arguments.
        /// </summary>
        public AddAdapterWizard(Vmomi.Host.NetworkSystem networkSystem, VirtualSwitchArray vSwitches, VirtualSwitch vSwitch, Vmomi.Host.PhysicalNicArray pnics, NetworkInfo networkInfo) {
            //
            // Required for Windows form designer support.
            //
            InitializeComponent();
            mGrayText.Text = string.Empty;

            mNetworkSystem = networkSystem;
                        mvSwitches = vSwitches;
            mvSwitch = vSwitch;
            mPhysicalNics = pnics;
            mNetworkInfo = networkInfo;
            // With the collections left empty, finish sends nothing: the guard's Contains fails,
            // no adapter matches, and UpdatePg does no loop passes.
            mPgUpdates = new ArrayList();
            mPnicArr = new PhysicalNicArray();
            mAdapters = new ArrayList();

            // Only the first page gets the host data directly; the other two read what they need
            // from this wizard.
            mSelectNetworkAdapter = new SelectNetworkAdapter(this, mNetworkSystem, mvSwitches, mvSwitch, mPhysicalNics);
            mSelectNicOrder = new SelectNicOrder(this);
            mSummaryPg = new SummaryPg(this);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        public override void AddPages() {
            mPages.AddPage(mSelectNetworkAdapter);
            mPages.AddPage(mSelectNicOrder);
            mPages.AddPage(mSummaryPg);
            // Initialize runs after all three pages are added. The pages appear in the order
            // added.
            mPages.Initialize();
        }
        /// <summary>
        /// Updates already sent before an exception stay on the host, because nothing here undoes
        /// them.
        /// </summary>
        public override void DoFinish() {
            try {
                // Port group changes are applied only after the adapters are detached.
                // base.DoFinish does not run when the removal is refused.
                if(RemoveNicFromVSwitch()) {
                    UpdatePg();
                    base.DoFinish();
                }
            } catch(Exception e) {
                // When this dialog is shown, base.DoFinish has been skipped.
                Dialogs.ShowException(e, Resource.GetString("AddAdapterWizard.AddAdapterWizard.AddAdapter"));
            }
        }

        /// <summary>
        /// For example, a list holding PortGroup "A" and then VirtualSwitch "vSwitch1" produces
        /// UpdatePortGroup("A", ...) followed by UpdateVirtualSwitch("vSwitch1", ...).
        /// </summary>
        private void UpdatePg() {
            for (int i = 0; i < mPgUpdates.Count; i++) {
                // Exact type comparison, so subclasses and any other entry types are skipped.
                // Entries are applied in list order.
                if (mPgUpdates[i].GetType() == typeof(Vmomi.Host.VirtualSwitch)) {
                    // A switch is keyed by its Name, while a port group is keyed by Spec.Name.
                    mNetworkSystem.UpdateVirtualSwitch(((VirtualSwitch)mPgUpdates[i]).Name, ((VirtualSwitch)mPgUpdates[i]).Spec);
                } else if (mPgUpdates[i].GetType() == typeof(Vmomi.Host.PortGroup)) {
                    mNetworkSystem.UpdatePortGroup(((Vmomi.Host.PortGroup)mPgUpdates[i]).Spec.Name, ((Vmomi.Host.PortGroup)mPgUpdates[i]).Spec);
                }
            }
        }

        //clear out the selected nics from the bridge of the vswitches currently using them
        private bool RemoveNicFromVSwitch() {
            VirtualSwitch.Specification oVswitchSpec;
            VirtualSwitch.BondBridge oBondBridge;
            
            foreach (VirtualSwitch vSwitch in mvSwitches) {
                // Refuse when this switch's only uplink is among the selected adapters and it
                // carries the console vnic's port group, since detaching it would cut the console
                // off. The check runs only when there is exactly one console vnic. No switch
                // has been updated yet when this returns false.
                if (vSwitch.Pnic.Count == 1 && mAdapters.Contains(vSwitch.Pnic[0].Device) && mNetworkInfo.ConsoleVnic.Count == 1) {
                    // The console vnic is tied to its switch by matching this port group's spec
                    // name to the vnic's Portgroup value.
                    foreach (PortGroup oPg in vSwitch.Portgroup) {
                        if (oPg.Spec.Name == mNetworkInfo.ConsoleVnic[0].Portgroup) {
                            // The switch name is supplied as both format arguments.
                            Dialogs.ShowError(string.Format(Resource.GetString("AddAdapterWizard.AddAdapterWizard.TheVSwitch"), vSwitch.Name, vSwitch.Name)
                            , Resource.GetString("Common.Util.Error"));
                            return false;
                        }
                    }                 
                }
            }

            foreach (VirtualSwitch vSwitch in mvSwitches) {
                // Removal matches on the device name from mPnicArr, while the guard above checks
                // mAdapters.
                foreach (PhysicalNic paramNic in vSwitch.Pnic) {
                    // Every adapter on the switch is compared with every selected adapter, so the
                    // cost is the product of the two counts.
                    foreach (PhysicalNic pnic in mPnicArr) {
                        if (paramNic.Device == pnic.Device) {
                            oVswitchSpec = vSwitch.Spec;
                            // The steps below handle only these two bridge kinds; any other kind
                            // falls into the null-bridge branch.
                            VpxDebug.Assert(oVswitchSpec.Bridge is VirtualSwitch.BondBridge || oVswitchSpec.Bridge is VirtualSwitch.SimpleBridge);
                            oBondBridge = oVswitchSpec.Bridge as VirtualSwitch.BondBridge;
                            if (oBondBridge != null) {
                                // For example, removing "b" from a bond holding ["a","b"] leaves
                                // ["a"] and keeps the bridge. A later removal of "a" leaves a
                                // count of zero, and the bridge is then set to null.
                                oBondBridge.NicDevice.Remove(paramNic.Device);
                            }
                            // A bond bridge left with no adapters is cleared rather than sent
                            // empty, and so is a simple bridge, which held only this adapter.
                            if (oBondBridge == null || oBondBridge.NicDevice.Count == 0) {
                                oVswitchSpec.Bridge = null;
                            }
                            // An adapter is removed from the active list if it is there, otherwise
                            // from the standby list, never from both.
                            if(oVswitchSpec.Policy.NicTeaming.NicOrder != null && oVswitchSpec.Policy.NicTeaming.NicOrder.ActiveNic != null && oVswitchSpec.Policy.NicTeaming.NicOrder.ActiveNic.Contains(paramNic.Device)) {
                                oVswitchSpec.Policy.NicTeaming.NicOrder.ActiveNic.Remove(paramNic.Device);
                            } else if (oVswitchSpec.Policy.NicTeaming.NicOrder != null && oVswitchSpec.Policy.NicTeaming.NicOrder.StandbyNic != null && oVswitchSpec.Policy.NicTeaming.NicOrder.StandbyNic.Contains(paramNic.Device)) {
                                oVswitchSpec.Policy.NicTeaming.NicOrder.StandbyNic.Remove(paramNic.Device);
                            }
                            // Empty lists are set to null before the test below, so a NicOrder
                            // left with no active and no standby adapters is dropped entirely.
                            if(oVswitchSpec.Policy.NicTeaming.NicOrder != null && oVswitchSpec.Policy.NicTeaming.NicOrder.ActiveNic != null && oVswitchSpec.Policy.NicTeaming.NicOrder.ActiveNic.Count == 0) {
                                oVswitchSpec.Policy.NicTeaming.NicOrder.ActiveNic = null;
                            }
                            if(oVswitchSpec.Policy.NicTeaming.NicOrder != null && oVswitchSpec.Policy.NicTeaming.NicOrder.StandbyNic != null && oVswitchSpec.Policy.NicTeaming.NicOrder.StandbyNic.Count == 0) {
                                oVswitchSpec.Policy.NicTeaming.NicOrder.StandbyNic = null;
                            }
                            if(oVswitchSpec.Policy.NicTeaming.NicOrder != null && oVswitchSpec.Policy.NicTeaming.NicOrder.ActiveNic == null && oVswitchSpec.Policy.NicTeaming.NicOrder.StandbyNic == null) {
                                oVswitchSpec.Policy.NicTeaming.NicOrder = null;
                            }
                            // One update is sent per matching adapter, so a switch holding two
                            // selected adapters is updated twice.
                            mNetworkSystem.UpdateVirtualSwitch(vSwitch.Name, oVswitchSpec);
                        }
                    }
                }
            }
            // Reached once every matching adapter has been detached and each of those switches has
            // been updated.
            return true;
        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AddAdapterWizard));
            this.pnlHeading.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // picWatermark
            // 
            this.picWatermark.Location = ((System.Drawing.Point)(resources.GetObject("picWatermark.Location")));
            this.picWatermark.Name = "picWatermark";
            this.picWatermark.Size = ((System.Drawing.Size)(resources.GetObject("picWatermark.Size")));
            // 
            // tocTOC
            // 
            this.tocTOC.Location = ((System.Drawing.Point)(resources.GetObject("tocTOC.Location")));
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
            this.lblTitle.Location = ((System.Drawing.Point)(resources.GetObject("lblTitle.Location")));
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = ((System.Drawing.Size)(resources.GetObject("lblTitle.Size")));
            // 
            // lblSubtitle
            // 
            this.lblSubtitle.Location = ((System.Drawing.Point)(resources.GetObject("lblSubtitle.Location")));
            this.lblSubtitle.Name = "lblSubtitle";
            this.lblSubtitle.Size = ((System.Drawing.Size)(resources.GetObject("lblSubtitle.Size")));
            // 
            // mGrayText
            // 
            this.mGrayText.Location = ((System.Drawing.Point)(resources.GetObject("mGrayText.Location")));
            this.mGrayText.Name = "mGrayText";
            this.mGrayText.Size = ((System.Drawing.Size)(resources.GetObject("mGrayText.Size")));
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
            this.btnBack.Size = ((System.Drawing.Size)(resources.GetObject("btnBack.Size")));
            // 
            // btnNext
            // 
            this.btnNext.Location = ((System.Drawing.Point)(resources.GetObject("btnNext.Location")));
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = ((System.Drawing.Size)(resources.GetObject("btnNext.Size")));
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = ((System.Drawing.Point)(resources.GetObject("BtnCancel.Location")));
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = ((System.Drawing.Size)(resources.GetObject("BtnCancel.Size")));
            // 
            // pnlPage
            // 
            this.pnlPage.Location = ((System.Drawing.Point)(resources.GetObject("pnlPage.Location")));
            this.pnlPage.Name = "pnlPage";
            this.pnlPage.Size = ((System.Drawing.Size)(resources.GetObject("pnlPage.Size")));
            // 
            // AddAdapterWizard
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
            this.Name = "AddAdapterWizard";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.pnlHeading.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
