/*
 * A user control that shows an IP address, subnet mask and default gateway, each in an address
 * edit field inside a group box. A caller fills the fields through SetIpConfig, which also keeps
 * the network system for later use. After that, any edit to a field raises IpSettingsChanged. The
 * gateway field is disabled, so it can only change through the edit button, which opens the DNS
 * dialog and then reloads the gateway from the network system.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VpxClient.HostConfig.EthernetVSwitches
{
    public class VMotionIPEdit : System.Windows.Forms.UserControl
	{
	   /// <summary>
	   /// Raised with a null EventArgs. It can only fire after SetIpConfig has attached the field
	   /// handlers.
	   /// </summary>
	   public event System.EventHandler IpSettingsChanged;
	   public string IpAddress
	   {
		   get {return mIPAddressEdit.AddressString; }
	   }
	   public string SubnetMask
	   {
		   get {return mSubnetMaskEdit.AddressString; }
	   }
	   public string DefaultGateway
	   {
		   get {return mDefaultGatewayEdit.AddressString; }
	   }

	   private System.Windows.Forms.GroupBox mGroupBox;
	   private System.Windows.Forms.Label staticIPAddress;
	   private EvteTo.CustomControls.IPAddressEdit mIPAddressEdit;
	   private System.Windows.Forms.Label staticSubnetMask;
	   private EvteTo.CustomControls.IPAddressEdit mSubnetMaskEdit;
	   private System.Windows.Forms.Label staticDefaultGateway;
	   private EvteTo.CustomControls.IPAddressEdit mDefaultGatewayEdit;
	   private System.Windows.Forms.Button mEditButton;
	   /// <summary>
	   /// Stays null until SetIpConfig runs. The edit button's click handler uses it to open the
	   /// dialog and to re-read the route config.
	   /// </summary>
	   private Vmomi.Host.NetworkSystem mNetworkSystem;

		private System.ComponentModel.Container components = null;

		public VMotionIPEdit()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Set default Gateway edit control to be disabled
			mDefaultGatewayEdit.Enabled = false;
		}

		/// <summary>
		/// Both ipConfig and ipRouteConfig are dereferenced, so neither may be null. A null
		/// address, mask or gateway leaves that field's current text unchanged rather than clearing
		/// it.
		/// </summary>
		public void SetIpConfig(Vmomi.Host.NetworkSystem networkSystem, Vmomi.Host.IpConfig ipConfig, Vmomi.Host.IpRouteConfig ipRouteConfig)
		{
			mNetworkSystem = networkSystem;
			if (ipConfig.IpAddress != null)
				mIPAddressEdit.AddressString = ipConfig.IpAddress;
			if (ipConfig.SubnetMask != null)
				mSubnetMaskEdit.AddressString = ipConfig.SubnetMask;
		    if (ipRouteConfig.DefaultGateway != null)
			    mDefaultGatewayEdit.AddressString = ipRouteConfig.DefaultGateway;

			// We're going to hook up our changed event here, not in the designer so that we aren't firing events while we are still populating it.
			mIPAddressEdit.IpAddressChanged += new System.EventHandler(IpAddressChanged);
			mSubnetMaskEdit.IpAddressChanged += new System.EventHandler(IpAddressChanged);
            mDefaultGatewayEdit.IpAddressChanged += new System.EventHandler(IpAddressChanged);
		}

		public void SetIpConfig(Vmomi.Host.NetworkSystem networkSystem, Vmomi.Host.VirtualNicArray vmkVnics, Vmomi.Host.IpConfig ipConfig, Vmomi.Host.IpRouteConfig ipRouteConfig)
		{
			// A null or empty vnic array hides the gateway label, field and edit button. Nothing
			// in this class makes them visible again. It then delegates to the three-argument
			// overload.
			if (vmkVnics == null || vmkVnics.Count == 0)
			{
				// The VMotionIP settings are located in the Dns and Gateway config. 
				// In this case we need to hide the default gateway config
				staticDefaultGateway.Visible = false;
				mDefaultGatewayEdit.Visible = false;
				mEditButton.Visible = false;
			}
			SetIpConfig(networkSystem, ipConfig, ipRouteConfig);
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(VMotionIPEdit));
         this.mGroupBox = new System.Windows.Forms.GroupBox();
         this.mEditButton = new System.Windows.Forms.Button();
         this.mDefaultGatewayEdit = new EvteTo.CustomControls.IPAddressEdit();
         this.staticDefaultGateway = new System.Windows.Forms.Label();
         this.mSubnetMaskEdit = new EvteTo.CustomControls.IPAddressEdit();
         this.staticSubnetMask = new System.Windows.Forms.Label();
         this.mIPAddressEdit = new EvteTo.CustomControls.IPAddressEdit();
         this.staticIPAddress = new System.Windows.Forms.Label();
         this.mGroupBox.SuspendLayout();
         this.SuspendLayout();
         // 
         // mGroupBox
         // 
         this.mGroupBox.AccessibleDescription = resources.GetString("mGroupBox.AccessibleDescription");
         this.mGroupBox.AccessibleName = resources.GetString("mGroupBox.AccessibleName");
         this.mGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGroupBox.Anchor")));
         this.mGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGroupBox.BackgroundImage")));
         this.mGroupBox.Controls.Add(this.mEditButton);
         this.mGroupBox.Controls.Add(this.mDefaultGatewayEdit);
         this.mGroupBox.Controls.Add(this.staticDefaultGateway);
         this.mGroupBox.Controls.Add(this.mSubnetMaskEdit);
         this.mGroupBox.Controls.Add(this.staticSubnetMask);
         this.mGroupBox.Controls.Add(this.mIPAddressEdit);
         this.mGroupBox.Controls.Add(this.staticIPAddress);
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
         // mDefaultGatewayEdit
         // 
         this.mDefaultGatewayEdit.AccessibleDescription = resources.GetString("mDefaultGatewayEdit.AccessibleDescription");
         this.mDefaultGatewayEdit.AccessibleName = resources.GetString("mDefaultGatewayEdit.AccessibleName");
         this.mDefaultGatewayEdit.Address = 0;
         this.mDefaultGatewayEdit.AddressString = "";
         this.mDefaultGatewayEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mDefaultGatewayEdit.Anchor")));
         this.mDefaultGatewayEdit.AutoScroll = ((bool)(resources.GetObject("mDefaultGatewayEdit.AutoScroll")));
         this.mDefaultGatewayEdit.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mDefaultGatewayEdit.AutoScrollMargin")));
         this.mDefaultGatewayEdit.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mDefaultGatewayEdit.AutoScrollMinSize")));
         this.mDefaultGatewayEdit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mDefaultGatewayEdit.BackgroundImage")));
         this.mDefaultGatewayEdit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mDefaultGatewayEdit.Dock")));
         this.mDefaultGatewayEdit.Enabled = ((bool)(resources.GetObject("mDefaultGatewayEdit.Enabled")));
         this.mDefaultGatewayEdit.Font = ((System.Drawing.Font)(resources.GetObject("mDefaultGatewayEdit.Font")));
         this.mDefaultGatewayEdit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mDefaultGatewayEdit.ImeMode")));
         this.mDefaultGatewayEdit.Location = ((System.Drawing.Point)(resources.GetObject("mDefaultGatewayEdit.Location")));
         this.mDefaultGatewayEdit.Name = "mDefaultGatewayEdit";
         this.mDefaultGatewayEdit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mDefaultGatewayEdit.RightToLeft")));
         this.mDefaultGatewayEdit.Size = ((System.Drawing.Size)(resources.GetObject("mDefaultGatewayEdit.Size")));
         this.mDefaultGatewayEdit.TabIndex = ((int)(resources.GetObject("mDefaultGatewayEdit.TabIndex")));
         this.mDefaultGatewayEdit.Visible = ((bool)(resources.GetObject("mDefaultGatewayEdit.Visible")));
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
         // mSubnetMaskEdit
         // 
         this.mSubnetMaskEdit.AccessibleDescription = resources.GetString("mSubnetMaskEdit.AccessibleDescription");
         this.mSubnetMaskEdit.AccessibleName = resources.GetString("mSubnetMaskEdit.AccessibleName");
         this.mSubnetMaskEdit.Address = 0;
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
         this.mIPAddressEdit.Address = 0;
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
         // $this
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mGroupBox);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "VMotionIPEdit";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.mGroupBox.ResumeLayout(false);
         this.ResumeLayout(false);

		}
		#endregion

		private void IpAddressChanged(object sender, System.EventArgs e)
		{
			DoChangedEvent();
		}

		private void DoChangedEvent()
		{
			if (IpSettingsChanged != null)
			{
				// Subscribers get null for e and should only rely on the sender.
				IpSettingsChanged(this, null);
			}
		}

		private void mEditButton_Click(object sender, System.EventArgs e)
		{
			FormDNSConfig formDNSConfig = new FormDNSConfig();
			formDNSConfig.DefaultToGatewayTab();
			formDNSConfig.Init(mNetworkSystem);
			// Only an OK result refreshes the field. If the host reports no default gateway, the
			// field is cleared instead of keeping its old value.
			DialogResult dr = formDNSConfig.ShowDialog();
			if (dr == DialogResult.OK)
			{
				Vmomi.Host.IpRouteConfig ipRouteConfig = mNetworkSystem.GetIpRouteConfig();
				if (ipRouteConfig.DefaultGateway == null)
				{
					mDefaultGatewayEdit.AddressString = "";
				}
				else
				{
					mDefaultGatewayEdit.AddressString = ipRouteConfig.DefaultGateway;
				}
			}
		}
	}
}
