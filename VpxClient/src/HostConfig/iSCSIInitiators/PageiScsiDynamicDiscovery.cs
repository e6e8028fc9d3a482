/*
 * A WinForms page that shows an iSCSI adapter's iSNS, SLP and send-target discovery state and
 * edits its list of send targets. Assigning iSCSIHba runs InitializePage, which sets which buttons
 * are enabled from the adapter's capabilities and properties, then fills all three sections. Add,
 * edit and remove each open a dialog and send the change to StorageSystem for the adapter's
 * Device, with OnSendTargetChangeCompleted as the callback. They then call WaitHandler(true), and
 * the callback calls WaitHandler(false). The iSNS and SLP buttons send whole discovery-property
 * objects with no callback and no wait state, so StorageSystem must be set before any button is
 * used.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Vmomi.Host;

using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

using VpxClient.Common;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;

using EvteTo.CustomControls;

namespace VpxClient.HostConfig.iSCSIInitiators
{
	/// <summary>
	/// Page that shows how an adapter discovers targets through iSNS, SLP and send targets, and
	/// lets users change the send target list. Changes go through StorageSystem, and WaitHandler
	/// tells the parent when a change starts and ends.
	/// </summary>
	public class PageiScsiDynamicDiscovery : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Used only to build display text in FillSendTargetsFields. It is never sent to the host,
		/// so a target stored with port 0 keeps port 0 on the host even though it is listed with
		/// this port.
		/// </summary>
		private const int DEFAULT_TARGET_PORT = 3260;

		private System.Windows.Forms.Label staticISNSHeader;
		private System.Windows.Forms.Label staticISNSDesc;
		private System.Windows.Forms.Label staticiSNSStatus;
		private System.Windows.Forms.Label staticiSNSServer;
		private System.Windows.Forms.Label miSNSStatus;
		private System.Windows.Forms.Label miSNSServer;
		private System.Windows.Forms.Button miSNSConfigButton;

		private System.Windows.Forms.Label staticSLPHeader;
		private Label staticSLPDesc;
		private Label staticSLPStatus;
		private Label mSLPStatus;
		private Label mDiscoveryAgent;
		private System.Windows.Forms.Label staticDiscoveryAgent;
		private System.Windows.Forms.Button mSLPConfigButton;

		private System.Windows.Forms.Label staticSendTargetsDesc;
		private System.Windows.Forms.Label staticSendTargetsHeader;
		private System.Windows.Forms.Button mAddSendTargetsButton;
		private System.Windows.Forms.Button mEditSendTargetsButton;
		private System.Windows.Forms.Button mRemoveSendTargetsButton;
		/// <summary>
		/// Column 0 holds "address:port", column 1 is left blank, and each row's tag carries the
		/// SendTarget it was built from, which edit and remove read back.
		/// </summary>
		private ListViewEx miScsiServerList;
		private ColumnHeaderEx miScsiServerCol;
		private ColumnHeaderEx miScsiServerStatusCol;

		/// <summary>
		/// The adapter whose discovery data the page shows. Null is allowed and leaves the add and
		/// configure buttons disabled.
		/// </summary>
		private Vmomi.Host.InternetScsiHba	miScsiHba		= null;  
		private Vmomi.Host.StorageSystem	mStorageSystem	= null;
		/// <summary>
		/// Called with true after a send-target change is issued and with false when its callback
		/// runs. It may be left null, because every call checks for it first.
		/// </summary>
		public FormiScsiInitiatorProps.SetWaitModeHandler WaitHandler = null;

		private System.ComponentModel.Container components = null;

		public PageiScsiDynamicDiscovery()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			this.Text = Resource.GetString ( "iSCSIInitiators.PageiScsiDynamicDiscovery.DynamicDiscovery" ) ;

			// Selection changes are the only thing that re-enables edit and remove after
			// InitializePage disables them.
			miScsiServerList.SelectedIndexChanged += new System.EventHandler(this.miScsiServerList_SelectedIndexChanged);

			// Edit and remove stay disabled until an item in the list is selected.
			mEditSendTargetsButton.Enabled		= false;
			mRemoveSendTargetsButton.Enabled	= false;

			miSNSConfigButton.Click		+= new System.EventHandler(this.miSNSConfigButton_Click);
			mSLPConfigButton.Click		+= new System.EventHandler(this.mSLPConfigButton_Click);

			mAddSendTargetsButton.Click		+= new System.EventHandler(this.mAddSendTargetsButton_Click);
			mEditSendTargetsButton.Click	+= new System.EventHandler(this.mEditSendTargetsButton_Click);
			mRemoveSendTargetsButton.Click	+= new System.EventHandler(this.mRemoveSendTargetsButton_Click);

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Assigning the same adapter again still rebuilds the page from its current discovery
		/// data. That is the only refresh path shown here.
		/// </summary>
		public Vmomi.Host.InternetScsiHba iSCSIHba
		{
			get { return miScsiHba;}
			set
			{
				miScsiHba	= value;
				// Setting the HBA rebuilds the whole page. Set StorageSystem as well, because the
				// button handlers call it.
				InitializePage() ;
			}
		}

		/// <summary>
		/// Plain storage: unlike iSCSIHba, setting it does not redraw anything.
		/// </summary>
		public Vmomi.Host.StorageSystem  StorageSystem
		{
			get { return mStorageSystem;}
			set { mStorageSystem = value;}
		}

		/// <summary>
		/// Order matters here: button states are set first, then the list, then the iSNS and SLP
		/// labels. Example: an adapter whose iSNS is settable, whose SLP is not, and whose send
		/// targets are disabled gets only the iSNS button enabled.
		/// </summary>
		private void InitializePage()
		{
			bool bHba = ( null != miScsiHba );
			InternetScsiHba.DiscoveryCapabilities caps	= null;
			InternetScsiHba.DiscoveryProperties props	= null;

			miSNSConfigButton.Enabled	= bHba;
			mSLPConfigButton.Enabled	= bHba;			    
			mAddSendTargetsButton.Enabled = bHba;

			// Disabled on every rebuild, whatever was selected before, until the selection handler
			// runs again.
			mEditSendTargetsButton.Enabled	= false;
			mRemoveSendTargetsButton.Enabled= false;

			if ( bHba )
			{
				// Both objects are read from the adapter once and handed to the fill methods
				// below, so all sections reflect the same snapshot.
				caps = miScsiHba.DiscoveryCapabilities_;
				props = miScsiHba.DiscoveryProperties_;

				// Using &= keeps a button disabled when there is no HBA, and also disables it when
				// the adapter cannot set this kind of discovery.
				miSNSConfigButton.Enabled &= caps.ISnsDiscoverySettable;
				
				mSLPConfigButton.Enabled  &= caps.SlpDiscoverySettable;

				// Targets can only be added while send targets discovery is enabled on the
				// adapter.
				mAddSendTargetsButton.Enabled &= props.SendTargetsDiscoveryEnabled;
				
				FillSendTargetsFields();
			}

			// These run even without an HBA. props and caps are then null, and both sections show
			// Disabled and NotApplicable.
			FillSNSFields(props, caps);			
			FillSLPFields(props, caps);
		}

		/// <summary>
		/// The checks run in a fixed order, and the first failing one decides the text: missing
		/// data, then not settable, then not enabled, then the method. Example: settable, enabled,
		/// method IsnsSlp gives status SLP_iSNS with the server label set to ISnsHost.
		/// </summary>
		private void FillSNSFields(InternetScsiHba.DiscoveryProperties props, InternetScsiHba.DiscoveryCapabilities caps)
		{
			if (null == props || null == caps)
			{
				miSNSStatus.Text	= Resource.GetString("HostConfig.iSCSIInitiators.Disabled");
				miSNSServer.Text	= Resource.GetString("HostConfig.iSCSIInitiators.NotApplicable");
				return;
			}

			if (!caps.ISnsDiscoverySettable)
			{
				miSNSStatus.Text	= Resource.GetString("HostConfig.iSCSIInitiators.NotSupported");
				miSNSServer.Text	= Resource.GetString("HostConfig.iSCSIInitiators.NotApplicable");
				return;
			}

			if (!props.ISnsDiscoveryEnabled)
			{
				miSNSStatus.Text	= Resource.GetString("HostConfig.iSCSIInitiators.Disabled");
				miSNSServer.Text	= Resource.GetString("HostConfig.iSCSIInitiators.NotApplicable");
				return;
			}

			// Set before the method is checked, so the server label shows ISnsHost for DHCP and
			// SLP methods as well as the static one.
			miSNSServer.Text = props.ISnsHost;

			// If none of the three methods matches, the server text is still set, but the status
			// label keeps its earlier text.
			if ( props.ISnsDiscoveryMethod_ ==
				TypeOps.ServerGivenEnumName(
				InternetScsiHba.DiscoveryProperties.ISnsDiscoveryMethod.IsnsDhcp))
			{
				miSNSStatus.Text = Resource.GetString("HostConfig.iSCSIInitiators.DHCP_iSNS");
				return;
			}
			
			if ( props.ISnsDiscoveryMethod_ ==
				TypeOps.ServerGivenEnumName(
					InternetScsiHba.DiscoveryProperties.ISnsDiscoveryMethod.IsnsSlp))
			{
				miSNSStatus.Text = Resource.GetString("HostConfig.iSCSIInitiators.SLP_iSNS");
				return;
			}

			if ( props.ISnsDiscoveryMethod_ == 
				TypeOps.ServerGivenEnumName(
					InternetScsiHba.DiscoveryProperties.ISnsDiscoveryMethod.IsnsStatic))
			{
				miSNSStatus.Text = Resource.GetString("HostConfig.iSCSIInitiators.Specified_iSNS");
				return;
			}
		}

		/// <summary>
		/// The first three checks mirror FillSNSFields. After them, each method test runs without
		/// returning early, and the agent label is decided once at the end. Example:
		/// SlpAutoMulticast gives Multicasting and NotApplicable, and SlpManual gives
		/// Specified_Discovery with SlpHost as the agent.
		/// </summary>
		private void FillSLPFields (InternetScsiHba.DiscoveryProperties	props, InternetScsiHba.DiscoveryCapabilities caps)
		{
			if (null == props || null == caps)
			{
				mSLPStatus.Text			= Resource.GetString("HostConfig.iSCSIInitiators.Disabled");
				mDiscoveryAgent.Text	= Resource.GetString("HostConfig.iSCSIInitiators.NotApplicable");
				return;
			}

			if (!caps.SlpDiscoverySettable)
			{
				mSLPStatus.Text			= Resource.GetString("HostConfig.iSCSIInitiators.NotSupported");
				mDiscoveryAgent.Text	= Resource.GetString("HostConfig.iSCSIInitiators.NotApplicable");
				return;
			}

			if (!props.SlpDiscoveryEnabled)
			{
				mSLPStatus.Text					= Resource.GetString("HostConfig.iSCSIInitiators.Disabled");
				mDiscoveryAgent.Text	= Resource.GetString("HostConfig.iSCSIInitiators.NotApplicable");
				return;
			}

            // Only auto unicast and auto multicast clear this flag. DHCP, static and any unmatched
            // method still show SlpHost as the discovery agent.
            bool bStatic = true;

			if ( props.SlpDiscoveryMethod_ == 
				TypeOps.ServerGivenEnumName(
				InternetScsiHba.DiscoveryProperties.SlpDiscoveryMethod.SlpDhcp))
            {
				mSLPStatus.Text = Resource.GetString("HostConfig.iSCSIInitiators.DHCP_Discovery");
			}

			if ( props.SlpDiscoveryMethod_ == 
				TypeOps.ServerGivenEnumName(
					InternetScsiHba.DiscoveryProperties.SlpDiscoveryMethod.SlpAutoUnicast))
			{
				mSLPStatus.Text = Resource.GetString("HostConfig.iSCSIInitiators.Broadcasting");
				bStatic = false;
			}

			if ( props.SlpDiscoveryMethod_ == 
				TypeOps.ServerGivenEnumName(
				InternetScsiHba.DiscoveryProperties.SlpDiscoveryMethod.SlpAutoMulticast))
			{
				mSLPStatus.Text = Resource.GetString("HostConfig.iSCSIInitiators.Multicasting");
				bStatic = false;
			}

			if ( props.SlpDiscoveryMethod_ == 
				TypeOps.ServerGivenEnumName(
					InternetScsiHba.DiscoveryProperties.SlpDiscoveryMethod.SlpManual))
			{
				mSLPStatus.Text = Resource.GetString("HostConfig.iSCSIInitiators.Specified_Discovery");
			}

			if(bStatic)
			{
				mDiscoveryAgent.Text	= props.SlpHost;
			}
			else
			{
				mDiscoveryAgent.Text	= Resource.GetString("HostConfig.iSCSIInitiators.NotApplicable");
			}
		}

		/// <summary>
		/// Reads miScsiHba.ConfiguredSendTarget directly, so it is called only from InitializePage
		/// inside its adapter check. Example: Address "array1" with Port 3261 gives "array1:3261",
		/// and with Port 0 gives "array1:3260".
		/// </summary>
		private void FillSendTargetsFields (  )
		{
			// Clear the current contents.
			miScsiServerList.RemoveItems(false);

			ListViewItem item;
			string strItemText;

			foreach ( Vmomi.Host.InternetScsiHba.SendTarget target in miScsiHba.ConfiguredSendTarget )
			{
				// A port that is null or 0 falls back to DEFAULT_TARGET_PORT, so a target with
				// Port 0 is listed as "address:3260" rather than "address:0".
				if ( (object)target.Port != null && target.Port != 0)
				{
					strItemText = string.Format("{0}:{1}",target.Address,target.Port);
				}
				else
				{
					strItemText = string.Format("{0}:{1}",target.Address,DEFAULT_TARGET_PORT);
				}

				item = new ListViewItem();
				// Storing the target here is what lets the edit and remove handlers recover the
				// exact SendTarget object for a row.
				miScsiServerList.SetItemTag(item, target);
				miScsiServerList.AddSimpleTextSubItem(item,"",0,strItemText);
				// The status column gets an empty string, and nothing in this page fills it later.
				miScsiServerList.AddSimpleTextSubItem(item,"",1,"");
				miScsiServerList.Items.Add(item);
			}
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PageiScsiDynamicDiscovery));
			this.staticISNSHeader = new System.Windows.Forms.Label();
			this.staticISNSDesc = new System.Windows.Forms.Label();
			this.staticiSNSStatus = new System.Windows.Forms.Label();
			this.staticiSNSServer = new System.Windows.Forms.Label();
			this.miSNSStatus = new System.Windows.Forms.Label();
			this.miSNSServer = new System.Windows.Forms.Label();
			this.miSNSConfigButton = new System.Windows.Forms.Button();
			this.staticSLPHeader = new System.Windows.Forms.Label();
			this.staticSLPDesc = new System.Windows.Forms.Label();
			this.staticSLPStatus = new System.Windows.Forms.Label();
			this.mSLPStatus = new System.Windows.Forms.Label();
			this.mDiscoveryAgent = new System.Windows.Forms.Label();
			this.staticDiscoveryAgent = new System.Windows.Forms.Label();
			this.mSLPConfigButton = new System.Windows.Forms.Button();
			this.staticSendTargetsDesc = new System.Windows.Forms.Label();
			this.staticSendTargetsHeader = new System.Windows.Forms.Label();
			this.mAddSendTargetsButton = new System.Windows.Forms.Button();
			this.mEditSendTargetsButton = new System.Windows.Forms.Button();
			this.mRemoveSendTargetsButton = new System.Windows.Forms.Button();
			this.miScsiServerList = new EvteTo.CustomControls.ListViewEx();
			this.miScsiServerCol = new EvteTo.CustomControls.ColumnHeaderEx();
			this.miScsiServerStatusCol = new EvteTo.CustomControls.ColumnHeaderEx();
			this.SuspendLayout();
			// 
			// staticISNSHeader
			// 
			this.staticISNSHeader.AccessibleDescription = resources.GetString("staticISNSHeader.AccessibleDescription");
			this.staticISNSHeader.AccessibleName = resources.GetString("staticISNSHeader.AccessibleName");
			this.staticISNSHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticISNSHeader.Anchor")));
			this.staticISNSHeader.AutoSize = ((bool)(resources.GetObject("staticISNSHeader.AutoSize")));
			this.staticISNSHeader.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticISNSHeader.Dock")));
			this.staticISNSHeader.Enabled = ((bool)(resources.GetObject("staticISNSHeader.Enabled")));
			this.staticISNSHeader.Font = ((System.Drawing.Font)(resources.GetObject("staticISNSHeader.Font")));
			this.staticISNSHeader.Image = ((System.Drawing.Image)(resources.GetObject("staticISNSHeader.Image")));
			this.staticISNSHeader.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticISNSHeader.ImageAlign")));
			this.staticISNSHeader.ImageIndex = ((int)(resources.GetObject("staticISNSHeader.ImageIndex")));
			this.staticISNSHeader.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticISNSHeader.ImeMode")));
			this.staticISNSHeader.Location = ((System.Drawing.Point)(resources.GetObject("staticISNSHeader.Location")));
			this.staticISNSHeader.Name = "staticISNSHeader";
			this.staticISNSHeader.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticISNSHeader.RightToLeft")));
			this.staticISNSHeader.Size = ((System.Drawing.Size)(resources.GetObject("staticISNSHeader.Size")));
			this.staticISNSHeader.TabIndex = ((int)(resources.GetObject("staticISNSHeader.TabIndex")));
			this.staticISNSHeader.Text = resources.GetString("staticISNSHeader.Text");
			this.staticISNSHeader.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticISNSHeader.TextAlign")));
			this.staticISNSHeader.Visible = ((bool)(resources.GetObject("staticISNSHeader.Visible")));
			// 
			// staticISNSDesc
			// 
			this.staticISNSDesc.AccessibleDescription = resources.GetString("staticISNSDesc.AccessibleDescription");
			this.staticISNSDesc.AccessibleName = resources.GetString("staticISNSDesc.AccessibleName");
			this.staticISNSDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticISNSDesc.Anchor")));
			this.staticISNSDesc.AutoSize = ((bool)(resources.GetObject("staticISNSDesc.AutoSize")));
			this.staticISNSDesc.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticISNSDesc.Dock")));
			this.staticISNSDesc.Enabled = ((bool)(resources.GetObject("staticISNSDesc.Enabled")));
			this.staticISNSDesc.Font = ((System.Drawing.Font)(resources.GetObject("staticISNSDesc.Font")));
			this.staticISNSDesc.Image = ((System.Drawing.Image)(resources.GetObject("staticISNSDesc.Image")));
			this.staticISNSDesc.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticISNSDesc.ImageAlign")));
			this.staticISNSDesc.ImageIndex = ((int)(resources.GetObject("staticISNSDesc.ImageIndex")));
			this.staticISNSDesc.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticISNSDesc.ImeMode")));
			this.staticISNSDesc.Location = ((System.Drawing.Point)(resources.GetObject("staticISNSDesc.Location")));
			this.staticISNSDesc.Name = "staticISNSDesc";
			this.staticISNSDesc.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticISNSDesc.RightToLeft")));
			this.staticISNSDesc.Size = ((System.Drawing.Size)(resources.GetObject("staticISNSDesc.Size")));
			this.staticISNSDesc.TabIndex = ((int)(resources.GetObject("staticISNSDesc.TabIndex")));
			this.staticISNSDesc.Text = resources.GetString("staticISNSDesc.Text");
			this.staticISNSDesc.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticISNSDesc.TextAlign")));
			this.staticISNSDesc.Visible = ((bool)(resources.GetObject("staticISNSDesc.Visible")));
			// 
			// staticiSNSStatus
			// 
			this.staticiSNSStatus.AccessibleDescription = resources.GetString("staticiSNSStatus.AccessibleDescription");
			this.staticiSNSStatus.AccessibleName = resources.GetString("staticiSNSStatus.AccessibleName");
			this.staticiSNSStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticiSNSStatus.Anchor")));
			this.staticiSNSStatus.AutoSize = ((bool)(resources.GetObject("staticiSNSStatus.AutoSize")));
			this.staticiSNSStatus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticiSNSStatus.Dock")));
			this.staticiSNSStatus.Enabled = ((bool)(resources.GetObject("staticiSNSStatus.Enabled")));
			this.staticiSNSStatus.Font = ((System.Drawing.Font)(resources.GetObject("staticiSNSStatus.Font")));
			this.staticiSNSStatus.Image = ((System.Drawing.Image)(resources.GetObject("staticiSNSStatus.Image")));
			this.staticiSNSStatus.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticiSNSStatus.ImageAlign")));
			this.staticiSNSStatus.ImageIndex = ((int)(resources.GetObject("staticiSNSStatus.ImageIndex")));
			this.staticiSNSStatus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticiSNSStatus.ImeMode")));
			this.staticiSNSStatus.Location = ((System.Drawing.Point)(resources.GetObject("staticiSNSStatus.Location")));
			this.staticiSNSStatus.Name = "staticiSNSStatus";
			this.staticiSNSStatus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticiSNSStatus.RightToLeft")));
			this.staticiSNSStatus.Size = ((System.Drawing.Size)(resources.GetObject("staticiSNSStatus.Size")));
			this.staticiSNSStatus.TabIndex = ((int)(resources.GetObject("staticiSNSStatus.TabIndex")));
			this.staticiSNSStatus.Text = resources.GetString("staticiSNSStatus.Text");
			this.staticiSNSStatus.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticiSNSStatus.TextAlign")));
			this.staticiSNSStatus.Visible = ((bool)(resources.GetObject("staticiSNSStatus.Visible")));
			// 
			// staticiSNSServer
			// 
			this.staticiSNSServer.AccessibleDescription = resources.GetString("staticiSNSServer.AccessibleDescription");
			this.staticiSNSServer.AccessibleName = resources.GetString("staticiSNSServer.AccessibleName");
			this.staticiSNSServer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticiSNSServer.Anchor")));
			this.staticiSNSServer.AutoSize = ((bool)(resources.GetObject("staticiSNSServer.AutoSize")));
			this.staticiSNSServer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticiSNSServer.Dock")));
			this.staticiSNSServer.Enabled = ((bool)(resources.GetObject("staticiSNSServer.Enabled")));
			this.staticiSNSServer.Font = ((System.Drawing.Font)(resources.GetObject("staticiSNSServer.Font")));
			this.staticiSNSServer.Image = ((System.Drawing.Image)(resources.GetObject("staticiSNSServer.Image")));
			this.staticiSNSServer.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticiSNSServer.ImageAlign")));
			this.staticiSNSServer.ImageIndex = ((int)(resources.GetObject("staticiSNSServer.ImageIndex")));
			this.staticiSNSServer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticiSNSServer.ImeMode")));
			this.staticiSNSServer.Location = ((System.Drawing.Point)(resources.GetObject("staticiSNSServer.Location")));
			this.staticiSNSServer.Name = "staticiSNSServer";
			this.staticiSNSServer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticiSNSServer.RightToLeft")));
			this.staticiSNSServer.Size = ((System.Drawing.Size)(resources.GetObject("staticiSNSServer.Size")));
			this.staticiSNSServer.TabIndex = ((int)(resources.GetObject("staticiSNSServer.TabIndex")));
			this.staticiSNSServer.Text = resources.GetString("staticiSNSServer.Text");
			this.staticiSNSServer.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticiSNSServer.TextAlign")));
			this.staticiSNSServer.Visible = ((bool)(resources.GetObject("staticiSNSServer.Visible")));
			// 
			// miSNSStatus
			// 
			this.miSNSStatus.AccessibleDescription = resources.GetString("miSNSStatus.AccessibleDescription");
			this.miSNSStatus.AccessibleName = resources.GetString("miSNSStatus.AccessibleName");
			this.miSNSStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("miSNSStatus.Anchor")));
			this.miSNSStatus.AutoSize = ((bool)(resources.GetObject("miSNSStatus.AutoSize")));
			this.miSNSStatus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("miSNSStatus.Dock")));
			this.miSNSStatus.Enabled = ((bool)(resources.GetObject("miSNSStatus.Enabled")));
			this.miSNSStatus.Font = ((System.Drawing.Font)(resources.GetObject("miSNSStatus.Font")));
			this.miSNSStatus.Image = ((System.Drawing.Image)(resources.GetObject("miSNSStatus.Image")));
			this.miSNSStatus.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("miSNSStatus.ImageAlign")));
			this.miSNSStatus.ImageIndex = ((int)(resources.GetObject("miSNSStatus.ImageIndex")));
			this.miSNSStatus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("miSNSStatus.ImeMode")));
			this.miSNSStatus.Location = ((System.Drawing.Point)(resources.GetObject("miSNSStatus.Location")));
			this.miSNSStatus.Name = "miSNSStatus";
			this.miSNSStatus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("miSNSStatus.RightToLeft")));
			this.miSNSStatus.Size = ((System.Drawing.Size)(resources.GetObject("miSNSStatus.Size")));
			this.miSNSStatus.TabIndex = ((int)(resources.GetObject("miSNSStatus.TabIndex")));
			this.miSNSStatus.Text = resources.GetString("miSNSStatus.Text");
			this.miSNSStatus.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("miSNSStatus.TextAlign")));
			this.miSNSStatus.Visible = ((bool)(resources.GetObject("miSNSStatus.Visible")));
			// 
			// miSNSServer
			// 
			this.miSNSServer.AccessibleDescription = resources.GetString("miSNSServer.AccessibleDescription");
			this.miSNSServer.AccessibleName = resources.GetString("miSNSServer.AccessibleName");
			this.miSNSServer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("miSNSServer.Anchor")));
			this.miSNSServer.AutoSize = ((bool)(resources.GetObject("miSNSServer.AutoSize")));
			this.miSNSServer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("miSNSServer.Dock")));
			this.miSNSServer.Enabled = ((bool)(resources.GetObject("miSNSServer.Enabled")));
			this.miSNSServer.Font = ((System.Drawing.Font)(resources.GetObject("miSNSServer.Font")));
			this.miSNSServer.Image = ((System.Drawing.Image)(resources.GetObject("miSNSServer.Image")));
			this.miSNSServer.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("miSNSServer.ImageAlign")));
			this.miSNSServer.ImageIndex = ((int)(resources.GetObject("miSNSServer.ImageIndex")));
			this.miSNSServer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("miSNSServer.ImeMode")));
			this.miSNSServer.Location = ((System.Drawing.Point)(resources.GetObject("miSNSServer.Location")));
			this.miSNSServer.Name = "miSNSServer";
			this.miSNSServer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("miSNSServer.RightToLeft")));
			this.miSNSServer.Size = ((System.Drawing.Size)(resources.GetObject("miSNSServer.Size")));
			this.miSNSServer.TabIndex = ((int)(resources.GetObject("miSNSServer.TabIndex")));
			this.miSNSServer.Text = resources.GetString("miSNSServer.Text");
			this.miSNSServer.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("miSNSServer.TextAlign")));
			this.miSNSServer.Visible = ((bool)(resources.GetObject("miSNSServer.Visible")));
			// 
			// miSNSConfigButton
			// 
			this.miSNSConfigButton.AccessibleDescription = resources.GetString("miSNSConfigButton.AccessibleDescription");
			this.miSNSConfigButton.AccessibleName = resources.GetString("miSNSConfigButton.AccessibleName");
			this.miSNSConfigButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("miSNSConfigButton.Anchor")));
			this.miSNSConfigButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("miSNSConfigButton.BackgroundImage")));
			this.miSNSConfigButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("miSNSConfigButton.Dock")));
			this.miSNSConfigButton.Enabled = ((bool)(resources.GetObject("miSNSConfigButton.Enabled")));
			this.miSNSConfigButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("miSNSConfigButton.FlatStyle")));
			this.miSNSConfigButton.Font = ((System.Drawing.Font)(resources.GetObject("miSNSConfigButton.Font")));
			this.miSNSConfigButton.Image = ((System.Drawing.Image)(resources.GetObject("miSNSConfigButton.Image")));
			this.miSNSConfigButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("miSNSConfigButton.ImageAlign")));
			this.miSNSConfigButton.ImageIndex = ((int)(resources.GetObject("miSNSConfigButton.ImageIndex")));
			this.miSNSConfigButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("miSNSConfigButton.ImeMode")));
			this.miSNSConfigButton.Location = ((System.Drawing.Point)(resources.GetObject("miSNSConfigButton.Location")));
			this.miSNSConfigButton.Name = "miSNSConfigButton";
			this.miSNSConfigButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("miSNSConfigButton.RightToLeft")));
			this.miSNSConfigButton.Size = ((System.Drawing.Size)(resources.GetObject("miSNSConfigButton.Size")));
			this.miSNSConfigButton.TabIndex = ((int)(resources.GetObject("miSNSConfigButton.TabIndex")));
			this.miSNSConfigButton.Text = resources.GetString("miSNSConfigButton.Text");
			this.miSNSConfigButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("miSNSConfigButton.TextAlign")));
			this.miSNSConfigButton.Visible = ((bool)(resources.GetObject("miSNSConfigButton.Visible")));
			// 
			// staticSLPHeader
			// 
			this.staticSLPHeader.AccessibleDescription = resources.GetString("staticSLPHeader.AccessibleDescription");
			this.staticSLPHeader.AccessibleName = resources.GetString("staticSLPHeader.AccessibleName");
			this.staticSLPHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticSLPHeader.Anchor")));
			this.staticSLPHeader.AutoSize = ((bool)(resources.GetObject("staticSLPHeader.AutoSize")));
			this.staticSLPHeader.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticSLPHeader.Dock")));
			this.staticSLPHeader.Enabled = ((bool)(resources.GetObject("staticSLPHeader.Enabled")));
			this.staticSLPHeader.Font = ((System.Drawing.Font)(resources.GetObject("staticSLPHeader.Font")));
			this.staticSLPHeader.Image = ((System.Drawing.Image)(resources.GetObject("staticSLPHeader.Image")));
			this.staticSLPHeader.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSLPHeader.ImageAlign")));
			this.staticSLPHeader.ImageIndex = ((int)(resources.GetObject("staticSLPHeader.ImageIndex")));
			this.staticSLPHeader.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticSLPHeader.ImeMode")));
			this.staticSLPHeader.Location = ((System.Drawing.Point)(resources.GetObject("staticSLPHeader.Location")));
			this.staticSLPHeader.Name = "staticSLPHeader";
			this.staticSLPHeader.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticSLPHeader.RightToLeft")));
			this.staticSLPHeader.Size = ((System.Drawing.Size)(resources.GetObject("staticSLPHeader.Size")));
			this.staticSLPHeader.TabIndex = ((int)(resources.GetObject("staticSLPHeader.TabIndex")));
			this.staticSLPHeader.Text = resources.GetString("staticSLPHeader.Text");
			this.staticSLPHeader.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSLPHeader.TextAlign")));
			this.staticSLPHeader.Visible = ((bool)(resources.GetObject("staticSLPHeader.Visible")));
			// 
			// staticSLPDesc
			// 
			this.staticSLPDesc.AccessibleDescription = resources.GetString("staticSLPDesc.AccessibleDescription");
			this.staticSLPDesc.AccessibleName = resources.GetString("staticSLPDesc.AccessibleName");
			this.staticSLPDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticSLPDesc.Anchor")));
			this.staticSLPDesc.AutoSize = ((bool)(resources.GetObject("staticSLPDesc.AutoSize")));
			this.staticSLPDesc.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticSLPDesc.Dock")));
			this.staticSLPDesc.Enabled = ((bool)(resources.GetObject("staticSLPDesc.Enabled")));
			this.staticSLPDesc.Font = ((System.Drawing.Font)(resources.GetObject("staticSLPDesc.Font")));
			this.staticSLPDesc.Image = ((System.Drawing.Image)(resources.GetObject("staticSLPDesc.Image")));
			this.staticSLPDesc.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSLPDesc.ImageAlign")));
			this.staticSLPDesc.ImageIndex = ((int)(resources.GetObject("staticSLPDesc.ImageIndex")));
			this.staticSLPDesc.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticSLPDesc.ImeMode")));
			this.staticSLPDesc.Location = ((System.Drawing.Point)(resources.GetObject("staticSLPDesc.Location")));
			this.staticSLPDesc.Name = "staticSLPDesc";
			this.staticSLPDesc.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticSLPDesc.RightToLeft")));
			this.staticSLPDesc.Size = ((System.Drawing.Size)(resources.GetObject("staticSLPDesc.Size")));
			this.staticSLPDesc.TabIndex = ((int)(resources.GetObject("staticSLPDesc.TabIndex")));
			this.staticSLPDesc.Text = resources.GetString("staticSLPDesc.Text");
			this.staticSLPDesc.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSLPDesc.TextAlign")));
			this.staticSLPDesc.Visible = ((bool)(resources.GetObject("staticSLPDesc.Visible")));
			// 
			// staticSLPStatus
			// 
			this.staticSLPStatus.AccessibleDescription = resources.GetString("staticSLPStatus.AccessibleDescription");
			this.staticSLPStatus.AccessibleName = resources.GetString("staticSLPStatus.AccessibleName");
			this.staticSLPStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticSLPStatus.Anchor")));
			this.staticSLPStatus.AutoSize = ((bool)(resources.GetObject("staticSLPStatus.AutoSize")));
			this.staticSLPStatus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticSLPStatus.Dock")));
			this.staticSLPStatus.Enabled = ((bool)(resources.GetObject("staticSLPStatus.Enabled")));
			this.staticSLPStatus.Font = ((System.Drawing.Font)(resources.GetObject("staticSLPStatus.Font")));
			this.staticSLPStatus.Image = ((System.Drawing.Image)(resources.GetObject("staticSLPStatus.Image")));
			this.staticSLPStatus.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSLPStatus.ImageAlign")));
			this.staticSLPStatus.ImageIndex = ((int)(resources.GetObject("staticSLPStatus.ImageIndex")));
			this.staticSLPStatus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticSLPStatus.ImeMode")));
			this.staticSLPStatus.Location = ((System.Drawing.Point)(resources.GetObject("staticSLPStatus.Location")));
			this.staticSLPStatus.Name = "staticSLPStatus";
			this.staticSLPStatus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticSLPStatus.RightToLeft")));
			this.staticSLPStatus.Size = ((System.Drawing.Size)(resources.GetObject("staticSLPStatus.Size")));
			this.staticSLPStatus.TabIndex = ((int)(resources.GetObject("staticSLPStatus.TabIndex")));
			this.staticSLPStatus.Text = resources.GetString("staticSLPStatus.Text");
			this.staticSLPStatus.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSLPStatus.TextAlign")));
			this.staticSLPStatus.Visible = ((bool)(resources.GetObject("staticSLPStatus.Visible")));
			// 
			// mSLPStatus
			// 
			this.mSLPStatus.AccessibleDescription = resources.GetString("mSLPStatus.AccessibleDescription");
			this.mSLPStatus.AccessibleName = resources.GetString("mSLPStatus.AccessibleName");
			this.mSLPStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSLPStatus.Anchor")));
			this.mSLPStatus.AutoSize = ((bool)(resources.GetObject("mSLPStatus.AutoSize")));
			this.mSLPStatus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSLPStatus.Dock")));
			this.mSLPStatus.Enabled = ((bool)(resources.GetObject("mSLPStatus.Enabled")));
			this.mSLPStatus.Font = ((System.Drawing.Font)(resources.GetObject("mSLPStatus.Font")));
			this.mSLPStatus.Image = ((System.Drawing.Image)(resources.GetObject("mSLPStatus.Image")));
			this.mSLPStatus.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSLPStatus.ImageAlign")));
			this.mSLPStatus.ImageIndex = ((int)(resources.GetObject("mSLPStatus.ImageIndex")));
			this.mSLPStatus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSLPStatus.ImeMode")));
			this.mSLPStatus.Location = ((System.Drawing.Point)(resources.GetObject("mSLPStatus.Location")));
			this.mSLPStatus.Name = "mSLPStatus";
			this.mSLPStatus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSLPStatus.RightToLeft")));
			this.mSLPStatus.Size = ((System.Drawing.Size)(resources.GetObject("mSLPStatus.Size")));
			this.mSLPStatus.TabIndex = ((int)(resources.GetObject("mSLPStatus.TabIndex")));
			this.mSLPStatus.Text = resources.GetString("mSLPStatus.Text");
			this.mSLPStatus.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSLPStatus.TextAlign")));
			this.mSLPStatus.Visible = ((bool)(resources.GetObject("mSLPStatus.Visible")));
			// 
			// mDiscoveryAgent
			// 
			this.mDiscoveryAgent.AccessibleDescription = resources.GetString("mDiscoveryAgent.AccessibleDescription");
			this.mDiscoveryAgent.AccessibleName = resources.GetString("mDiscoveryAgent.AccessibleName");
			this.mDiscoveryAgent.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDiscoveryAgent.Anchor")));
			this.mDiscoveryAgent.AutoSize = ((bool)(resources.GetObject("mDiscoveryAgent.AutoSize")));
			this.mDiscoveryAgent.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDiscoveryAgent.Dock")));
			this.mDiscoveryAgent.Enabled = ((bool)(resources.GetObject("mDiscoveryAgent.Enabled")));
			this.mDiscoveryAgent.Font = ((System.Drawing.Font)(resources.GetObject("mDiscoveryAgent.Font")));
			this.mDiscoveryAgent.Image = ((System.Drawing.Image)(resources.GetObject("mDiscoveryAgent.Image")));
			this.mDiscoveryAgent.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDiscoveryAgent.ImageAlign")));
			this.mDiscoveryAgent.ImageIndex = ((int)(resources.GetObject("mDiscoveryAgent.ImageIndex")));
			this.mDiscoveryAgent.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDiscoveryAgent.ImeMode")));
			this.mDiscoveryAgent.Location = ((System.Drawing.Point)(resources.GetObject("mDiscoveryAgent.Location")));
			this.mDiscoveryAgent.Name = "mDiscoveryAgent";
			this.mDiscoveryAgent.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDiscoveryAgent.RightToLeft")));
			this.mDiscoveryAgent.Size = ((System.Drawing.Size)(resources.GetObject("mDiscoveryAgent.Size")));
			this.mDiscoveryAgent.TabIndex = ((int)(resources.GetObject("mDiscoveryAgent.TabIndex")));
			this.mDiscoveryAgent.Text = resources.GetString("mDiscoveryAgent.Text");
			this.mDiscoveryAgent.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mDiscoveryAgent.TextAlign")));
			this.mDiscoveryAgent.Visible = ((bool)(resources.GetObject("mDiscoveryAgent.Visible")));
			// 
			// staticDiscoveryAgent
			// 
			this.staticDiscoveryAgent.AccessibleDescription = resources.GetString("staticDiscoveryAgent.AccessibleDescription");
			this.staticDiscoveryAgent.AccessibleName = resources.GetString("staticDiscoveryAgent.AccessibleName");
			this.staticDiscoveryAgent.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticDiscoveryAgent.Anchor")));
			this.staticDiscoveryAgent.AutoSize = ((bool)(resources.GetObject("staticDiscoveryAgent.AutoSize")));
			this.staticDiscoveryAgent.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticDiscoveryAgent.Dock")));
			this.staticDiscoveryAgent.Enabled = ((bool)(resources.GetObject("staticDiscoveryAgent.Enabled")));
			this.staticDiscoveryAgent.Font = ((System.Drawing.Font)(resources.GetObject("staticDiscoveryAgent.Font")));
			this.staticDiscoveryAgent.Image = ((System.Drawing.Image)(resources.GetObject("staticDiscoveryAgent.Image")));
			this.staticDiscoveryAgent.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDiscoveryAgent.ImageAlign")));
			this.staticDiscoveryAgent.ImageIndex = ((int)(resources.GetObject("staticDiscoveryAgent.ImageIndex")));
			this.staticDiscoveryAgent.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticDiscoveryAgent.ImeMode")));
			this.staticDiscoveryAgent.Location = ((System.Drawing.Point)(resources.GetObject("staticDiscoveryAgent.Location")));
			this.staticDiscoveryAgent.Name = "staticDiscoveryAgent";
			this.staticDiscoveryAgent.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticDiscoveryAgent.RightToLeft")));
			this.staticDiscoveryAgent.Size = ((System.Drawing.Size)(resources.GetObject("staticDiscoveryAgent.Size")));
			this.staticDiscoveryAgent.TabIndex = ((int)(resources.GetObject("staticDiscoveryAgent.TabIndex")));
			this.staticDiscoveryAgent.Text = resources.GetString("staticDiscoveryAgent.Text");
			this.staticDiscoveryAgent.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticDiscoveryAgent.TextAlign")));
			this.staticDiscoveryAgent.Visible = ((bool)(resources.GetObject("staticDiscoveryAgent.Visible")));
			// 
			// mSLPConfigButton
			// 
			this.mSLPConfigButton.AccessibleDescription = resources.GetString("mSLPConfigButton.AccessibleDescription");
			this.mSLPConfigButton.AccessibleName = resources.GetString("mSLPConfigButton.AccessibleName");
			this.mSLPConfigButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSLPConfigButton.Anchor")));
			this.mSLPConfigButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mSLPConfigButton.BackgroundImage")));
			this.mSLPConfigButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSLPConfigButton.Dock")));
			this.mSLPConfigButton.Enabled = ((bool)(resources.GetObject("mSLPConfigButton.Enabled")));
			this.mSLPConfigButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mSLPConfigButton.FlatStyle")));
			this.mSLPConfigButton.Font = ((System.Drawing.Font)(resources.GetObject("mSLPConfigButton.Font")));
			this.mSLPConfigButton.Image = ((System.Drawing.Image)(resources.GetObject("mSLPConfigButton.Image")));
			this.mSLPConfigButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSLPConfigButton.ImageAlign")));
			this.mSLPConfigButton.ImageIndex = ((int)(resources.GetObject("mSLPConfigButton.ImageIndex")));
			this.mSLPConfigButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSLPConfigButton.ImeMode")));
			this.mSLPConfigButton.Location = ((System.Drawing.Point)(resources.GetObject("mSLPConfigButton.Location")));
			this.mSLPConfigButton.Name = "mSLPConfigButton";
			this.mSLPConfigButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSLPConfigButton.RightToLeft")));
			this.mSLPConfigButton.Size = ((System.Drawing.Size)(resources.GetObject("mSLPConfigButton.Size")));
			this.mSLPConfigButton.TabIndex = ((int)(resources.GetObject("mSLPConfigButton.TabIndex")));
			this.mSLPConfigButton.Text = resources.GetString("mSLPConfigButton.Text");
			this.mSLPConfigButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mSLPConfigButton.TextAlign")));
			this.mSLPConfigButton.Visible = ((bool)(resources.GetObject("mSLPConfigButton.Visible")));
			// 
			// staticSendTargetsDesc
			// 
			this.staticSendTargetsDesc.AccessibleDescription = resources.GetString("staticSendTargetsDesc.AccessibleDescription");
			this.staticSendTargetsDesc.AccessibleName = resources.GetString("staticSendTargetsDesc.AccessibleName");
			this.staticSendTargetsDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticSendTargetsDesc.Anchor")));
			this.staticSendTargetsDesc.AutoSize = ((bool)(resources.GetObject("staticSendTargetsDesc.AutoSize")));
			this.staticSendTargetsDesc.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticSendTargetsDesc.Dock")));
			this.staticSendTargetsDesc.Enabled = ((bool)(resources.GetObject("staticSendTargetsDesc.Enabled")));
			this.staticSendTargetsDesc.Font = ((System.Drawing.Font)(resources.GetObject("staticSendTargetsDesc.Font")));
			this.staticSendTargetsDesc.Image = ((System.Drawing.Image)(resources.GetObject("staticSendTargetsDesc.Image")));
			this.staticSendTargetsDesc.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSendTargetsDesc.ImageAlign")));
			this.staticSendTargetsDesc.ImageIndex = ((int)(resources.GetObject("staticSendTargetsDesc.ImageIndex")));
			this.staticSendTargetsDesc.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticSendTargetsDesc.ImeMode")));
			this.staticSendTargetsDesc.Location = ((System.Drawing.Point)(resources.GetObject("staticSendTargetsDesc.Location")));
			this.staticSendTargetsDesc.Name = "staticSendTargetsDesc";
			this.staticSendTargetsDesc.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticSendTargetsDesc.RightToLeft")));
			this.staticSendTargetsDesc.Size = ((System.Drawing.Size)(resources.GetObject("staticSendTargetsDesc.Size")));
			this.staticSendTargetsDesc.TabIndex = ((int)(resources.GetObject("staticSendTargetsDesc.TabIndex")));
			this.staticSendTargetsDesc.Text = resources.GetString("staticSendTargetsDesc.Text");
			this.staticSendTargetsDesc.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSendTargetsDesc.TextAlign")));
			this.staticSendTargetsDesc.Visible = ((bool)(resources.GetObject("staticSendTargetsDesc.Visible")));
			// 
			// staticSendTargetsHeader
			// 
			this.staticSendTargetsHeader.AccessibleDescription = resources.GetString("staticSendTargetsHeader.AccessibleDescription");
			this.staticSendTargetsHeader.AccessibleName = resources.GetString("staticSendTargetsHeader.AccessibleName");
			this.staticSendTargetsHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticSendTargetsHeader.Anchor")));
			this.staticSendTargetsHeader.AutoSize = ((bool)(resources.GetObject("staticSendTargetsHeader.AutoSize")));
			this.staticSendTargetsHeader.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticSendTargetsHeader.Dock")));
			this.staticSendTargetsHeader.Enabled = ((bool)(resources.GetObject("staticSendTargetsHeader.Enabled")));
			this.staticSendTargetsHeader.Font = ((System.Drawing.Font)(resources.GetObject("staticSendTargetsHeader.Font")));
			this.staticSendTargetsHeader.Image = ((System.Drawing.Image)(resources.GetObject("staticSendTargetsHeader.Image")));
			this.staticSendTargetsHeader.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSendTargetsHeader.ImageAlign")));
			this.staticSendTargetsHeader.ImageIndex = ((int)(resources.GetObject("staticSendTargetsHeader.ImageIndex")));
			this.staticSendTargetsHeader.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticSendTargetsHeader.ImeMode")));
			this.staticSendTargetsHeader.Location = ((System.Drawing.Point)(resources.GetObject("staticSendTargetsHeader.Location")));
			this.staticSendTargetsHeader.Name = "staticSendTargetsHeader";
			this.staticSendTargetsHeader.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticSendTargetsHeader.RightToLeft")));
			this.staticSendTargetsHeader.Size = ((System.Drawing.Size)(resources.GetObject("staticSendTargetsHeader.Size")));
			this.staticSendTargetsHeader.TabIndex = ((int)(resources.GetObject("staticSendTargetsHeader.TabIndex")));
			this.staticSendTargetsHeader.Text = resources.GetString("staticSendTargetsHeader.Text");
			this.staticSendTargetsHeader.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticSendTargetsHeader.TextAlign")));
			this.staticSendTargetsHeader.Visible = ((bool)(resources.GetObject("staticSendTargetsHeader.Visible")));
			// 
			// mAddSendTargetsButton
			// 
			this.mAddSendTargetsButton.AccessibleDescription = resources.GetString("mAddSendTargetsButton.AccessibleDescription");
			this.mAddSendTargetsButton.AccessibleName = resources.GetString("mAddSendTargetsButton.AccessibleName");
			this.mAddSendTargetsButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mAddSendTargetsButton.Anchor")));
			this.mAddSendTargetsButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mAddSendTargetsButton.BackgroundImage")));
			this.mAddSendTargetsButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mAddSendTargetsButton.Dock")));
			this.mAddSendTargetsButton.Enabled = ((bool)(resources.GetObject("mAddSendTargetsButton.Enabled")));
			this.mAddSendTargetsButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mAddSendTargetsButton.FlatStyle")));
			this.mAddSendTargetsButton.Font = ((System.Drawing.Font)(resources.GetObject("mAddSendTargetsButton.Font")));
			this.mAddSendTargetsButton.Image = ((System.Drawing.Image)(resources.GetObject("mAddSendTargetsButton.Image")));
			this.mAddSendTargetsButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAddSendTargetsButton.ImageAlign")));
			this.mAddSendTargetsButton.ImageIndex = ((int)(resources.GetObject("mAddSendTargetsButton.ImageIndex")));
			this.mAddSendTargetsButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mAddSendTargetsButton.ImeMode")));
			this.mAddSendTargetsButton.Location = ((System.Drawing.Point)(resources.GetObject("mAddSendTargetsButton.Location")));
			this.mAddSendTargetsButton.Name = "mAddSendTargetsButton";
			this.mAddSendTargetsButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mAddSendTargetsButton.RightToLeft")));
			this.mAddSendTargetsButton.Size = ((System.Drawing.Size)(resources.GetObject("mAddSendTargetsButton.Size")));
			this.mAddSendTargetsButton.TabIndex = ((int)(resources.GetObject("mAddSendTargetsButton.TabIndex")));
			this.mAddSendTargetsButton.Text = resources.GetString("mAddSendTargetsButton.Text");
			this.mAddSendTargetsButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mAddSendTargetsButton.TextAlign")));
			this.mAddSendTargetsButton.Visible = ((bool)(resources.GetObject("mAddSendTargetsButton.Visible")));
			// 
			// mEditSendTargetsButton
			// 
			this.mEditSendTargetsButton.AccessibleDescription = resources.GetString("mEditSendTargetsButton.AccessibleDescription");
			this.mEditSendTargetsButton.AccessibleName = resources.GetString("mEditSendTargetsButton.AccessibleName");
			this.mEditSendTargetsButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mEditSendTargetsButton.Anchor")));
			this.mEditSendTargetsButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mEditSendTargetsButton.BackgroundImage")));
			this.mEditSendTargetsButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mEditSendTargetsButton.Dock")));
			this.mEditSendTargetsButton.Enabled = ((bool)(resources.GetObject("mEditSendTargetsButton.Enabled")));
			this.mEditSendTargetsButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mEditSendTargetsButton.FlatStyle")));
			this.mEditSendTargetsButton.Font = ((System.Drawing.Font)(resources.GetObject("mEditSendTargetsButton.Font")));
			this.mEditSendTargetsButton.Image = ((System.Drawing.Image)(resources.GetObject("mEditSendTargetsButton.Image")));
			this.mEditSendTargetsButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEditSendTargetsButton.ImageAlign")));
			this.mEditSendTargetsButton.ImageIndex = ((int)(resources.GetObject("mEditSendTargetsButton.ImageIndex")));
			this.mEditSendTargetsButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mEditSendTargetsButton.ImeMode")));
			this.mEditSendTargetsButton.Location = ((System.Drawing.Point)(resources.GetObject("mEditSendTargetsButton.Location")));
			this.mEditSendTargetsButton.Name = "mEditSendTargetsButton";
			this.mEditSendTargetsButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mEditSendTargetsButton.RightToLeft")));
			this.mEditSendTargetsButton.Size = ((System.Drawing.Size)(resources.GetObject("mEditSendTargetsButton.Size")));
			this.mEditSendTargetsButton.TabIndex = ((int)(resources.GetObject("mEditSendTargetsButton.TabIndex")));
			this.mEditSendTargetsButton.Text = resources.GetString("mEditSendTargetsButton.Text");
			this.mEditSendTargetsButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mEditSendTargetsButton.TextAlign")));
			this.mEditSendTargetsButton.Visible = ((bool)(resources.GetObject("mEditSendTargetsButton.Visible")));
			// 
			// mRemoveSendTargetsButton
			// 
			this.mRemoveSendTargetsButton.AccessibleDescription = resources.GetString("mRemoveSendTargetsButton.AccessibleDescription");
			this.mRemoveSendTargetsButton.AccessibleName = resources.GetString("mRemoveSendTargetsButton.AccessibleName");
			this.mRemoveSendTargetsButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRemoveSendTargetsButton.Anchor")));
			this.mRemoveSendTargetsButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRemoveSendTargetsButton.BackgroundImage")));
			this.mRemoveSendTargetsButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRemoveSendTargetsButton.Dock")));
			this.mRemoveSendTargetsButton.Enabled = ((bool)(resources.GetObject("mRemoveSendTargetsButton.Enabled")));
			this.mRemoveSendTargetsButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRemoveSendTargetsButton.FlatStyle")));
			this.mRemoveSendTargetsButton.Font = ((System.Drawing.Font)(resources.GetObject("mRemoveSendTargetsButton.Font")));
			this.mRemoveSendTargetsButton.Image = ((System.Drawing.Image)(resources.GetObject("mRemoveSendTargetsButton.Image")));
			this.mRemoveSendTargetsButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRemoveSendTargetsButton.ImageAlign")));
			this.mRemoveSendTargetsButton.ImageIndex = ((int)(resources.GetObject("mRemoveSendTargetsButton.ImageIndex")));
			this.mRemoveSendTargetsButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRemoveSendTargetsButton.ImeMode")));
			this.mRemoveSendTargetsButton.Location = ((System.Drawing.Point)(resources.GetObject("mRemoveSendTargetsButton.Location")));
			this.mRemoveSendTargetsButton.Name = "mRemoveSendTargetsButton";
			this.mRemoveSendTargetsButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRemoveSendTargetsButton.RightToLeft")));
			this.mRemoveSendTargetsButton.Size = ((System.Drawing.Size)(resources.GetObject("mRemoveSendTargetsButton.Size")));
			this.mRemoveSendTargetsButton.TabIndex = ((int)(resources.GetObject("mRemoveSendTargetsButton.TabIndex")));
			this.mRemoveSendTargetsButton.Text = resources.GetString("mRemoveSendTargetsButton.Text");
			this.mRemoveSendTargetsButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRemoveSendTargetsButton.TextAlign")));
			this.mRemoveSendTargetsButton.Visible = ((bool)(resources.GetObject("mRemoveSendTargetsButton.Visible")));
			// 
			// miScsiServerList
			// 
			this.miScsiServerList.AccessibleDescription = resources.GetString("miScsiServerList.AccessibleDescription");
			this.miScsiServerList.AccessibleName = resources.GetString("miScsiServerList.AccessibleName");
			this.miScsiServerList.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("miScsiServerList.Alignment")));
			this.miScsiServerList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("miScsiServerList.Anchor")));
			this.miScsiServerList.AntiAliasedText = false;
			this.miScsiServerList.AutoResizeVertical = false;
			this.miScsiServerList.AutoSize = false;
			this.miScsiServerList.BackColor = System.Drawing.Color.White;
			this.miScsiServerList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("miScsiServerList.BackgroundImage")));
			this.miScsiServerList.CacheFilteredItems = false;
			this.miScsiServerList.CategoryFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.miScsiServerList.CenterDraw = true;
			this.miScsiServerList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								this.miScsiServerCol,
																								this.miScsiServerStatusCol});
			this.miScsiServerList.ColumnsEx.Add(this.miScsiServerCol);
			this.miScsiServerList.ColumnsEx.Add(this.miScsiServerStatusCol);
			this.miScsiServerList.DefaultFilterColumns = null;
			this.miScsiServerList.DefaultShowFiltering = false;
			this.miScsiServerList.DesignProp = true;
			this.miScsiServerList.DisplayMessage = "";
			this.miScsiServerList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("miScsiServerList.Dock")));
			this.miScsiServerList.DoubleBuffer = true;
			this.miScsiServerList.DrawGrid = false;
			this.miScsiServerList.EnableContextMenu = true;
			this.miScsiServerList.Enabled = ((bool)(resources.GetObject("miScsiServerList.Enabled")));
			this.miScsiServerList.EnableDelete = false;
			this.miScsiServerList.EnableDrag = true;
			this.miScsiServerList.EnableRename = true;
			this.miScsiServerList.EnableSetRedraw = true;
			this.miScsiServerList.EnableSubitemSelection = false;
			this.miScsiServerList.EndDrag = false;
			this.miScsiServerList.EndTrack = false;
			this.miScsiServerList.EscapeEdit = false;
			this.miScsiServerList.Font = ((System.Drawing.Font)(resources.GetObject("miScsiServerList.Font")));
			this.miScsiServerList.FullRowSelect = true;
			this.miScsiServerList.HeaderColumnsWidthProp = "";
			this.miScsiServerList.HeaderControlHeight = 17;
			this.miScsiServerList.HeaderDrawStyle = EvteTo.CustomControls.HeaderDrawStyle.EvteTo;
			this.miScsiServerList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("miScsiServerList.ImeMode")));
			this.miScsiServerList.InsertItems = false;
			this.miScsiServerList.IntegralHeight = false;
			this.miScsiServerList.ItemHeight = 17;
			this.miScsiServerList.LabelWrap = ((bool)(resources.GetObject("miScsiServerList.LabelWrap")));
			this.miScsiServerList.Loading = false;
			this.miScsiServerList.Location = ((System.Drawing.Point)(resources.GetObject("miScsiServerList.Location")));
			this.miScsiServerList.MultiSelect = false;
			this.miScsiServerList.Name = "miScsiServerList";
			this.miScsiServerList.OwnerDraw = false;
			this.miScsiServerList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("miScsiServerList.RightToLeft")));
			this.miScsiServerList.SavePropWhenDestroyed = false;
			this.miScsiServerList.SavePropWhenModified = true;
			this.miScsiServerList.Size = ((System.Drawing.Size)(resources.GetObject("miScsiServerList.Size")));
			this.miScsiServerList.SortedColumnProp = "";
			this.miScsiServerList.SubitemSelectionIndex = -1;
			this.miScsiServerList.TabIndex = ((int)(resources.GetObject("miScsiServerList.TabIndex")));
			this.miScsiServerList.Text = resources.GetString("miScsiServerList.Text");
			this.miScsiServerList.UseHeaderFont = true;
			this.miScsiServerList.View = System.Windows.Forms.View.Details;
			this.miScsiServerList.Visible = ((bool)(resources.GetObject("miScsiServerList.Visible")));
			// 
			// miScsiServerCol
			// 
			this.miScsiServerCol.AllowDuplicateText = true;
			this.miScsiServerCol.AntiAliasedText = false;
			this.miScsiServerCol.CanDrag = true;
			this.miScsiServerCol.CanEdit = false;
			this.miScsiServerCol.CanResize = true;
			this.miScsiServerCol.CanSort = true;
			this.miScsiServerCol.ColumnImage = null;
			this.miScsiServerCol.ColumnImageCount = 1;
			this.miScsiServerCol.ColumnImageCountEx = 1;
			this.miScsiServerCol.ColumnImageEx = null;
			this.miScsiServerCol.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Normal;
			this.miScsiServerCol.Custom = false;
			this.miScsiServerCol.Disabled = false;
			this.miScsiServerCol.HeaderImage = null;
			this.miScsiServerCol.Hidden = false;
			this.miScsiServerCol.ImageOffset = 4;
			this.miScsiServerCol.IntegralHeight = false;
			this.miScsiServerCol.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
			this.miScsiServerCol.LinkColor = System.Drawing.Color.Blue;
			this.miScsiServerCol.LinkLabel = false;
			this.miScsiServerCol.SortOrder = System.Windows.Forms.SortOrder.None;
			this.miScsiServerCol.Tag = null;
			this.miScsiServerCol.Text = resources.GetString("miScsiServerCol.Text");
			this.miScsiServerCol.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("miScsiServerCol.TextAlign")));
			this.miScsiServerCol.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
			this.miScsiServerCol.TransparentColor = System.Drawing.Color.Empty;
			this.miScsiServerCol.ValidateValue = false;
			this.miScsiServerCol.Width = ((int)(resources.GetObject("miScsiServerCol.Width")));
			this.miScsiServerCol.WidthEx = 223;
			// 
			// miScsiServerStatusCol
			// 
			this.miScsiServerStatusCol.AllowDuplicateText = true;
			this.miScsiServerStatusCol.AntiAliasedText = false;
			this.miScsiServerStatusCol.CanDrag = true;
			this.miScsiServerStatusCol.CanEdit = false;
			this.miScsiServerStatusCol.CanResize = true;
			this.miScsiServerStatusCol.CanSort = true;
			this.miScsiServerStatusCol.ColumnImage = null;
			this.miScsiServerStatusCol.ColumnImageCount = 1;
			this.miScsiServerStatusCol.ColumnImageCountEx = 1;
			this.miScsiServerStatusCol.ColumnImageEx = null;
			this.miScsiServerStatusCol.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Normal;
			this.miScsiServerStatusCol.Custom = false;
			this.miScsiServerStatusCol.Disabled = false;
			this.miScsiServerStatusCol.HeaderImage = null;
			this.miScsiServerStatusCol.Hidden = false;
			this.miScsiServerStatusCol.ImageOffset = 4;
			this.miScsiServerStatusCol.IntegralHeight = false;
			this.miScsiServerStatusCol.LinkBehavior = EvteTo.CustomControls.LinkBehavior.SystemDefault;
			this.miScsiServerStatusCol.LinkColor = System.Drawing.Color.Blue;
			this.miScsiServerStatusCol.LinkLabel = false;
			this.miScsiServerStatusCol.SortOrder = System.Windows.Forms.SortOrder.None;
			this.miScsiServerStatusCol.Tag = null;
			this.miScsiServerStatusCol.Text = resources.GetString("miScsiServerStatusCol.Text");
			this.miScsiServerStatusCol.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("miScsiServerStatusCol.TextAlign")));
			this.miScsiServerStatusCol.TextBoxType = EvteTo.CustomControls.TextBoxType.None;
			this.miScsiServerStatusCol.TransparentColor = System.Drawing.Color.Empty;
			this.miScsiServerStatusCol.ValidateValue = false;
			this.miScsiServerStatusCol.Width = ((int)(resources.GetObject("miScsiServerStatusCol.Width")));
			this.miScsiServerStatusCol.WidthEx = 115;
			// 
			// PageiScsiDynamicDiscovery
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.miScsiServerList);
			this.Controls.Add(this.mRemoveSendTargetsButton);
			this.Controls.Add(this.mEditSendTargetsButton);
			this.Controls.Add(this.mAddSendTargetsButton);
			this.Controls.Add(this.staticSendTargetsDesc);
			this.Controls.Add(this.staticSendTargetsHeader);
			this.Controls.Add(this.mSLPConfigButton);
			this.Controls.Add(this.mDiscoveryAgent);
			this.Controls.Add(this.staticDiscoveryAgent);
			this.Controls.Add(this.mSLPStatus);
			this.Controls.Add(this.staticSLPStatus);
			this.Controls.Add(this.staticSLPDesc);
			this.Controls.Add(this.staticSLPHeader);
			this.Controls.Add(this.miSNSConfigButton);
			this.Controls.Add(this.miSNSServer);
			this.Controls.Add(this.miSNSStatus);
			this.Controls.Add(this.staticiSNSServer);
			this.Controls.Add(this.staticiSNSStatus);
			this.Controls.Add(this.staticISNSDesc);
			this.Controls.Add(this.staticISNSHeader);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "PageiScsiDynamicDiscovery";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// The designer sets MultiSelect to false, so the count is normally 0 or 1. Both buttons
		/// also require send targets discovery to be enabled on the adapter.
		/// </summary>
		private void miScsiServerList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int count = miScsiServerList.SelectedIndices.Count ;

			if ( 0 == count)
			{
				mEditSendTargetsButton.Enabled		= false;
				mRemoveSendTargetsButton.Enabled	= false;
			}
			else
			{
				// Without discovery properties, the edit and remove buttons keep the state they
				// already had.
				if (null != miScsiHba && null != miScsiHba.DiscoveryProperties_)
				{
					// Editing needs exactly one selected item, because the edit dialog works on a
					// single target.
					mEditSendTargetsButton.Enabled		= 
						miScsiHba.DiscoveryProperties_.SendTargetsDiscoveryEnabled && ( 1 == count);

					mRemoveSendTargetsButton.Enabled	= 
						miScsiHba.DiscoveryProperties_.SendTargetsDiscoveryEnabled ;
				}
			}
		}

		/// <summary>
		/// Receives the result of each add, and of each remove issued with a callback. It does not
		/// rebuild the list, so the page shows new targets only after iSCSIHba is assigned again.
		/// </summary>
		private void OnSendTargetChangeCompleted (MethodInvocation method)
		{
			// The error is shown, but the wait state is still released below, so the page does not
			// stay blocked after a failure.
			if ( null != method.Error )
			{
				Dialogs.ShowException(method.Error);
			} 

			if(WaitHandler != null)
			{
				WaitHandler(false);
			}
		}

		/// <summary>
		/// The wait-state checks in the click handlers read the parent's cursor, so Parent must be
		/// set before any button is clicked.
		/// </summary>
		public override Cursor Cursor
		{
			// Parent is read on every access. Cursor.Current in the handlers binds to the static
			// Cursor.Current, not to this property.
			get { return Parent.Cursor ; }
		}

		/// <summary>
		/// The dialog result is wrapped in a one-element array, because the storage call takes an
		/// array of targets.
		/// </summary>
		private void mAddSendTargetsButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				// No need to allow add & edit operations while its in "wait" state.
				// Same behaviour as HBA. 
				if (Cursors.WaitCursor ==  Cursor)
				{
					return;
				}

				DialogResult res;
				InternetScsiHba.SendTarget target = null;

				using ( FormEditSendTargets form = new FormEditSendTargets() )
				{
					form.Target	= null;
					res = form.ShowDialog( this );
					// Target is read after ShowDialog returns but while the form is still alive
					// inside the using block.
					target = form.Target;
				}

				if ( DialogResult.OK == res )
				{
					// Lets the closed dialog finish repainting before the host call is made.
					Application.DoEvents ();
					InternetScsiHba.SendTargetArray oaAdded = new InternetScsiHba.SendTargetArray();
					oaAdded.Append(target);

					// The result arrives later through OnSendTargetChangeCompleted; this call only
					// issues the request for the adapter named by Device.
					mStorageSystem.AddInternetScsiSendTargets(
						miScsiHba.Device, 
						oaAdded, 
						new MethodInvocationReturnHandler(OnSendTargetChangeCompleted));

					// Notify parent to do whatever it wants. i.e. refreshing its property table
					if(WaitHandler != null)
					{
						// The wait state starts here and is cleared by
						// OnSendTargetChangeCompleted, which calls WaitHandler(false).
						WaitHandler(true);
					}
				}
			}
			catch ( Exception exc )
			{
				Dialogs.ShowException(exc);
			}
		}

		/// <summary>
		/// An edit is a remove of the old target followed by an add of the new one, both for the
		/// same Device.
		/// </summary>
		private void mEditSendTargetsButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				// No need to allow add & edit operations while its in "wait" state.
				// Same behaviour as HBA. 
				if (Cursors.WaitCursor ==  Cursor)
				{
					return;
				}

				DialogResult res;
				InternetScsiHba.SendTarget target = null;
				// This assumes one item is selected; the button is enabled only when the selection
				// count is exactly 1. The Tag is the ItemInfo built by SetItemTag in
				// FillSendTargetsFields, with the SendTarget inside it.
				ItemInfo info = miScsiServerList.SelectedItems[0].Tag as ItemInfo;

				using ( FormEditSendTargets form = new FormEditSendTargets() )
				{
					if(null != info)
					{
						// The dialog gets a clone, so its changes do not touch the original. The
						// original is still needed unchanged as the removal key below.
						form.Target = (info.Tag as InternetScsiHba.SendTarget).ValueClone() as InternetScsiHba.SendTarget;
					}

					res = form.ShowDialog( this );
					target = form.Target;
				}

				if ( DialogResult.OK == res )
				{
					Application.DoEvents ();
					InternetScsiHba.SendTargetArray oaRemoved = new InternetScsiHba.SendTargetArray();
					InternetScsiHba.SendTargetArray oaAdded = new InternetScsiHba.SendTargetArray();

					// The row's original target is removed, not the edited copy.
					oaRemoved.Append((info.Tag as InternetScsiHba.SendTarget));
					oaAdded.Append(target);

					// The wait cursor lasts only while the calls are being issued. The page-level
					// wait is handled through WaitHandler.
					Cursor.Current = Cursors.WaitCursor;

					// This removal passes no completion handler, so only the add that follows
					// reports errors and ends the wait state through OnSendTargetChangeCompleted.
					mStorageSystem.RemoveInternetScsiSendTargets(
						miScsiHba.Device, 
						oaRemoved, 
						null);

					// Issued right after the remove, with the only callback of the pair. Its
					// completion therefore ends the wait state for the whole edit.
					mStorageSystem.AddInternetScsiSendTargets(
						miScsiHba.Device, 
						oaAdded, 
						new MethodInvocationReturnHandler(OnSendTargetChangeCompleted));

					Cursor.Current = Cursors.Default;

					// Notify parent to do whatever it wants. i.e. refreshing its property table
					if(WaitHandler != null)
					{
						WaitHandler(true);
					}
				}
			}
			catch ( Exception exc )
			{
				Dialogs.ShowException(exc);
			}
		}

		/// <summary>
		/// Removes at once with no confirmation dialog. The cursor handling and the wait state
		/// follow the same pattern as the edit handler.
		/// </summary>
		private void mRemoveSendTargetsButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				// No need to allow add & edit operations while its in "wait" state.
				// Same behaviour as HBA. 
				if (Cursors.WaitCursor ==  Cursor)
				{
					return;
				}
				// Only the first selected item is removed. The remove button may be enabled with
				// more than one item selected.
				ItemInfo info = miScsiServerList.SelectedItems[0].Tag as ItemInfo;

				if ( null != info )
				{
					InternetScsiHba.SendTargetArray oaRemoved = new InternetScsiHba.SendTargetArray();

					oaRemoved.Append((info.Tag as InternetScsiHba.SendTarget));

					Cursor.Current = Cursors.WaitCursor ;

					// Unlike the removal inside an edit, this one passes the callback, so errors
					// from it are shown.
					mStorageSystem.RemoveInternetScsiSendTargets(
						miScsiHba.Device, 
						oaRemoved, 
						new MethodInvocationReturnHandler(OnSendTargetChangeCompleted));

					Cursor.Current = Cursors.Default;

					// Notify parent to do whatever it wants. i.e. refreshing its property table
					if(WaitHandler != null)
					{
						WaitHandler(true);
					}
				}
			}
			catch ( Exception exc )
			{
				Dialogs.ShowException(exc);
			}
		}

		/// <summary>
		/// Whatever DiscoveryProps the form holds on OK is sent to the host in one call. No
		/// wait-cursor check or WaitHandler call is made here.
		/// </summary>
		private void miSNSConfigButton_Click(object sender, System.EventArgs e)
		{
			FormiSNSProperties form = new FormiSNSProperties();
			if( miScsiHba.DiscoveryProperties_ != null)
			{
				form.DiscoveryProps = miScsiHba.DiscoveryProperties_;
			}

			// The discovery update has no completion handler, so this page is not refreshed from
			// here.
			if ( DialogResult.OK == form.ShowDialog( this ) )
			{
				mStorageSystem.UpdateInternetScsiDiscoveryProperties(
					miScsiHba.Device, 
					form.DiscoveryProps);
			}
		}

		/// <summary>
		/// Same flow as the iSNS button, using the SLP dialog and the same update call.
		/// </summary>
		private void mSLPConfigButton_Click(object sender, System.EventArgs e)
		{
			FormSLPProperties form = new FormSLPProperties();
			if( miScsiHba.DiscoveryProperties_ != null)
			{
				form.DiscoveryProps = miScsiHba.DiscoveryProperties_;
			}

			if ( DialogResult.OK == form.ShowDialog( this ) )
			{
				mStorageSystem.UpdateInternetScsiDiscoveryProperties(
					miScsiHba.Device, 
					form.DiscoveryProps);
			}
		}
	}
}
