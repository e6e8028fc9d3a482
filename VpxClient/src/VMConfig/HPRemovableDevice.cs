/*
 * A device settings page for removable virtual devices. It shows a group box with two checkboxes:
 * whether the device is connected now, and whether it connects at power on. User changes are
 * written back into the device's Connectable settings. Activate runs the base page, caches whether
 * the device is remotely backed and connected, and then lets UpdateConnectionControls set each
 * checkbox's value, label and enabled state from the backing type and power state.
 * MaybeDisableControls narrows what stays editable by status, privileges and power state. Both
 * checkbox handlers change the device and mark the editor dirty only when the page is activated,
 * the backing is not remote and the checkbox differs from the device value, so the code's own
 * syncing writes nothing back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using Vmomi.Vm.Device;

namespace VpxClient.VMConfig
{
   ///<summary>
   /// Base class for removable devices that can be programatically connected or disconnected.
   /// </summary>
   public class HPRemovableDevice : HardwarePage
   {
      /// <summary>
      /// Holds designer components and is disposed in Dispose; it stays null unless something
      /// assigns it.
      /// </summary>
      private System.ComponentModel.IContainer components = null;
      public HPRemovableDevice()
      {
         InitializeComponent();
      }

      /// <summary>
      /// Passes the owning ConfigEditor to the base page, whose mCE is used for power state,
      /// privileges and dirty marking.
      /// </summary>
      public HPRemovableDevice(ConfigEditor ce)
         :base(ce)
      {
         InitializeComponent();
      }

      protected override void CheckPrivileges()
      {
         // always accessible, but may fail when applied
         base.CheckPrivileges(); 
      }

      /// <summary>
      /// Walks only the page's direct children, so the two checkboxes are never reached here: they
      /// live inside mGrpConnectable, which is skipped, and they keep their own enabled state.
      /// </summary>
      protected void DisableOtherControls()
      {
         foreach( Control ctl in Controls )
            if( ctl != mGrpConnectable && ctl != mChkConnected && ctl != mChkStartConnected )
               ctl.Enabled = false;
      }

      protected override void MaybeDisableControls()
      {
         // Subclasses that called NotReallyConnectable get only the base handling, because their
         // connection group is already disabled.
         if( mNotReallyConnectable ) {
            base.MaybeDisableControls();
            return;
         }

         // Invalid pages and suspended machines skip all connection-specific rules below.
         if( mStatus == DeviceStatus.InvalidOptions || 
             mStatus == DeviceStatus.InvalidSetting || 
             mCE.VMPowerState == Vmomi.VirtualMachine.PowerState.Suspended ) {
            base.MaybeDisableControls();
            return;
         }

         // Always disable others if underprivileged.
         if( mStatus == DeviceStatus.Underprivileged )
            DisableOtherControls();

         // If VM is running and we are in a remote device, we are here
         // only to coonnect or disconnect 
         else if( mCE.VMPowerState == Vmomi.VirtualMachine.PowerState.PoweredOn && 
                  mDevice.Backing is Vmomi.Vm.Device.VirtualDevice.RemoteDeviceBackingInfo && 
                  mDevice.Connectable.Connected )
            DisableOtherControls();

         // we assume that if neither the Config.changeDevice or Config.connection privileges
         // are present, then we have not gotten here
         if( !mCE.Privileges.DeviceConnection)
            // changed device or !connection - can't do anything
            mGrpConnectable.Enabled = false;

            
         // powered off - cannot connect to local or remote
         else if( mCE.VMPowerState == Vmomi.VirtualMachine.PowerState.PoweredOff )
            mChkConnected.Enabled = false;

         else {
            // Powered-off and suspended cases were handled earlier, so only powered on remains
            // here.
            VpxDebug.Assert( mCE.VMPowerState == Vmomi.VirtualMachine.PowerState.PoweredOn );
            // Credential unknown - cannot connect again or disconnect
            if( mDevice.Backing is Vmomi.Vm.Device.VirtualDevice.RemoteDeviceBackingInfo && mDevice.Connectable.Connected )
               mGrpConnectable.Enabled = false;
         }
      }

      public override void Activate(
         System.Object token,
         Vmomi.Vm.Device.VirtualDevice device // Device to be updated.
      )
      {
         // The checks below read mStatus and mDevice only after the base call.
         base.Activate(token, device);

         // If the UI can't be made consistent with the state of the device, then leave it alone
         if( mStatus == HardwarePage.DeviceStatus.InvalidOptions || 
             mStatus == HardwarePage.DeviceStatus.InvalidSetting )
            return;

         // Cached at activation so the label and checkbox reflect the state the page opened with,
         // even if the device object changes later.
         mRemoteConnected = mDevice.Backing is Vmomi.Vm.Device.VirtualDevice.RemoteDeviceBackingInfo && mDevice.Connectable.Connected;

         // hack to not bother with virtual disk or other non-realizable
         UpdateConnectionControls();
      }

      /// <summary>
      /// The flag is never cleared in this class. It makes MaybeDisableControls,
      /// UpdateConnectionControls and both handlers return early.
      /// </summary>
      protected void NotReallyConnectable()
      {
         mNotReallyConnectable = true;
         mGrpConnectable.Enabled = false;
      }

      protected void UpdateConnectionControls()
      {
         // Precondition: callers must already have ruled out invalid pages, as Activate does.
         VpxDebug.Assert( mStatus != HardwarePage.DeviceStatus.InvalidOptions &&
                          mStatus != HardwarePage.DeviceStatus.InvalidSetting,
                          "Should not get here if page is invalid" );

         if( mNotReallyConnectable )
            return;

         // With remote backing, the connected checkbox is read-only and shows the cached state
         // instead of the device's live value.
         if( mDevice.Backing is Vmomi.Vm.Device.VirtualDevice.RemoteDeviceBackingInfo ) {
            // connected remotely - cannot start connected
            // Set to connected if connected - we have to have the right
            // credential or we would have gotten UpdatePreventsPage call
            mChkConnected.Enabled = false;
            mChkConnected.Checked = mRemoteConnected;

            // set label according to client instance - if there are
            // not client connections, then another client is connected, but we don't
            // know who
            if( mRemoteConnected ) {
               // The label defaults to the other-client text. It becomes this-client text if any
               // key in ClientConnections equals the device key; for example, keys {3000, 3002}
               // with device key 3002 match.
               if( mCE.ClientConnections != null ) {
                  mChkConnected.Text = Resource.GetString( "VMConfig.HPRemovableDevice.AnotherClient" );
   
                  // if any session is to this device, then we are connected
                  foreach( int key in mCE.ClientConnections )
                     if( key == mDevice.Key ) {
                        mChkConnected.Text = Resource.GetString( "VMConfig.HPRemovableDevice.ThisClient" );
                        break;
                     }
               }
               // Cannot get map of key->client from VMl
               else
                  mChkConnected.Text = "Connected - client unknown";
            }

            // cannot start connected - remote devices require 
            // user interaction before they can be connected
            mChkStartConnected.Checked = false;
            // Remote backing can never start connected, so the box is forced off and locked.
            mChkStartConnected.Enabled = false;
         }
         else {
            mChkStartConnected.Enabled = true;
            mChkStartConnected.Checked = mDevice.Connectable.StartConnected;

            // Virtual device is connected/disconnected separately from client.
            mChkConnected.Text = Resource.GetString( "VMConfig.HPRemovableDevice.Connected" );
            // Local backing: the connected state is editable only while the machine is not powered
            // off. When it is powered off, the checkbox is shown unchecked whatever the device
            // says.
            if( mCE.VMPowerState != Vmomi.VirtualMachine.PowerState.PoweredOff ) {
               mChkConnected.Enabled = true;
               mChkConnected.Checked = mDevice.Connectable.Connected;
            }
            else {
               mChkConnected.Enabled = false;
               mChkConnected.Checked = false;
            }
         }
      }

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         // Only explicit disposal releases the components container; the base class always runs.
         if( disposing ) {
            if(components != null) {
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
      private void InitializeComponent() {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HPRemovableDevice));
         this.mGrpConnectable = new System.Windows.Forms.GroupBox();
         this.mChkStartConnected = new System.Windows.Forms.CheckBox();
         this.mChkConnected = new System.Windows.Forms.CheckBox();
         this.mGrpConnectable.SuspendLayout();
         this.SuspendLayout();
         // 
         // mGrpConnectable
         // 
         this.mGrpConnectable.AccessibleDescription = resources.GetString("mGrpConnectable.AccessibleDescription");
         this.mGrpConnectable.AccessibleName = resources.GetString("mGrpConnectable.AccessibleName");
         this.mGrpConnectable.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGrpConnectable.Anchor")));
         this.mGrpConnectable.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGrpConnectable.BackgroundImage")));
         this.mGrpConnectable.Controls.Add(this.mChkStartConnected);
         this.mGrpConnectable.Controls.Add(this.mChkConnected);
         this.mGrpConnectable.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGrpConnectable.Dock")));
         this.mGrpConnectable.Enabled = ((bool)(resources.GetObject("mGrpConnectable.Enabled")));
         this.mGrpConnectable.Font = ((System.Drawing.Font)(resources.GetObject("mGrpConnectable.Font")));
         this.mGrpConnectable.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGrpConnectable.ImeMode")));
         this.mGrpConnectable.Location = ((System.Drawing.Point)(resources.GetObject("mGrpConnectable.Location")));
         this.mGrpConnectable.Name = "mGrpConnectable";
         this.mGrpConnectable.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGrpConnectable.RightToLeft")));
         this.mGrpConnectable.Size = ((System.Drawing.Size)(resources.GetObject("mGrpConnectable.Size")));
         this.mGrpConnectable.TabIndex = ((int)(resources.GetObject("mGrpConnectable.TabIndex")));
         this.mGrpConnectable.TabStop = false;
         this.mGrpConnectable.Text = resources.GetString("mGrpConnectable.Text");
         this.mGrpConnectable.Visible = ((bool)(resources.GetObject("mGrpConnectable.Visible")));
         // 
         // mChkStartConnected
         // 
         this.mChkStartConnected.AccessibleDescription = resources.GetString("mChkStartConnected.AccessibleDescription");
         this.mChkStartConnected.AccessibleName = resources.GetString("mChkStartConnected.AccessibleName");
         this.mChkStartConnected.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mChkStartConnected.Anchor")));
         this.mChkStartConnected.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mChkStartConnected.Appearance")));
         this.mChkStartConnected.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mChkStartConnected.BackgroundImage")));
         this.mChkStartConnected.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChkStartConnected.CheckAlign")));
         this.mChkStartConnected.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mChkStartConnected.Dock")));
         this.mChkStartConnected.Enabled = ((bool)(resources.GetObject("mChkStartConnected.Enabled")));
         this.mChkStartConnected.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mChkStartConnected.FlatStyle")));
         this.mChkStartConnected.Font = ((System.Drawing.Font)(resources.GetObject("mChkStartConnected.Font")));
         this.mChkStartConnected.Image = ((System.Drawing.Image)(resources.GetObject("mChkStartConnected.Image")));
         this.mChkStartConnected.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChkStartConnected.ImageAlign")));
         this.mChkStartConnected.ImageIndex = ((int)(resources.GetObject("mChkStartConnected.ImageIndex")));
         this.mChkStartConnected.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mChkStartConnected.ImeMode")));
         this.mChkStartConnected.Location = ((System.Drawing.Point)(resources.GetObject("mChkStartConnected.Location")));
         this.mChkStartConnected.Name = "mChkStartConnected";
         this.mChkStartConnected.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mChkStartConnected.RightToLeft")));
         this.mChkStartConnected.Size = ((System.Drawing.Size)(resources.GetObject("mChkStartConnected.Size")));
         this.mChkStartConnected.TabIndex = ((int)(resources.GetObject("mChkStartConnected.TabIndex")));
         this.mChkStartConnected.Text = resources.GetString("mChkStartConnected.Text");
         this.mChkStartConnected.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChkStartConnected.TextAlign")));
         this.mChkStartConnected.Visible = ((bool)(resources.GetObject("mChkStartConnected.Visible")));
         this.mChkStartConnected.CheckedChanged += new System.EventHandler(this.mConnPowerOn_CheckedChanged);
         // 
         // mChkConnected
         // 
         this.mChkConnected.AccessibleDescription = resources.GetString("mChkConnected.AccessibleDescription");
         this.mChkConnected.AccessibleName = resources.GetString("mChkConnected.AccessibleName");
         this.mChkConnected.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mChkConnected.Anchor")));
         this.mChkConnected.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mChkConnected.Appearance")));
         this.mChkConnected.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mChkConnected.BackgroundImage")));
         this.mChkConnected.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChkConnected.CheckAlign")));
         this.mChkConnected.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mChkConnected.Dock")));
         this.mChkConnected.Enabled = ((bool)(resources.GetObject("mChkConnected.Enabled")));
         this.mChkConnected.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mChkConnected.FlatStyle")));
         this.mChkConnected.Font = ((System.Drawing.Font)(resources.GetObject("mChkConnected.Font")));
         this.mChkConnected.Image = ((System.Drawing.Image)(resources.GetObject("mChkConnected.Image")));
         this.mChkConnected.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChkConnected.ImageAlign")));
         this.mChkConnected.ImageIndex = ((int)(resources.GetObject("mChkConnected.ImageIndex")));
         this.mChkConnected.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mChkConnected.ImeMode")));
         this.mChkConnected.Location = ((System.Drawing.Point)(resources.GetObject("mChkConnected.Location")));
         this.mChkConnected.Name = "mChkConnected";
         this.mChkConnected.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mChkConnected.RightToLeft")));
         this.mChkConnected.Size = ((System.Drawing.Size)(resources.GetObject("mChkConnected.Size")));
         this.mChkConnected.TabIndex = ((int)(resources.GetObject("mChkConnected.TabIndex")));
         this.mChkConnected.Text = resources.GetString("mChkConnected.Text");
         this.mChkConnected.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChkConnected.TextAlign")));
         this.mChkConnected.Visible = ((bool)(resources.GetObject("mChkConnected.Visible")));
         this.mChkConnected.CheckedChanged += new System.EventHandler(this.mConnected_CheckedChanged);
         // 
         // HPRemovableDevice
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mGrpConnectable);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "HPRemovableDevice";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.mGrpConnectable.ResumeLayout(false);
         this.ResumeLayout(false);

      }

      #endregion
      #region Child controls

      /// <summary>
      /// Created in InitializeComponent. The group box is the page's only direct child here, and it
      /// holds both checkboxes.
      /// </summary>
      protected System.Windows.Forms.GroupBox            mGrpConnectable;
      protected System.Windows.Forms.CheckBox            mChkStartConnected;
      protected System.Windows.Forms.CheckBox            mChkConnected;
      #endregion

      /// <summary>
      /// Variables to track last operating state. Keep in HW page so can reduce
      /// code reuse.
      /// </summary>
      protected bool           mRemoteConnected = false;
      /// <summary>
      /// Set by NotReallyConnectable for devices whose connection state the page should not touch.
      /// </summary>
      protected bool           mNotReallyConnectable = false;

      /// <summary>
      /// Align main group box with another groupbox on an adjacent page.
      /// </summary>
      /// <param name="box"></param>
      protected void Align( GroupBox box )
      {
         // Only the width is copied; position and height stay as laid out.
         mGrpConnectable.Width = box.Width;
      }
      /// <summary>
      /// Connect or disconnect the device
      /// </summary>
      private void mConnected_CheckedChanged(object sender, System.EventArgs e)
      {
         // The comparison with the device value means the syncing in UpdateConnectionControls,
         // which sets Checked to the device's own value, causes no write.
         if( mNotReallyConnectable)
            return;

         // don't notify if just flipping the UI
         if( mIsActivated && 
             !( mDevice.Backing is Vmomi.Vm.Device.VirtualDevice.RemoteDeviceBackingInfo ) && 
             mDevice.Connectable.Connected != mChkConnected.Checked ) {

            // connect the UI if connected the device - don't call if disconnecting
            // to avoid confusing CD/DVD.RemoteISOPage - can validate in OKPressed
            // or ControlsForOn
            mDevice.Connectable.Connected = mChkConnected.Checked;

            // Marks this page's token dirty so the editor knows the device changed.
            mCE.MarkDirty(mToken);
         }
      }

      /// <summary>
      /// Enabled or disabled auto-connection
      /// </summary>
      private void mConnPowerOn_CheckedChanged(object sender, System.EventArgs e)
      {
         if( mNotReallyConnectable)
            return;

         // don't notify if just flipping the UI
         if( mIsActivated && !( mDevice.Backing is Vmomi.Vm.Device.VirtualDevice.RemoteDeviceBackingInfo ) && 
             mDevice.Connectable.StartConnected != mChkStartConnected.Checked ) {

            // update the UI if power on state changes
            mDevice.Connectable.StartConnected = mChkStartConnected.Checked;

            // Same rule as the connected handler, applied to StartConnected.
            mCE.MarkDirty(mToken);
         }
      }
   }
}
