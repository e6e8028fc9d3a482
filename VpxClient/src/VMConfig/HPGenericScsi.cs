/*
 * A configuration page lets the user choose which host SCSI device backs a SCSI passthrough
 * virtual device, and which bus node the device uses. Activate fills cmbDevice from the target's
 * passthrough list and selects the entry whose name matches the backing. It fills cmbNode through
 * the editor's SCSI bus manager and, while the machine is not powered off, may disable node
 * changes. OnDeviceChanged writes the chosen name into the shared backing object, and
 * OnNodeChanged asks the bus manager to move the device. Both then refresh the page info through
 * UpdateStuff and mark the page dirty. Activate must run before either handler, because both read
 * mBacking and mDevice.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using VpxClient.Common.Localization;
using Vmomi.Vm.Device;

namespace VpxClient.VMConfig
{
	/// <summary>
	/// Summary description for HPGenericScsi.
	/// </summary>
	public class HPGenericScsi : HPRemovableDevice
	{
      private System.Windows.Forms.GroupBox staticGrpDevice;
      private System.Windows.Forms.Label staticLblDevice;
      /// <summary>
      /// Holds ComboItem entries: one per host passthrough device, plus at most one placeholder for
      /// a backing name the host does not list.
      /// </summary>
      private System.Windows.Forms.ComboBox cmbDevice;
      private System.Windows.Forms.GroupBox staticGrpNode;
      /// <summary>
      /// Filled and read only through mCE.mBmgrSCSI, which maps entries to bus and unit slots for
      /// mDevice.
      /// </summary>
      private System.Windows.Forms.ComboBox cmbNode;

      /// <summary>
      /// Required designer variable.
      /// </summary>
		private System.ComponentModel.IContainer components = null;

      VirtualSCSIPassthrough mSCSIPT;
      /// <summary>
      /// Controller found by mDevice.ControllerKey in the pending device changes; its BusNumber is
      /// shown in the page info.
      /// </summary>
      VirtualController mController;
      /// <summary>
      /// The device's own backing object, taken by reference, so setting DeviceName here changes
      /// the device being edited.
      /// </summary>
      VirtualDevice.DeviceBackingInfo mBacking;
      /// <summary>
      /// Result of the limit check, passed to every FillDropdown and DropdownClicked call on this
      /// page.
      /// </summary>
      private bool mAllowNewSCSI = false;

      /// <summary>
      /// Used to avoid reentrancy when setting the selection in the combo box.
      /// </summary>
      private bool mInDeviceChanged = false;

		public HPGenericScsi()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Builds the controls and sets the help topic used for adding a generic SCSI device.
		/// </summary>
		public HPGenericScsi( ConfigEditor ce ) : base( ce)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			mHelpID = (int)HelpIDs.hwGenericSCSIDeviceAdd;
		}

      /// <summary>
      /// The `is` test also accepts any subclass of VirtualSCSIPassthrough.
      /// </summary>
      override public bool HandlesDevice( VirtualDevice dev )
      {
         return ( dev is VirtualSCSIPassthrough );
      }

      /// <summary>
      /// Without the raw device right, a page whose status is still OK becomes Underprivileged.
      /// </summary>
      override protected void CheckPrivileges()
      {
         // Only an OK status is downgraded, so an earlier failure status is kept.
         if (mStatus != DeviceStatus.OK)
            return;

         if (!mCE.Privileges.RawDevice)
            mStatus = DeviceStatus.Underprivileged;
      }

      /// <summary>
      /// NewDeviceName allows a page to specify their own default name for new devices.
      /// </summary>
      /// <param name="device">The new device being added.</param>
      override public string NewDeviceName( VirtualDevice device )
      {
         return Resource.GetString("CfgEdit.HPGenericScsi.NewLabel");
      }

      /// <summary>
      /// Prepares the page for one device: computes the limit, runs the base activation, fills both
      /// dropdowns and sets the page info.
      /// </summary>
      override public void Activate( object token, VirtualDevice device )
      {
         NotReallyConnectable();

         // Computed before base.Activate and before the dropdowns are filled, since FillDropdown
         // reads it.
         mAllowNewSCSI = mCE.LimitChecker.IsDeviceAllowed(typeof(VirtualSCSIControllerOption));


         base.Activate( token, device);

         // The controller is looked up again from the pending device changes because a node
         // change can move the device to another controller. UpdateStuff repeats this lookup.
         mController = (VirtualController)ConfigHelpers.FindDevice( mCE.OutSpec.DeviceChange, mDevice.ControllerKey ).Device;

			// With invalid options, both dropdowns stay empty. The page info is still set below,
			// and Deactivate then refuses to leave because nothing is selected.
			if (mStatus != DeviceStatus.InvalidOptions)
			{
            VpxDebug.Assert( device is VirtualSCSIPassthrough );
            mSCSIPT = device as VirtualSCSIPassthrough;

            VpxDebug.Assert( device.Backing != null );
            VpxDebug.Assert( device.Backing is VirtualDevice.DeviceBackingInfo );
            mBacking = device.Backing as VirtualDevice.DeviceBackingInfo;

            VpxDebug.Assert( mController is VirtualSCSIController );

            cmbDevice.Items.Clear();
            bool found = false;
            ComboItem item;
            // Each match sets SelectedItem as it is added, so if two entries share the backing
            // name, the later one ends up selected.
            foreach (Vmomi.Vm.ScsiPassthroughInfo info in mCE.Target.ScsiPassthrough)
            {
               item = new ComboItem(info);
               cmbDevice.Items.Add( item );
               if (info.Name == mBacking.DeviceName)
               {
                  found = true;
                  // Setting SelectedItem raises OnDeviceChanged. mBacking must already be
                  // assigned, and because the key equals the backing name nothing is marked dirty.
                  cmbDevice.SelectedItem = item;
               }
            }
            if (!found)
            {
               // The current backing device is not in the host's list, so a placeholder entry
               // keeps its name selected instead of leaving the box empty.
               ComboItem stale = new ComboItem(mBacking.DeviceName, mDevice.UnitNumber);
               cmbDevice.Items.Add( stale);
               cmbDevice.SelectedItem = stale;
            }

            mCE.mBmgrSCSI.FillDropdown(cmbNode, mAllowNewSCSI, mDevice);

				// While the machine is not powered off, the bus node can change only if the user
				// may edit devices and the first SCSI passthrough option allows plug and play.
				// With no such option, the EditDevice right alone decides.
				if (mCE.VMPowerState != Vmomi.VirtualMachine.PowerState.PoweredOff)
				{
					bool allowPNP = mCE.Privileges.EditDevice;
					foreach (VirtualDeviceOption o in mCE.Options.HardwareOptions.VirtualDeviceOption)
					{
						if (o is VirtualSCSIPassthroughOption)
						{
							allowPNP &= o.PlugAndPlay;
							break;
						}
					}
					// If the machine is powered off, this group keeps whatever enabled state it
					// already has.
					staticGrpNode.Enabled = allowPNP;
				}
			}

         mCE.SetPageInfo( String.Empty, true, mController.BusNumber, device.UnitNumber, String.Empty);
      }

      /// <summary>
      /// Re-reads the controller, then shows the headings together with the current bus number and
      /// unit number. For example, after a move to the controller on bus 1, the page shows bus 1
      /// with the device's new unit.
      /// </summary>
      protected void UpdateStuff()
      {
         mController = (VirtualController)ConfigHelpers.FindDevice( mCE.OutSpec.DeviceChange, mDevice.ControllerKey ).Device;
         mCE.SetPageInfo( mCE.HPHeading1, true, mController.BusNumber, mDevice.UnitNumber, mCE.HPHeading3);
         ComboItem item = cmbDevice.SelectedItem as ComboItem;
         // The summary is refreshed only while a device entry is selected.
         if (item != null)
            mCE.UpdateSummary( mToken );
      }

      /// <summary>
      /// Returning false keeps the user on this page after the message box closes.
      /// </summary>
      override public bool Deactivate()
      {
         // The page cannot be left until a device entry is selected.
         if (!(cmbDevice.SelectedItem is ComboItem))
         {
            MessageBox.Show( mCE, Resource.GetString("VMConfig.HPGenericScsi.SCSIDeviceToUse"),
               Resource.GetString("VMConfig.HPGenericScsi.SCSIDeviceProperties") );
            return false;
         }

         return true;
      }

      override protected void Dispose( bool disposing )
      {
         if( disposing )
         {
            if (components != null)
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HPGenericScsi));
			this.staticGrpNode = new System.Windows.Forms.GroupBox();
			this.cmbNode = new System.Windows.Forms.ComboBox();
			this.staticGrpDevice = new System.Windows.Forms.GroupBox();
			this.cmbDevice = new System.Windows.Forms.ComboBox();
			this.staticLblDevice = new System.Windows.Forms.Label();
			this.staticGrpNode.SuspendLayout();
			this.staticGrpDevice.SuspendLayout();
			this.SuspendLayout();
			// 
			// staticGrpNode
			// 
			this.staticGrpNode.AccessibleDescription = resources.GetString("staticGrpNode.AccessibleDescription");
			this.staticGrpNode.AccessibleName = resources.GetString("staticGrpNode.AccessibleName");
			this.staticGrpNode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGrpNode.Anchor")));
			this.staticGrpNode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGrpNode.BackgroundImage")));
			this.staticGrpNode.Controls.Add(this.cmbNode);
			this.staticGrpNode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGrpNode.Dock")));
			this.staticGrpNode.Enabled = ((bool)(resources.GetObject("staticGrpNode.Enabled")));
			this.staticGrpNode.Font = ((System.Drawing.Font)(resources.GetObject("staticGrpNode.Font")));
			this.staticGrpNode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGrpNode.ImeMode")));
			this.staticGrpNode.Location = ((System.Drawing.Point)(resources.GetObject("staticGrpNode.Location")));
			this.staticGrpNode.Name = "staticGrpNode";
			this.staticGrpNode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGrpNode.RightToLeft")));
			this.staticGrpNode.Size = ((System.Drawing.Size)(resources.GetObject("staticGrpNode.Size")));
			this.staticGrpNode.TabIndex = ((int)(resources.GetObject("staticGrpNode.TabIndex")));
			this.staticGrpNode.TabStop = false;
			this.staticGrpNode.Text = resources.GetString("staticGrpNode.Text");
			this.staticGrpNode.Visible = ((bool)(resources.GetObject("staticGrpNode.Visible")));
			// 
			// cmbNode
			// 
			this.cmbNode.AccessibleDescription = resources.GetString("cmbNode.AccessibleDescription");
			this.cmbNode.AccessibleName = resources.GetString("cmbNode.AccessibleName");
			this.cmbNode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbNode.Anchor")));
			this.cmbNode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbNode.BackgroundImage")));
			this.cmbNode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbNode.Dock")));
			this.cmbNode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbNode.Enabled = ((bool)(resources.GetObject("cmbNode.Enabled")));
			this.cmbNode.Font = ((System.Drawing.Font)(resources.GetObject("cmbNode.Font")));
			this.cmbNode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbNode.ImeMode")));
			this.cmbNode.IntegralHeight = ((bool)(resources.GetObject("cmbNode.IntegralHeight")));
			this.cmbNode.ItemHeight = ((int)(resources.GetObject("cmbNode.ItemHeight")));
			this.cmbNode.Location = ((System.Drawing.Point)(resources.GetObject("cmbNode.Location")));
			this.cmbNode.MaxDropDownItems = ((int)(resources.GetObject("cmbNode.MaxDropDownItems")));
			this.cmbNode.MaxLength = ((int)(resources.GetObject("cmbNode.MaxLength")));
			this.cmbNode.Name = "cmbNode";
			this.cmbNode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbNode.RightToLeft")));
			this.cmbNode.Size = ((System.Drawing.Size)(resources.GetObject("cmbNode.Size")));
			this.cmbNode.TabIndex = ((int)(resources.GetObject("cmbNode.TabIndex")));
			this.cmbNode.Text = resources.GetString("cmbNode.Text");
			this.cmbNode.Visible = ((bool)(resources.GetObject("cmbNode.Visible")));
			this.cmbNode.SelectedIndexChanged += new System.EventHandler(this.OnNodeChanged);
			// 
			// staticGrpDevice
			// 
			this.staticGrpDevice.AccessibleDescription = resources.GetString("staticGrpDevice.AccessibleDescription");
			this.staticGrpDevice.AccessibleName = resources.GetString("staticGrpDevice.AccessibleName");
			this.staticGrpDevice.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticGrpDevice.Anchor")));
			this.staticGrpDevice.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticGrpDevice.BackgroundImage")));
			this.staticGrpDevice.Controls.Add(this.cmbDevice);
			this.staticGrpDevice.Controls.Add(this.staticLblDevice);
			this.staticGrpDevice.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticGrpDevice.Dock")));
			this.staticGrpDevice.Enabled = ((bool)(resources.GetObject("staticGrpDevice.Enabled")));
			this.staticGrpDevice.Font = ((System.Drawing.Font)(resources.GetObject("staticGrpDevice.Font")));
			this.staticGrpDevice.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticGrpDevice.ImeMode")));
			this.staticGrpDevice.Location = ((System.Drawing.Point)(resources.GetObject("staticGrpDevice.Location")));
			this.staticGrpDevice.Name = "staticGrpDevice";
			this.staticGrpDevice.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticGrpDevice.RightToLeft")));
			this.staticGrpDevice.Size = ((System.Drawing.Size)(resources.GetObject("staticGrpDevice.Size")));
			this.staticGrpDevice.TabIndex = ((int)(resources.GetObject("staticGrpDevice.TabIndex")));
			this.staticGrpDevice.TabStop = false;
			this.staticGrpDevice.Text = resources.GetString("staticGrpDevice.Text");
			this.staticGrpDevice.Visible = ((bool)(resources.GetObject("staticGrpDevice.Visible")));
			// 
			// cmbDevice
			// 
			this.cmbDevice.AccessibleDescription = resources.GetString("cmbDevice.AccessibleDescription");
			this.cmbDevice.AccessibleName = resources.GetString("cmbDevice.AccessibleName");
			this.cmbDevice.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbDevice.Anchor")));
			this.cmbDevice.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbDevice.BackgroundImage")));
			this.cmbDevice.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbDevice.Dock")));
			this.cmbDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDevice.Enabled = ((bool)(resources.GetObject("cmbDevice.Enabled")));
			this.cmbDevice.Font = ((System.Drawing.Font)(resources.GetObject("cmbDevice.Font")));
			this.cmbDevice.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbDevice.ImeMode")));
			this.cmbDevice.IntegralHeight = ((bool)(resources.GetObject("cmbDevice.IntegralHeight")));
			this.cmbDevice.ItemHeight = ((int)(resources.GetObject("cmbDevice.ItemHeight")));
			this.cmbDevice.Location = ((System.Drawing.Point)(resources.GetObject("cmbDevice.Location")));
			this.cmbDevice.MaxDropDownItems = ((int)(resources.GetObject("cmbDevice.MaxDropDownItems")));
			this.cmbDevice.MaxLength = ((int)(resources.GetObject("cmbDevice.MaxLength")));
			this.cmbDevice.Name = "cmbDevice";
			this.cmbDevice.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbDevice.RightToLeft")));
			this.cmbDevice.Size = ((System.Drawing.Size)(resources.GetObject("cmbDevice.Size")));
			this.cmbDevice.TabIndex = ((int)(resources.GetObject("cmbDevice.TabIndex")));
			this.cmbDevice.Text = resources.GetString("cmbDevice.Text");
			this.cmbDevice.Visible = ((bool)(resources.GetObject("cmbDevice.Visible")));
			this.cmbDevice.SelectedIndexChanged += new System.EventHandler(this.OnDeviceChanged);
			// 
			// staticLblDevice
			// 
			this.staticLblDevice.AccessibleDescription = resources.GetString("staticLblDevice.AccessibleDescription");
			this.staticLblDevice.AccessibleName = resources.GetString("staticLblDevice.AccessibleName");
			this.staticLblDevice.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLblDevice.Anchor")));
			this.staticLblDevice.AutoSize = ((bool)(resources.GetObject("staticLblDevice.AutoSize")));
			this.staticLblDevice.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLblDevice.Dock")));
			this.staticLblDevice.Enabled = ((bool)(resources.GetObject("staticLblDevice.Enabled")));
			this.staticLblDevice.Font = ((System.Drawing.Font)(resources.GetObject("staticLblDevice.Font")));
			this.staticLblDevice.Image = ((System.Drawing.Image)(resources.GetObject("staticLblDevice.Image")));
			this.staticLblDevice.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLblDevice.ImageAlign")));
			this.staticLblDevice.ImageIndex = ((int)(resources.GetObject("staticLblDevice.ImageIndex")));
			this.staticLblDevice.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLblDevice.ImeMode")));
			this.staticLblDevice.Location = ((System.Drawing.Point)(resources.GetObject("staticLblDevice.Location")));
			this.staticLblDevice.Name = "staticLblDevice";
			this.staticLblDevice.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLblDevice.RightToLeft")));
			this.staticLblDevice.Size = ((System.Drawing.Size)(resources.GetObject("staticLblDevice.Size")));
			this.staticLblDevice.TabIndex = ((int)(resources.GetObject("staticLblDevice.TabIndex")));
			this.staticLblDevice.Text = resources.GetString("staticLblDevice.Text");
			this.staticLblDevice.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLblDevice.TextAlign")));
			this.staticLblDevice.Visible = ((bool)(resources.GetObject("staticLblDevice.Visible")));
			// 
			// HPGenericScsi
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.staticGrpDevice);
			this.Controls.Add(this.staticGrpNode);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "HPGenericScsi";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.Controls.SetChildIndex(this.staticGrpNode, 0);
			this.Controls.SetChildIndex(this.staticGrpDevice, 0);
			this.staticGrpNode.ResumeLayout(false);
			this.staticGrpDevice.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

      /// <summary>
      /// One host device entry in cmbDevice. Key is compared with the backing DeviceName, and
      /// ToString supplies the shown Caption.
      /// </summary>
      private class ComboItem
      {
         /// <summary>
         /// Compared with mBacking.DeviceName, and written to it when this entry is chosen.
         /// </summary>
         public string Key;
         public string SCSIclass;
         public string Vendor;
         /// <summary>
         /// The host's physical unit number, or the virtual unit number for a placeholder.
         /// </summary>
         public int Unit;
         public string Caption;

         public ComboItem( string k, int u)
         {
            Key = k;
            SCSIclass = String.Empty;
            Vendor = String.Empty;
            Unit = u;
            Caption = String.Format(
               Resource.GetString("CfgEdit.HPGenericScsi.DeviceUnavailable"),
               Key);
         }
         /// <summary>
         /// The caption's resource name is built by appending the SCSI class to a fixed prefix, and
         /// the vendor fills that resource's format.
         /// </summary>
         public ComboItem( Vmomi.Vm.ScsiPassthroughInfo i)
         {
            Key = i.Name;
            SCSIclass = i.ScsiClass_;
            Vendor = i.Vendor;
            Unit = i.PhysicalUnitNumber;
            Caption = String.Format(
               Resource.GetString("hardware.passthroughSCSI.SCSIDevicevar" + SCSIclass),
               Vendor);
         }
         public override string ToString()
         {
            return Caption;
         }
      }

      /// <summary>
      /// Applies a new device selection to the backing. The node list is rebuilt afterwards,
      /// because the bus manager fills it from mDevice.
      /// </summary>
      void OnDeviceChanged( object sender, EventArgs e)
      {
         // Refilling cmbNode and updating the summary can raise this event again; the flag drops
         // those nested calls.
         if (mInDeviceChanged)
            return;
         mInDeviceChanged = true;

         if (cmbDevice.SelectedItem is ComboItem)
         {
            ComboItem ci = cmbDevice.SelectedItem as ComboItem;
            // Only a different device changes the backing and marks the page dirty.
            if (ci.Key != mBacking.DeviceName)
            {
               // From here the backing names the new host device, so a repeated event for the same
               // entry changes nothing.
               mBacking.DeviceName = ci.Key;

               mCE.mBmgrSCSI.FillDropdown(cmbNode, mAllowNewSCSI, mDevice);

               UpdateStuff();

               mCE.MarkDirty( mToken );
            }
         }

         // Cleared at the end so that the next user selection is handled.
         mInDeviceChanged = false;
      }
      /// <summary>
      /// Moves the device to the bus node picked in cmbNode, or restores the list if that node is
      /// taken.
      /// </summary>
      void OnNodeChanged( object sender, System.EventArgs e)
      {
         // Refilling cmbNode also raises this event, so work continues only when ReallyChanged
         // reports true.
         if (mCE.mBmgrSCSI.ReallyChanged(cmbNode, mDevice))
         {
            // On success, mDevice may now sit on another controller, which is why UpdateStuff
            // looks the controller up again.
            bool moved = mCE.mBmgrSCSI.DropdownClicked( cmbNode, mAllowNewSCSI, mDevice );
            // The slot is taken. The dropdown is rebuilt from mDevice and nothing is marked dirty.
            if (!moved)
            {
               MessageBox.Show(
                  Resource.GetString("VMConfig.HPGenericScsi.BusNodeOccupiedMsg"),
                  Resource.GetString("VMConfig.HPGenericScsi.BusNodeOccupied"));
               mCE.mBmgrSCSI.FillDropdown(cmbNode, mAllowNewSCSI, mDevice);
               return;
            }

            UpdateStuff();
            mCE.MarkDirty(mToken);
         }
      }
	}
}
