/*
 * A Windows Forms page that shows an iSCSI adapter's general properties and lets the user change
 * them. Assigning iSCSIHba resets the pending-request flags and picks the software view or the
 * hardware view, and the visible group decides which settings dialog the button opens. After the
 * dialog returns OK, each changed setting starts an asynchronous request on the cached storage
 * system and sets its own flag, and WaitHandler(true) is raised once. Each completion handler
 * shows any error and clears its flag, and the last one to finish raises WaitHandler(false).
 * StorageSystem and Host must be assigned before the button is used.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VpxClient.HostConfig.iSCSIInitiators
{
	public class PageiScsiGeneral : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox miScsiPropertiesGroup;
		private System.Windows.Forms.Label staticiScsiName;
		private System.Windows.Forms.Label staticiScsiAlias;
		private System.Windows.Forms.Label miScsiName;
		private System.Windows.Forms.Label miScsiAlias;
		private System.Windows.Forms.Label mTargetDiscoveryMethods;
		private System.Windows.Forms.GroupBox miScsiSoftwareGroup;
		private System.Windows.Forms.Label staticSoftwareStatus;
		private System.Windows.Forms.Label mSoftwareStatus;
		private System.Windows.Forms.GroupBox miScsiHardwareGroup;
		private System.Windows.Forms.Label staticNetworkInterfaceProps;
		private System.Windows.Forms.Label staticSpeeds;
		private System.Windows.Forms.Label staticMACAddress;
		private System.Windows.Forms.Label staticIPSettings;
		private System.Windows.Forms.Label staticIPAddress;
		private System.Windows.Forms.Label staticDiscoveryMethods;
		private System.Windows.Forms.Label staticSubnetMask;
		private System.Windows.Forms.Label staticDefaultGateway;
		private System.Windows.Forms.Label staticDNSServers;
		private System.Windows.Forms.Label staticDNSServer1;
		private System.Windows.Forms.Label staticDNSServer2;
		private System.Windows.Forms.Label mSpeeds;
		private System.Windows.Forms.Label mMACAddress;
		private System.Windows.Forms.Label mIPAddress;
		private System.Windows.Forms.Label mSubnetMask;
		private System.Windows.Forms.Label mDefaultGateway;
		private System.Windows.Forms.Label mDNSServer1;
		private System.Windows.Forms.Label mDNSServer2;
		private System.Windows.Forms.Button mConfigButton;

		/// <summary>
		/// The adapter being shown. Null means no adapter: both views blank their labels, and the
		/// software view shows the initiator as disabled.
		/// </summary>
		private Vmomi.Host.InternetScsiHba miScsiHba = null;

		// Copy of storage system. We need to cache this because of initialization race conditions.
		private Vmomi.Host.StorageSystem mStorageSystem = null;

		// Whether initiator is currently enabled or not.
		private bool miScsiEnabled=false;

		// A bunch of state variables, so we can tell when it's done.
		private bool mEnabledChanging = false;
		/// <summary>
		/// Each flag is set when its request is issued and cleared by its completion handler;
		/// IsConfigInProgress ORs all four.
		/// </summary>
		private bool mNameChanging = false;
		private bool mAliasChanging = false;
		private bool mIPChanging = false;

		/// <summary>
		/// Used to inspect the host's networking and to launch the service console wizard; it is
		/// set only through the write-only Host property.
		/// </summary>
		private Vmomi.HostSystem mHost = null;

		/// <summary>
		/// Raised with true once a batch of requests is issued, and with false when the last
		/// outstanding one completes; it may be left null.
		/// </summary>
		public FormiScsiInitiatorProps.SetWaitModeHandler WaitHandler = null;

		private System.ComponentModel.Container components = null;

		public PageiScsiGeneral()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// miScsiHba is still null here, so the page starts in the hardware view with every
			// value label blank.
			SetHardwareView();

            this.mConfigButton.Click += new EventHandler(mConfigButton_Click);
		}

        public Vmomi.HostSystem Host
        {
            set
            {
                mHost = value;
            }
        }


        /// <summary>
        /// Shows the software group, fills the shared labels from the adapter, and sets the status
        /// from whether an adapter exists. The MAC label is left as it was.
        /// </summary>
        public void SetSoftwareView()
		{
			bool hasHba = (null != miScsiHba);

			miScsiSoftwareGroup.Visible  = true;
			miScsiHardwareGroup.Visible = false;
            // Places the button 8 pixels below the visible group. For example, a group at Y=100
            // with height 60 puts the button at Y=168.
            mConfigButton.Location = new Point(mConfigButton.Location.X, miScsiSoftwareGroup.Height + miScsiSoftwareGroup.Location.Y + 8);

			// The status reflects only whether an adapter is present; no enabled field is read
			// from the adapter.
			this.iSCSIEnabled = hasHba;

			if(hasHba)
			{
				miScsiName.Text = this.miScsiHba.IScsiName;
				miScsiAlias.Text = this.miScsiHba.IScsiAlias;
				// Shown as current over maximum, e.g. 1000 and 10000 give "1000Mb/10000Mb".
				mSpeeds.Text = 
					this.miScsiHba.CurrentSpeedMb + "Mb/" +
					this.miScsiHba.MaxSpeedMb + "Mb";
				mIPAddress.Text = this.miScsiHba.IpProperties.Address;
				mSubnetMask.Text = this.miScsiHba.IpProperties.SubnetMask;
				mDefaultGateway.Text = this.miScsiHba.IpProperties.DefaultGateway;
				mDNSServer1.Text = this.miScsiHba.IpProperties.PrimaryDnsServerAddress;
				mDNSServer2.Text = this.miScsiHba.IpProperties.AlternateDnsServerAddress;
                mTargetDiscoveryMethods.Text = VpxClient.HostConfig.iSCSIInitiators.Util.GetDiscPropString(miScsiHba.DiscoveryProperties_);
			}
			else
			{
				miScsiName.Text = "";
				miScsiAlias.Text = "";
				mSpeeds.Text = "";
				mIPAddress.Text = "";
				mSubnetMask.Text = "";
				mDefaultGateway.Text = "";
				mDNSServer1.Text = "";
				mDNSServer2.Text = "";
				mTargetDiscoveryMethods.Text = "";
			}
		}

		/// <summary>
		/// Same as SetSoftwareView but for the hardware group, and it also fills the MAC label. It
		/// leaves iSCSIEnabled and the status label unchanged.
		/// </summary>
		public void SetHardwareView()
		{
			bool hasHba = (null != miScsiHba);

			miScsiSoftwareGroup.Visible = false;
			miScsiHardwareGroup.Visible = true;
            mConfigButton.Location = new Point(mConfigButton.Location.X, miScsiHardwareGroup.Height + miScsiHardwareGroup.Location.Y + 8);

            if (hasHba)
			{
				miScsiName.Text = this.miScsiHba.IScsiName;
				miScsiAlias.Text = this.miScsiHba.IScsiAlias;
				mSpeeds.Text = 
					this.miScsiHba.CurrentSpeedMb + "Mb/" +
					this.miScsiHba.MaxSpeedMb + "Mb";
				mIPAddress.Text = this.miScsiHba.IpProperties.Address;
				mSubnetMask.Text = this.miScsiHba.IpProperties.SubnetMask;
				mDefaultGateway.Text = this.miScsiHba.IpProperties.DefaultGateway;
				mMACAddress.Text = this.miScsiHba.IpProperties.Mac;
				mDNSServer1.Text = this.miScsiHba.IpProperties.PrimaryDnsServerAddress;
				mDNSServer2.Text = this.miScsiHba.IpProperties.AlternateDnsServerAddress;
                mTargetDiscoveryMethods.Text = VpxClient.HostConfig.iSCSIInitiators.Util.GetDiscPropString(miScsiHba.DiscoveryProperties_);
			}
			else
			{
				miScsiName.Text = "";
				miScsiAlias.Text = "";
				mSpeeds.Text = "";
				mIPAddress.Text = "";
				mSubnetMask.Text = "";
				mDefaultGateway.Text = "";
				mMACAddress.Text = "";
				mDNSServer1.Text = "";
				mDNSServer2.Text = "";
				mTargetDiscoveryMethods.Text = "";
			}
		}


		/// <summary>
		/// Every assignment, including reassigning the same adapter, re-runs InitializePage. That
		/// clears the pending flags and rebuilds the view.
		/// </summary>
		public Vmomi.Host.InternetScsiHba iSCSIHba
		{
			get
			{
				return miScsiHba;
			}
			set
			{
				miScsiHba = value;
				InitializePage();
			}
		}

		/// <summary>
		/// Cached copy that the button handler issues all update requests on; it must be non-null
		/// before a change is applied.
		/// </summary>
		public Vmomi.Host.StorageSystem StorageSystem
		{
			get
			{
				return mStorageSystem;
			}
			set
			{
				mStorageSystem = value;
			}
		}

		/// <summary>
		/// Setting this also rewrites the software status label with the localized enabled or
		/// disabled text.
		/// </summary>
		public bool iSCSIEnabled
		{
			get
			{
				return miScsiEnabled;
			}
			set
			{
				miScsiEnabled = value;
				if (miScsiEnabled)
				{
					mSoftwareStatus.Text = VpxClient.Common.Localization.Resource.GetString("EthernetVSwitches.VMotionPortPropertiesReadOnly.Enabled");
				}
				else
				{
					mSoftwareStatus.Text = VpxClient.Common.Localization.Resource.GetString("HostConfig.iSCSIInitiators.Disabled");
				}
			}
		}

		/// <summary>
		/// Chooses the view: a null adapter or a software-based one gets the software view, and any
		/// other adapter gets the hardware view.
		/// </summary>
		private void InitializePage()
		{
			// Make sure all initialization flags are unset.
			mEnabledChanging = false;
			mNameChanging = false;
			mAliasChanging = false;
			mIPChanging = false;

			if (miScsiHba == null)
			{
				SetSoftwareView();
			}
			else
			{
				if (miScsiHba.IsSoftwareBased)
				{
					SetSoftwareView();
				}
				else
				{
					SetHardwareView();
				}
			}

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

		/// <summary>
		/// Compares the dialog's IP settings with the adapter's current ones and returns true at
		/// the first differing field. DHCP, address, mask, gateway and both DNS servers are
		/// checked; the MAC is not. Both the argument and the adapter are asserted to be non-null.
		/// </summary>
		private bool AreIPPropsChanged(Vmomi.Host.InternetScsiHba.IPProperties ipProps)
		{
			VpxDebug.Assert((ipProps != null) && (null != this.iSCSIHba), "Null IPProperties occurred");
			if (iSCSIHba.IpProperties.DhcpConfigurationEnabled != ipProps.DhcpConfigurationEnabled)
			{
				return true;
			}
			if (iSCSIHba.IpProperties.Address != ipProps.Address)
			{
				return true;
			}
			if (iSCSIHba.IpProperties.SubnetMask != ipProps.SubnetMask)
			{
				return true;
			}
			if (iSCSIHba.IpProperties.DefaultGateway != ipProps.DefaultGateway)
			{
				return true;
			}
			if (iSCSIHba.IpProperties.PrimaryDnsServerAddress != ipProps.PrimaryDnsServerAddress)
			{
				return true;
			}
			if (iSCSIHba.IpProperties.AlternateDnsServerAddress != ipProps.AlternateDnsServerAddress)
			{
				return true;
			}
			return false;
		}

        /// <summary>
        /// Reports the parent's cursor, so the wait-cursor check in the click handler sees the
        /// cursor set at the parent level. Reading it needs a parent.
        /// </summary>
        public override System.Windows.Forms.Cursor Cursor
		{
			get
			{
				return this.Parent.Cursor;
			}
		}
 
		/// <summary>
		/// True while any of the four update requests is still outstanding.
		/// </summary>
		private bool IsConfigInProgress()
		{
			return ((mEnabledChanging) 
				|| (mNameChanging) 
				|| (mAliasChanging) 
				|| (mIPChanging)	
				); 
		}

#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PageiScsiGeneral));
			this.miScsiPropertiesGroup = new System.Windows.Forms.GroupBox();
			this.mTargetDiscoveryMethods = new System.Windows.Forms.Label();
			this.miScsiAlias = new System.Windows.Forms.Label();
			this.miScsiName = new System.Windows.Forms.Label();
			this.staticDiscoveryMethods = new System.Windows.Forms.Label();
			this.staticiScsiAlias = new System.Windows.Forms.Label();
			this.staticiScsiName = new System.Windows.Forms.Label();
			this.miScsiSoftwareGroup = new System.Windows.Forms.GroupBox();
			this.mSoftwareStatus = new System.Windows.Forms.Label();
			this.staticSoftwareStatus = new System.Windows.Forms.Label();
			this.miScsiHardwareGroup = new System.Windows.Forms.GroupBox();
			this.mDNSServer2 = new System.Windows.Forms.Label();
			this.mDNSServer1 = new System.Windows.Forms.Label();
			this.mDefaultGateway = new System.Windows.Forms.Label();
			this.mSubnetMask = new System.Windows.Forms.Label();
			this.mIPAddress = new System.Windows.Forms.Label();
			this.mMACAddress = new System.Windows.Forms.Label();
			this.mSpeeds = new System.Windows.Forms.Label();
			this.staticDNSServer2 = new System.Windows.Forms.Label();
			this.staticDNSServer1 = new System.Windows.Forms.Label();
			this.staticDNSServers = new System.Windows.Forms.Label();
			this.staticDefaultGateway = new System.Windows.Forms.Label();
			this.staticSubnetMask = new System.Windows.Forms.Label();
			this.staticIPAddress = new System.Windows.Forms.Label();
			this.staticIPSettings = new System.Windows.Forms.Label();
			this.staticMACAddress = new System.Windows.Forms.Label();
			this.staticSpeeds = new System.Windows.Forms.Label();
			this.staticNetworkInterfaceProps = new System.Windows.Forms.Label();
			this.mConfigButton = new System.Windows.Forms.Button();
			this.miScsiPropertiesGroup.SuspendLayout();
			this.miScsiSoftwareGroup.SuspendLayout();
			this.miScsiHardwareGroup.SuspendLayout();
			this.SuspendLayout();
			//
			// miScsiPropertiesGroup
			//
			this.miScsiPropertiesGroup.AccessibleDescription = resources.GetString("miScsiPropertiesGroup.AccessibleDescription");
			this.miScsiPropertiesGroup.AccessibleName = resources.GetString("miScsiPropertiesGroup.AccessibleName");
			this.miScsiPropertiesGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("miScsiPropertiesGroup.Anchor")));
			this.miScsiPropertiesGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("miScsiPropertiesGroup.BackgroundImage")));
			this.miScsiPropertiesGroup.Controls.Add(this.mTargetDiscoveryMethods);
			this.miScsiPropertiesGroup.Controls.Add(this.miScsiAlias);
			this.miScsiPropertiesGroup.Controls.Add(this.miScsiName);
			this.miScsiPropertiesGroup.Controls.Add(this.staticDiscoveryMethods);
			this.miScsiPropertiesGroup.Controls.Add(this.staticiScsiAlias);
			this.miScsiPropertiesGroup.Controls.Add(this.staticiScsiName);
			this.miScsiPropertiesGroup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("miScsiPropertiesGroup.Dock")));
			this.miScsiPropertiesGroup.Enabled = ((bool)(resources.GetObject("miScsiPropertiesGroup.Enabled")));
			this.miScsiPropertiesGroup.Font = ((System.Drawing.Font)(resources.GetObject("miScsiPropertiesGroup.Font")));
			this.miScsiPropertiesGroup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("miScsiPropertiesGroup.ImeMode")));
			this.miScsiPropertiesGroup.Location = ((System.Drawing.Point)(resources.GetObject("miScsiPropertiesGroup.Location")));
			this.miScsiPropertiesGroup.Name = "miScsiPropertiesGroup";
			this.miScsiPropertiesGroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("miScsiPropertiesGroup.RightToLeft")));
			this.miScsiPropertiesGroup.Size = ((System.Drawing.Size)(resources.GetObject("miScsiPropertiesGroup.Size")));
			this.miScsiPropertiesGroup.TabIndex = ((int)(resources.GetObject("miScsiPropertiesGroup.TabIndex")));
			this.miScsiPropertiesGroup.TabStop = false;
			this.miScsiPropertiesGroup.Text = resources.GetString("miScsiPropertiesGroup.Text");
			this.miScsiPropertiesGroup.Visible = ((bool)(resources.GetObject("miScsiPropertiesGroup.Visible")));
			//
			// mTargetDiscoveryMethods
			//
			this.mTargetDiscoveryMethods.AccessibleDescription = resources.GetString("mTargetDiscoveryMethods.AccessibleDescription");
			this.mTargetDiscoveryMethods.AccessibleName = resources.GetString("mTargetDiscoveryMethods.AccessibleName");
			this.mTargetDiscoveryMethods.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTargetDiscoveryMethods.Anchor")));
			this.mTargetDiscoveryMethods.AutoSize = ((bool)(resources.GetObject("mTargetDiscoveryMethods.AutoSize")));
			this.mTargetDiscoveryMethods.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTargetDiscoveryMethods.Dock")));
			this.mTargetDiscoveryMethods.Enabled = ((bool)(resources.GetObject("mTargetDiscoveryMethods.Enabled")));
			this.mTargetDiscoveryMethods.Font = ((System.Drawing.Font)(resources.GetObject("mTargetDiscoveryMethods.Font")));
			this.mTargetDiscoveryMethods.Image = ((System.Drawing.Image)(resources.GetObject("mTargetDiscoveryMethods.Image")));
			this.mTargetDiscoveryMethods.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTargetDiscoveryMethods.ImageAlign")));
			this.mTargetDiscoveryMethods.ImageIndex = ((int)(resources.GetObject("mTargetDiscoveryMethods.ImageIndex")));
			this.mTargetDiscoveryMethods.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTargetDiscoveryMethods.ImeMode")));
			this.mTargetDiscoveryMethods.Location = ((System.Drawing.Point)(resources.GetObject("mTargetDiscoveryMethods.Location")));
			this.mTargetDiscoveryMethods.Name = "mTargetDiscoveryMethods";
			this.mTargetDiscoveryMethods.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTargetDiscoveryMethods.RightToLeft")));
			this.mTargetDiscoveryMethods.Size = ((System.Drawing.Size)(resources.GetObject("mTargetDiscoveryMethods.Size")));
			this.mTargetDiscoveryMethods.TabIndex = ((int)(resources.GetObject("mTargetDiscoveryMethods.TabIndex")));
			this.mTargetDiscoveryMethods.Text = resources.GetString("mTargetDiscoveryMethods.Text");
			this.mTargetDiscoveryMethods.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mTargetDiscoveryMethods.TextAlign")));
			this.mTargetDiscoveryMethods.Visible = ((bool)(resources.GetObject("mTargetDiscoveryMethods.Visible")));
			//
			// miScsiAlias
			//
			this.miScsiAlias.AccessibleDescription = resources.GetString("miScsiAlias.AccessibleDescription");
			this.miScsiAlias.AccessibleName = resources.GetString("miScsiAlias.AccessibleName");
			this.miScsiAlias.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("miScsiAlias.Anchor")));
			this.miScsiAlias.AutoSize = ((bool)(resources.GetObject("miScsiAlias.AutoSize")));
			this.miScsiAlias.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("miScsiAlias.Dock")));
			this.miScsiAlias.Enabled = ((bool)(resources.GetObject("miScsiAlias.Enabled")));
			this.miScsiAlias.Font = ((System.Drawing.Font)(resources.GetObject("miScsiAlias.Font")));
			this.miScsiAlias.Image = ((System.Drawing.Image)(resources.GetObject("miScsiAlias.Image")));
			this.miScsiAlias.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("miScsiAlias.ImageAlign")));
			this.miScsiAlias.ImageIndex = ((int)(resources.GetObject("miScsiAlias.ImageIndex")));
			this.miScsiAlias.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("miScsiAlias.ImeMode")));
			this.miScsiAlias.Location = ((System.Drawing.Point)(resources.GetObject("miScsiAlias.Location")));
			this.miScsiAlias.Name = "miScsiAlias";
			this.miScsiAlias.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("miScsiAlias.RightToLeft")));
			this.miScsiAlias.Size = ((System.Drawing.Size)(resources.GetObject("miScsiAlias.Size")));
			this.miScsiAlias.TabIndex = ((int)(resources.GetObject("miScsiAlias.TabIndex")));
			this.miScsiAlias.Text = resources.GetString("miScsiAlias.Text");
			this.miScsiAlias.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("miScsiAlias.TextAlign")));
			this.miScsiAlias.Visible = ((bool)(resources.GetObject("miScsiAlias.Visible")));
			//
			// miScsiName
			//
			this.miScsiName.AccessibleDescription = resources.GetString("miScsiName.AccessibleDescription");
			this.miScsiName.AccessibleName = resources.GetString("miScsiName.AccessibleName");
			this.miScsiName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("miScsiName.Anchor")));
			this.miScsiName.AutoSize = ((bool)(resources.GetObject("miScsiName.AutoSize")));
			this.miScsiName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("miScsiName.Dock")));
			this.miScsiName.Enabled = ((bool)(resources.GetObject("miScsiName.Enabled")));
			this.miScsiName.Font = ((System.Drawing.Font)(resources.GetObject("miScsiName.Font")));
			this.miScsiName.Image = ((System.Drawing.Image)(resources.GetObject("miScsiName.Image")));
			this.miScsiName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("miScsiName.ImageAlign")));
			this.miScsiName.ImageIndex = ((int)(resources.GetObject("miScsiName.ImageIndex")));
			this.miScsiName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("miScsiName.ImeMode")));
			this.miScsiName.Location = ((System.Drawing.Point)(resources.GetObject("miScsiName.Location")));
			this.miScsiName.Name = "miScsiName";
			this.miScsiName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("miScsiName.RightToLeft")));
			this.miScsiName.Size = ((System.Drawing.Size)(resources.GetObject("miScsiName.Size")));
			this.miScsiName.TabIndex = ((int)(resources.GetObject("miScsiName.TabIndex")));
			this.miScsiName.Text = resources.GetString("miScsiName.Text");
			this.miScsiName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("miScsiName.TextAlign")));
			this.miScsiName.Visible = ((bool)(resources.GetObject("miScsiName.Visible")));
			//
			// staticDiscoveryMethods
			//
			this.staticDiscoveryMethods.AccessibleDescription = resources.GetString("staticDiscoveryMethods.AccessibleDescription");
			this.staticDiscoveryMethods.AccessibleName = resources.GetString("staticDiscoveryMethods.AccessibleName");
			this.staticDiscoveryMethods.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticDiscoveryMethods.Anchor")));
			this.staticDiscoveryMethods.AutoSize = ((bool)(resources.GetObject("staticDiscoveryMethods.AutoSize")));
			this.staticDiscoveryMethods.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticDiscoveryMethods.Dock")));
			this.staticDiscoveryMethods.Enabled = ((bool)(resources.GetObject("staticDiscoveryMethods.Enabled")));
			this.staticDiscoveryMethods.Font = ((System.Drawing.Font)(resources.GetObject("staticDiscoveryMethods.Font")));
			this.staticDiscoveryMethods.Image = ((System.Drawing.Image)(resources.GetObject("staticDiscoveryMethods.Image")));
			this.staticDiscoveryMethods.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDiscoveryMethods.ImageAlign")));
			this.staticDiscoveryMethods.ImageIndex = ((int)(resources.GetObject("staticDiscoveryMethods.ImageIndex")));
			this.staticDiscoveryMethods.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticDiscoveryMethods.ImeMode")));
			this.staticDiscoveryMethods.Location = ((System.Drawing.Point)(resources.GetObject("staticDiscoveryMethods.Location")));
			this.staticDiscoveryMethods.Name = "staticDiscoveryMethods";
			this.staticDiscoveryMethods.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticDiscoveryMethods.RightToLeft")));
			this.staticDiscoveryMethods.Size = ((System.Drawing.Size)(resources.GetObject("staticDiscoveryMethods.Size")));
			this.staticDiscoveryMethods.TabIndex = ((int)(resources.GetObject("staticDiscoveryMethods.TabIndex")));
			this.staticDiscoveryMethods.Text = resources.GetString("staticDiscoveryMethods.Text");
			this.staticDiscoveryMethods.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDiscoveryMethods.TextAlign")));
			this.staticDiscoveryMethods.Visible = ((bool)(resources.GetObject("staticDiscoveryMethods.Visible")));
			//
			// staticiScsiAlias
			//
			this.staticiScsiAlias.AccessibleDescription = resources.GetString("staticiScsiAlias.AccessibleDescription");
			this.staticiScsiAlias.AccessibleName = resources.GetString("staticiScsiAlias.AccessibleName");
			this.staticiScsiAlias.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticiScsiAlias.Anchor")));
			this.staticiScsiAlias.AutoSize = ((bool)(resources.GetObject("staticiScsiAlias.AutoSize")));
			this.staticiScsiAlias.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticiScsiAlias.Dock")));
			this.staticiScsiAlias.Enabled = ((bool)(resources.GetObject("staticiScsiAlias.Enabled")));
			this.staticiScsiAlias.Font = ((System.Drawing.Font)(resources.GetObject("staticiScsiAlias.Font")));
			this.staticiScsiAlias.Image = ((System.Drawing.Image)(resources.GetObject("staticiScsiAlias.Image")));
			this.staticiScsiAlias.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticiScsiAlias.ImageAlign")));
			this.staticiScsiAlias.ImageIndex = ((int)(resources.GetObject("staticiScsiAlias.ImageIndex")));
			this.staticiScsiAlias.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticiScsiAlias.ImeMode")));
			this.staticiScsiAlias.Location = ((System.Drawing.Point)(resources.GetObject("staticiScsiAlias.Location")));
			this.staticiScsiAlias.Name = "staticiScsiAlias";
			this.staticiScsiAlias.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticiScsiAlias.RightToLeft")));
			this.staticiScsiAlias.Size = ((System.Drawing.Size)(resources.GetObject("staticiScsiAlias.Size")));
			this.staticiScsiAlias.TabIndex = ((int)(resources.GetObject("staticiScsiAlias.TabIndex")));
			this.staticiScsiAlias.Text = resources.GetString("staticiScsiAlias.Text");
			this.staticiScsiAlias.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticiScsiAlias.TextAlign")));
			this.staticiScsiAlias.Visible = ((bool)(resources.GetObject("staticiScsiAlias.Visible")));
			//
			// staticiScsiName
			//
			this.staticiScsiName.AccessibleDescription = resources.GetString("staticiScsiName.AccessibleDescription");
			this.staticiScsiName.AccessibleName = resources.GetString("staticiScsiName.AccessibleName");
			this.staticiScsiName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticiScsiName.Anchor")));
			this.staticiScsiName.AutoSize = ((bool)(resources.GetObject("staticiScsiName.AutoSize")));
			this.staticiScsiName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticiScsiName.Dock")));
			this.staticiScsiName.Enabled = ((bool)(resources.GetObject("staticiScsiName.Enabled")));
			this.staticiScsiName.Font = ((System.Drawing.Font)(resources.GetObject("staticiScsiName.Font")));
			this.staticiScsiName.Image = ((System.Drawing.Image)(resources.GetObject("staticiScsiName.Image")));
			this.staticiScsiName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticiScsiName.ImageAlign")));
			this.staticiScsiName.ImageIndex = ((int)(resources.GetObject("staticiScsiName.ImageIndex")));
			this.staticiScsiName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticiScsiName.ImeMode")));
			this.staticiScsiName.Location = ((System.Drawing.Point)(resources.GetObject("staticiScsiName.Location")));
			this.staticiScsiName.Name = "staticiScsiName";
			this.staticiScsiName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticiScsiName.RightToLeft")));
			this.staticiScsiName.Size = ((System.Drawing.Size)(resources.GetObject("staticiScsiName.Size")));
			this.staticiScsiName.TabIndex = ((int)(resources.GetObject("staticiScsiName.TabIndex")));
			this.staticiScsiName.Text = resources.GetString("staticiScsiName.Text");
			this.staticiScsiName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticiScsiName.TextAlign")));
			this.staticiScsiName.Visible = ((bool)(resources.GetObject("staticiScsiName.Visible")));
			//
			// miScsiSoftwareGroup
			//
			this.miScsiSoftwareGroup.AccessibleDescription = resources.GetString("miScsiSoftwareGroup.AccessibleDescription");
			this.miScsiSoftwareGroup.AccessibleName = resources.GetString("miScsiSoftwareGroup.AccessibleName");
			this.miScsiSoftwareGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("miScsiSoftwareGroup.Anchor")));
			this.miScsiSoftwareGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("miScsiSoftwareGroup.BackgroundImage")));
			this.miScsiSoftwareGroup.Controls.Add(this.mSoftwareStatus);
			this.miScsiSoftwareGroup.Controls.Add(this.staticSoftwareStatus);
			this.miScsiSoftwareGroup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("miScsiSoftwareGroup.Dock")));
			this.miScsiSoftwareGroup.Enabled = ((bool)(resources.GetObject("miScsiSoftwareGroup.Enabled")));
			this.miScsiSoftwareGroup.Font = ((System.Drawing.Font)(resources.GetObject("miScsiSoftwareGroup.Font")));
			this.miScsiSoftwareGroup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("miScsiSoftwareGroup.ImeMode")));
			this.miScsiSoftwareGroup.Location = ((System.Drawing.Point)(resources.GetObject("miScsiSoftwareGroup.Location")));
			this.miScsiSoftwareGroup.Name = "miScsiSoftwareGroup";
			this.miScsiSoftwareGroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("miScsiSoftwareGroup.RightToLeft")));
			this.miScsiSoftwareGroup.Size = ((System.Drawing.Size)(resources.GetObject("miScsiSoftwareGroup.Size")));
			this.miScsiSoftwareGroup.TabIndex = ((int)(resources.GetObject("miScsiSoftwareGroup.TabIndex")));
			this.miScsiSoftwareGroup.TabStop = false;
			this.miScsiSoftwareGroup.Text = resources.GetString("miScsiSoftwareGroup.Text");
			this.miScsiSoftwareGroup.Visible = ((bool)(resources.GetObject("miScsiSoftwareGroup.Visible")));
			//
			// mSoftwareStatus
			//
			this.mSoftwareStatus.AccessibleDescription = resources.GetString("mSoftwareStatus.AccessibleDescription");
			this.mSoftwareStatus.AccessibleName = resources.GetString("mSoftwareStatus.AccessibleName");
			this.mSoftwareStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSoftwareStatus.Anchor")));
			this.mSoftwareStatus.AutoSize = ((bool)(resources.GetObject("mSoftwareStatus.AutoSize")));
			this.mSoftwareStatus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSoftwareStatus.Dock")));
			this.mSoftwareStatus.Enabled = ((bool)(resources.GetObject("mSoftwareStatus.Enabled")));
			this.mSoftwareStatus.Font = ((System.Drawing.Font)(resources.GetObject("mSoftwareStatus.Font")));
			this.mSoftwareStatus.Image = ((System.Drawing.Image)(resources.GetObject("mSoftwareStatus.Image")));
			this.mSoftwareStatus.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSoftwareStatus.ImageAlign")));
			this.mSoftwareStatus.ImageIndex = ((int)(resources.GetObject("mSoftwareStatus.ImageIndex")));
			this.mSoftwareStatus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSoftwareStatus.ImeMode")));
			this.mSoftwareStatus.Location = ((System.Drawing.Point)(resources.GetObject("mSoftwareStatus.Location")));
			this.mSoftwareStatus.Name = "mSoftwareStatus";
			this.mSoftwareStatus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSoftwareStatus.RightToLeft")));
			this.mSoftwareStatus.Size = ((System.Drawing.Size)(resources.GetObject("mSoftwareStatus.Size")));
			this.mSoftwareStatus.TabIndex = ((int)(resources.GetObject("mSoftwareStatus.TabIndex")));
			this.mSoftwareStatus.Text = resources.GetString("mSoftwareStatus.Text");
			this.mSoftwareStatus.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSoftwareStatus.TextAlign")));
			this.mSoftwareStatus.Visible = ((bool)(resources.GetObject("mSoftwareStatus.Visible")));
			//
			// staticSoftwareStatus
			//
			this.staticSoftwareStatus.AccessibleDescription = resources.GetString("staticSoftwareStatus.AccessibleDescription");
			this.staticSoftwareStatus.AccessibleName = resources.GetString("staticSoftwareStatus.AccessibleName");
			this.staticSoftwareStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticSoftwareStatus.Anchor")));
			this.staticSoftwareStatus.AutoSize = ((bool)(resources.GetObject("staticSoftwareStatus.AutoSize")));
			this.staticSoftwareStatus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticSoftwareStatus.Dock")));
			this.staticSoftwareStatus.Enabled = ((bool)(resources.GetObject("staticSoftwareStatus.Enabled")));
			this.staticSoftwareStatus.Font = ((System.Drawing.Font)(resources.GetObject("staticSoftwareStatus.Font")));
			this.staticSoftwareStatus.Image = ((System.Drawing.Image)(resources.GetObject("staticSoftwareStatus.Image")));
			this.staticSoftwareStatus.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSoftwareStatus.ImageAlign")));
			this.staticSoftwareStatus.ImageIndex = ((int)(resources.GetObject("staticSoftwareStatus.ImageIndex")));
			this.staticSoftwareStatus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticSoftwareStatus.ImeMode")));
			this.staticSoftwareStatus.Location = ((System.Drawing.Point)(resources.GetObject("staticSoftwareStatus.Location")));
			this.staticSoftwareStatus.Name = "staticSoftwareStatus";
			this.staticSoftwareStatus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticSoftwareStatus.RightToLeft")));
			this.staticSoftwareStatus.Size = ((System.Drawing.Size)(resources.GetObject("staticSoftwareStatus.Size")));
			this.staticSoftwareStatus.TabIndex = ((int)(resources.GetObject("staticSoftwareStatus.TabIndex")));
			this.staticSoftwareStatus.Text = resources.GetString("staticSoftwareStatus.Text");
			this.staticSoftwareStatus.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSoftwareStatus.TextAlign")));
			this.staticSoftwareStatus.Visible = ((bool)(resources.GetObject("staticSoftwareStatus.Visible")));
			//
			// miScsiHardwareGroup
			//
			this.miScsiHardwareGroup.AccessibleDescription = resources.GetString("miScsiHardwareGroup.AccessibleDescription");
			this.miScsiHardwareGroup.AccessibleName = resources.GetString("miScsiHardwareGroup.AccessibleName");
			this.miScsiHardwareGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("miScsiHardwareGroup.Anchor")));
			this.miScsiHardwareGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("miScsiHardwareGroup.BackgroundImage")));
			this.miScsiHardwareGroup.Controls.Add(this.mDNSServer2);
			this.miScsiHardwareGroup.Controls.Add(this.mDNSServer1);
			this.miScsiHardwareGroup.Controls.Add(this.mDefaultGateway);
			this.miScsiHardwareGroup.Controls.Add(this.mSubnetMask);
			this.miScsiHardwareGroup.Controls.Add(this.mIPAddress);
			this.miScsiHardwareGroup.Controls.Add(this.mMACAddress);
			this.miScsiHardwareGroup.Controls.Add(this.mSpeeds);
			this.miScsiHardwareGroup.Controls.Add(this.staticDNSServer2);
			this.miScsiHardwareGroup.Controls.Add(this.staticDNSServer1);
			this.miScsiHardwareGroup.Controls.Add(this.staticDNSServers);
			this.miScsiHardwareGroup.Controls.Add(this.staticDefaultGateway);
			this.miScsiHardwareGroup.Controls.Add(this.staticSubnetMask);
			this.miScsiHardwareGroup.Controls.Add(this.staticIPAddress);
			this.miScsiHardwareGroup.Controls.Add(this.staticIPSettings);
			this.miScsiHardwareGroup.Controls.Add(this.staticMACAddress);
			this.miScsiHardwareGroup.Controls.Add(this.staticSpeeds);
			this.miScsiHardwareGroup.Controls.Add(this.staticNetworkInterfaceProps);
			this.miScsiHardwareGroup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("miScsiHardwareGroup.Dock")));
			this.miScsiHardwareGroup.Enabled = ((bool)(resources.GetObject("miScsiHardwareGroup.Enabled")));
			this.miScsiHardwareGroup.Font = ((System.Drawing.Font)(resources.GetObject("miScsiHardwareGroup.Font")));
			this.miScsiHardwareGroup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("miScsiHardwareGroup.ImeMode")));
			this.miScsiHardwareGroup.Location = ((System.Drawing.Point)(resources.GetObject("miScsiHardwareGroup.Location")));
			this.miScsiHardwareGroup.Name = "miScsiHardwareGroup";
			this.miScsiHardwareGroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("miScsiHardwareGroup.RightToLeft")));
			this.miScsiHardwareGroup.Size = ((System.Drawing.Size)(resources.GetObject("miScsiHardwareGroup.Size")));
			this.miScsiHardwareGroup.TabIndex = ((int)(resources.GetObject("miScsiHardwareGroup.TabIndex")));
			this.miScsiHardwareGroup.TabStop = false;
			this.miScsiHardwareGroup.Text = resources.GetString("miScsiHardwareGroup.Text");
			this.miScsiHardwareGroup.Visible = ((bool)(resources.GetObject("miScsiHardwareGroup.Visible")));
			//
			// mDNSServer2
			//
			this.mDNSServer2.AccessibleDescription = resources.GetString("mDNSServer2.AccessibleDescription");
			this.mDNSServer2.AccessibleName = resources.GetString("mDNSServer2.AccessibleName");
			this.mDNSServer2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDNSServer2.Anchor")));
			this.mDNSServer2.AutoSize = ((bool)(resources.GetObject("mDNSServer2.AutoSize")));
			this.mDNSServer2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDNSServer2.Dock")));
			this.mDNSServer2.Enabled = ((bool)(resources.GetObject("mDNSServer2.Enabled")));
			this.mDNSServer2.Font = ((System.Drawing.Font)(resources.GetObject("mDNSServer2.Font")));
			this.mDNSServer2.Image = ((System.Drawing.Image)(resources.GetObject("mDNSServer2.Image")));
			this.mDNSServer2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDNSServer2.ImageAlign")));
			this.mDNSServer2.ImageIndex = ((int)(resources.GetObject("mDNSServer2.ImageIndex")));
			this.mDNSServer2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDNSServer2.ImeMode")));
			this.mDNSServer2.Location = ((System.Drawing.Point)(resources.GetObject("mDNSServer2.Location")));
			this.mDNSServer2.Name = "mDNSServer2";
			this.mDNSServer2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDNSServer2.RightToLeft")));
			this.mDNSServer2.Size = ((System.Drawing.Size)(resources.GetObject("mDNSServer2.Size")));
			this.mDNSServer2.TabIndex = ((int)(resources.GetObject("mDNSServer2.TabIndex")));
			this.mDNSServer2.Text = resources.GetString("mDNSServer2.Text");
			this.mDNSServer2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDNSServer2.TextAlign")));
			this.mDNSServer2.Visible = ((bool)(resources.GetObject("mDNSServer2.Visible")));
			//
			// mDNSServer1
			//
			this.mDNSServer1.AccessibleDescription = resources.GetString("mDNSServer1.AccessibleDescription");
			this.mDNSServer1.AccessibleName = resources.GetString("mDNSServer1.AccessibleName");
			this.mDNSServer1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDNSServer1.Anchor")));
			this.mDNSServer1.AutoSize = ((bool)(resources.GetObject("mDNSServer1.AutoSize")));
			this.mDNSServer1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDNSServer1.Dock")));
			this.mDNSServer1.Enabled = ((bool)(resources.GetObject("mDNSServer1.Enabled")));
			this.mDNSServer1.Font = ((System.Drawing.Font)(resources.GetObject("mDNSServer1.Font")));
			this.mDNSServer1.Image = ((System.Drawing.Image)(resources.GetObject("mDNSServer1.Image")));
			this.mDNSServer1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDNSServer1.ImageAlign")));
			this.mDNSServer1.ImageIndex = ((int)(resources.GetObject("mDNSServer1.ImageIndex")));
			this.mDNSServer1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDNSServer1.ImeMode")));
			this.mDNSServer1.Location = ((System.Drawing.Point)(resources.GetObject("mDNSServer1.Location")));
			this.mDNSServer1.Name = "mDNSServer1";
			this.mDNSServer1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDNSServer1.RightToLeft")));
			this.mDNSServer1.Size = ((System.Drawing.Size)(resources.GetObject("mDNSServer1.Size")));
			this.mDNSServer1.TabIndex = ((int)(resources.GetObject("mDNSServer1.TabIndex")));
			this.mDNSServer1.Text = resources.GetString("mDNSServer1.Text");
			this.mDNSServer1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDNSServer1.TextAlign")));
			this.mDNSServer1.Visible = ((bool)(resources.GetObject("mDNSServer1.Visible")));
			//
			// mDefaultGateway
			//
			this.mDefaultGateway.AccessibleDescription = resources.GetString("mDefaultGateway.AccessibleDescription");
			this.mDefaultGateway.AccessibleName = resources.GetString("mDefaultGateway.AccessibleName");
			this.mDefaultGateway.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDefaultGateway.Anchor")));
			this.mDefaultGateway.AutoSize = ((bool)(resources.GetObject("mDefaultGateway.AutoSize")));
			this.mDefaultGateway.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDefaultGateway.Dock")));
			this.mDefaultGateway.Enabled = ((bool)(resources.GetObject("mDefaultGateway.Enabled")));
			this.mDefaultGateway.Font = ((System.Drawing.Font)(resources.GetObject("mDefaultGateway.Font")));
			this.mDefaultGateway.Image = ((System.Drawing.Image)(resources.GetObject("mDefaultGateway.Image")));
			this.mDefaultGateway.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDefaultGateway.ImageAlign")));
			this.mDefaultGateway.ImageIndex = ((int)(resources.GetObject("mDefaultGateway.ImageIndex")));
			this.mDefaultGateway.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDefaultGateway.ImeMode")));
			this.mDefaultGateway.Location = ((System.Drawing.Point)(resources.GetObject("mDefaultGateway.Location")));
			this.mDefaultGateway.Name = "mDefaultGateway";
			this.mDefaultGateway.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDefaultGateway.RightToLeft")));
			this.mDefaultGateway.Size = ((System.Drawing.Size)(resources.GetObject("mDefaultGateway.Size")));
			this.mDefaultGateway.TabIndex = ((int)(resources.GetObject("mDefaultGateway.TabIndex")));
			this.mDefaultGateway.Text = resources.GetString("mDefaultGateway.Text");
			this.mDefaultGateway.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDefaultGateway.TextAlign")));
			this.mDefaultGateway.Visible = ((bool)(resources.GetObject("mDefaultGateway.Visible")));
			//
			// mSubnetMask
			//
			this.mSubnetMask.AccessibleDescription = resources.GetString("mSubnetMask.AccessibleDescription");
			this.mSubnetMask.AccessibleName = resources.GetString("mSubnetMask.AccessibleName");
			this.mSubnetMask.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSubnetMask.Anchor")));
			this.mSubnetMask.AutoSize = ((bool)(resources.GetObject("mSubnetMask.AutoSize")));
			this.mSubnetMask.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSubnetMask.Dock")));
			this.mSubnetMask.Enabled = ((bool)(resources.GetObject("mSubnetMask.Enabled")));
			this.mSubnetMask.Font = ((System.Drawing.Font)(resources.GetObject("mSubnetMask.Font")));
			this.mSubnetMask.Image = ((System.Drawing.Image)(resources.GetObject("mSubnetMask.Image")));
			this.mSubnetMask.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSubnetMask.ImageAlign")));
			this.mSubnetMask.ImageIndex = ((int)(resources.GetObject("mSubnetMask.ImageIndex")));
			this.mSubnetMask.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSubnetMask.ImeMode")));
			this.mSubnetMask.Location = ((System.Drawing.Point)(resources.GetObject("mSubnetMask.Location")));
			this.mSubnetMask.Name = "mSubnetMask";
			this.mSubnetMask.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSubnetMask.RightToLeft")));
			this.mSubnetMask.Size = ((System.Drawing.Size)(resources.GetObject("mSubnetMask.Size")));
			this.mSubnetMask.TabIndex = ((int)(resources.GetObject("mSubnetMask.TabIndex")));
			this.mSubnetMask.Text = resources.GetString("mSubnetMask.Text");
			this.mSubnetMask.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSubnetMask.TextAlign")));
			this.mSubnetMask.Visible = ((bool)(resources.GetObject("mSubnetMask.Visible")));
			//
			// mIPAddress
			//
			this.mIPAddress.AccessibleDescription = resources.GetString("mIPAddress.AccessibleDescription");
			this.mIPAddress.AccessibleName = resources.GetString("mIPAddress.AccessibleName");
			this.mIPAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mIPAddress.Anchor")));
			this.mIPAddress.AutoSize = ((bool)(resources.GetObject("mIPAddress.AutoSize")));
			this.mIPAddress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mIPAddress.Dock")));
			this.mIPAddress.Enabled = ((bool)(resources.GetObject("mIPAddress.Enabled")));
			this.mIPAddress.Font = ((System.Drawing.Font)(resources.GetObject("mIPAddress.Font")));
			this.mIPAddress.Image = ((System.Drawing.Image)(resources.GetObject("mIPAddress.Image")));
			this.mIPAddress.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mIPAddress.ImageAlign")));
			this.mIPAddress.ImageIndex = ((int)(resources.GetObject("mIPAddress.ImageIndex")));
			this.mIPAddress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mIPAddress.ImeMode")));
			this.mIPAddress.Location = ((System.Drawing.Point)(resources.GetObject("mIPAddress.Location")));
			this.mIPAddress.Name = "mIPAddress";
			this.mIPAddress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mIPAddress.RightToLeft")));
			this.mIPAddress.Size = ((System.Drawing.Size)(resources.GetObject("mIPAddress.Size")));
			this.mIPAddress.TabIndex = ((int)(resources.GetObject("mIPAddress.TabIndex")));
			this.mIPAddress.Text = resources.GetString("mIPAddress.Text");
			this.mIPAddress.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mIPAddress.TextAlign")));
			this.mIPAddress.Visible = ((bool)(resources.GetObject("mIPAddress.Visible")));
			//
			// mMACAddress
			//
			this.mMACAddress.AccessibleDescription = resources.GetString("mMACAddress.AccessibleDescription");
			this.mMACAddress.AccessibleName = resources.GetString("mMACAddress.AccessibleName");
			this.mMACAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mMACAddress.Anchor")));
			this.mMACAddress.AutoSize = ((bool)(resources.GetObject("mMACAddress.AutoSize")));
			this.mMACAddress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mMACAddress.Dock")));
			this.mMACAddress.Enabled = ((bool)(resources.GetObject("mMACAddress.Enabled")));
			this.mMACAddress.Font = ((System.Drawing.Font)(resources.GetObject("mMACAddress.Font")));
			this.mMACAddress.Image = ((System.Drawing.Image)(resources.GetObject("mMACAddress.Image")));
			this.mMACAddress.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMACAddress.ImageAlign")));
			this.mMACAddress.ImageIndex = ((int)(resources.GetObject("mMACAddress.ImageIndex")));
			this.mMACAddress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mMACAddress.ImeMode")));
			this.mMACAddress.Location = ((System.Drawing.Point)(resources.GetObject("mMACAddress.Location")));
			this.mMACAddress.Name = "mMACAddress";
			this.mMACAddress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mMACAddress.RightToLeft")));
			this.mMACAddress.Size = ((System.Drawing.Size)(resources.GetObject("mMACAddress.Size")));
			this.mMACAddress.TabIndex = ((int)(resources.GetObject("mMACAddress.TabIndex")));
			this.mMACAddress.Text = resources.GetString("mMACAddress.Text");
			this.mMACAddress.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mMACAddress.TextAlign")));
			this.mMACAddress.Visible = ((bool)(resources.GetObject("mMACAddress.Visible")));
			//
			// mSpeeds
			//
			this.mSpeeds.AccessibleDescription = resources.GetString("mSpeeds.AccessibleDescription");
			this.mSpeeds.AccessibleName = resources.GetString("mSpeeds.AccessibleName");
			this.mSpeeds.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSpeeds.Anchor")));
			this.mSpeeds.AutoSize = ((bool)(resources.GetObject("mSpeeds.AutoSize")));
			this.mSpeeds.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSpeeds.Dock")));
			this.mSpeeds.Enabled = ((bool)(resources.GetObject("mSpeeds.Enabled")));
			this.mSpeeds.Font = ((System.Drawing.Font)(resources.GetObject("mSpeeds.Font")));
			this.mSpeeds.Image = ((System.Drawing.Image)(resources.GetObject("mSpeeds.Image")));
			this.mSpeeds.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSpeeds.ImageAlign")));
			this.mSpeeds.ImageIndex = ((int)(resources.GetObject("mSpeeds.ImageIndex")));
			this.mSpeeds.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSpeeds.ImeMode")));
			this.mSpeeds.Location = ((System.Drawing.Point)(resources.GetObject("mSpeeds.Location")));
			this.mSpeeds.Name = "mSpeeds";
			this.mSpeeds.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSpeeds.RightToLeft")));
			this.mSpeeds.Size = ((System.Drawing.Size)(resources.GetObject("mSpeeds.Size")));
			this.mSpeeds.TabIndex = ((int)(resources.GetObject("mSpeeds.TabIndex")));
			this.mSpeeds.Text = resources.GetString("mSpeeds.Text");
			this.mSpeeds.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSpeeds.TextAlign")));
			this.mSpeeds.Visible = ((bool)(resources.GetObject("mSpeeds.Visible")));
			//
			// staticDNSServer2
			//
			this.staticDNSServer2.AccessibleDescription = resources.GetString("staticDNSServer2.AccessibleDescription");
			this.staticDNSServer2.AccessibleName = resources.GetString("staticDNSServer2.AccessibleName");
			this.staticDNSServer2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticDNSServer2.Anchor")));
			this.staticDNSServer2.AutoSize = ((bool)(resources.GetObject("staticDNSServer2.AutoSize")));
			this.staticDNSServer2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticDNSServer2.Dock")));
			this.staticDNSServer2.Enabled = ((bool)(resources.GetObject("staticDNSServer2.Enabled")));
			this.staticDNSServer2.Font = ((System.Drawing.Font)(resources.GetObject("staticDNSServer2.Font")));
			this.staticDNSServer2.Image = ((System.Drawing.Image)(resources.GetObject("staticDNSServer2.Image")));
			this.staticDNSServer2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDNSServer2.ImageAlign")));
			this.staticDNSServer2.ImageIndex = ((int)(resources.GetObject("staticDNSServer2.ImageIndex")));
			this.staticDNSServer2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticDNSServer2.ImeMode")));
			this.staticDNSServer2.Location = ((System.Drawing.Point)(resources.GetObject("staticDNSServer2.Location")));
			this.staticDNSServer2.Name = "staticDNSServer2";
			this.staticDNSServer2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticDNSServer2.RightToLeft")));
			this.staticDNSServer2.Size = ((System.Drawing.Size)(resources.GetObject("staticDNSServer2.Size")));
			this.staticDNSServer2.TabIndex = ((int)(resources.GetObject("staticDNSServer2.TabIndex")));
			this.staticDNSServer2.Text = resources.GetString("staticDNSServer2.Text");
			this.staticDNSServer2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDNSServer2.TextAlign")));
			this.staticDNSServer2.Visible = ((bool)(resources.GetObject("staticDNSServer2.Visible")));
			//
			// staticDNSServer1
			//
			this.staticDNSServer1.AccessibleDescription = resources.GetString("staticDNSServer1.AccessibleDescription");
			this.staticDNSServer1.AccessibleName = resources.GetString("staticDNSServer1.AccessibleName");
			this.staticDNSServer1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticDNSServer1.Anchor")));
			this.staticDNSServer1.AutoSize = ((bool)(resources.GetObject("staticDNSServer1.AutoSize")));
			this.staticDNSServer1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticDNSServer1.Dock")));
			this.staticDNSServer1.Enabled = ((bool)(resources.GetObject("staticDNSServer1.Enabled")));
			this.staticDNSServer1.Font = ((System.Drawing.Font)(resources.GetObject("staticDNSServer1.Font")));
			this.staticDNSServer1.Image = ((System.Drawing.Image)(resources.GetObject("staticDNSServer1.Image")));
			this.staticDNSServer1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDNSServer1.ImageAlign")));
			this.staticDNSServer1.ImageIndex = ((int)(resources.GetObject("staticDNSServer1.ImageIndex")));
			this.staticDNSServer1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticDNSServer1.ImeMode")));
			this.staticDNSServer1.Location = ((System.Drawing.Point)(resources.GetObject("staticDNSServer1.Location")));
			this.staticDNSServer1.Name = "staticDNSServer1";
			this.staticDNSServer1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticDNSServer1.RightToLeft")));
			this.staticDNSServer1.Size = ((System.Drawing.Size)(resources.GetObject("staticDNSServer1.Size")));
			this.staticDNSServer1.TabIndex = ((int)(resources.GetObject("staticDNSServer1.TabIndex")));
			this.staticDNSServer1.Text = resources.GetString("staticDNSServer1.Text");
			this.staticDNSServer1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDNSServer1.TextAlign")));
			this.staticDNSServer1.Visible = ((bool)(resources.GetObject("staticDNSServer1.Visible")));
			//
			// staticDNSServers
			//
			this.staticDNSServers.AccessibleDescription = resources.GetString("staticDNSServers.AccessibleDescription");
			this.staticDNSServers.AccessibleName = resources.GetString("staticDNSServers.AccessibleName");
			this.staticDNSServers.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticDNSServers.Anchor")));
			this.staticDNSServers.AutoSize = ((bool)(resources.GetObject("staticDNSServers.AutoSize")));
			this.staticDNSServers.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticDNSServers.Dock")));
			this.staticDNSServers.Enabled = ((bool)(resources.GetObject("staticDNSServers.Enabled")));
			this.staticDNSServers.Font = ((System.Drawing.Font)(resources.GetObject("staticDNSServers.Font")));
			this.staticDNSServers.Image = ((System.Drawing.Image)(resources.GetObject("staticDNSServers.Image")));
			this.staticDNSServers.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDNSServers.ImageAlign")));
			this.staticDNSServers.ImageIndex = ((int)(resources.GetObject("staticDNSServers.ImageIndex")));
			this.staticDNSServers.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticDNSServers.ImeMode")));
			this.staticDNSServers.Location = ((System.Drawing.Point)(resources.GetObject("staticDNSServers.Location")));
			this.staticDNSServers.Name = "staticDNSServers";
			this.staticDNSServers.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticDNSServers.RightToLeft")));
			this.staticDNSServers.Size = ((System.Drawing.Size)(resources.GetObject("staticDNSServers.Size")));
			this.staticDNSServers.TabIndex = ((int)(resources.GetObject("staticDNSServers.TabIndex")));
			this.staticDNSServers.Text = resources.GetString("staticDNSServers.Text");
			this.staticDNSServers.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDNSServers.TextAlign")));
			this.staticDNSServers.Visible = ((bool)(resources.GetObject("staticDNSServers.Visible")));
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
			// staticIPSettings
			//
			this.staticIPSettings.AccessibleDescription = resources.GetString("staticIPSettings.AccessibleDescription");
			this.staticIPSettings.AccessibleName = resources.GetString("staticIPSettings.AccessibleName");
			this.staticIPSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticIPSettings.Anchor")));
			this.staticIPSettings.AutoSize = ((bool)(resources.GetObject("staticIPSettings.AutoSize")));
			this.staticIPSettings.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticIPSettings.Dock")));
			this.staticIPSettings.Enabled = ((bool)(resources.GetObject("staticIPSettings.Enabled")));
			this.staticIPSettings.Font = ((System.Drawing.Font)(resources.GetObject("staticIPSettings.Font")));
			this.staticIPSettings.Image = ((System.Drawing.Image)(resources.GetObject("staticIPSettings.Image")));
			this.staticIPSettings.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticIPSettings.ImageAlign")));
			this.staticIPSettings.ImageIndex = ((int)(resources.GetObject("staticIPSettings.ImageIndex")));
			this.staticIPSettings.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticIPSettings.ImeMode")));
			this.staticIPSettings.Location = ((System.Drawing.Point)(resources.GetObject("staticIPSettings.Location")));
			this.staticIPSettings.Name = "staticIPSettings";
			this.staticIPSettings.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticIPSettings.RightToLeft")));
			this.staticIPSettings.Size = ((System.Drawing.Size)(resources.GetObject("staticIPSettings.Size")));
			this.staticIPSettings.TabIndex = ((int)(resources.GetObject("staticIPSettings.TabIndex")));
			this.staticIPSettings.Text = resources.GetString("staticIPSettings.Text");
			this.staticIPSettings.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticIPSettings.TextAlign")));
			this.staticIPSettings.Visible = ((bool)(resources.GetObject("staticIPSettings.Visible")));
			//
			// staticMACAddress
			//
			this.staticMACAddress.AccessibleDescription = resources.GetString("staticMACAddress.AccessibleDescription");
			this.staticMACAddress.AccessibleName = resources.GetString("staticMACAddress.AccessibleName");
			this.staticMACAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticMACAddress.Anchor")));
			this.staticMACAddress.AutoSize = ((bool)(resources.GetObject("staticMACAddress.AutoSize")));
			this.staticMACAddress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticMACAddress.Dock")));
			this.staticMACAddress.Enabled = ((bool)(resources.GetObject("staticMACAddress.Enabled")));
			this.staticMACAddress.Font = ((System.Drawing.Font)(resources.GetObject("staticMACAddress.Font")));
			this.staticMACAddress.Image = ((System.Drawing.Image)(resources.GetObject("staticMACAddress.Image")));
			this.staticMACAddress.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMACAddress.ImageAlign")));
			this.staticMACAddress.ImageIndex = ((int)(resources.GetObject("staticMACAddress.ImageIndex")));
			this.staticMACAddress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticMACAddress.ImeMode")));
			this.staticMACAddress.Location = ((System.Drawing.Point)(resources.GetObject("staticMACAddress.Location")));
			this.staticMACAddress.Name = "staticMACAddress";
			this.staticMACAddress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticMACAddress.RightToLeft")));
			this.staticMACAddress.Size = ((System.Drawing.Size)(resources.GetObject("staticMACAddress.Size")));
			this.staticMACAddress.TabIndex = ((int)(resources.GetObject("staticMACAddress.TabIndex")));
			this.staticMACAddress.Text = resources.GetString("staticMACAddress.Text");
			this.staticMACAddress.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticMACAddress.TextAlign")));
			this.staticMACAddress.Visible = ((bool)(resources.GetObject("staticMACAddress.Visible")));
			//
			// staticSpeeds
			//
			this.staticSpeeds.AccessibleDescription = resources.GetString("staticSpeeds.AccessibleDescription");
			this.staticSpeeds.AccessibleName = resources.GetString("staticSpeeds.AccessibleName");
			this.staticSpeeds.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticSpeeds.Anchor")));
			this.staticSpeeds.AutoSize = ((bool)(resources.GetObject("staticSpeeds.AutoSize")));
			this.staticSpeeds.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticSpeeds.Dock")));
			this.staticSpeeds.Enabled = ((bool)(resources.GetObject("staticSpeeds.Enabled")));
			this.staticSpeeds.Font = ((System.Drawing.Font)(resources.GetObject("staticSpeeds.Font")));
			this.staticSpeeds.Image = ((System.Drawing.Image)(resources.GetObject("staticSpeeds.Image")));
			this.staticSpeeds.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSpeeds.ImageAlign")));
			this.staticSpeeds.ImageIndex = ((int)(resources.GetObject("staticSpeeds.ImageIndex")));
			this.staticSpeeds.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticSpeeds.ImeMode")));
			this.staticSpeeds.Location = ((System.Drawing.Point)(resources.GetObject("staticSpeeds.Location")));
			this.staticSpeeds.Name = "staticSpeeds";
			this.staticSpeeds.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticSpeeds.RightToLeft")));
			this.staticSpeeds.Size = ((System.Drawing.Size)(resources.GetObject("staticSpeeds.Size")));
			this.staticSpeeds.TabIndex = ((int)(resources.GetObject("staticSpeeds.TabIndex")));
			this.staticSpeeds.Text = resources.GetString("staticSpeeds.Text");
			this.staticSpeeds.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSpeeds.TextAlign")));
			this.staticSpeeds.Visible = ((bool)(resources.GetObject("staticSpeeds.Visible")));
			//
			// staticNetworkInterfaceProps
			//
			this.staticNetworkInterfaceProps.AccessibleDescription = resources.GetString("staticNetworkInterfaceProps.AccessibleDescription");
			this.staticNetworkInterfaceProps.AccessibleName = resources.GetString("staticNetworkInterfaceProps.AccessibleName");
			this.staticNetworkInterfaceProps.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticNetworkInterfaceProps.Anchor")));
			this.staticNetworkInterfaceProps.AutoSize = ((bool)(resources.GetObject("staticNetworkInterfaceProps.AutoSize")));
			this.staticNetworkInterfaceProps.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticNetworkInterfaceProps.Dock")));
			this.staticNetworkInterfaceProps.Enabled = ((bool)(resources.GetObject("staticNetworkInterfaceProps.Enabled")));
			this.staticNetworkInterfaceProps.Font = ((System.Drawing.Font)(resources.GetObject("staticNetworkInterfaceProps.Font")));
			this.staticNetworkInterfaceProps.Image = ((System.Drawing.Image)(resources.GetObject("staticNetworkInterfaceProps.Image")));
			this.staticNetworkInterfaceProps.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticNetworkInterfaceProps.ImageAlign")));
			this.staticNetworkInterfaceProps.ImageIndex = ((int)(resources.GetObject("staticNetworkInterfaceProps.ImageIndex")));
			this.staticNetworkInterfaceProps.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticNetworkInterfaceProps.ImeMode")));
			this.staticNetworkInterfaceProps.Location = ((System.Drawing.Point)(resources.GetObject("staticNetworkInterfaceProps.Location")));
			this.staticNetworkInterfaceProps.Name = "staticNetworkInterfaceProps";
			this.staticNetworkInterfaceProps.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticNetworkInterfaceProps.RightToLeft")));
			this.staticNetworkInterfaceProps.Size = ((System.Drawing.Size)(resources.GetObject("staticNetworkInterfaceProps.Size")));
			this.staticNetworkInterfaceProps.TabIndex = ((int)(resources.GetObject("staticNetworkInterfaceProps.TabIndex")));
			this.staticNetworkInterfaceProps.Text = resources.GetString("staticNetworkInterfaceProps.Text");
			this.staticNetworkInterfaceProps.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticNetworkInterfaceProps.TextAlign")));
			this.staticNetworkInterfaceProps.Visible = ((bool)(resources.GetObject("staticNetworkInterfaceProps.Visible")));
			//
			// mConfigButton
			//
			this.mConfigButton.AccessibleDescription = resources.GetString("mConfigButton.AccessibleDescription");
			this.mConfigButton.AccessibleName = resources.GetString("mConfigButton.AccessibleName");
			this.mConfigButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mConfigButton.Anchor")));
			this.mConfigButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mConfigButton.BackgroundImage")));
			this.mConfigButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mConfigButton.Dock")));
			this.mConfigButton.Enabled = ((bool)(resources.GetObject("mConfigButton.Enabled")));
			this.mConfigButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mConfigButton.FlatStyle")));
			this.mConfigButton.Font = ((System.Drawing.Font)(resources.GetObject("mConfigButton.Font")));
			this.mConfigButton.Image = ((System.Drawing.Image)(resources.GetObject("mConfigButton.Image")));
			this.mConfigButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mConfigButton.ImageAlign")));
			this.mConfigButton.ImageIndex = ((int)(resources.GetObject("mConfigButton.ImageIndex")));
			this.mConfigButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mConfigButton.ImeMode")));
			this.mConfigButton.Location = ((System.Drawing.Point)(resources.GetObject("mConfigButton.Location")));
			this.mConfigButton.Name = "mConfigButton";
			this.mConfigButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mConfigButton.RightToLeft")));
			this.mConfigButton.Size = ((System.Drawing.Size)(resources.GetObject("mConfigButton.Size")));
			this.mConfigButton.TabIndex = ((int)(resources.GetObject("mConfigButton.TabIndex")));
			this.mConfigButton.Text = resources.GetString("mConfigButton.Text");
			this.mConfigButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mConfigButton.TextAlign")));
			this.mConfigButton.Visible = ((bool)(resources.GetObject("mConfigButton.Visible")));
			//
			// PageiScsiGeneral
			//
            AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            AccessibleName = resources.GetString("$this.AccessibleName");
			AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.miScsiSoftwareGroup);
			this.Controls.Add(this.mConfigButton);
			this.Controls.Add(this.miScsiHardwareGroup);
			this.Controls.Add(this.miScsiPropertiesGroup);
			Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			Name = "PageiScsiGeneral";
			RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.miScsiPropertiesGroup.ResumeLayout(false);
			this.miScsiSoftwareGroup.ResumeLayout(false);
			this.miScsiHardwareGroup.ResumeLayout(false);
			this.ResumeLayout(false);

		}
#endregion

		/// <summary>
		/// All four completion handlers follow one pattern. For example, if the name and alias both
		/// changed, the name finishing first leaves mAliasChanging set, so wait mode stays on. When
		/// the alias finishes, WaitHandler(false) is raised.
		/// </summary>
		private void OnEnableCompleted(VirtualInfrastructure.MethodInvocation method)
		{
			if (null != method.Error)
			{
				VpxClient.Common.Util.Dialogs.ShowException(method.Error);
			}

			// The flag is cleared even when the request failed, so wait mode still ends after an
			// error.
			mEnabledChanging = false;
			if (!IsConfigInProgress() && (null != WaitHandler))
			{
				WaitHandler(false);
			}
		}

		/// <summary>
		/// Completion for the name change; it follows the same pattern as OnEnableCompleted.
		/// </summary>
		private void OnNameChangeCompleted(VirtualInfrastructure.MethodInvocation method)
		{
			if (null != method.Error)
			{
				VpxClient.Common.Util.Dialogs.ShowException(method.Error);
			}
			mNameChanging = false;
			if (!IsConfigInProgress() && (null != WaitHandler))
			{
				WaitHandler(false);
			}
		}

		/// <summary>
		/// Completion for the alias change; it follows the same pattern as OnEnableCompleted.
		/// </summary>
		private void OnAliasChangeCompleted(VirtualInfrastructure.MethodInvocation method)
		{
			if (null != method.Error)
			{
				VpxClient.Common.Util.Dialogs.ShowException(method.Error);
			}
			mAliasChanging = false;
			if (!IsConfigInProgress() && (null != WaitHandler))
			{
				WaitHandler(false);
			}
		}

		/// <summary>
		/// Completion for the IP settings change, used only from the hardware branch; it follows
		/// the same pattern.
		/// </summary>
		private void OnIPConfigCompleted(VirtualInfrastructure.MethodInvocation method)
		{
			if (null != method.Error)
			{
				VpxClient.Common.Util.Dialogs.ShowException(method.Error);
			}
			mIPChanging = false;
			if (!IsConfigInProgress() && (null != WaitHandler))
			{
				WaitHandler(false);
			}
		}

		/// <summary>
		/// Returns true if some virtual switch carries both a vMotion port group and a service
		/// console port group. It returns false when there is no host, no network system, or no
		/// such switch.
		/// </summary>
		private bool HasCommonNicForConsoleAndStorage()
		{
			Vmomi.Host.VirtualNic tempNic = null;
			try
			{
				if (null != mHost)
				{
					Vmomi.Host.NetworkSystem networkSystem = mHost.GetConfigManager().NetworkSystem;
					if (null != networkSystem)
					{
						Vmomi.Host.NetworkInfo networkInfo = networkSystem.GetNetworkInfo();

						foreach (Vmomi.Host.VirtualSwitch vs in networkInfo.Vswitch)
						{
							bool foundVMotionOnThisVSwitch = false;
							bool foundConsoleOnThisVSwitch = false;
							foreach (Vmomi.Host.PortGroup pg in vs.Portgroup)
							{
								// The port group's type decides the result; the NIC written back
								// through tempNic is not used here.
								VpxClient.HostConfig.EthernetVSwitches.Util.PortGroupType portgroupType = VpxClient.HostConfig.EthernetVSwitches.Util.GetPortGroupVnic(pg, networkInfo, ref tempNic);
								if (VpxClient.HostConfig.EthernetVSwitches.Util.PortGroupType.vMotion == portgroupType)
								{
									foundVMotionOnThisVSwitch = true;
								} 
								else if (VpxClient.HostConfig.EthernetVSwitches.Util.PortGroupType.ServiceConsole == portgroupType)
								{
									foundConsoleOnThisVSwitch = true;
								}
							}
							// Flags are reset for each switch, so both port group types must be on
							// the same switch.
							if (foundVMotionOnThisVSwitch && foundConsoleOnThisVSwitch)
							{
								return true;
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				VpxClient.Common.Util.Dialogs.ShowException(e);
				return true; // If we fail somehow (but don't crash hopefully), return
				// true so the wizard won't popup.
			}
			return false; // Couldn't find any vswitch supporting both storage and
			// service console.
		}

		/// <summary>
		/// Asks a yes/no question. On yes, it runs the add-networking wizard preset to the service
		/// console type, using the host's network and vMotion systems; on no, it does nothing.
		/// </summary>
		private void ShowAddServiceConsoleWizard()
		{
			string s = VpxClient.Common.Localization.Resource.GetString("HostConfig.SCSIAdapters.AddServiceConsole");
			string caption = VpxClient.Common.Localization.Resource.GetString("HostConfig.SCSIAdapters.AddServiceConsoleCaption");
			DialogResult result = VpxClient.Common.Util.Dialogs.ShowYesNoQs(s, caption);
			if (DialogResult.Yes == result)
			{
				Vmomi.Host.ConfigManager configManager = mHost.GetConfigManager();
				VpxClient.HostConfig.EthernetVSwitches.AddNetworkingWizard.AddEthernetVSwitchWizard wizard 
					= new VpxClient.HostConfig.EthernetVSwitches.AddNetworkingWizard.AddEthernetVSwitchWizard(configManager.NetworkSystem, configManager.VmotionSystem);
				wizard.Type = VpxClient.HostConfig.EthernetVSwitches.Util.PortGroupType.ServiceConsole;
				wizard.Run(VpxClient.Common.Globals.TheApp);
			}
		}

        private void mConfigButton_Click(object sender, EventArgs e)
		{
			try
			{
				if (Cursors.WaitCursor == this.Cursor)
				{
					// We r able to be clicked while the wait cursor is running,
					// disregard the clicking, we don't want multiple changing requests 
					// at the same time.
					return;
				}

				// The visible group, set by the current view, decides between the software dialog
				// (with an enable toggle) and the hardware dialog (with IP settings).
				if (this.miScsiSoftwareGroup.Visible == true)
				{
					DialogResult rc;
					bool EnabledNew;
					string iScsiNameNew;
					string iScsiAliasNew;
					// The results are copied out inside the using block, before the dialog is
					// disposed.
					using (FormiScsiGenSoftwareCfg dlg = new FormiScsiGenSoftwareCfg())			
					{
						dlg.iScsiName = this.miScsiName.Text;
						dlg.iScsiAlias = this.miScsiAlias.Text;
						dlg.iSCSIHba = this.iSCSIHba;
						dlg.InitiatorEnabled = this.miScsiEnabled;
						rc = dlg.ShowDialog(this);
						EnabledNew = dlg.InitiatorEnabled;
						iScsiNameNew = dlg.iScsiName;
						iScsiAliasNew = dlg.iScsiAlias;
					}
                    // Changes are applied only on OK. Name and alias are compared against the
                    // label text, which holds the adapter values shown by the last view refresh.
                    if (DialogResult.OK == rc)
					{
                        // Processes pending window messages before the wait cursor is set and the
                        // requests are sent.
                        Application.DoEvents();
                        Cursor.Current=Cursors.WaitCursor;
						bool bFoundChanges = false;
						if (this.miScsiEnabled != EnabledNew)
						{
							// When enabling, the network check and the optional wizard run before
							// the enable request is sent. The request is sent whatever the user
							// answers.
							if (EnabledNew)
							{
								if (!this.HasCommonNicForConsoleAndStorage())
								{
									this.ShowAddServiceConsoleWizard();
								}
							}
							mStorageSystem.UpdateSoftwareInternetScsiEnabled(EnabledNew, new VirtualInfrastructure.MethodInvocationReturnHandler(this.OnEnableCompleted));
							mEnabledChanging = true;
							bFoundChanges = true;
						}
						if (iScsiNameNew != this.miScsiName.Text)
						{
							mStorageSystem.UpdateInternetScsiName(this.miScsiHba.Device, iScsiNameNew, new VirtualInfrastructure.MethodInvocationReturnHandler(this.OnNameChangeCompleted));
							mNameChanging = true;
							bFoundChanges = true;
						}
						if (iScsiAliasNew != this.miScsiAlias.Text)
						{
							mStorageSystem.UpdateInternetScsiAlias(this.miScsiHba.Device, iScsiAliasNew, new VirtualInfrastructure.MethodInvocationReturnHandler(this.OnAliasChangeCompleted));
							mAliasChanging = true;
							bFoundChanges = true;
						}
						// Wait mode starts only if at least one request was issued, so an OK with
						// no changes leaves the cursor state untouched.
						if (bFoundChanges && (null != WaitHandler))
						{
							WaitHandler(true);
						}
					}
				}
				else
				{
                    // The hardware branch has no enable toggle; it adds an IP settings update,
                    // which is sent only when AreIPPropsChanged finds a difference.
                    Vmomi.Host.InternetScsiHba.IPProperties _ipProps = null;
					DialogResult rc;
					string iScsiNameNew;
					string iScsiAliasNew;
					using (FormiScsiGenHardwareCfg dlg = new FormiScsiGenHardwareCfg())
					{
						dlg.iScsiName = this.miScsiName.Text;
						dlg.iScsiAlias = this.miScsiAlias.Text;
						dlg.iSCSIHba = this.iSCSIHba;
						rc = dlg.ShowDialog(this);
						iScsiNameNew = dlg.iScsiName;
						iScsiAliasNew = dlg.iScsiAlias;
						_ipProps = dlg.IPProperties;
					}
                    if (DialogResult.OK == rc)
					{
                        // Unlike the software branch, no wait cursor is set here before the
                        // requests are sent.
                        Application.DoEvents();
						bool bFoundChanges = false;
						if (iScsiNameNew != this.miScsiName.Text)
						{
							mStorageSystem.UpdateInternetScsiName(this.miScsiHba.Device, iScsiNameNew, new VirtualInfrastructure.MethodInvocationReturnHandler(this.OnNameChangeCompleted));
							mNameChanging = true;
							bFoundChanges = true;
						}
						if (iScsiAliasNew != this.miScsiAlias.Text)
						{
							mStorageSystem.UpdateInternetScsiAlias(this.miScsiHba.Device, iScsiAliasNew, new VirtualInfrastructure.MethodInvocationReturnHandler(this.OnAliasChangeCompleted));
							mAliasChanging = true;
							bFoundChanges = true;
						}
						if (AreIPPropsChanged(_ipProps))
						{
							mStorageSystem.UpdateInternetScsiIPProperties(this.miScsiHba.Device, _ipProps, new VirtualInfrastructure.MethodInvocationReturnHandler(this.OnIPConfigCompleted));
							mIPChanging = true;
							bFoundChanges = true;
						}
						if (bFoundChanges && (null != WaitHandler))
						{
							WaitHandler(true);
						}
					}
				}
			}
			catch (Exception ee) 
			{
				// Any exception from a dialog or from issuing a request is shown to the user
				// instead of propagating out of the click event.
				VpxClient.Common.Util.Dialogs.ShowException(ee);
			} // end catch 
		} // mConfigButton_Click
	} // end PageiScsiGeneral
} // End namspace VpxClient.HostConfig.iSCSIInitiators
