/*
 * Shows and edits a host's migration network settings: the selected virtual NIC, its port group
 * and IP address, and the default gateway. Init takes the migration and network systems from the
 * host's config manager, PopulateUI fills the controls from them, and only then are the change
 * handlers attached. The handlers set three dirty flags, ValidateForm checks the fields while the
 * checkbox is set, and ApplyChanges uses the flags to pick which host calls to make. mNetConfig
 * and mIpConfig are read in PopulateUI, and ApplyChanges later sends the same mIpConfig back with
 * a new address.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VpxClient.Common;
using VpxClient.Common.InventoryData;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using Vmomi;
using Vmomi.Host;

namespace VpxClient.HostConfig.Escher
{
   /// <summary>
   /// The three dirty flags start false and are set only by the handlers Init attaches, so they
   /// record user edits made since the dialog opened.
   /// </summary>
   public class FormVMotionConfig : FormPropertiesBase
   {
      //
      // member fields
      //
      #region Member Fields

      // controls
      private System.Windows.Forms.Label staticSubnetMask;
      private IPAddressEdit mIPAddressEdit;
      private System.Windows.Forms.Label staticIPAddress;
      private PanelEx panelEx1;
      private System.ComponentModel.Container components = null;
      private System.Windows.Forms.CheckBox mCheckboxEnabled;
      private HostSystem mHostSystem;
      /// <summary>
      /// Read in PopulateUI and sent back by ApplyChanges with only its address replaced, so it
      /// must be filled before an IP-only apply.
      /// </summary>
      private IpConfig mIpConfig = null;
      private System.Windows.Forms.GroupBox mIPGroupBox;
      private System.Windows.Forms.GroupBox mVnicGroupBox;
      /// <summary>
      /// Set by any gateway edit; it is acted on only while the checkbox is set.
      /// </summary>
      private bool mGatewayDirty = false;
      private bool mIPDirty = false;
      /// <summary>
      /// Set by a checkbox toggle or a port group change; it chooses between adding a new NIC and
      /// deselecting the current one.
      /// </summary>
      private bool mDirty = false;
      private VMotionSystem mVmotionSystem;
      private NetworkSystem mNetworkSystem;
      /// <summary>
      /// May be null; a null value, or a selected NIC with a null or empty key, makes the checkbox
      /// start cleared.
      /// </summary>
      private VMotionSystem.NetConfig mNetConfig = null;
      private IPAddressEdit mGatewayEdit;
      private System.Windows.Forms.ComboBox mPortGroups;
      #endregion

      #region Constructor

      //
      // constructor
      //
      public FormVMotionConfig()
      {
         InitializeComponent();

         mHelpID = 1185;
      }

      /// <summary>
      /// Initialize controls with data and set event handlers.
      /// </summary>
      /// <param name="host">Host system to get data from.</param>
      public void Init( HostSystem host )
      {
         // Any failure while reading host configuration shows the error and closes the dialog
         // rather than leaving it half filled.
         try
         {
            mHostSystem = host;

            // Both services are kept in fields because PopulateUI and ApplyChanges call them
            // later.
            var configManager = host.GetConfigManager();
            mVmotionSystem = configManager.VmotionSystem;
            mNetworkSystem = configManager.NetworkSystem;

            PopulateUI();

            // Handlers are attached only after PopulateUI so that filling the combo box and edit
            // fields from host data does not set the dirty flags; attaching them earlier would
            // make every open look like a change.
            mCheckboxEnabled.CheckedChanged += new EventHandler( mCheckboxEnabled_CheckedChanged );
            mPortGroups.SelectedIndexChanged += new EventHandler( mPortGroups_SelectedIndexChanged );
            mIPAddressEdit.IpAddressChanged += new EventHandler( mIPAddressEdit_IPAddressChanged );
            mGatewayEdit.IpAddressChanged += new EventHandler( mGatewayEdit_IPAddressChanged );

            EnableControls();
         }
         catch( Exception e )
         {
            Dialogs.ShowException( e );
            Close();
         }
      }

      public void PopulateUI()
      {
         // If any of these three reads throws, the catch in Init shows the error and closes the
         // dialog.
         this.mNetConfig = mVmotionSystem.GetNetConfig();
         this.mIpConfig = mVmotionSystem.GetIpConfig();
         var ipRouteConfig = mNetworkSystem.GetIpRouteConfig();

         // check to see if vmotion is enabled
         mCheckboxEnabled.Checked = ( mNetConfig != null && mNetConfig.SelectedVnic != null && mNetConfig.SelectedVnic.Key != null && mNetConfig.SelectedVnic.Key != "" );

         var ppv = 
            (HostSystemNode) Globals.Vmomi.InventoryData.GetNodeFromObject( mHostSystem );

         // create the list of valid port groups
         // every vmotion vnic requires a physical nic to be associated with
         // its port group
         try
         {
            // A failure from here on is shown but does not stop PopulateUI, so the dialog can open
            // with an empty port group list; ValidateForm then rejects an enabled save.
            var networkInfo = mNetworkSystem.GetNetworkInfo();

            // iterate over port groups
            // keep those whose virtual switch has at least one physical nic
            for( var i = 0; i < networkInfo.Portgroup.Count; i++ )
            {
               // The port group's virtual switch is checked for physical NICs.
               var pnics = networkInfo.Portgroup[ i ].Vswitch.Pnic;
               // Port groups whose switch has no physical NIC never reach the list, so they cannot
               // be chosen for a new NIC.
               if( pnics.Count > 0 )
               {
                  mPortGroups.Items.Add( networkInfo.Portgroup[ i ].Spec.Name );
               }
            }
            if( mPortGroups.Items.Count > 0 )
            {
               // This runs before the handlers are attached, so the default selection does not set
               // mDirty.
               mPortGroups.SelectedIndex = 0;
            }
         }
         catch( Exception exception )
         {
            Dialogs.ShowException( exception );
         }

         // Runs after the list is built so the current port group can be selected; if its name is
         // not in the list, the first entry selected earlier stays.
         if( mNetConfig != null && mNetConfig.SelectedVnic != null )
         {
            var portGroupName = mNetConfig.SelectedVnic.Portgroup;
            mPortGroups.SelectedItem = portGroupName;
            // Only the address is shown; other fields of the selected NIC's IP config are not put
            // in a control.
            mIPAddressEdit.AddressString = mNetConfig.SelectedVnic.Spec.Ip.IpAddress;
         }

         if( ipRouteConfig != null )
         {
            // update gateway
            if( ipRouteConfig.DefaultGateway != null )
            {
               // When the host reports no default gateway, the edit keeps the empty string set in
               // InitializeComponent, and ValidateForm will require one if the checkbox is set.
               mGatewayEdit.AddressString = ipRouteConfig.DefaultGateway;
            }
         }
      }

      /// <summary>
      /// Checks only run with the checkbox set; clearing it allows saving with empty fields, since
      /// they are not applied.
      /// </summary>
      protected override bool ValidateForm()
      {
         // only validate if vmotion is enabled
         if( mCheckboxEnabled.Checked )
         {
            // port group validation
            mPortGroups.Text = mPortGroups.Text.Trim();
            // The combo box is a drop-down list, so its text is empty only when no item is
            // selected, for example when no port group qualified.
            if( mPortGroups.Text.Length == 0 )
            {
               Dialogs.ShowError( Resource.GetString( "HostConfig.Escher.FormVMotionConfigPortError" ), Text );
               return false;
            }
            // ip address validation 
            if( mIPAddressEdit.AddressString.Length == 0 )
            {
               Dialogs.ShowError( Resource.GetString( "HostConfig.Escher.FormVMotionConfigIPError" ), Text );
               return false;
            }

            // gateway validation
            if( mGatewayEdit.AddressString.Length == 0 )
            {
               Dialogs.ShowError( Resource.GetString( "HostConfig.Escher.FormVMotionConfigGetewayError" ), Text );
               return false;
            }
         }
         return true;
      }

      /// <summary>
      /// Dirty flags pick one path: a new port group or toggled checkbox adds a fresh virtual NIC
      /// and selects it; otherwise only an IP change updates the existing IP config. If both mDirty
      /// and mIPDirty are set, the typed IP goes into the new NIC spec, so the update branch is not
      /// needed.
      /// </summary>
      protected override void ApplyChanges()
      {
         // The wait cursor covers the host calls below, which may take time.
         Cursor = Cursors.WaitCursor;
         try
         {
            if( mCheckboxEnabled.Checked )
            {
               if( mDirty )
               {
                  // Only the IP address is filled in the new spec; nothing else is copied from
                  // mIpConfig.
                  var spec = VirtualNic.Specification.NewInstance();
                  spec.Ip = new IpConfig();
                  spec.Ip.IpAddress = mIPAddressEdit.AddressString;
                  // The port group is passed by its display name, the same string added to the
                  // combo box in PopulateUI.
                  var vnicId = mNetworkSystem.AddVirtualNic( mPortGroups.Text, spec );
                  // The NIC id returned by the add call becomes the selected NIC. A failure in
                  // SelectVnic leaves the new NIC added but unselected.
                  mVmotionSystem.SelectVnic( vnicId );
               }
               else if( mIPDirty )
               {
                  // Example: the checkbox stays set and only the IP edit changes, so mDirty is
                  // false and mIPDirty is true. The snapshot from PopulateUI is then updated and
                  // sent back, and no NIC is added.
                  mIpConfig.IpAddress = mIPAddressEdit.AddressString;
                  mVmotionSystem.UpdateIpConfig( mIpConfig );
               }
               // The gateway is written only while migration is enabled; a gateway edit with the
               // checkbox cleared is not applied.
               if( mGatewayDirty )
               {
                  // A new route config carrying only the default gateway is sent, not one built
                  // from the config read in PopulateUI.
                  var ipRouteConfig = IpRouteConfig.NewInstance();
                  ipRouteConfig.DefaultGateway = mGatewayEdit.AddressString;
                  mNetworkSystem.UpdateIpRouteConfig( ipRouteConfig );
               }
            }
            else
            {
               // mDirty here means the checkbox or port group changed; with the checkbox cleared
               // this deselects the NIC, even when migration was already off when the dialog
               // opened.
               if( mDirty )
               {
                  // Example: the checkbox starts set, and the user clears it and presses Apply.
                  // mDirty is true, so the NIC is deselected, and the IP and gateway edits are not
                  // sent.
                  mVmotionSystem.DeselectVnic();
               }
            }
            // Base apply runs only when every host call succeeded; an exception skips it and is
            // shown instead.
            base.ApplyChanges();
         }
         catch( Exception exception )
         {
            Dialogs.ShowException( exception );
         }
         // The cursor is restored after the catch, so it resets on both success and failure.
         Cursor = Cursors.Default;
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         // components holds designer-created components and may be null.
         if( disposing && components != null )
            components.Dispose();
         base.Dispose( disposing );
      }

      #endregion

      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormVMotionConfig));
         this.mIPGroupBox = new System.Windows.Forms.GroupBox();
         this.mGatewayEdit = new EvteTo.CustomControls.IPAddressEdit();
         this.staticSubnetMask = new System.Windows.Forms.Label();
         this.mIPAddressEdit = new EvteTo.CustomControls.IPAddressEdit();
         this.staticIPAddress = new System.Windows.Forms.Label();
         this.panelEx1 = new EvteTo.CustomControls.PanelEx();
         this.mCheckboxEnabled = new System.Windows.Forms.CheckBox();
         this.mVnicGroupBox = new System.Windows.Forms.GroupBox();
         this.mPortGroups = new System.Windows.Forms.ComboBox();
         this.mIPGroupBox.SuspendLayout();
         this.panelEx1.SuspendLayout();
         this.mVnicGroupBox.SuspendLayout();
         this.SuspendLayout();
         // 
         // mIPGroupBox
         // 
         this.mIPGroupBox.AccessibleDescription = resources.GetString("mIPGroupBox.AccessibleDescription");
         this.mIPGroupBox.AccessibleName = resources.GetString("mIPGroupBox.AccessibleName");
         this.mIPGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mIPGroupBox.Anchor")));
         this.mIPGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mIPGroupBox.BackgroundImage")));
         this.mIPGroupBox.Controls.Add(this.mGatewayEdit);
         this.mIPGroupBox.Controls.Add(this.staticSubnetMask);
         this.mIPGroupBox.Controls.Add(this.mIPAddressEdit);
         this.mIPGroupBox.Controls.Add(this.staticIPAddress);
         this.mIPGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mIPGroupBox.Dock")));
         this.mIPGroupBox.Enabled = ((bool)(resources.GetObject("mIPGroupBox.Enabled")));
         this.mIPGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mIPGroupBox.Font")));
         this.mIPGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mIPGroupBox.ImeMode")));
         this.mIPGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mIPGroupBox.Location")));
         this.mIPGroupBox.Name = "mIPGroupBox";
         this.mIPGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mIPGroupBox.RightToLeft")));
         this.mIPGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mIPGroupBox.Size")));
         this.mIPGroupBox.TabIndex = ((int)(resources.GetObject("mIPGroupBox.TabIndex")));
         this.mIPGroupBox.TabStop = false;
         this.mIPGroupBox.Text = resources.GetString("mIPGroupBox.Text");
         this.mIPGroupBox.Visible = ((bool)(resources.GetObject("mIPGroupBox.Visible")));
         // 
         // mGatewayEdit
         // 
         this.mGatewayEdit.AccessibleDescription = resources.GetString("mGatewayEdit.AccessibleDescription");
         this.mGatewayEdit.AccessibleName = resources.GetString("mGatewayEdit.AccessibleName");
         this.mGatewayEdit.Address = ((uint)(0u));
         this.mGatewayEdit.AddressString = "";
         this.mGatewayEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGatewayEdit.Anchor")));
         this.mGatewayEdit.AutoScroll = ((bool)(resources.GetObject("mGatewayEdit.AutoScroll")));
         this.mGatewayEdit.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mGatewayEdit.AutoScrollMargin")));
         this.mGatewayEdit.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mGatewayEdit.AutoScrollMinSize")));
         this.mGatewayEdit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGatewayEdit.BackgroundImage")));
         this.mGatewayEdit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGatewayEdit.Dock")));
         this.mGatewayEdit.Enabled = ((bool)(resources.GetObject("mGatewayEdit.Enabled")));
         this.mGatewayEdit.Font = ((System.Drawing.Font)(resources.GetObject("mGatewayEdit.Font")));
         this.mGatewayEdit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGatewayEdit.ImeMode")));
         this.mGatewayEdit.Location = ((System.Drawing.Point)(resources.GetObject("mGatewayEdit.Location")));
         this.mGatewayEdit.Name = "mGatewayEdit";
         this.mGatewayEdit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGatewayEdit.RightToLeft")));
         this.mGatewayEdit.Size = ((System.Drawing.Size)(resources.GetObject("mGatewayEdit.Size")));
         this.mGatewayEdit.TabIndex = ((int)(resources.GetObject("mGatewayEdit.TabIndex")));
         this.mGatewayEdit.Visible = ((bool)(resources.GetObject("mGatewayEdit.Visible")));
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
         this.mIPAddressEdit.Address = ((uint)(0u));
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
         // panelEx1
         // 
         this.panelEx1.AccessibleDescription = resources.GetString("panelEx1.AccessibleDescription");
         this.panelEx1.AccessibleName = resources.GetString("panelEx1.AccessibleName");
         this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelEx1.Anchor")));
         this.panelEx1.AutoScroll = ((bool)(resources.GetObject("panelEx1.AutoScroll")));
         this.panelEx1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelEx1.AutoScrollMargin")));
         this.panelEx1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelEx1.AutoScrollMinSize")));
         this.panelEx1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelEx1.BackgroundImage")));
         this.panelEx1.BorderStyleEx = System.Windows.Forms.Border3DStyle.Raised;
         this.panelEx1.Controls.Add(this.mCheckboxEnabled);
         this.panelEx1.Controls.Add(this.mVnicGroupBox);
         this.panelEx1.Controls.Add(this.mIPGroupBox);
         this.panelEx1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelEx1.Dock")));
         this.panelEx1.Enabled = ((bool)(resources.GetObject("panelEx1.Enabled")));
         this.panelEx1.Font = ((System.Drawing.Font)(resources.GetObject("panelEx1.Font")));
         this.panelEx1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelEx1.ImeMode")));
         this.panelEx1.Location = ((System.Drawing.Point)(resources.GetObject("panelEx1.Location")));
         this.panelEx1.Name = "panelEx1";
         this.panelEx1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelEx1.RightToLeft")));
         this.panelEx1.Side = System.Windows.Forms.Border3DSide.All;
         this.panelEx1.Size = ((System.Drawing.Size)(resources.GetObject("panelEx1.Size")));
         this.panelEx1.TabIndex = ((int)(resources.GetObject("panelEx1.TabIndex")));
         this.panelEx1.Text = resources.GetString("panelEx1.Text");
         this.panelEx1.Visible = ((bool)(resources.GetObject("panelEx1.Visible")));
         // 
         // mCheckboxEnabled
         // 
         this.mCheckboxEnabled.AccessibleDescription = resources.GetString("mCheckboxEnabled.AccessibleDescription");
         this.mCheckboxEnabled.AccessibleName = resources.GetString("mCheckboxEnabled.AccessibleName");
         this.mCheckboxEnabled.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCheckboxEnabled.Anchor")));
         this.mCheckboxEnabled.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mCheckboxEnabled.Appearance")));
         this.mCheckboxEnabled.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCheckboxEnabled.BackgroundImage")));
         this.mCheckboxEnabled.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckboxEnabled.CheckAlign")));
         this.mCheckboxEnabled.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCheckboxEnabled.Dock")));
         this.mCheckboxEnabled.Enabled = ((bool)(resources.GetObject("mCheckboxEnabled.Enabled")));
         this.mCheckboxEnabled.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mCheckboxEnabled.FlatStyle")));
         this.mCheckboxEnabled.Font = ((System.Drawing.Font)(resources.GetObject("mCheckboxEnabled.Font")));
         this.mCheckboxEnabled.Image = ((System.Drawing.Image)(resources.GetObject("mCheckboxEnabled.Image")));
         this.mCheckboxEnabled.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckboxEnabled.ImageAlign")));
         this.mCheckboxEnabled.ImageIndex = ((int)(resources.GetObject("mCheckboxEnabled.ImageIndex")));
         this.mCheckboxEnabled.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCheckboxEnabled.ImeMode")));
         this.mCheckboxEnabled.Location = ((System.Drawing.Point)(resources.GetObject("mCheckboxEnabled.Location")));
         this.mCheckboxEnabled.Name = "mCheckboxEnabled";
         this.mCheckboxEnabled.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCheckboxEnabled.RightToLeft")));
         this.mCheckboxEnabled.Size = ((System.Drawing.Size)(resources.GetObject("mCheckboxEnabled.Size")));
         this.mCheckboxEnabled.TabIndex = ((int)(resources.GetObject("mCheckboxEnabled.TabIndex")));
         this.mCheckboxEnabled.Text = resources.GetString("mCheckboxEnabled.Text");
         this.mCheckboxEnabled.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckboxEnabled.TextAlign")));
         this.mCheckboxEnabled.Visible = ((bool)(resources.GetObject("mCheckboxEnabled.Visible")));
         // 
         // mVnicGroupBox
         // 
         this.mVnicGroupBox.AccessibleDescription = resources.GetString("mVnicGroupBox.AccessibleDescription");
         this.mVnicGroupBox.AccessibleName = resources.GetString("mVnicGroupBox.AccessibleName");
         this.mVnicGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mVnicGroupBox.Anchor")));
         this.mVnicGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mVnicGroupBox.BackgroundImage")));
         this.mVnicGroupBox.Controls.Add(this.mPortGroups);
         this.mVnicGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mVnicGroupBox.Dock")));
         this.mVnicGroupBox.Enabled = ((bool)(resources.GetObject("mVnicGroupBox.Enabled")));
         this.mVnicGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mVnicGroupBox.Font")));
         this.mVnicGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mVnicGroupBox.ImeMode")));
         this.mVnicGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mVnicGroupBox.Location")));
         this.mVnicGroupBox.Name = "mVnicGroupBox";
         this.mVnicGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mVnicGroupBox.RightToLeft")));
         this.mVnicGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mVnicGroupBox.Size")));
         this.mVnicGroupBox.TabIndex = ((int)(resources.GetObject("mVnicGroupBox.TabIndex")));
         this.mVnicGroupBox.TabStop = false;
         this.mVnicGroupBox.Text = resources.GetString("mVnicGroupBox.Text");
         this.mVnicGroupBox.Visible = ((bool)(resources.GetObject("mVnicGroupBox.Visible")));
         // 
         // mPortGroups
         // 
         this.mPortGroups.AccessibleDescription = resources.GetString("mPortGroups.AccessibleDescription");
         this.mPortGroups.AccessibleName = resources.GetString("mPortGroups.AccessibleName");
         this.mPortGroups.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPortGroups.Anchor")));
         this.mPortGroups.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPortGroups.BackgroundImage")));
         this.mPortGroups.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPortGroups.Dock")));
         this.mPortGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mPortGroups.Enabled = ((bool)(resources.GetObject("mPortGroups.Enabled")));
         this.mPortGroups.Font = ((System.Drawing.Font)(resources.GetObject("mPortGroups.Font")));
         this.mPortGroups.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPortGroups.ImeMode")));
         this.mPortGroups.IntegralHeight = ((bool)(resources.GetObject("mPortGroups.IntegralHeight")));
         this.mPortGroups.ItemHeight = ((int)(resources.GetObject("mPortGroups.ItemHeight")));
         this.mPortGroups.Location = ((System.Drawing.Point)(resources.GetObject("mPortGroups.Location")));
         this.mPortGroups.MaxDropDownItems = ((int)(resources.GetObject("mPortGroups.MaxDropDownItems")));
         this.mPortGroups.MaxLength = ((int)(resources.GetObject("mPortGroups.MaxLength")));
         this.mPortGroups.Name = "mPortGroups";
         this.mPortGroups.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPortGroups.RightToLeft")));
         this.mPortGroups.Size = ((System.Drawing.Size)(resources.GetObject("mPortGroups.Size")));
         this.mPortGroups.TabIndex = ((int)(resources.GetObject("mPortGroups.TabIndex")));
         this.mPortGroups.Text = resources.GetString("mPortGroups.Text");
         this.mPortGroups.Visible = ((bool)(resources.GetObject("mPortGroups.Visible")));
         // 
         // FormVMotionConfig
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
         this.Controls.Add(this.panelEx1);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
         this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
         this.Name = "FormVMotionConfig";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
         this.Text = resources.GetString("$this.Text");
         this.Controls.SetChildIndex(this.panelEx1, 0);
         this.mIPGroupBox.ResumeLayout(false);
         this.panelEx1.ResumeLayout(false);
         this.mVnicGroupBox.ResumeLayout(false);
         this.ResumeLayout(false);
      
      }
      #endregion

      #region Event Handlers
      /// <summary>
      /// Toggling marks the NIC selection dirty, so Apply adds a new NIC when enabling and
      /// deselects when disabling.
      /// </summary>
      private void mCheckboxEnabled_CheckedChanged( object sender, EventArgs e )
      {
         // Controls are enabled or disabled first, so they follow the new checkbox state before
         // the flag is recorded.
         EnableControls();
         mDirty = true;
      }

      #endregion

      #region private functions
      /// <summary>
      /// All inputs follow the checkbox, so values cannot be edited while migration is turned off.
      /// </summary>
      private void EnableControls()
      {
         // The labels, group boxes and edits are all set to the same state, so none can be edited
         // while the checkbox is cleared.
         staticSubnetMask.Enabled = mCheckboxEnabled.Checked;
         staticIPAddress.Enabled = mCheckboxEnabled.Checked;
         mIPGroupBox.Enabled = mCheckboxEnabled.Checked;
         mVnicGroupBox.Enabled = mCheckboxEnabled.Checked;
         mPortGroups.Enabled = mCheckboxEnabled.Checked;
         mIPAddressEdit.Enabled = mCheckboxEnabled.Checked;
         mGatewayEdit.Enabled = mCheckboxEnabled.Checked;
      }

      #endregion

      /// <summary>
      /// This is attached after PopulateUI writes the gateway, so only user edits set the flag.
      /// </summary>
      private void mGatewayEdit_IPAddressChanged( object sender, EventArgs e )
      {
         mGatewayDirty = true;
      }

      /// <summary>
      /// If mDirty is also set, the new address goes into the new NIC spec instead of updating
      /// mIpConfig.
      /// </summary>
      private void mIPAddressEdit_IPAddressChanged( object sender, EventArgs e )
      {
         mIPDirty = true;
      }

      /// <summary>
      /// Picking another port group, even one that is then changed back, sets mDirty, so Apply adds
      /// a new NIC.
      /// </summary>
      private void mPortGroups_SelectedIndexChanged( object sender, EventArgs e )
      {
         mDirty = true;
      }
   }
}
