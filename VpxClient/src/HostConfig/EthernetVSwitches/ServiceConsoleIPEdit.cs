/*
 * A Windows Forms user control that shows and edits the management console's addressing.
 * SetIpConfig loads it: it stores the NetworkSystem, picks DHCP or static mode and fills the
 * address, mask and gateway fields. Every mode change goes through OnRadioClicked, which sets both
 * radio buttons and enables the address and mask fields only in static mode. Mode switches and,
 * once SetIpConfig has attached its handlers, field edits end in DoChangedEvent, which raises
 * IpSettingsChanged; listeners then read Dhcp, IpAddress, SubnetMask and DefaultGateway. The edit
 * button uses the stored NetworkSystem, so SetIpConfig must run before it is clicked.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

using EvteTo.CustomControls;
using Vmomi.Host;


namespace VpxClient.HostConfig.EthernetVSwitches
{
    /// <summary>
    /// User control for the management console's addressing: DHCP or static address and mask, with
    /// the default gateway shown read-only and changed only through the DNS and routing dialog.
    /// </summary>
    public class ServiceConsoleIPEdit : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.RadioButton mDHCPRadioButton;
        private System.Windows.Forms.GroupBox mGroupBox;
        private System.Windows.Forms.RadioButton mStaticRadioButton;
        private System.Windows.Forms.Label staticIPAddress;
        private System.Windows.Forms.Label staticSubnetMask;
        private EvteTo.CustomControls.IPAddressEdit mIPAddressEdit;
        private EvteTo.CustomControls.IPAddressEdit mSubnetMaskEdit;
        private System.Windows.Forms.Label staticServiceConsoleDefaultGateway;
        private EvteTo.CustomControls.IPAddressEdit mServiceConsoleDefaultGatewayEdit;
        private System.Windows.Forms.Button mEditButton;
        /// <summary>
        /// Must be set before SetIpConfig; the read-only lockdown is applied only inside that call.
        /// </summary>
        private bool mIsEditable = true;
        /// <summary>
        /// Null until SetIpConfig stores it; only mEditButton_Click reads it, to initialise the
        /// dialog and to re-read the route config afterwards.
        /// </summary>
        private NetworkSystem mNetworkSystem;
        
        /// <summary>
        /// Raised by DoChangedEvent on mode switches, on edits of any of the three fields and on
        /// the gateway refresh after the routing dialog.
        /// </summary>
        public event System.EventHandler IpSettingsChanged;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ServiceConsoleIPEdit()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Both radio buttons have AutoCheck off, so these handlers alone keep exactly one of
            // them checked.
            this.mStaticRadioButton.Click += new System.EventHandler(this.RadioClick);
            this.mDHCPRadioButton.Click += new System.EventHandler(this.RadioClick);
            // The gateway is never typed here; mEditButton_Click refreshes it after the routing
            // dialog.
            this.mServiceConsoleDefaultGatewayEdit.Enabled = false;
        }

        /// <summary>
        /// Dereferences ipConfig and ipRouteConfig without checks, so neither may be null. For
        /// example, with Dhcp true the DHCP button ends checked and the address and mask fields are
        /// disabled but still filled.
        /// </summary>
        public void SetIpConfig(NetworkSystem networkSystem, IpConfig ipConfig, IpRouteConfig ipRouteConfig)
        {
            this.mNetworkSystem = networkSystem;
            // Raises IpSettingsChanged even while loading, and even if the mode did not change.
            this.OnRadioClicked(ipConfig.Dhcp);

            // Written in both modes, so the getters return the host's address and mask even while
            // DHCP has the fields disabled.
            this.mIPAddressEdit.AddressString = ipConfig.IpAddress;
            this.mSubnetMaskEdit.AddressString = ipConfig.SubnetMask;
            // A null gateway leaves whatever the field already shows.
            if (ipRouteConfig.DefaultGateway != null)
            {
                this.mServiceConsoleDefaultGatewayEdit.AddressString = ipRouteConfig.DefaultGateway;
            }

            // Read-only mode returns before any field handlers are attached, so field edits are
            // never reported.
            if (!this.mIsEditable)
            {
                // The gateway field is already disabled by the constructor, so after this block no
                // input control is left enabled.
                this.mDHCPRadioButton.Enabled = false;
                this.mStaticRadioButton.Enabled = false;
                this.mIPAddressEdit.Enabled = false;
                this.mSubnetMaskEdit.Enabled = false;
                this.mEditButton.Enabled = false;
                return;
            }

            // Attached after the values are written, so loading does not raise per-field change
            // events on the first call.
            this.mIPAddressEdit.IpAddressChanged += new System.EventHandler(this.IpAddressChanged);
            this.mSubnetMaskEdit.IpAddressChanged += new System.EventHandler(this.IpAddressChanged);
            this.mServiceConsoleDefaultGatewayEdit.IpAddressChanged += new EventHandler(IpAddressChanged);
        }

        public bool IsEditable
        {
            get { return this.mIsEditable; }
            set { this.mIsEditable = value; }
        }

        /// <summary>
        /// True exactly when the DHCP button is checked; OnRadioClicked keeps the static button as
        /// its opposite.
        /// </summary>
        public bool Dhcp
        {
            get
            {
                return this.mDHCPRadioButton.Checked;
            }
        }

        public string IpAddress
        {
            get
            {
                return this.mIPAddressEdit.AddressString;
            }
        }

        public string SubnetMask
        {
            get
            {
                return this.mSubnetMaskEdit.AddressString;
            }
        }

        /// <summary>
        /// Returns what the gateway field shows: the value from SetIpConfig, the value re-read
        /// after the dialog, or the designer's empty string if neither has been set.
        /// </summary>
        public string DefaultGateway
        {
            get
            {
                return this.mServiceConsoleDefaultGatewayEdit.AddressString;
            }
        }

        /// <summary>
        /// Reached through Click because AutoCheck is off; clicking the button that is already
        /// checked still runs OnRadioClicked and raises IpSettingsChanged.
        /// </summary>
        private void RadioClick(object sender, System.EventArgs e)
        {
            // Any sender other than the DHCP button means static addressing.
            bool sdChecked = sender.Equals(this.mDHCPRadioButton);
            this.OnRadioClicked(sdChecked);
        }

        /// <summary>
        /// The DHCP button sits directly on this control while the static button is inside
        /// mGroupBox, so they share no container and both Checked values are set here explicitly.
        /// </summary>
        private void OnRadioClicked(bool bDHCP)
        {
            if (bDHCP)
            {
                this.mDHCPRadioButton.Checked = true;
                this.mStaticRadioButton.Checked = false;
                // Disabling keeps the text, so switching back to static shows the earlier address
                // and mask again.
                this.mIPAddressEdit.Enabled = false;
                this.mSubnetMaskEdit.Enabled = false;
            }
            else
            {
                this.mStaticRadioButton.Checked = true;
                this.mDHCPRadioButton.Checked = false;
                this.mIPAddressEdit.Enabled = true;
                this.mSubnetMaskEdit.Enabled = true;
            }

            this.DoChangedEvent();
        }

        /// <summary>
        /// Shared by all three address fields; SetIpConfig attaches it only when the control is
        /// editable.
        /// </summary>
        private void IpAddressChanged(object sender, System.EventArgs e)
        {
            this.DoChangedEvent();
        }

        /// <summary>
        /// Listeners receive null EventArgs and must read the public properties for the new values.
        /// </summary>
        private void DoChangedEvent()
        {
            // With no subscribers nothing is raised, so mode switches made during loading are
            // silent.
            if (IpSettingsChanged != null)
            {
                this.IpSettingsChanged(this, null);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ServiceConsoleIPEdit));
            this.mDHCPRadioButton = new System.Windows.Forms.RadioButton();
            this.mGroupBox = new System.Windows.Forms.GroupBox();
            this.mEditButton = new System.Windows.Forms.Button();
            this.mServiceConsoleDefaultGatewayEdit = new EvteTo.CustomControls.IPAddressEdit();
            this.staticServiceConsoleDefaultGateway = new System.Windows.Forms.Label();
            this.mSubnetMaskEdit = new EvteTo.CustomControls.IPAddressEdit();
            this.staticSubnetMask = new System.Windows.Forms.Label();
            this.mIPAddressEdit = new EvteTo.CustomControls.IPAddressEdit();
            this.staticIPAddress = new System.Windows.Forms.Label();
            this.mStaticRadioButton = new System.Windows.Forms.RadioButton();
            this.mGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // mDHCPRadioButton
            // 
            this.mDHCPRadioButton.AccessibleDescription = resources.GetString("mDHCPRadioButton.AccessibleDescription");
            this.mDHCPRadioButton.AccessibleName = resources.GetString("mDHCPRadioButton.AccessibleName");
            this.mDHCPRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDHCPRadioButton.Anchor")));
            this.mDHCPRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mDHCPRadioButton.Appearance")));
            this.mDHCPRadioButton.AutoCheck = false;
            this.mDHCPRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDHCPRadioButton.BackgroundImage")));
            this.mDHCPRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDHCPRadioButton.CheckAlign")));
            this.mDHCPRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDHCPRadioButton.Dock")));
            this.mDHCPRadioButton.Enabled = ((bool)(resources.GetObject("mDHCPRadioButton.Enabled")));
            this.mDHCPRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mDHCPRadioButton.FlatStyle")));
            this.mDHCPRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("mDHCPRadioButton.Font")));
            this.mDHCPRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("mDHCPRadioButton.Image")));
            this.mDHCPRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDHCPRadioButton.ImageAlign")));
            this.mDHCPRadioButton.ImageIndex = ((int)(resources.GetObject("mDHCPRadioButton.ImageIndex")));
            this.mDHCPRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDHCPRadioButton.ImeMode")));
            this.mDHCPRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("mDHCPRadioButton.Location")));
            this.mDHCPRadioButton.Name = "mDHCPRadioButton";
            this.mDHCPRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDHCPRadioButton.RightToLeft")));
            this.mDHCPRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("mDHCPRadioButton.Size")));
            this.mDHCPRadioButton.TabIndex = ((int)(resources.GetObject("mDHCPRadioButton.TabIndex")));
            this.mDHCPRadioButton.Text = resources.GetString("mDHCPRadioButton.Text");
            this.mDHCPRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDHCPRadioButton.TextAlign")));
            this.mDHCPRadioButton.Visible = ((bool)(resources.GetObject("mDHCPRadioButton.Visible")));
            // 
            // mGroupBox
            // 
            this.mGroupBox.AccessibleDescription = resources.GetString("mGroupBox.AccessibleDescription");
            this.mGroupBox.AccessibleName = resources.GetString("mGroupBox.AccessibleName");
            this.mGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGroupBox.Anchor")));
            this.mGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGroupBox.BackgroundImage")));
            this.mGroupBox.Controls.Add(this.mEditButton);
            this.mGroupBox.Controls.Add(this.mServiceConsoleDefaultGatewayEdit);
            this.mGroupBox.Controls.Add(this.staticServiceConsoleDefaultGateway);
            this.mGroupBox.Controls.Add(this.mSubnetMaskEdit);
            this.mGroupBox.Controls.Add(this.staticSubnetMask);
            this.mGroupBox.Controls.Add(this.mIPAddressEdit);
            this.mGroupBox.Controls.Add(this.staticIPAddress);
            this.mGroupBox.Controls.Add(this.mStaticRadioButton);
            this.mGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGroupBox.Dock")));
            this.mGroupBox.Enabled = ((bool)(resources.GetObject("mGroupBox.Enabled")));
            this.mGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mGroupBox.Font")));
            this.mGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGroupBox.ImeMode")));
            this.mGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mGroupBox.Location")));
            this.mGroupBox.Name = "mGroupBox";
            this.mGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGroupBox.RightToLeft")));
            this.mGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mGroupBox.Size")));
            this.mGroupBox.TabIndex = ((int)(resources.GetObject("mGroupBox.TabIndex")));
            this.mGroupBox.TabStop = false;
            this.mGroupBox.Text = resources.GetString("mGroupBox.Text");
            this.mGroupBox.Visible = ((bool)(resources.GetObject("mGroupBox.Visible")));
            // 
            // mEditButton
            // 
            this.mEditButton.AccessibleDescription = resources.GetString("mEditButton.AccessibleDescription");
            this.mEditButton.AccessibleName = resources.GetString("mEditButton.AccessibleName");
            this.mEditButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mEditButton.Anchor")));
            this.mEditButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mEditButton.BackgroundImage")));
            this.mEditButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mEditButton.Dock")));
            this.mEditButton.Enabled = ((bool)(resources.GetObject("mEditButton.Enabled")));
            this.mEditButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mEditButton.FlatStyle")));
            this.mEditButton.Font = ((System.Drawing.Font)(resources.GetObject("mEditButton.Font")));
            this.mEditButton.Image = ((System.Drawing.Image)(resources.GetObject("mEditButton.Image")));
            this.mEditButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEditButton.ImageAlign")));
            this.mEditButton.ImageIndex = ((int)(resources.GetObject("mEditButton.ImageIndex")));
            this.mEditButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mEditButton.ImeMode")));
            this.mEditButton.Location = ((System.Drawing.Point)(resources.GetObject("mEditButton.Location")));
            this.mEditButton.Name = "mEditButton";
            this.mEditButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mEditButton.RightToLeft")));
            this.mEditButton.Size = ((System.Drawing.Size)(resources.GetObject("mEditButton.Size")));
            this.mEditButton.TabIndex = ((int)(resources.GetObject("mEditButton.TabIndex")));
            this.mEditButton.Text = resources.GetString("mEditButton.Text");
            this.mEditButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEditButton.TextAlign")));
            this.mEditButton.Visible = ((bool)(resources.GetObject("mEditButton.Visible")));
            this.mEditButton.Click += new System.EventHandler(this.mEditButton_Click);
            // 
            // mServiceConsoleDefaultGatewayEdit
            // 
            this.mServiceConsoleDefaultGatewayEdit.AccessibleDescription = resources.GetString("mServiceConsoleDefaultGatewayEdit.AccessibleDescription");
            this.mServiceConsoleDefaultGatewayEdit.AccessibleName = resources.GetString("mServiceConsoleDefaultGatewayEdit.AccessibleName");
            this.mServiceConsoleDefaultGatewayEdit.Address = ((long)(0));
            this.mServiceConsoleDefaultGatewayEdit.AddressString = "";
            this.mServiceConsoleDefaultGatewayEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mServiceConsoleDefaultGatewayEdit.Anchor")));
            this.mServiceConsoleDefaultGatewayEdit.AutoScroll = ((bool)(resources.GetObject("mServiceConsoleDefaultGatewayEdit.AutoScroll")));
            this.mServiceConsoleDefaultGatewayEdit.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mServiceConsoleDefaultGatewayEdit.AutoScrollMargin")));
            this.mServiceConsoleDefaultGatewayEdit.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mServiceConsoleDefaultGatewayEdit.AutoScrollMinSize")));
            this.mServiceConsoleDefaultGatewayEdit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mServiceConsoleDefaultGatewayEdit.BackgroundImage")));
            this.mServiceConsoleDefaultGatewayEdit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mServiceConsoleDefaultGatewayEdit.Dock")));
            this.mServiceConsoleDefaultGatewayEdit.Enabled = ((bool)(resources.GetObject("mServiceConsoleDefaultGatewayEdit.Enabled")));
            this.mServiceConsoleDefaultGatewayEdit.Font = ((System.Drawing.Font)(resources.GetObject("mServiceConsoleDefaultGatewayEdit.Font")));
            this.mServiceConsoleDefaultGatewayEdit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mServiceConsoleDefaultGatewayEdit.ImeMode")));
            this.mServiceConsoleDefaultGatewayEdit.Location = ((System.Drawing.Point)(resources.GetObject("mServiceConsoleDefaultGatewayEdit.Location")));
            this.mServiceConsoleDefaultGatewayEdit.Name = "mServiceConsoleDefaultGatewayEdit";
            this.mServiceConsoleDefaultGatewayEdit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mServiceConsoleDefaultGatewayEdit.RightToLeft")));
            this.mServiceConsoleDefaultGatewayEdit.Size = ((System.Drawing.Size)(resources.GetObject("mServiceConsoleDefaultGatewayEdit.Size")));
            this.mServiceConsoleDefaultGatewayEdit.TabIndex = ((int)(resources.GetObject("mServiceConsoleDefaultGatewayEdit.TabIndex")));
            this.mServiceConsoleDefaultGatewayEdit.Visible = ((bool)(resources.GetObject("mServiceConsoleDefaultGatewayEdit.Visible")));
            // 
            // staticServiceConsoleDefaultGateway
            // 
            this.staticServiceConsoleDefaultGateway.AccessibleDescription = resources.GetString("staticServiceConsoleDefaultGateway.AccessibleDescription");
            this.staticServiceConsoleDefaultGateway.AccessibleName = resources.GetString("staticServiceConsoleDefaultGateway.AccessibleName");
            this.staticServiceConsoleDefaultGateway.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticServiceConsoleDefaultGateway.Anchor")));
            this.staticServiceConsoleDefaultGateway.AutoSize = ((bool)(resources.GetObject("staticServiceConsoleDefaultGateway.AutoSize")));
            this.staticServiceConsoleDefaultGateway.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticServiceConsoleDefaultGateway.Dock")));
            this.staticServiceConsoleDefaultGateway.Enabled = ((bool)(resources.GetObject("staticServiceConsoleDefaultGateway.Enabled")));
            this.staticServiceConsoleDefaultGateway.Font = ((System.Drawing.Font)(resources.GetObject("staticServiceConsoleDefaultGateway.Font")));
            this.staticServiceConsoleDefaultGateway.Image = ((System.Drawing.Image)(resources.GetObject("staticServiceConsoleDefaultGateway.Image")));
            this.staticServiceConsoleDefaultGateway.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticServiceConsoleDefaultGateway.ImageAlign")));
            this.staticServiceConsoleDefaultGateway.ImageIndex = ((int)(resources.GetObject("staticServiceConsoleDefaultGateway.ImageIndex")));
            this.staticServiceConsoleDefaultGateway.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticServiceConsoleDefaultGateway.ImeMode")));
            this.staticServiceConsoleDefaultGateway.Location = ((System.Drawing.Point)(resources.GetObject("staticServiceConsoleDefaultGateway.Location")));
            this.staticServiceConsoleDefaultGateway.Name = "staticServiceConsoleDefaultGateway";
            this.staticServiceConsoleDefaultGateway.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticServiceConsoleDefaultGateway.RightToLeft")));
            this.staticServiceConsoleDefaultGateway.Size = ((System.Drawing.Size)(resources.GetObject("staticServiceConsoleDefaultGateway.Size")));
            this.staticServiceConsoleDefaultGateway.TabIndex = ((int)(resources.GetObject("staticServiceConsoleDefaultGateway.TabIndex")));
            this.staticServiceConsoleDefaultGateway.Text = resources.GetString("staticServiceConsoleDefaultGateway.Text");
            this.staticServiceConsoleDefaultGateway.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticServiceConsoleDefaultGateway.TextAlign")));
            this.staticServiceConsoleDefaultGateway.Visible = ((bool)(resources.GetObject("staticServiceConsoleDefaultGateway.Visible")));
            // 
            // mSubnetMaskEdit
            // 
            this.mSubnetMaskEdit.AccessibleDescription = resources.GetString("mSubnetMaskEdit.AccessibleDescription");
            this.mSubnetMaskEdit.AccessibleName = resources.GetString("mSubnetMaskEdit.AccessibleName");
            this.mSubnetMaskEdit.Address = ((long)(0));
            this.mSubnetMaskEdit.AddressString = "";
            this.mSubnetMaskEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSubnetMaskEdit.Anchor")));
            this.mSubnetMaskEdit.AutoScroll = ((bool)(resources.GetObject("mSubnetMaskEdit.AutoScroll")));
            this.mSubnetMaskEdit.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mSubnetMaskEdit.AutoScrollMargin")));
            this.mSubnetMaskEdit.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mSubnetMaskEdit.AutoScrollMinSize")));
            this.mSubnetMaskEdit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mSubnetMaskEdit.BackgroundImage")));
            this.mSubnetMaskEdit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSubnetMaskEdit.Dock")));
            this.mSubnetMaskEdit.Enabled = ((bool)(resources.GetObject("mSubnetMaskEdit.Enabled")));
            this.mSubnetMaskEdit.Font = ((System.Drawing.Font)(resources.GetObject("mSubnetMaskEdit.Font")));
            this.mSubnetMaskEdit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSubnetMaskEdit.ImeMode")));
            this.mSubnetMaskEdit.Location = ((System.Drawing.Point)(resources.GetObject("mSubnetMaskEdit.Location")));
            this.mSubnetMaskEdit.Name = "mSubnetMaskEdit";
            this.mSubnetMaskEdit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSubnetMaskEdit.RightToLeft")));
            this.mSubnetMaskEdit.Size = ((System.Drawing.Size)(resources.GetObject("mSubnetMaskEdit.Size")));
            this.mSubnetMaskEdit.TabIndex = ((int)(resources.GetObject("mSubnetMaskEdit.TabIndex")));
            this.mSubnetMaskEdit.Visible = ((bool)(resources.GetObject("mSubnetMaskEdit.Visible")));
            // 
            // staticSubnetMask
            // 
            this.staticSubnetMask.AccessibleDescription = resources.GetString("staticSubnetMask.AccessibleDescription");
            this.staticSubnetMask.AccessibleName = resources.GetString("staticSubnetMask.AccessibleName");
            this.staticSubnetMask.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticSubnetMask.Anchor")));
            this.staticSubnetMask.AutoSize = ((bool)(resources.GetObject("staticSubnetMask.AutoSize")));
            this.staticSubnetMask.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticSubnetMask.Dock")));
            this.staticSubnetMask.Enabled = ((bool)(resources.GetObject("staticSubnetMask.Enabled")));
            this.staticSubnetMask.Font = ((System.Drawing.Font)(resources.GetObject("staticSubnetMask.Font")));
            this.staticSubnetMask.Image = ((System.Drawing.Image)(resources.GetObject("staticSubnetMask.Image")));
            this.staticSubnetMask.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSubnetMask.ImageAlign")));
            this.staticSubnetMask.ImageIndex = ((int)(resources.GetObject("staticSubnetMask.ImageIndex")));
            this.staticSubnetMask.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticSubnetMask.ImeMode")));
            this.staticSubnetMask.Location = ((System.Drawing.Point)(resources.GetObject("staticSubnetMask.Location")));
            this.staticSubnetMask.Name = "staticSubnetMask";
            this.staticSubnetMask.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticSubnetMask.RightToLeft")));
            this.staticSubnetMask.Size = ((System.Drawing.Size)(resources.GetObject("staticSubnetMask.Size")));
            this.staticSubnetMask.TabIndex = ((int)(resources.GetObject("staticSubnetMask.TabIndex")));
            this.staticSubnetMask.Text = resources.GetString("staticSubnetMask.Text");
            this.staticSubnetMask.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSubnetMask.TextAlign")));
            this.staticSubnetMask.Visible = ((bool)(resources.GetObject("staticSubnetMask.Visible")));
            // 
            // mIPAddressEdit
            // 
            this.mIPAddressEdit.AccessibleDescription = resources.GetString("mIPAddressEdit.AccessibleDescription");
            this.mIPAddressEdit.AccessibleName = resources.GetString("mIPAddressEdit.AccessibleName");
            this.mIPAddressEdit.Address = ((long)(0));
            this.mIPAddressEdit.AddressString = "";
            this.mIPAddressEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mIPAddressEdit.Anchor")));
            this.mIPAddressEdit.AutoScroll = ((bool)(resources.GetObject("mIPAddressEdit.AutoScroll")));
            this.mIPAddressEdit.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mIPAddressEdit.AutoScrollMargin")));
            this.mIPAddressEdit.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mIPAddressEdit.AutoScrollMinSize")));
            this.mIPAddressEdit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mIPAddressEdit.BackgroundImage")));
            this.mIPAddressEdit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mIPAddressEdit.Dock")));
            this.mIPAddressEdit.Enabled = ((bool)(resources.GetObject("mIPAddressEdit.Enabled")));
            this.mIPAddressEdit.Font = ((System.Drawing.Font)(resources.GetObject("mIPAddressEdit.Font")));
            this.mIPAddressEdit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mIPAddressEdit.ImeMode")));
            this.mIPAddressEdit.Location = ((System.Drawing.Point)(resources.GetObject("mIPAddressEdit.Location")));
            this.mIPAddressEdit.Name = "mIPAddressEdit";
            this.mIPAddressEdit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mIPAddressEdit.RightToLeft")));
            this.mIPAddressEdit.Size = ((System.Drawing.Size)(resources.GetObject("mIPAddressEdit.Size")));
            this.mIPAddressEdit.TabIndex = ((int)(resources.GetObject("mIPAddressEdit.TabIndex")));
            this.mIPAddressEdit.Visible = ((bool)(resources.GetObject("mIPAddressEdit.Visible")));
            // 
            // staticIPAddress
            // 
            this.staticIPAddress.AccessibleDescription = resources.GetString("staticIPAddress.AccessibleDescription");
            this.staticIPAddress.AccessibleName = resources.GetString("staticIPAddress.AccessibleName");
            this.staticIPAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticIPAddress.Anchor")));
            this.staticIPAddress.AutoSize = ((bool)(resources.GetObject("staticIPAddress.AutoSize")));
            this.staticIPAddress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticIPAddress.Dock")));
            this.staticIPAddress.Enabled = ((bool)(resources.GetObject("staticIPAddress.Enabled")));
            this.staticIPAddress.Font = ((System.Drawing.Font)(resources.GetObject("staticIPAddress.Font")));
            this.staticIPAddress.Image = ((System.Drawing.Image)(resources.GetObject("staticIPAddress.Image")));
            this.staticIPAddress.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticIPAddress.ImageAlign")));
            this.staticIPAddress.ImageIndex = ((int)(resources.GetObject("staticIPAddress.ImageIndex")));
            this.staticIPAddress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticIPAddress.ImeMode")));
            this.staticIPAddress.Location = ((System.Drawing.Point)(resources.GetObject("staticIPAddress.Location")));
            this.staticIPAddress.Name = "staticIPAddress";
            this.staticIPAddress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticIPAddress.RightToLeft")));
            this.staticIPAddress.Size = ((System.Drawing.Size)(resources.GetObject("staticIPAddress.Size")));
            this.staticIPAddress.TabIndex = ((int)(resources.GetObject("staticIPAddress.TabIndex")));
            this.staticIPAddress.Text = resources.GetString("staticIPAddress.Text");
            this.staticIPAddress.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticIPAddress.TextAlign")));
            this.staticIPAddress.Visible = ((bool)(resources.GetObject("staticIPAddress.Visible")));
            // 
            // mStaticRadioButton
            // 
            this.mStaticRadioButton.AccessibleDescription = resources.GetString("mStaticRadioButton.AccessibleDescription");
            this.mStaticRadioButton.AccessibleName = resources.GetString("mStaticRadioButton.AccessibleName");
            this.mStaticRadioButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mStaticRadioButton.Anchor")));
            this.mStaticRadioButton.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mStaticRadioButton.Appearance")));
            this.mStaticRadioButton.AutoCheck = false;
            this.mStaticRadioButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mStaticRadioButton.BackgroundImage")));
            this.mStaticRadioButton.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticRadioButton.CheckAlign")));
            this.mStaticRadioButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mStaticRadioButton.Dock")));
            this.mStaticRadioButton.Enabled = ((bool)(resources.GetObject("mStaticRadioButton.Enabled")));
            this.mStaticRadioButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mStaticRadioButton.FlatStyle")));
            this.mStaticRadioButton.Font = ((System.Drawing.Font)(resources.GetObject("mStaticRadioButton.Font")));
            this.mStaticRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("mStaticRadioButton.Image")));
            this.mStaticRadioButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticRadioButton.ImageAlign")));
            this.mStaticRadioButton.ImageIndex = ((int)(resources.GetObject("mStaticRadioButton.ImageIndex")));
            this.mStaticRadioButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mStaticRadioButton.ImeMode")));
            this.mStaticRadioButton.Location = ((System.Drawing.Point)(resources.GetObject("mStaticRadioButton.Location")));
            this.mStaticRadioButton.Name = "mStaticRadioButton";
            this.mStaticRadioButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mStaticRadioButton.RightToLeft")));
            this.mStaticRadioButton.Size = ((System.Drawing.Size)(resources.GetObject("mStaticRadioButton.Size")));
            this.mStaticRadioButton.TabIndex = ((int)(resources.GetObject("mStaticRadioButton.TabIndex")));
            this.mStaticRadioButton.Text = resources.GetString("mStaticRadioButton.Text");
            this.mStaticRadioButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mStaticRadioButton.TextAlign")));
            this.mStaticRadioButton.Visible = ((bool)(resources.GetObject("mStaticRadioButton.Visible")));
            // 
            // ServiceConsoleIPEdit
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.mGroupBox);
            this.Controls.Add(this.mDHCPRadioButton);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "ServiceConsoleIPEdit";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.mGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// The dialog applies its changes to the host itself, so only OK triggers a re-read of the
        /// gateway.
        /// </summary>
        private void mEditButton_Click(object sender, System.EventArgs e)
        {
            FormDNSConfig fdc = new FormDNSConfig();
            // Selects the gateway tab so the dialog opens on the one setting this control
            // displays.
            fdc.DefaultToGatewayTab();
            fdc.Init(this.mNetworkSystem);
            // Any result other than OK leaves the gateway field as it was and raises no event.
            if (DialogResult.OK == fdc.ShowDialog())
            {
                // Fetched from the host rather than the dialog so the field shows what was
                // actually stored; if handlers are attached, this raises IpSettingsChanged.
                IpRouteConfig nirc = this.mNetworkSystem.GetConsoleIpRouteConfig();
                this.mServiceConsoleDefaultGatewayEdit.AddressString = nirc.DefaultGateway;
            }
        }
    }
}
