/*
 * Host DNS and default-gateway settings are edited here and written back to a host through its
 * network system. A caller constructs the dialog and may call DefaultToGatewayTab. It then calls
 * Init, which stores the network system and three config objects, fills the gateway-device list in
 * InitDevice and the controls in RefreshForm, and only then attaches the change handlers that set
 * the dirty flags. ApplyChanges, an override of the base form, validates and sends each dirty
 * group in a fixed order: DNS, console gateway, kernel gateway, then gateway device. On any
 * validation failure or exception it sets DialogResult to None so the dialog stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common;
using VpxClient.Common.Util;
using VpxClient.Common.Localization;

namespace VpxClient.HostConfig
{
   using Vmomi.Host;

	/// <summary>
	/// Dialog that edits host DNS settings and the console and kernel default gateways. Each group
	/// is sent to the host only when its dirty bit was set by a user change.
	/// </summary>
	public class FormDNSConfig : FormPropertiesBase
	{
		// Dialog controls
		private System.Windows.Forms.GroupBox HostIDGroupBox;
		private System.Windows.Forms.Label staticName;
		private System.Windows.Forms.Label staticDomain;
		private System.Windows.Forms.RadioButton mAutoDNSRadioButton;
		private System.Windows.Forms.GroupBox mFixedAddressGroupBox;
		private System.Windows.Forms.RadioButton mFixedDNSRadioButton;
		private System.Windows.Forms.Label staticPreferred;
		private System.Windows.Forms.Label staticAlternate;
		private System.Windows.Forms.GroupBox DomainsGroupBox;
		private System.Windows.Forms.Label staticExample;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Lists only console adapters whose IP spec uses DHCP. It is filled in RefreshForm and
		/// read in ApplyChanges only when the DHCP button is checked.
		/// </summary>
		private System.Windows.Forms.ComboBox mComboboxVnicId;
		private System.Windows.Forms.TabPage mTabDNS;
		private System.Windows.Forms.TabPage mTabGateways;
		private EvteTo.CustomControls.IPAddressEdit mIpEditConsoleGateway;
		private System.Windows.Forms.Label staticDefaultGateway;
		private System.Windows.Forms.GroupBox groupBox2;
		private EvteTo.CustomControls.IPAddressEdit mIpEditVmkGateway;
		private System.Windows.Forms.Label mLabelConsoleVnic;

		// Data objects
		private Vmomi.Host.NetworkSystem     mNetworkSystem;
		private EvteTo.CustomControls.IPAddressEdit mIpEditDNS1;
		private EvteTo.CustomControls.IPAddressEdit mIpEditDNS2;
		/// <summary>
		/// The one config object that ApplyChanges edits in place. Host name, domain, DHCP mode,
		/// addresses and search domains are written into it before UpdateDnsConfig sends it.
		/// </summary>
		private Vmomi.Host.DnsConfig     mDnsConfig;
		/// <summary>
		/// Used only to show the current gateway and pick the initial device entry. ApplyChanges
		/// builds a fresh route config for the gateway update and re-reads the host config for the
		/// device update, so this object is never sent back.
		/// </summary>
		private Vmomi.Host.IpRouteConfig mConsoleRouteConfig;
		private Vmomi.Host.IpRouteConfig mHostRouteConfig;

		// Controls
		private System.Windows.Forms.TabControl mTabControl;
		private System.Windows.Forms.Label mGatewayDev;
		/// <summary>
		/// Entry 0 is the localized Auto item and the remaining entries are console adapter device
		/// names, in the order the host reports them.
		/// </summary>
		private System.Windows.Forms.ComboBox mGatewayDevComboBox;
		private EvteTo.CustomControls.ValidatingTextBox mTextHostname;
		private RestartWarning mRestartWarning;
		private System.Windows.Forms.GroupBox mVMkernelGrpBox;
		private System.Windows.Forms.Label mVmKernelStaticlbl;
		private EvteTo.CustomControls.ValidatingTextBox mTextSearchDomains;
		private EvteTo.CustomControls.ValidatingTextBox mTextDomain;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#region Data variables
		/// <summary>
		/// Set by DefaultToGatewayTab and read once, at the end of RefreshForm.
		/// </summary>
		private bool bShowGatewayTabFirst = false;

		// Dirty bits
		private bool bDNSDirty              = false;
		/// <summary>
		/// Set by the IpAddressChanged handler attached at the end of Init. Any address change,
		/// even back to the shown value, makes ApplyChanges resend this route.
		/// </summary>
		private bool mServiceConsoleGatewayDirty = false;
		private bool mVMkernelGatewayDirty  = false;
		/// <summary>
		/// The handler that sets this is wired in the designer, so the SelectedIndex assignments in
		/// InitDevice can already set it during Init. ApplyChanges then resends the device whenever
		/// an entry is selected.
		/// </summary>
		private bool mDevDirty  = false;
		#endregion

        /// <summary>
        /// The designer must run first because every control field is null until
        /// InitializeComponent creates it.
        /// </summary>
        public FormDNSConfig() {
            // Required designer method.
            InitializeComponent();

            // Set default regular expression.
            mTextHostname.FinalFormat = RegularExpression.HOST_NAME_REGEX;
            // The designer sets FinalFormat to an empty string, so the patterns must be assigned
            // after InitializeComponent.
            mTextDomain.FinalFormat = RegularExpression.DOMAIN_NAME_REGEX;
            mTextSearchDomains.FinalFormat = RegularExpression.DOMAIN_NAME_MULTIPLE_REGEX;

            // Set the dialog's position on the screen
            Dialogs.SetDialogDisplayParams(this);
        }

        // Initialization routine
        public void Init(Vmomi.Host.NetworkSystem networkSystem) {
            // Reads the current DNS, console route and kernel route configs from the host and
            // edits those.
            Init(networkSystem,
                 networkSystem.GetDnsConfig(),
                 networkSystem.GetConsoleIpRouteConfig(),
                 networkSystem.GetIpRouteConfig());
        }

        /// <summary>
        /// The passed config objects are edited in place and sent back on apply.
        /// </summary>
        public void Init(Vmomi.Host.NetworkSystem networkSystem, Vmomi.Host.DnsConfig dnsConfig, Vmomi.Host.IpRouteConfig consoleRouteConfig, Vmomi.Host.IpRouteConfig hostRouteConfig) {
            // Both InitDevice and RefreshForm read these fields, so they must be assigned before
            // either call.
            mNetworkSystem      = networkSystem;
            mDnsConfig = dnsConfig;
            mConsoleRouteConfig = consoleRouteConfig;
            mHostRouteConfig    = hostRouteConfig;

            // The device list is filled before RefreshForm. Its selection handler is already
            // attached at this point, unlike the DNS and gateway handlers below.
            InitDevice();

            // RefreshForm runs before the change handlers below are attached, so filling the
            // controls from the host config leaves the DNS and gateway dirty bits false.
            RefreshForm();

            // Add notification handlers
            mTextHostname.TextChanged    += new System.EventHandler(this.DnsSettingChanged );
            mTextDomain.TextChanged      += new System.EventHandler(this.DnsSettingChanged );
            // A different adapter pick counts as a DNS change because ApplyChanges stores the
            // selected device as the DHCP adapter.
            mComboboxVnicId.SelectedIndexChanged += new System.EventHandler(this.DnsSettingChanged );
            mIpEditDNS1.IpAddressChanged += new System.EventHandler(this.DnsSettingChanged );
            mIpEditDNS2.IpAddressChanged += new System.EventHandler(this.DnsSettingChanged );
            mTextSearchDomains.TextChanged += new System.EventHandler(this.DnsSettingChanged );
            // Only the auto button is hooked. The click handlers keep the two buttons opposite, so
            // a switch in either direction changes the auto button and raises this event.
            mAutoDNSRadioButton.CheckedChanged += new EventHandler(this.DnsSettingChanged );

            // Each gateway field has its own flag, so an apply sends only the route whose address
            // was edited.
            mIpEditConsoleGateway.IpAddressChanged += new System.EventHandler(this.mIpEditConsoleGateway_IpAddressChanged);
            mIpEditVmkGateway.IpAddressChanged += new System.EventHandler(this.mIpEditVmkGateway_IpAddressChanged);

            mTextHostname.Focus();
        }

        /// <summary>
        /// The gateway tab is selected at the end of RefreshForm, so this must be called before
        /// Init to have any effect.
        /// </summary>
        public void DefaultToGatewayTab() {
            bShowGatewayTabFirst = true;
        }

        private void InitDevice() {
            mGatewayDevComboBox.Items.Clear();
            // Index 0 is reserved for Auto, and ApplyChanges maps index 0 to a null gateway
            // device. Device names therefore start at index 1.
            mGatewayDevComboBox.Items.Add(VpxClient.Common.Localization.Resource.GetString("HostConfig.FormDNSConfig.Auto"));
            // The device list comes from the live network info, while RefreshForm reads the
            // network config. The two lists are queried separately from the host.
            Vmomi.Host.NetworkInfo networkInfo = mNetworkSystem.GetNetworkInfo();
            foreach (Vmomi.Host.VirtualNic virtualNicConsoleItem in networkInfo.ConsoleVnic) {
                mGatewayDevComboBox.Items.Add(virtualNicConsoleItem.Device);
            }

            // Disable if only one VirtualNic available
            if (networkInfo.ConsoleVnic.Count == 1)
                mGatewayDevComboBox.Enabled = false;

            // A null gateway device means no device is pinned, and it is shown as the Auto entry.
            if (mConsoleRouteConfig.GatewayDevice != null) {
                int index;
                index = mGatewayDevComboBox.Items.IndexOf((string)mConsoleRouteConfig.GatewayDevice);
                // A device that is not in the list leaves no selection (index -1), and
                // ApplyChanges then skips the device update.
                if ( index != -1 ) {
                    mGatewayDevComboBox.SelectedIndex = index;
                }
            }
            else {
                mGatewayDevComboBox.SelectedIndex = 0;  // Auto
            }
        }
        protected override void RefreshForm() {
            // The DNS config's host name and domain are copied as they are. Trimming happens only
            // on apply.
            mTextHostname.Text      = mDnsConfig.HostName;
            mTextDomain.Text        = mDnsConfig.DomainName;

            // Only one button is set here; the other keeps its designer state, and
            // RefreshDNSControls follows the auto button.
            if (mDnsConfig.Dhcp) {
                mAutoDNSRadioButton.Checked  = true;
            }
            else {
                mFixedDNSRadioButton.Checked = true;
            }

            RefreshDNSControls();
            // The network config is fetched again here for the adapter list and for the
            // kernel-adapter count used further down.
            Vmomi.Host.NetworkConfig networkConfig = mNetworkSystem.GetNetworkConfig();
            foreach (Vmomi.Host.VirtualNic.Config virtualNicSpec in networkConfig.ConsoleVnic) {
                if (virtualNicSpec.Spec.Ip.Dhcp) {
                    // Only DHCP adapters are added. The one that matches the configured DHCP
                    // device becomes the selection, and a device name that matches nothing leaves
                    // the selection empty.
                    mComboboxVnicId.Items.Add(virtualNicSpec.Device);
                    if ( virtualNicSpec.Device == mDnsConfig.VirtualNicDevice ) {
                        mComboboxVnicId.SelectedItem = virtualNicSpec.Device;
                    }
                }
            }
            // With no DHCP console adapter the DHCP option cannot be chosen. If the host config
            // already has Dhcp set, that button stays checked but disabled.
            if( mComboboxVnicId.Items.Count == 0 ) {
                mAutoDNSRadioButton.Enabled = false;
            }
            else {
                // When the configured DHCP device is not among the listed adapters, the first one
                // is selected.
                if ( mComboboxVnicId.SelectedItem == null ) {
                    // Because the combo box was filled before the change handlers were attached,
                    // this default selection does not mark the DNS group dirty.
                    mComboboxVnicId.SelectedIndex = 0;
                }
            }

            // Only the first two addresses are shown. An apply with DNS changes replaces the host
            // list with at most these two.
            if ( mDnsConfig.Address.Count > 0 ) {
                mIpEditDNS1.AddressString = (string)mDnsConfig.Address[0];
            }
            if ( mDnsConfig.Address.Count > 1 ) {
                mIpEditDNS2.AddressString = (string)mDnsConfig.Address[1];
            }

            // Search domains are joined with single spaces, which matches the Split(' ') parsing
            // in ApplyChanges.
            mTextSearchDomains.Text = "";
            // Example: search domains "lab.local" and "corp.local" produce the text "lab.local
            // corp.local". The separator is added only when the text is already non-empty.
            foreach ( string itemstr in mDnsConfig.SearchDomain) {
                if ( mTextSearchDomains.Text != "")
                    mTextSearchDomains.Text += " ";
                mTextSearchDomains.Text += itemstr;
            }

            // A null gateway leaves the field at the empty address set by the designer.
            // ApplyChanges treats an empty field as no gateway.
            if ( mConsoleRouteConfig.DefaultGateway != null ) {
                mIpEditConsoleGateway.AddressString = mConsoleRouteConfig.DefaultGateway;
            }
            if ( mHostRouteConfig.DefaultGateway != null ) {
                mIpEditVmkGateway.AddressString = mHostRouteConfig.DefaultGateway;
            }

            //host VMkernel gateway control is enabled only when at least one VirtualNic configured for this host
            if (networkConfig.Vnic.Count > 0) {
                mIpEditVmkGateway.Enabled = true;
            }
            else {
                mIpEditVmkGateway.Enabled = false;
            }
            
            // This is the last step so that the tab is switched after all controls are filled.
            if ( bShowGatewayTabFirst ) {
                mTabControl.SelectedTab = mTabGateways;
            }
        }

        protected override void ApplyChanges() {
            // Any exception from a host call lands in the catch below. Updates already sent before
            // the exception stay on the host.
            try {
                //
                // Save dns-related configuration first
                //
                if ( bDNSDirty ) {
                    // The format check runs on the trimmed text, and the box is restored to the
                    // typed text on both paths. Rewriting Text fires TextChanged, but bDNSDirty is
                    // already true here.
                    string HostNameBackupText = mTextHostname.Text;
                    // Trim off beginning/ending spaces
                    mTextHostname.Text = mTextHostname.Text.Trim();
                    // FormatValid checks the text against the host-name pattern assigned in the
                    // constructor.
                    if( !mTextHostname.FormatValid() ) {
                        Dialogs.ShowError(Resource.GetString("HostConfig.FormDNSConfig.HostNameFormat"), 
                            Resource.GetString("HostConfig.FormDNSConfig.Caption"));
                        mTextHostname.Text = HostNameBackupText;
                        mTextHostname.Focus();
                        // DialogResult.None keeps the dialog open so the user can correct the
                        // field.
                        DialogResult = DialogResult.None;
                        return;
                    }
                    mTextHostname.Text = HostNameBackupText;

                    string DomainNameBackupText = mTextDomain.Text;
                    // Trim off beginning/ending spaces
                    mTextDomain.Text = mTextDomain.Text.Trim();
                    if( !mTextDomain.FormatValid() ) {
                        Dialogs.ShowError(Resource.GetString("HostConfig.FormDNSConfig.DomainNameFormat"), 
                            Resource.GetString("HostConfig.FormDNSConfig.Caption"));
                        mTextDomain.Text = DomainNameBackupText;
                        mTextDomain.Focus();
                        DialogResult = DialogResult.None;
                        return;
                    }
                    mTextDomain.Text = DomainNameBackupText;

                    // Example: typing " esx01 " stores "esx01" in the config, while the box keeps
                    // showing the typed text.
                    mDnsConfig.HostName    = mTextHostname.Text.Trim();
                    mDnsConfig.DomainName  = mTextDomain.Text.Trim();

                    if ( mAutoDNSRadioButton.Checked ) {
                        mDnsConfig.Dhcp             = true;
                        // VirtualNicDevice is written only in DHCP mode; in fixed mode the
                        // previous value is sent unchanged.
                        mDnsConfig.VirtualNicDevice = (String)mComboboxVnicId.SelectedItem;
                    }
                    else {
                        mDnsConfig.Dhcp             = false;
                    }

                    VirtualInfrastructure.StringArray    DnsList = new VirtualInfrastructure.StringArray();
                    if ( mIpEditDNS1.AddressString != "") {
                        if ( !EthernetVSwitches.Util.CheckIp(mIpEditDNS1.AddressString)){
                            VpxClient.Common.Util.Dialogs.ShowError(VpxClient.Common.Localization.Resource.GetString("FormDNSConfig.DnsIpError"));
                            DialogResult = DialogResult.None;
                            return;
                        }
                        DnsList.Append(mIpEditDNS1.AddressString);
                    }
                    if( mIpEditDNS2.AddressString != "") {
                        if ( !EthernetVSwitches.Util.CheckIp(mIpEditDNS2.AddressString)){
                            VpxClient.Common.Util.Dialogs.ShowError(VpxClient.Common.Localization.Resource.GetString("FormDNSConfig.DnsIpError"));
                            DialogResult = DialogResult.None;
                            return;
                        }
                        DnsList.Append(mIpEditDNS2.AddressString);
                    }
                    // The address list is replaced even in DHCP mode. The disabled fields still
                    // hold their values and are sent.
                    mDnsConfig.Address = DnsList;

                    VirtualInfrastructure.StringArray    SearchList = new VirtualInfrastructure.StringArray();

                    // Parse input
                    string[] names = mTextSearchDomains.Text.Split(' ');
                    foreach ( string itemstr in names )
                    {
                        string searchStr = itemstr.Trim();
                        if ( searchStr != "" )
                        {
                            // The first name that fails this check aborts the apply before
                            // UpdateDnsConfig. Fields already written into mDnsConfig above stay
                            // changed in memory.
                            VpxClient.Common.Util.HostNameValidater validater = new VpxClient.Common.Util.HostNameValidater(searchStr);
                            if ( validater.IsValidDomainNameNoConnect() ) {
                                SearchList.Append(searchStr);
                            }
                            else {
                                Dialogs.ShowError(VpxClient.Common.Localization.Resource.GetString("HostConfig.FormDNSConfig.DomainSearchFormat"),
                                    VpxClient.Common.Localization.Resource.GetString("HostConfig.FormDNSConfig.Caption"));
                                mTextSearchDomains.Focus();
                                DialogResult = DialogResult.None;
                                return;
                            }
                        }
                    }

                    // The text is split into a fresh array here, so search domains deleted from
                    // the box are removed on the host.
                    mDnsConfig.SearchDomain = SearchList;
                    // Once this call succeeds, a later gateway validation failure returns without
                    // rolling it back, so the DNS change stays on the host while the gateway
                    // changes are not applied.
                    mNetworkSystem.UpdateDnsConfig(mDnsConfig);
                }

                //
                // Gateway configuration
                //
                if ( mServiceConsoleGatewayDirty ) {
                    // A fresh route config carries only DefaultGateway; an empty field sends null.
                    Vmomi.Host.IpRouteConfig routeConfig = Vmomi.Host.IpRouteConfig.NewInstance();
                    if ( mIpEditConsoleGateway.AddressString == "" ) {
                        routeConfig.DefaultGateway = null;
                    }
                    else {
                        // Uses the same address check as the DNS servers. A failure here returns
                        // after any DNS update has already been sent.
                        if ( !EthernetVSwitches.Util.CheckIp(mIpEditConsoleGateway.AddressString)){
                            Dialogs.ShowError(Resource.GetString("FormDNSConfig.GatewayIpError"));
                            DialogResult = DialogResult.None;
                            return;
                        }
                        routeConfig.DefaultGateway = mIpEditConsoleGateway.AddressString;
                    }
                    // The console route goes through the console-specific update call and carries
                    // only the default gateway.
                    mNetworkSystem.UpdateConsoleIpRouteConfig(routeConfig);
                }

                if ( mVMkernelGatewayDirty ) {
                    // Follows the same pattern as the console gateway but goes through the kernel
                    // route update call.
                    Vmomi.Host.IpRouteConfig routeConfig = Vmomi.Host.IpRouteConfig.NewInstance();
                    if ( mIpEditVmkGateway.AddressString == "" ) {
                        routeConfig.DefaultGateway = null;
                    }
                    else {
                        if ( !EthernetVSwitches.Util.CheckIp(mIpEditVmkGateway.AddressString)){
                            Dialogs.ShowError(Resource.GetString("FormDNSConfig.GatewayIpError"));
                            DialogResult = DialogResult.None;
                            return;
                        }
                        routeConfig.DefaultGateway = mIpEditVmkGateway.AddressString;
                    }
                    // This is sent before the device update below, and it goes to a separate route
                    // from the one the device update reads back.
                    mNetworkSystem.UpdateIpRouteConfig(routeConfig);
                }

                // The device is applied only when an entry is selected.
                if ( mDevDirty && mGatewayDevComboBox.SelectedIndex >= 0 ) {
                    // The console route config is read back from the host after the console
                    // gateway update above, so the device change builds on the gateway just
                    // written.
                    Vmomi.Host.IpRouteConfig routeConfig = mNetworkSystem.GetConsoleIpRouteConfig();
                    // Index 0 is the localized "Auto" entry that InitDevice always inserts first;
                    // it maps to a null gateway device.
                    if ( mGatewayDevComboBox.SelectedIndex == 0 ) {
                        routeConfig.GatewayDevice = null;
                    }
                    else {
                        // The selected item is one of the device name strings added in InitDevice.
                        routeConfig.GatewayDevice = mGatewayDevComboBox.SelectedItem.ToString();
                    }
                    // This is the second console route update in one apply when both the gateway
                    // and the device changed.
                    mNetworkSystem.UpdateConsoleIpRouteConfig(routeConfig);
                }
            }
            catch (System.Exception e) {
                // DialogResult is reset after the error is shown so the dialog stays open for
                // another attempt.
                Dialogs.ShowException(e);
                DialogResult = DialogResult.None;
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing )
			{
				if (components != null) 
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
		private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormDNSConfig));
            this.HostIDGroupBox = new System.Windows.Forms.GroupBox();
            this.mTextDomain = new EvteTo.CustomControls.ValidatingTextBox();
            this.mRestartWarning = new VpxClient.HostConfig.RestartWarning();
            this.mTextHostname = new EvteTo.CustomControls.ValidatingTextBox();
            this.staticDomain = new System.Windows.Forms.Label();
            this.staticName = new System.Windows.Forms.Label();
            this.mAutoDNSRadioButton = new System.Windows.Forms.RadioButton();
            this.mFixedAddressGroupBox = new System.Windows.Forms.GroupBox();
            this.staticAlternate = new System.Windows.Forms.Label();
            this.staticPreferred = new System.Windows.Forms.Label();
            this.mIpEditDNS1 = new EvteTo.CustomControls.IPAddressEdit();
            this.mIpEditDNS2 = new EvteTo.CustomControls.IPAddressEdit();
            this.mFixedDNSRadioButton = new System.Windows.Forms.RadioButton();
            this.DomainsGroupBox = new System.Windows.Forms.GroupBox();
            this.staticExample = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mComboboxVnicId = new System.Windows.Forms.ComboBox();
            this.mLabelConsoleVnic = new System.Windows.Forms.Label();
            this.mTabControl = new System.Windows.Forms.TabControl();
            this.mTabDNS = new System.Windows.Forms.TabPage();
            this.mTabGateways = new System.Windows.Forms.TabPage();
            this.mVMkernelGrpBox = new System.Windows.Forms.GroupBox();
            this.mVmKernelStaticlbl = new System.Windows.Forms.Label();
            this.mIpEditVmkGateway = new EvteTo.CustomControls.IPAddressEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mGatewayDevComboBox = new System.Windows.Forms.ComboBox();
            this.mGatewayDev = new System.Windows.Forms.Label();
            this.staticDefaultGateway = new System.Windows.Forms.Label();
            this.mIpEditConsoleGateway = new EvteTo.CustomControls.IPAddressEdit();
            this.mTextSearchDomains = new EvteTo.CustomControls.ValidatingTextBox();
            this.HostIDGroupBox.SuspendLayout();
            this.mFixedAddressGroupBox.SuspendLayout();
            this.DomainsGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.mTabControl.SuspendLayout();
            this.mTabDNS.SuspendLayout();
            this.mTabGateways.SuspendLayout();
            this.mVMkernelGrpBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // HostIDGroupBox
            // 
            this.HostIDGroupBox.AccessibleDescription = resources.GetString("HostIDGroupBox.AccessibleDescription");
            this.HostIDGroupBox.AccessibleName = resources.GetString("HostIDGroupBox.AccessibleName");
            this.HostIDGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("HostIDGroupBox.Anchor")));
            this.HostIDGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HostIDGroupBox.BackgroundImage")));
            this.HostIDGroupBox.Controls.Add(this.mTextDomain);
            this.HostIDGroupBox.Controls.Add(this.mRestartWarning);
            this.HostIDGroupBox.Controls.Add(this.mTextHostname);
            this.HostIDGroupBox.Controls.Add(this.staticDomain);
            this.HostIDGroupBox.Controls.Add(this.staticName);
            this.HostIDGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("HostIDGroupBox.Dock")));
            this.HostIDGroupBox.Enabled = ((bool)(resources.GetObject("HostIDGroupBox.Enabled")));
            this.HostIDGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("HostIDGroupBox.Font")));
            this.HostIDGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("HostIDGroupBox.ImeMode")));
            this.HostIDGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("HostIDGroupBox.Location")));
            this.HostIDGroupBox.Name = "HostIDGroupBox";
            this.HostIDGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("HostIDGroupBox.RightToLeft")));
            this.HostIDGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("HostIDGroupBox.Size")));
            this.HostIDGroupBox.TabIndex = ((int)(resources.GetObject("HostIDGroupBox.TabIndex")));
            this.HostIDGroupBox.TabStop = false;
            this.HostIDGroupBox.Text = resources.GetString("HostIDGroupBox.Text");
            this.HostIDGroupBox.Visible = ((bool)(resources.GetObject("HostIDGroupBox.Visible")));
            // 
            // mTextDomain
            // 
            this.mTextDomain.AccessibleDescription = resources.GetString("mTextDomain.AccessibleDescription");
            this.mTextDomain.AccessibleName = resources.GetString("mTextDomain.AccessibleName");
            this.mTextDomain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextDomain.Anchor")));
            this.mTextDomain.AutoSize = ((bool)(resources.GetObject("mTextDomain.AutoSize")));
            this.mTextDomain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextDomain.BackgroundImage")));
            this.mTextDomain.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextDomain.Dock")));
            this.mTextDomain.Enabled = ((bool)(resources.GetObject("mTextDomain.Enabled")));
            this.mTextDomain.FinalFormat = "";
            this.mTextDomain.Font = ((System.Drawing.Font)(resources.GetObject("mTextDomain.Font")));
            this.mTextDomain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextDomain.ImeMode")));
            this.mTextDomain.InputFormat = "";
            this.mTextDomain.Location = ((System.Drawing.Point)(resources.GetObject("mTextDomain.Location")));
            this.mTextDomain.MaxLength = ((int)(resources.GetObject("mTextDomain.MaxLength")));
            this.mTextDomain.Multiline = ((bool)(resources.GetObject("mTextDomain.Multiline")));
            this.mTextDomain.Name = "mTextDomain";
            this.mTextDomain.PasswordChar = ((char)(resources.GetObject("mTextDomain.PasswordChar")));
            this.mTextDomain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextDomain.RightToLeft")));
            this.mTextDomain.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextDomain.ScrollBars")));
            this.mTextDomain.Size = ((System.Drawing.Size)(resources.GetObject("mTextDomain.Size")));
            this.mTextDomain.TabIndex = ((int)(resources.GetObject("mTextDomain.TabIndex")));
            this.mTextDomain.Text = resources.GetString("mTextDomain.Text");
            this.mTextDomain.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextDomain.TextAlign")));
            this.mTextDomain.Visible = ((bool)(resources.GetObject("mTextDomain.Visible")));
            this.mTextDomain.WordWrap = ((bool)(resources.GetObject("mTextDomain.WordWrap")));
            // 
            // mRestartWarning
            // 
            this.mRestartWarning.AccessibleDescription = resources.GetString("mRestartWarning.AccessibleDescription");
            this.mRestartWarning.AccessibleName = resources.GetString("mRestartWarning.AccessibleName");
            this.mRestartWarning.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRestartWarning.Anchor")));
            this.mRestartWarning.AutoScroll = ((bool)(resources.GetObject("mRestartWarning.AutoScroll")));
            this.mRestartWarning.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mRestartWarning.AutoScrollMargin")));
            this.mRestartWarning.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mRestartWarning.AutoScrollMinSize")));
            this.mRestartWarning.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRestartWarning.BackgroundImage")));
            this.mRestartWarning.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRestartWarning.Dock")));
            this.mRestartWarning.Enabled = ((bool)(resources.GetObject("mRestartWarning.Enabled")));
            this.mRestartWarning.Font = ((System.Drawing.Font)(resources.GetObject("mRestartWarning.Font")));
            this.mRestartWarning.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRestartWarning.ImeMode")));
            this.mRestartWarning.Location = ((System.Drawing.Point)(resources.GetObject("mRestartWarning.Location")));
            this.mRestartWarning.Name = "mRestartWarning";
            this.mRestartWarning.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRestartWarning.RightToLeft")));
            this.mRestartWarning.Size = ((System.Drawing.Size)(resources.GetObject("mRestartWarning.Size")));
            this.mRestartWarning.TabIndex = ((int)(resources.GetObject("mRestartWarning.TabIndex")));
            this.mRestartWarning.TabStop = false;
            this.mRestartWarning.Visible = ((bool)(resources.GetObject("mRestartWarning.Visible")));
            // 
            // mTextHostname
            // 
            this.mTextHostname.AccessibleDescription = resources.GetString("mTextHostname.AccessibleDescription");
            this.mTextHostname.AccessibleName = resources.GetString("mTextHostname.AccessibleName");
            this.mTextHostname.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextHostname.Anchor")));
            this.mTextHostname.AutoSize = ((bool)(resources.GetObject("mTextHostname.AutoSize")));
            this.mTextHostname.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextHostname.BackgroundImage")));
            this.mTextHostname.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextHostname.Dock")));
            this.mTextHostname.Enabled = ((bool)(resources.GetObject("mTextHostname.Enabled")));
            this.mTextHostname.FinalFormat = "";
            this.mTextHostname.Font = ((System.Drawing.Font)(resources.GetObject("mTextHostname.Font")));
            this.mTextHostname.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextHostname.ImeMode")));
            this.mTextHostname.InputFormat = "";
            this.mTextHostname.Location = ((System.Drawing.Point)(resources.GetObject("mTextHostname.Location")));
            this.mTextHostname.MaxLength = ((int)(resources.GetObject("mTextHostname.MaxLength")));
            this.mTextHostname.Multiline = ((bool)(resources.GetObject("mTextHostname.Multiline")));
            this.mTextHostname.Name = "mTextHostname";
            this.mTextHostname.PasswordChar = ((char)(resources.GetObject("mTextHostname.PasswordChar")));
            this.mTextHostname.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextHostname.RightToLeft")));
            this.mTextHostname.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextHostname.ScrollBars")));
            this.mTextHostname.Size = ((System.Drawing.Size)(resources.GetObject("mTextHostname.Size")));
            this.mTextHostname.TabIndex = ((int)(resources.GetObject("mTextHostname.TabIndex")));
            this.mTextHostname.Text = resources.GetString("mTextHostname.Text");
            this.mTextHostname.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextHostname.TextAlign")));
            this.mTextHostname.Visible = ((bool)(resources.GetObject("mTextHostname.Visible")));
            this.mTextHostname.WordWrap = ((bool)(resources.GetObject("mTextHostname.WordWrap")));
            // 
            // staticDomain
            // 
            this.staticDomain.AccessibleDescription = resources.GetString("staticDomain.AccessibleDescription");
            this.staticDomain.AccessibleName = resources.GetString("staticDomain.AccessibleName");
            this.staticDomain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticDomain.Anchor")));
            this.staticDomain.AutoSize = ((bool)(resources.GetObject("staticDomain.AutoSize")));
            this.staticDomain.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticDomain.Dock")));
            this.staticDomain.Enabled = ((bool)(resources.GetObject("staticDomain.Enabled")));
            this.staticDomain.Font = ((System.Drawing.Font)(resources.GetObject("staticDomain.Font")));
            this.staticDomain.Image = ((System.Drawing.Image)(resources.GetObject("staticDomain.Image")));
            this.staticDomain.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDomain.ImageAlign")));
            this.staticDomain.ImageIndex = ((int)(resources.GetObject("staticDomain.ImageIndex")));
            this.staticDomain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticDomain.ImeMode")));
            this.staticDomain.Location = ((System.Drawing.Point)(resources.GetObject("staticDomain.Location")));
            this.staticDomain.Name = "staticDomain";
            this.staticDomain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticDomain.RightToLeft")));
            this.staticDomain.Size = ((System.Drawing.Size)(resources.GetObject("staticDomain.Size")));
            this.staticDomain.TabIndex = ((int)(resources.GetObject("staticDomain.TabIndex")));
            this.staticDomain.Text = resources.GetString("staticDomain.Text");
            this.staticDomain.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDomain.TextAlign")));
            this.staticDomain.Visible = ((bool)(resources.GetObject("staticDomain.Visible")));
            // 
            // staticName
            // 
            this.staticName.AccessibleDescription = resources.GetString("staticName.AccessibleDescription");
            this.staticName.AccessibleName = resources.GetString("staticName.AccessibleName");
            this.staticName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticName.Anchor")));
            this.staticName.AutoSize = ((bool)(resources.GetObject("staticName.AutoSize")));
            this.staticName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticName.Dock")));
            this.staticName.Enabled = ((bool)(resources.GetObject("staticName.Enabled")));
            this.staticName.Font = ((System.Drawing.Font)(resources.GetObject("staticName.Font")));
            this.staticName.Image = ((System.Drawing.Image)(resources.GetObject("staticName.Image")));
            this.staticName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticName.ImageAlign")));
            this.staticName.ImageIndex = ((int)(resources.GetObject("staticName.ImageIndex")));
            this.staticName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticName.ImeMode")));
            this.staticName.Location = ((System.Drawing.Point)(resources.GetObject("staticName.Location")));
            this.staticName.Name = "staticName";
            this.staticName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticName.RightToLeft")));
            this.staticName.Size = ((System.Drawing.Size)(resources.GetObject("staticName.Size")));
            this.staticName.TabIndex = ((int)(resources.GetObject("staticName.TabIndex")));
            this.staticName.Text = resources.GetString("staticName.Text");
            this.staticName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticName.TextAlign")));
            this.staticName.Visible = ((bool)(resources.GetObject("staticName.Visible")));
            // 
            // mAutoDNSRadioButton
            // 
            this.mAutoDNSRadioButton.AccessibleDescription = resources.GetString("mAutoDNSRadioButton.AccessibleDescription");
            this.mAutoDNSRadioButton.AccessibleName = resources.GetString("mAutoDNSRadioButton.AccessibleName");
            this.mAutoDNSRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAutoDNSRadioButton.Anchor")));
            this.mAutoDNSRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mAutoDNSRadioButton.Appearance")));
            this.mAutoDNSRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAutoDNSRadioButton.BackgroundImage")));
            this.mAutoDNSRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAutoDNSRadioButton.CheckAlign")));
            this.mAutoDNSRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAutoDNSRadioButton.Dock")));
            this.mAutoDNSRadioButton.Enabled = ((bool)(resources.GetObject("mAutoDNSRadioButton.Enabled")));
            this.mAutoDNSRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mAutoDNSRadioButton.FlatStyle")));
            this.mAutoDNSRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("mAutoDNSRadioButton.Font")));
            this.mAutoDNSRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("mAutoDNSRadioButton.Image")));
            this.mAutoDNSRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAutoDNSRadioButton.ImageAlign")));
            this.mAutoDNSRadioButton.ImageIndex = ((int)(resources.GetObject("mAutoDNSRadioButton.ImageIndex")));
            this.mAutoDNSRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAutoDNSRadioButton.ImeMode")));
            this.mAutoDNSRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("mAutoDNSRadioButton.Location")));
            this.mAutoDNSRadioButton.Name = "mAutoDNSRadioButton";
            this.mAutoDNSRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAutoDNSRadioButton.RightToLeft")));
            this.mAutoDNSRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("mAutoDNSRadioButton.Size")));
            this.mAutoDNSRadioButton.TabIndex = ((int)(resources.GetObject("mAutoDNSRadioButton.TabIndex")));
            this.mAutoDNSRadioButton.Text = resources.GetString("mAutoDNSRadioButton.Text");
            this.mAutoDNSRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAutoDNSRadioButton.TextAlign")));
            this.mAutoDNSRadioButton.Visible = ((bool)(resources.GetObject("mAutoDNSRadioButton.Visible")));
            this.mAutoDNSRadioButton.Click += new System.EventHandler(this.mAutoDNSRadioButton_Click);
            // 
            // mFixedAddressGroupBox
            // 
            this.mFixedAddressGroupBox.AccessibleDescription = resources.GetString("mFixedAddressGroupBox.AccessibleDescription");
            this.mFixedAddressGroupBox.AccessibleName = resources.GetString("mFixedAddressGroupBox.AccessibleName");
            this.mFixedAddressGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mFixedAddressGroupBox.Anchor")));
            this.mFixedAddressGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mFixedAddressGroupBox.BackgroundImage")));
            this.mFixedAddressGroupBox.Controls.Add(this.staticAlternate);
            this.mFixedAddressGroupBox.Controls.Add(this.staticPreferred);
            this.mFixedAddressGroupBox.Controls.Add(this.mIpEditDNS1);
            this.mFixedAddressGroupBox.Controls.Add(this.mIpEditDNS2);
            this.mFixedAddressGroupBox.Controls.Add(this.mFixedDNSRadioButton);
            this.mFixedAddressGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mFixedAddressGroupBox.Dock")));
            this.mFixedAddressGroupBox.Enabled = ((bool)(resources.GetObject("mFixedAddressGroupBox.Enabled")));
            this.mFixedAddressGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mFixedAddressGroupBox.Font")));
            this.mFixedAddressGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mFixedAddressGroupBox.ImeMode")));
            this.mFixedAddressGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mFixedAddressGroupBox.Location")));
            this.mFixedAddressGroupBox.Name = "mFixedAddressGroupBox";
            this.mFixedAddressGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mFixedAddressGroupBox.RightToLeft")));
            this.mFixedAddressGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mFixedAddressGroupBox.Size")));
            this.mFixedAddressGroupBox.TabIndex = ((int)(resources.GetObject("mFixedAddressGroupBox.TabIndex")));
            this.mFixedAddressGroupBox.TabStop = false;
            this.mFixedAddressGroupBox.Text = resources.GetString("mFixedAddressGroupBox.Text");
            this.mFixedAddressGroupBox.Visible = ((bool)(resources.GetObject("mFixedAddressGroupBox.Visible")));
            // 
            // staticAlternate
            // 
            this.staticAlternate.AccessibleDescription = resources.GetString("staticAlternate.AccessibleDescription");
            this.staticAlternate.AccessibleName = resources.GetString("staticAlternate.AccessibleName");
            this.staticAlternate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticAlternate.Anchor")));
            this.staticAlternate.AutoSize = ((bool)(resources.GetObject("staticAlternate.AutoSize")));
            this.staticAlternate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticAlternate.Dock")));
            this.staticAlternate.Enabled = ((bool)(resources.GetObject("staticAlternate.Enabled")));
            this.staticAlternate.Font = ((System.Drawing.Font)(resources.GetObject("staticAlternate.Font")));
            this.staticAlternate.Image = ((System.Drawing.Image)(resources.GetObject("staticAlternate.Image")));
            this.staticAlternate.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticAlternate.ImageAlign")));
            this.staticAlternate.ImageIndex = ((int)(resources.GetObject("staticAlternate.ImageIndex")));
            this.staticAlternate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticAlternate.ImeMode")));
            this.staticAlternate.Location = ((System.Drawing.Point)(resources.GetObject("staticAlternate.Location")));
            this.staticAlternate.Name = "staticAlternate";
            this.staticAlternate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticAlternate.RightToLeft")));
            this.staticAlternate.Size = ((System.Drawing.Size)(resources.GetObject("staticAlternate.Size")));
            this.staticAlternate.TabIndex = ((int)(resources.GetObject("staticAlternate.TabIndex")));
            this.staticAlternate.Text = resources.GetString("staticAlternate.Text");
            this.staticAlternate.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticAlternate.TextAlign")));
            this.staticAlternate.Visible = ((bool)(resources.GetObject("staticAlternate.Visible")));
            // 
            // staticPreferred
            // 
            this.staticPreferred.AccessibleDescription = resources.GetString("staticPreferred.AccessibleDescription");
            this.staticPreferred.AccessibleName = resources.GetString("staticPreferred.AccessibleName");
            this.staticPreferred.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticPreferred.Anchor")));
            this.staticPreferred.AutoSize = ((bool)(resources.GetObject("staticPreferred.AutoSize")));
            this.staticPreferred.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticPreferred.Dock")));
            this.staticPreferred.Enabled = ((bool)(resources.GetObject("staticPreferred.Enabled")));
            this.staticPreferred.Font = ((System.Drawing.Font)(resources.GetObject("staticPreferred.Font")));
            this.staticPreferred.Image = ((System.Drawing.Image)(resources.GetObject("staticPreferred.Image")));
            this.staticPreferred.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticPreferred.ImageAlign")));
            this.staticPreferred.ImageIndex = ((int)(resources.GetObject("staticPreferred.ImageIndex")));
            this.staticPreferred.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticPreferred.ImeMode")));
            this.staticPreferred.Location = ((System.Drawing.Point)(resources.GetObject("staticPreferred.Location")));
            this.staticPreferred.Name = "staticPreferred";
            this.staticPreferred.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticPreferred.RightToLeft")));
            this.staticPreferred.Size = ((System.Drawing.Size)(resources.GetObject("staticPreferred.Size")));
            this.staticPreferred.TabIndex = ((int)(resources.GetObject("staticPreferred.TabIndex")));
            this.staticPreferred.Text = resources.GetString("staticPreferred.Text");
            this.staticPreferred.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticPreferred.TextAlign")));
            this.staticPreferred.Visible = ((bool)(resources.GetObject("staticPreferred.Visible")));
            // 
            // mIpEditDNS1
            // 
            this.mIpEditDNS1.AccessibleDescription = resources.GetString("mIpEditDNS1.AccessibleDescription");
            this.mIpEditDNS1.AccessibleName = resources.GetString("mIpEditDNS1.AccessibleName");
            this.mIpEditDNS1.Address = ((long)(0));
            this.mIpEditDNS1.AddressString = "";
            this.mIpEditDNS1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mIpEditDNS1.Anchor")));
            this.mIpEditDNS1.AutoScroll = ((bool)(resources.GetObject("mIpEditDNS1.AutoScroll")));
            this.mIpEditDNS1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mIpEditDNS1.AutoScrollMargin")));
            this.mIpEditDNS1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mIpEditDNS1.AutoScrollMinSize")));
            this.mIpEditDNS1.BackColor = System.Drawing.Color.White;
            this.mIpEditDNS1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mIpEditDNS1.BackgroundImage")));
            this.mIpEditDNS1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mIpEditDNS1.Dock")));
            this.mIpEditDNS1.Enabled = ((bool)(resources.GetObject("mIpEditDNS1.Enabled")));
            this.mIpEditDNS1.Font = ((System.Drawing.Font)(resources.GetObject("mIpEditDNS1.Font")));
            this.mIpEditDNS1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mIpEditDNS1.ImeMode")));
            this.mIpEditDNS1.Location = ((System.Drawing.Point)(resources.GetObject("mIpEditDNS1.Location")));
            this.mIpEditDNS1.Name = "mIpEditDNS1";
            this.mIpEditDNS1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mIpEditDNS1.RightToLeft")));
            this.mIpEditDNS1.Size = ((System.Drawing.Size)(resources.GetObject("mIpEditDNS1.Size")));
            this.mIpEditDNS1.TabIndex = ((int)(resources.GetObject("mIpEditDNS1.TabIndex")));
            this.mIpEditDNS1.Visible = ((bool)(resources.GetObject("mIpEditDNS1.Visible")));
            // 
            // mIpEditDNS2
            // 
            this.mIpEditDNS2.AccessibleDescription = resources.GetString("mIpEditDNS2.AccessibleDescription");
            this.mIpEditDNS2.AccessibleName = resources.GetString("mIpEditDNS2.AccessibleName");
            this.mIpEditDNS2.Address = ((long)(0));
            this.mIpEditDNS2.AddressString = "";
            this.mIpEditDNS2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mIpEditDNS2.Anchor")));
            this.mIpEditDNS2.AutoScroll = ((bool)(resources.GetObject("mIpEditDNS2.AutoScroll")));
            this.mIpEditDNS2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mIpEditDNS2.AutoScrollMargin")));
            this.mIpEditDNS2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mIpEditDNS2.AutoScrollMinSize")));
            this.mIpEditDNS2.BackColor = System.Drawing.Color.White;
            this.mIpEditDNS2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mIpEditDNS2.BackgroundImage")));
            this.mIpEditDNS2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mIpEditDNS2.Dock")));
            this.mIpEditDNS2.Enabled = ((bool)(resources.GetObject("mIpEditDNS2.Enabled")));
            this.mIpEditDNS2.Font = ((System.Drawing.Font)(resources.GetObject("mIpEditDNS2.Font")));
            this.mIpEditDNS2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mIpEditDNS2.ImeMode")));
            this.mIpEditDNS2.Location = ((System.Drawing.Point)(resources.GetObject("mIpEditDNS2.Location")));
            this.mIpEditDNS2.Name = "mIpEditDNS2";
            this.mIpEditDNS2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mIpEditDNS2.RightToLeft")));
            this.mIpEditDNS2.Size = ((System.Drawing.Size)(resources.GetObject("mIpEditDNS2.Size")));
            this.mIpEditDNS2.TabIndex = ((int)(resources.GetObject("mIpEditDNS2.TabIndex")));
            this.mIpEditDNS2.Visible = ((bool)(resources.GetObject("mIpEditDNS2.Visible")));
            // 
            // mFixedDNSRadioButton
            // 
            this.mFixedDNSRadioButton.AccessibleDescription = resources.GetString("mFixedDNSRadioButton.AccessibleDescription");
            this.mFixedDNSRadioButton.AccessibleName = resources.GetString("mFixedDNSRadioButton.AccessibleName");
            this.mFixedDNSRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mFixedDNSRadioButton.Anchor")));
            this.mFixedDNSRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mFixedDNSRadioButton.Appearance")));
            this.mFixedDNSRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mFixedDNSRadioButton.BackgroundImage")));
            this.mFixedDNSRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFixedDNSRadioButton.CheckAlign")));
            this.mFixedDNSRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mFixedDNSRadioButton.Dock")));
            this.mFixedDNSRadioButton.Enabled = ((bool)(resources.GetObject("mFixedDNSRadioButton.Enabled")));
            this.mFixedDNSRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mFixedDNSRadioButton.FlatStyle")));
            this.mFixedDNSRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("mFixedDNSRadioButton.Font")));
            this.mFixedDNSRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("mFixedDNSRadioButton.Image")));
            this.mFixedDNSRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFixedDNSRadioButton.ImageAlign")));
            this.mFixedDNSRadioButton.ImageIndex = ((int)(resources.GetObject("mFixedDNSRadioButton.ImageIndex")));
            this.mFixedDNSRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mFixedDNSRadioButton.ImeMode")));
            this.mFixedDNSRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("mFixedDNSRadioButton.Location")));
            this.mFixedDNSRadioButton.Name = "mFixedDNSRadioButton";
            this.mFixedDNSRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mFixedDNSRadioButton.RightToLeft")));
            this.mFixedDNSRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("mFixedDNSRadioButton.Size")));
            this.mFixedDNSRadioButton.TabIndex = ((int)(resources.GetObject("mFixedDNSRadioButton.TabIndex")));
            this.mFixedDNSRadioButton.Text = resources.GetString("mFixedDNSRadioButton.Text");
            this.mFixedDNSRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mFixedDNSRadioButton.TextAlign")));
            this.mFixedDNSRadioButton.Visible = ((bool)(resources.GetObject("mFixedDNSRadioButton.Visible")));
            this.mFixedDNSRadioButton.Click += new System.EventHandler(this.mFixedDNSRadioButton_Click);
            // 
            // DomainsGroupBox
            // 
            this.DomainsGroupBox.AccessibleDescription = resources.GetString("DomainsGroupBox.AccessibleDescription");
            this.DomainsGroupBox.AccessibleName = resources.GetString("DomainsGroupBox.AccessibleName");
            this.DomainsGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("DomainsGroupBox.Anchor")));
            this.DomainsGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DomainsGroupBox.BackgroundImage")));
            this.DomainsGroupBox.Controls.Add(this.mTextSearchDomains);
            this.DomainsGroupBox.Controls.Add(this.staticExample);
            this.DomainsGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("DomainsGroupBox.Dock")));
            this.DomainsGroupBox.Enabled = ((bool)(resources.GetObject("DomainsGroupBox.Enabled")));
            this.DomainsGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("DomainsGroupBox.Font")));
            this.DomainsGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("DomainsGroupBox.ImeMode")));
            this.DomainsGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("DomainsGroupBox.Location")));
            this.DomainsGroupBox.Name = "DomainsGroupBox";
            this.DomainsGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("DomainsGroupBox.RightToLeft")));
            this.DomainsGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("DomainsGroupBox.Size")));
            this.DomainsGroupBox.TabIndex = ((int)(resources.GetObject("DomainsGroupBox.TabIndex")));
            this.DomainsGroupBox.TabStop = false;
            this.DomainsGroupBox.Text = resources.GetString("DomainsGroupBox.Text");
            this.DomainsGroupBox.Visible = ((bool)(resources.GetObject("DomainsGroupBox.Visible")));
            // 
            // staticExample
            // 
            this.staticExample.AccessibleDescription = resources.GetString("staticExample.AccessibleDescription");
            this.staticExample.AccessibleName = resources.GetString("staticExample.AccessibleName");
            this.staticExample.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticExample.Anchor")));
            this.staticExample.AutoSize = ((bool)(resources.GetObject("staticExample.AutoSize")));
            this.staticExample.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticExample.Dock")));
            this.staticExample.Enabled = ((bool)(resources.GetObject("staticExample.Enabled")));
            this.staticExample.Font = ((System.Drawing.Font)(resources.GetObject("staticExample.Font")));
            this.staticExample.Image = ((System.Drawing.Image)(resources.GetObject("staticExample.Image")));
            this.staticExample.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticExample.ImageAlign")));
            this.staticExample.ImageIndex = ((int)(resources.GetObject("staticExample.ImageIndex")));
            this.staticExample.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticExample.ImeMode")));
            this.staticExample.Location = ((System.Drawing.Point)(resources.GetObject("staticExample.Location")));
            this.staticExample.Name = "staticExample";
            this.staticExample.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticExample.RightToLeft")));
            this.staticExample.Size = ((System.Drawing.Size)(resources.GetObject("staticExample.Size")));
            this.staticExample.TabIndex = ((int)(resources.GetObject("staticExample.TabIndex")));
            this.staticExample.Text = resources.GetString("staticExample.Text");
            this.staticExample.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticExample.TextAlign")));
            this.staticExample.Visible = ((bool)(resources.GetObject("staticExample.Visible")));
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = resources.GetString("groupBox1.AccessibleDescription");
            this.groupBox1.AccessibleName = resources.GetString("groupBox1.AccessibleName");
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
            this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
            this.groupBox1.Controls.Add(this.mComboboxVnicId);
            this.groupBox1.Controls.Add(this.mLabelConsoleVnic);
            this.groupBox1.Controls.Add(this.mAutoDNSRadioButton);
            this.groupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox1.Dock")));
            this.groupBox1.Enabled = ((bool)(resources.GetObject("groupBox1.Enabled")));
            this.groupBox1.Font = ((System.Drawing.Font)(resources.GetObject("groupBox1.Font")));
            this.groupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox1.ImeMode")));
            this.groupBox1.Location = ((System.Drawing.Point)(resources.GetObject("groupBox1.Location")));
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox1.RightToLeft")));
            this.groupBox1.Size = ((System.Drawing.Size)(resources.GetObject("groupBox1.Size")));
            this.groupBox1.TabIndex = ((int)(resources.GetObject("groupBox1.TabIndex")));
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = resources.GetString("groupBox1.Text");
            this.groupBox1.Visible = ((bool)(resources.GetObject("groupBox1.Visible")));
            // 
            // mComboboxVnicId
            // 
            this.mComboboxVnicId.AccessibleDescription = resources.GetString("mComboboxVnicId.AccessibleDescription");
            this.mComboboxVnicId.AccessibleName = resources.GetString("mComboboxVnicId.AccessibleName");
            this.mComboboxVnicId.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mComboboxVnicId.Anchor")));
            this.mComboboxVnicId.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mComboboxVnicId.BackgroundImage")));
            this.mComboboxVnicId.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mComboboxVnicId.Dock")));
            this.mComboboxVnicId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComboboxVnicId.Enabled = ((bool)(resources.GetObject("mComboboxVnicId.Enabled")));
            this.mComboboxVnicId.Font = ((System.Drawing.Font)(resources.GetObject("mComboboxVnicId.Font")));
            this.mComboboxVnicId.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mComboboxVnicId.ImeMode")));
            this.mComboboxVnicId.IntegralHeight = ((bool)(resources.GetObject("mComboboxVnicId.IntegralHeight")));
            this.mComboboxVnicId.ItemHeight = ((int)(resources.GetObject("mComboboxVnicId.ItemHeight")));
            this.mComboboxVnicId.Location = ((System.Drawing.Point)(resources.GetObject("mComboboxVnicId.Location")));
            this.mComboboxVnicId.MaxDropDownItems = ((int)(resources.GetObject("mComboboxVnicId.MaxDropDownItems")));
            this.mComboboxVnicId.MaxLength = ((int)(resources.GetObject("mComboboxVnicId.MaxLength")));
            this.mComboboxVnicId.Name = "mComboboxVnicId";
            this.mComboboxVnicId.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mComboboxVnicId.RightToLeft")));
            this.mComboboxVnicId.Size = ((System.Drawing.Size)(resources.GetObject("mComboboxVnicId.Size")));
            this.mComboboxVnicId.TabIndex = ((int)(resources.GetObject("mComboboxVnicId.TabIndex")));
            this.mComboboxVnicId.Text = resources.GetString("mComboboxVnicId.Text");
            this.mComboboxVnicId.Visible = ((bool)(resources.GetObject("mComboboxVnicId.Visible")));
            // 
            // mLabelConsoleVnic
            // 
            this.mLabelConsoleVnic.AccessibleDescription = resources.GetString("mLabelConsoleVnic.AccessibleDescription");
            this.mLabelConsoleVnic.AccessibleName = resources.GetString("mLabelConsoleVnic.AccessibleName");
            this.mLabelConsoleVnic.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelConsoleVnic.Anchor")));
            this.mLabelConsoleVnic.AutoSize = ((bool)(resources.GetObject("mLabelConsoleVnic.AutoSize")));
            this.mLabelConsoleVnic.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelConsoleVnic.Dock")));
            this.mLabelConsoleVnic.Enabled = ((bool)(resources.GetObject("mLabelConsoleVnic.Enabled")));
            this.mLabelConsoleVnic.Font = ((System.Drawing.Font)(resources.GetObject("mLabelConsoleVnic.Font")));
            this.mLabelConsoleVnic.Image = ((System.Drawing.Image)(resources.GetObject("mLabelConsoleVnic.Image")));
            this.mLabelConsoleVnic.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelConsoleVnic.ImageAlign")));
            this.mLabelConsoleVnic.ImageIndex = ((int)(resources.GetObject("mLabelConsoleVnic.ImageIndex")));
            this.mLabelConsoleVnic.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelConsoleVnic.ImeMode")));
            this.mLabelConsoleVnic.Location = ((System.Drawing.Point)(resources.GetObject("mLabelConsoleVnic.Location")));
            this.mLabelConsoleVnic.Name = "mLabelConsoleVnic";
            this.mLabelConsoleVnic.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelConsoleVnic.RightToLeft")));
            this.mLabelConsoleVnic.Size = ((System.Drawing.Size)(resources.GetObject("mLabelConsoleVnic.Size")));
            this.mLabelConsoleVnic.TabIndex = ((int)(resources.GetObject("mLabelConsoleVnic.TabIndex")));
            this.mLabelConsoleVnic.Text = resources.GetString("mLabelConsoleVnic.Text");
            this.mLabelConsoleVnic.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelConsoleVnic.TextAlign")));
            this.mLabelConsoleVnic.Visible = ((bool)(resources.GetObject("mLabelConsoleVnic.Visible")));
            // 
            // mTabControl
            // 
            this.mTabControl.AccessibleDescription = resources.GetString("mTabControl.AccessibleDescription");
            this.mTabControl.AccessibleName = resources.GetString("mTabControl.AccessibleName");
            this.mTabControl.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("mTabControl.Alignment")));
            this.mTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTabControl.Anchor")));
            this.mTabControl.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("mTabControl.Appearance")));
            this.mTabControl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTabControl.BackgroundImage")));
            this.mTabControl.Controls.Add(this.mTabDNS);
            this.mTabControl.Controls.Add(this.mTabGateways);
            this.mTabControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTabControl.Dock")));
            this.mTabControl.Enabled = ((bool)(resources.GetObject("mTabControl.Enabled")));
            this.mTabControl.Font = ((System.Drawing.Font)(resources.GetObject("mTabControl.Font")));
            this.mTabControl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTabControl.ImeMode")));
            this.mTabControl.ItemSize = ((System.Drawing.Size)(resources.GetObject("mTabControl.ItemSize")));
            this.mTabControl.Location = ((System.Drawing.Point)(resources.GetObject("mTabControl.Location")));
            this.mTabControl.Name = "mTabControl";
            this.mTabControl.Padding = ((System.Drawing.Point)(resources.GetObject("mTabControl.Padding")));
            this.mTabControl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTabControl.RightToLeft")));
            this.mTabControl.SelectedIndex = 0;
            this.mTabControl.ShowToolTips = ((bool)(resources.GetObject("mTabControl.ShowToolTips")));
            this.mTabControl.Size = ((System.Drawing.Size)(resources.GetObject("mTabControl.Size")));
            this.mTabControl.TabIndex = ((int)(resources.GetObject("mTabControl.TabIndex")));
            this.mTabControl.Text = resources.GetString("mTabControl.Text");
            this.mTabControl.Visible = ((bool)(resources.GetObject("mTabControl.Visible")));
            // 
            // mTabDNS
            // 
            this.mTabDNS.AccessibleDescription = resources.GetString("mTabDNS.AccessibleDescription");
            this.mTabDNS.AccessibleName = resources.GetString("mTabDNS.AccessibleName");
            this.mTabDNS.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTabDNS.Anchor")));
            this.mTabDNS.AutoScroll = ((bool)(resources.GetObject("mTabDNS.AutoScroll")));
            this.mTabDNS.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mTabDNS.AutoScrollMargin")));
            this.mTabDNS.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mTabDNS.AutoScrollMinSize")));
            this.mTabDNS.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTabDNS.BackgroundImage")));
            this.mTabDNS.Controls.Add(this.DomainsGroupBox);
            this.mTabDNS.Controls.Add(this.HostIDGroupBox);
            this.mTabDNS.Controls.Add(this.mFixedAddressGroupBox);
            this.mTabDNS.Controls.Add(this.groupBox1);
            this.mTabDNS.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTabDNS.Dock")));
            this.mTabDNS.Enabled = ((bool)(resources.GetObject("mTabDNS.Enabled")));
            this.mTabDNS.Font = ((System.Drawing.Font)(resources.GetObject("mTabDNS.Font")));
            this.mTabDNS.ImageIndex = ((int)(resources.GetObject("mTabDNS.ImageIndex")));
            this.mTabDNS.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTabDNS.ImeMode")));
            this.mTabDNS.Location = ((System.Drawing.Point)(resources.GetObject("mTabDNS.Location")));
            this.mTabDNS.Name = "mTabDNS";
            this.mTabDNS.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTabDNS.RightToLeft")));
            this.mTabDNS.Size = ((System.Drawing.Size)(resources.GetObject("mTabDNS.Size")));
            this.mTabDNS.TabIndex = ((int)(resources.GetObject("mTabDNS.TabIndex")));
            this.mTabDNS.Text = resources.GetString("mTabDNS.Text");
            this.mTabDNS.ToolTipText = resources.GetString("mTabDNS.ToolTipText");
            this.mTabDNS.Visible = ((bool)(resources.GetObject("mTabDNS.Visible")));
            // 
            // mTabGateways
            // 
            this.mTabGateways.AccessibleDescription = resources.GetString("mTabGateways.AccessibleDescription");
            this.mTabGateways.AccessibleName = resources.GetString("mTabGateways.AccessibleName");
            this.mTabGateways.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTabGateways.Anchor")));
            this.mTabGateways.AutoScroll = ((bool)(resources.GetObject("mTabGateways.AutoScroll")));
            this.mTabGateways.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mTabGateways.AutoScrollMargin")));
            this.mTabGateways.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mTabGateways.AutoScrollMinSize")));
            this.mTabGateways.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTabGateways.BackgroundImage")));
            this.mTabGateways.Controls.Add(this.mVMkernelGrpBox);
            this.mTabGateways.Controls.Add(this.groupBox2);
            this.mTabGateways.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTabGateways.Dock")));
            this.mTabGateways.Enabled = ((bool)(resources.GetObject("mTabGateways.Enabled")));
            this.mTabGateways.Font = ((System.Drawing.Font)(resources.GetObject("mTabGateways.Font")));
            this.mTabGateways.ImageIndex = ((int)(resources.GetObject("mTabGateways.ImageIndex")));
            this.mTabGateways.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTabGateways.ImeMode")));
            this.mTabGateways.Location = ((System.Drawing.Point)(resources.GetObject("mTabGateways.Location")));
            this.mTabGateways.Name = "mTabGateways";
            this.mTabGateways.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTabGateways.RightToLeft")));
            this.mTabGateways.Size = ((System.Drawing.Size)(resources.GetObject("mTabGateways.Size")));
            this.mTabGateways.TabIndex = ((int)(resources.GetObject("mTabGateways.TabIndex")));
            this.mTabGateways.Text = resources.GetString("mTabGateways.Text");
            this.mTabGateways.ToolTipText = resources.GetString("mTabGateways.ToolTipText");
            this.mTabGateways.Visible = ((bool)(resources.GetObject("mTabGateways.Visible")));
            // 
            // mVMkernelGrpBox
            // 
            this.mVMkernelGrpBox.AccessibleDescription = resources.GetString("mVMkernelGrpBox.AccessibleDescription");
            this.mVMkernelGrpBox.AccessibleName = resources.GetString("mVMkernelGrpBox.AccessibleName");
            this.mVMkernelGrpBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mVMkernelGrpBox.Anchor")));
            this.mVMkernelGrpBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mVMkernelGrpBox.BackgroundImage")));
            this.mVMkernelGrpBox.Controls.Add(this.mVmKernelStaticlbl);
            this.mVMkernelGrpBox.Controls.Add(this.mIpEditVmkGateway);
            this.mVMkernelGrpBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mVMkernelGrpBox.Dock")));
            this.mVMkernelGrpBox.Enabled = ((bool)(resources.GetObject("mVMkernelGrpBox.Enabled")));
            this.mVMkernelGrpBox.Font = ((System.Drawing.Font)(resources.GetObject("mVMkernelGrpBox.Font")));
            this.mVMkernelGrpBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mVMkernelGrpBox.ImeMode")));
            this.mVMkernelGrpBox.Location = ((System.Drawing.Point)(resources.GetObject("mVMkernelGrpBox.Location")));
            this.mVMkernelGrpBox.Name = "mVMkernelGrpBox";
            this.mVMkernelGrpBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mVMkernelGrpBox.RightToLeft")));
            this.mVMkernelGrpBox.Size = ((System.Drawing.Size)(resources.GetObject("mVMkernelGrpBox.Size")));
            this.mVMkernelGrpBox.TabIndex = ((int)(resources.GetObject("mVMkernelGrpBox.TabIndex")));
            this.mVMkernelGrpBox.TabStop = false;
            this.mVMkernelGrpBox.Text = resources.GetString("mVMkernelGrpBox.Text");
            this.mVMkernelGrpBox.Visible = ((bool)(resources.GetObject("mVMkernelGrpBox.Visible")));
            // 
            // mVmKernelStaticlbl
            // 
            this.mVmKernelStaticlbl.AccessibleDescription = resources.GetString("mVmKernelStaticlbl.AccessibleDescription");
            this.mVmKernelStaticlbl.AccessibleName = resources.GetString("mVmKernelStaticlbl.AccessibleName");
            this.mVmKernelStaticlbl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mVmKernelStaticlbl.Anchor")));
            this.mVmKernelStaticlbl.AutoSize = ((bool)(resources.GetObject("mVmKernelStaticlbl.AutoSize")));
            this.mVmKernelStaticlbl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mVmKernelStaticlbl.Dock")));
            this.mVmKernelStaticlbl.Enabled = ((bool)(resources.GetObject("mVmKernelStaticlbl.Enabled")));
            this.mVmKernelStaticlbl.Font = ((System.Drawing.Font)(resources.GetObject("mVmKernelStaticlbl.Font")));
            this.mVmKernelStaticlbl.Image = ((System.Drawing.Image)(resources.GetObject("mVmKernelStaticlbl.Image")));
            this.mVmKernelStaticlbl.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVmKernelStaticlbl.ImageAlign")));
            this.mVmKernelStaticlbl.ImageIndex = ((int)(resources.GetObject("mVmKernelStaticlbl.ImageIndex")));
            this.mVmKernelStaticlbl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mVmKernelStaticlbl.ImeMode")));
            this.mVmKernelStaticlbl.Location = ((System.Drawing.Point)(resources.GetObject("mVmKernelStaticlbl.Location")));
            this.mVmKernelStaticlbl.Name = "mVmKernelStaticlbl";
            this.mVmKernelStaticlbl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mVmKernelStaticlbl.RightToLeft")));
            this.mVmKernelStaticlbl.Size = ((System.Drawing.Size)(resources.GetObject("mVmKernelStaticlbl.Size")));
            this.mVmKernelStaticlbl.TabIndex = ((int)(resources.GetObject("mVmKernelStaticlbl.TabIndex")));
            this.mVmKernelStaticlbl.Text = resources.GetString("mVmKernelStaticlbl.Text");
            this.mVmKernelStaticlbl.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mVmKernelStaticlbl.TextAlign")));
            this.mVmKernelStaticlbl.Visible = ((bool)(resources.GetObject("mVmKernelStaticlbl.Visible")));
            // 
            // mIpEditVmkGateway
            // 
            this.mIpEditVmkGateway.AccessibleDescription = resources.GetString("mIpEditVmkGateway.AccessibleDescription");
            this.mIpEditVmkGateway.AccessibleName = resources.GetString("mIpEditVmkGateway.AccessibleName");
            this.mIpEditVmkGateway.Address = ((long)(0));
            this.mIpEditVmkGateway.AddressString = "";
            this.mIpEditVmkGateway.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mIpEditVmkGateway.Anchor")));
            this.mIpEditVmkGateway.AutoScroll = ((bool)(resources.GetObject("mIpEditVmkGateway.AutoScroll")));
            this.mIpEditVmkGateway.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mIpEditVmkGateway.AutoScrollMargin")));
            this.mIpEditVmkGateway.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mIpEditVmkGateway.AutoScrollMinSize")));
            this.mIpEditVmkGateway.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mIpEditVmkGateway.BackgroundImage")));
            this.mIpEditVmkGateway.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mIpEditVmkGateway.Dock")));
            this.mIpEditVmkGateway.Enabled = ((bool)(resources.GetObject("mIpEditVmkGateway.Enabled")));
            this.mIpEditVmkGateway.Font = ((System.Drawing.Font)(resources.GetObject("mIpEditVmkGateway.Font")));
            this.mIpEditVmkGateway.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mIpEditVmkGateway.ImeMode")));
            this.mIpEditVmkGateway.Location = ((System.Drawing.Point)(resources.GetObject("mIpEditVmkGateway.Location")));
            this.mIpEditVmkGateway.Name = "mIpEditVmkGateway";
            this.mIpEditVmkGateway.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mIpEditVmkGateway.RightToLeft")));
            this.mIpEditVmkGateway.Size = ((System.Drawing.Size)(resources.GetObject("mIpEditVmkGateway.Size")));
            this.mIpEditVmkGateway.TabIndex = ((int)(resources.GetObject("mIpEditVmkGateway.TabIndex")));
            this.mIpEditVmkGateway.Visible = ((bool)(resources.GetObject("mIpEditVmkGateway.Visible")));
            // 
            // groupBox2
            // 
            this.groupBox2.AccessibleDescription = resources.GetString("groupBox2.AccessibleDescription");
            this.groupBox2.AccessibleName = resources.GetString("groupBox2.AccessibleName");
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox2.Anchor")));
            this.groupBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox2.BackgroundImage")));
            this.groupBox2.Controls.Add(this.mGatewayDevComboBox);
            this.groupBox2.Controls.Add(this.mGatewayDev);
            this.groupBox2.Controls.Add(this.staticDefaultGateway);
            this.groupBox2.Controls.Add(this.mIpEditConsoleGateway);
            this.groupBox2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox2.Dock")));
            this.groupBox2.Enabled = ((bool)(resources.GetObject("groupBox2.Enabled")));
            this.groupBox2.Font = ((System.Drawing.Font)(resources.GetObject("groupBox2.Font")));
            this.groupBox2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox2.ImeMode")));
            this.groupBox2.Location = ((System.Drawing.Point)(resources.GetObject("groupBox2.Location")));
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox2.RightToLeft")));
            this.groupBox2.Size = ((System.Drawing.Size)(resources.GetObject("groupBox2.Size")));
            this.groupBox2.TabIndex = ((int)(resources.GetObject("groupBox2.TabIndex")));
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = resources.GetString("groupBox2.Text");
            this.groupBox2.Visible = ((bool)(resources.GetObject("groupBox2.Visible")));
            // 
            // mGatewayDevComboBox
            // 
            this.mGatewayDevComboBox.AccessibleDescription = resources.GetString("mGatewayDevComboBox.AccessibleDescription");
            this.mGatewayDevComboBox.AccessibleName = resources.GetString("mGatewayDevComboBox.AccessibleName");
            this.mGatewayDevComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGatewayDevComboBox.Anchor")));
            this.mGatewayDevComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGatewayDevComboBox.BackgroundImage")));
            this.mGatewayDevComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGatewayDevComboBox.Dock")));
            this.mGatewayDevComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mGatewayDevComboBox.Enabled = ((bool)(resources.GetObject("mGatewayDevComboBox.Enabled")));
            this.mGatewayDevComboBox.Font = ((System.Drawing.Font)(resources.GetObject("mGatewayDevComboBox.Font")));
            this.mGatewayDevComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGatewayDevComboBox.ImeMode")));
            this.mGatewayDevComboBox.IntegralHeight = ((bool)(resources.GetObject("mGatewayDevComboBox.IntegralHeight")));
            this.mGatewayDevComboBox.ItemHeight = ((int)(resources.GetObject("mGatewayDevComboBox.ItemHeight")));
            this.mGatewayDevComboBox.Location = ((System.Drawing.Point)(resources.GetObject("mGatewayDevComboBox.Location")));
            this.mGatewayDevComboBox.MaxDropDownItems = ((int)(resources.GetObject("mGatewayDevComboBox.MaxDropDownItems")));
            this.mGatewayDevComboBox.MaxLength = ((int)(resources.GetObject("mGatewayDevComboBox.MaxLength")));
            this.mGatewayDevComboBox.Name = "mGatewayDevComboBox";
            this.mGatewayDevComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGatewayDevComboBox.RightToLeft")));
            this.mGatewayDevComboBox.Size = ((System.Drawing.Size)(resources.GetObject("mGatewayDevComboBox.Size")));
            this.mGatewayDevComboBox.TabIndex = ((int)(resources.GetObject("mGatewayDevComboBox.TabIndex")));
            this.mGatewayDevComboBox.Text = resources.GetString("mGatewayDevComboBox.Text");
            this.mGatewayDevComboBox.Visible = ((bool)(resources.GetObject("mGatewayDevComboBox.Visible")));
            this.mGatewayDevComboBox.SelectedIndexChanged += new System.EventHandler(this.mGatewayDevComboBox_SelectedIndexChanged);
            // 
            // mGatewayDev
            // 
            this.mGatewayDev.AccessibleDescription = resources.GetString("mGatewayDev.AccessibleDescription");
            this.mGatewayDev.AccessibleName = resources.GetString("mGatewayDev.AccessibleName");
            this.mGatewayDev.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGatewayDev.Anchor")));
            this.mGatewayDev.AutoSize = ((bool)(resources.GetObject("mGatewayDev.AutoSize")));
            this.mGatewayDev.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGatewayDev.Dock")));
            this.mGatewayDev.Enabled = ((bool)(resources.GetObject("mGatewayDev.Enabled")));
            this.mGatewayDev.Font = ((System.Drawing.Font)(resources.GetObject("mGatewayDev.Font")));
            this.mGatewayDev.Image = ((System.Drawing.Image)(resources.GetObject("mGatewayDev.Image")));
            this.mGatewayDev.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mGatewayDev.ImageAlign")));
            this.mGatewayDev.ImageIndex = ((int)(resources.GetObject("mGatewayDev.ImageIndex")));
            this.mGatewayDev.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGatewayDev.ImeMode")));
            this.mGatewayDev.Location = ((System.Drawing.Point)(resources.GetObject("mGatewayDev.Location")));
            this.mGatewayDev.Name = "mGatewayDev";
            this.mGatewayDev.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGatewayDev.RightToLeft")));
            this.mGatewayDev.Size = ((System.Drawing.Size)(resources.GetObject("mGatewayDev.Size")));
            this.mGatewayDev.TabIndex = ((int)(resources.GetObject("mGatewayDev.TabIndex")));
            this.mGatewayDev.Text = resources.GetString("mGatewayDev.Text");
            this.mGatewayDev.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mGatewayDev.TextAlign")));
            this.mGatewayDev.Visible = ((bool)(resources.GetObject("mGatewayDev.Visible")));
            // 
            // staticDefaultGateway
            // 
            this.staticDefaultGateway.AccessibleDescription = resources.GetString("staticDefaultGateway.AccessibleDescription");
            this.staticDefaultGateway.AccessibleName = resources.GetString("staticDefaultGateway.AccessibleName");
            this.staticDefaultGateway.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticDefaultGateway.Anchor")));
            this.staticDefaultGateway.AutoSize = ((bool)(resources.GetObject("staticDefaultGateway.AutoSize")));
            this.staticDefaultGateway.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticDefaultGateway.Dock")));
            this.staticDefaultGateway.Enabled = ((bool)(resources.GetObject("staticDefaultGateway.Enabled")));
            this.staticDefaultGateway.Font = ((System.Drawing.Font)(resources.GetObject("staticDefaultGateway.Font")));
            this.staticDefaultGateway.Image = ((System.Drawing.Image)(resources.GetObject("staticDefaultGateway.Image")));
            this.staticDefaultGateway.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDefaultGateway.ImageAlign")));
            this.staticDefaultGateway.ImageIndex = ((int)(resources.GetObject("staticDefaultGateway.ImageIndex")));
            this.staticDefaultGateway.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticDefaultGateway.ImeMode")));
            this.staticDefaultGateway.Location = ((System.Drawing.Point)(resources.GetObject("staticDefaultGateway.Location")));
            this.staticDefaultGateway.Name = "staticDefaultGateway";
            this.staticDefaultGateway.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticDefaultGateway.RightToLeft")));
            this.staticDefaultGateway.Size = ((System.Drawing.Size)(resources.GetObject("staticDefaultGateway.Size")));
            this.staticDefaultGateway.TabIndex = ((int)(resources.GetObject("staticDefaultGateway.TabIndex")));
            this.staticDefaultGateway.Text = resources.GetString("staticDefaultGateway.Text");
            this.staticDefaultGateway.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDefaultGateway.TextAlign")));
            this.staticDefaultGateway.Visible = ((bool)(resources.GetObject("staticDefaultGateway.Visible")));
            // 
            // mIpEditConsoleGateway
            // 
            this.mIpEditConsoleGateway.AccessibleDescription = resources.GetString("mIpEditConsoleGateway.AccessibleDescription");
            this.mIpEditConsoleGateway.AccessibleName = resources.GetString("mIpEditConsoleGateway.AccessibleName");
            this.mIpEditConsoleGateway.Address = ((long)(0));
            this.mIpEditConsoleGateway.AddressString = "";
            this.mIpEditConsoleGateway.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mIpEditConsoleGateway.Anchor")));
            this.mIpEditConsoleGateway.AutoScroll = ((bool)(resources.GetObject("mIpEditConsoleGateway.AutoScroll")));
            this.mIpEditConsoleGateway.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mIpEditConsoleGateway.AutoScrollMargin")));
            this.mIpEditConsoleGateway.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mIpEditConsoleGateway.AutoScrollMinSize")));
            this.mIpEditConsoleGateway.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mIpEditConsoleGateway.BackgroundImage")));
            this.mIpEditConsoleGateway.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mIpEditConsoleGateway.Dock")));
            this.mIpEditConsoleGateway.Enabled = ((bool)(resources.GetObject("mIpEditConsoleGateway.Enabled")));
            this.mIpEditConsoleGateway.Font = ((System.Drawing.Font)(resources.GetObject("mIpEditConsoleGateway.Font")));
            this.mIpEditConsoleGateway.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mIpEditConsoleGateway.ImeMode")));
            this.mIpEditConsoleGateway.Location = ((System.Drawing.Point)(resources.GetObject("mIpEditConsoleGateway.Location")));
            this.mIpEditConsoleGateway.Name = "mIpEditConsoleGateway";
            this.mIpEditConsoleGateway.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mIpEditConsoleGateway.RightToLeft")));
            this.mIpEditConsoleGateway.Size = ((System.Drawing.Size)(resources.GetObject("mIpEditConsoleGateway.Size")));
            this.mIpEditConsoleGateway.TabIndex = ((int)(resources.GetObject("mIpEditConsoleGateway.TabIndex")));
            this.mIpEditConsoleGateway.Visible = ((bool)(resources.GetObject("mIpEditConsoleGateway.Visible")));
            // 
            // mTextSearchDomains
            // 
            this.mTextSearchDomains.AccessibleDescription = resources.GetString("mTextSearchDomains.AccessibleDescription");
            this.mTextSearchDomains.AccessibleName = resources.GetString("mTextSearchDomains.AccessibleName");
            this.mTextSearchDomains.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTextSearchDomains.Anchor")));
            this.mTextSearchDomains.AutoSize = ((bool)(resources.GetObject("mTextSearchDomains.AutoSize")));
            this.mTextSearchDomains.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTextSearchDomains.BackgroundImage")));
            this.mTextSearchDomains.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTextSearchDomains.Dock")));
            this.mTextSearchDomains.Enabled = ((bool)(resources.GetObject("mTextSearchDomains.Enabled")));
            this.mTextSearchDomains.FinalFormat = "";
            this.mTextSearchDomains.Font = ((System.Drawing.Font)(resources.GetObject("mTextSearchDomains.Font")));
            this.mTextSearchDomains.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTextSearchDomains.ImeMode")));
            this.mTextSearchDomains.InputFormat = "";
            this.mTextSearchDomains.Location = ((System.Drawing.Point)(resources.GetObject("mTextSearchDomains.Location")));
            this.mTextSearchDomains.MaxLength = ((int)(resources.GetObject("mTextSearchDomains.MaxLength")));
            this.mTextSearchDomains.Multiline = ((bool)(resources.GetObject("mTextSearchDomains.Multiline")));
            this.mTextSearchDomains.Name = "mTextSearchDomains";
            this.mTextSearchDomains.PasswordChar = ((char)(resources.GetObject("mTextSearchDomains.PasswordChar")));
            this.mTextSearchDomains.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTextSearchDomains.RightToLeft")));
            this.mTextSearchDomains.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTextSearchDomains.ScrollBars")));
            this.mTextSearchDomains.Size = ((System.Drawing.Size)(resources.GetObject("mTextSearchDomains.Size")));
            this.mTextSearchDomains.TabIndex = ((int)(resources.GetObject("mTextSearchDomains.TabIndex")));
            this.mTextSearchDomains.Text = resources.GetString("mTextSearchDomains.Text");
            this.mTextSearchDomains.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTextSearchDomains.TextAlign")));
            this.mTextSearchDomains.Visible = ((bool)(resources.GetObject("mTextSearchDomains.Visible")));
            this.mTextSearchDomains.WordWrap = ((bool)(resources.GetObject("mTextSearchDomains.WordWrap")));
            // 
            // FormDNSConfig
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.mTabControl);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "FormDNSConfig";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.Controls.SetChildIndex(this.mTabControl, 0);
            this.HostIDGroupBox.ResumeLayout(false);
            this.mFixedAddressGroupBox.ResumeLayout(false);
            this.DomainsGroupBox.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.mTabControl.ResumeLayout(false);
            this.mTabDNS.ResumeLayout(false);
            this.mTabGateways.ResumeLayout(false);
            this.mVMkernelGrpBox.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

		/// <summary>
		/// The adapter picker is enabled only in DHCP mode, and the fixed address fields only in
		/// fixed mode.
		/// </summary>
		private void RefreshDNSControls() {
		    // Called from RefreshForm and from both radio-button click handlers. This button's
		    // state is the single source for which field group is enabled.
		    bool auto = mAutoDNSRadioButton.Checked;

            // Enable/disable console VNICs
		    mLabelConsoleVnic.Enabled     = auto;
		    mComboboxVnicId.Enabled       = auto;

            // Enable/disable fixed addresses
		    staticPreferred.Enabled   = !auto;
            staticAlternate.Enabled  = !auto;
			mIpEditDNS1.Enabled   = !auto;
			mIpEditDNS2.Enabled  = !auto;
		}

		/// <summary>
		/// The two DNS radio buttons sit in different group boxes, so WinForms does not uncheck one
		/// when the other is checked; these click handlers keep them mutually exclusive.
		/// </summary>
		private void mAutoDNSRadioButton_Click(object sender, System.EventArgs e) {
		    // With automatic checking, the clicked button is already checked when Click is raised,
		    // so this unchecks the fixed button.
		    mFixedDNSRadioButton.Checked = !mAutoDNSRadioButton.Checked;
		    RefreshDNSControls();
		}

		private void mFixedDNSRadioButton_Click(object sender, System.EventArgs e) {
		    // This mirrors the auto handler: clicking the fixed button leaves it checked and
		    // unchecks the auto button. That change raises the auto button's CheckedChanged and so
		    // marks the DNS group dirty.
		    mAutoDNSRadioButton.Checked = !mFixedDNSRadioButton.Checked;
		    RefreshDNSControls();
		}

		private void DnsSettingChanged(object sender, System.EventArgs e) {
		    // Any DNS-tab edit, including switching DHCP mode, marks the whole DNS config for
		    // resending.
		    bDNSDirty = true;
		}
		
		private void mGatewayDevComboBox_SelectedIndexChanged(object sender, System.EventArgs e) {
			// This handler is attached in the designer, so selections made while the dialog is
			// being filled also set this flag.
			mDevDirty = true;
		}

		/// <summary>
		/// The help ID follows the selected tab; any other tab leaves mHelpID unchanged.
		/// </summary>
		protected override void DetermineHelpID() {
			// A tab other than these two leaves the previous help ID in place.
			if( mTabControl.SelectedTab == mTabDNS ) {
				mHelpID = 1073;
			} else if ( mTabControl.SelectedTab == mTabGateways ) {
				mHelpID = 1074;
			}
		}

		private void mIpEditConsoleGateway_IpAddressChanged(object sender, System.EventArgs e) {
			// This handler is attached only after RefreshForm has filled the field, so filling it
			// from the host config never sets the flag.
			mServiceConsoleGatewayDirty = true;
		}

		private void mIpEditVmkGateway_IpAddressChanged(object sender, System.EventArgs e) {
			// Set even while the field is disabled for a host with no kernel adapters, if its
			// address is changed from code.
			mVMkernelGatewayDirty = true;
		}

	}
}
