/*
 * Shows and edits one virtual disk of the virtual machine configuration held by the config editor
 * mCE. ScanOptions records the disk backing options that the SCSI disk option offers, and Activate
 * later reads those recorded options to tie the disk to its backing option and disk modes, so it
 * depends on a scan having run first. Activate also fills the slot list through the SCSI or IDE
 * bus manager, lays out the controls for the backing type, reads the disk mode by reflection and
 * sets the page header. Edits flow back through two handlers: a slot change goes through the bus
 * manager and marks the device dirty, and a mode change writes the mode string into the backing
 * through the PropertyInfo that Activate stored, but only once mIsActivated is true. The paths
 * button asks the host's storage system for the LUN behind a raw-mapped disk and opens a
 * multipathing dialog for it.
 */
using System;
using System.Windows.Forms;
using VmDevice = Vmomi.Vm.Device;
using VpxClient.Common.Localization;
using VpxClient.HostConfig.DatastoresAndVolumes;
using VpxClient.Common;
using VpxClient.Common.Util;
using VpxClient.Common.InventoryData;
using VmomiHost = Vmomi.Host;

namespace VpxClient.VMConfig {
   /// <summary>
   /// Settings page for one VirtualDisk device. ScanOptions finds which backing types the host
   /// allows, CheckDeviceStatus rejects backings outside that set, and Activate picks one of four
   /// layouts (RDM, ESX, GSX, unknown) from the disk's backing type.
   /// </summary>
   public class HPVirtualDisk : HardwarePage {
      /// <summary>
      /// Read-only box for the backing file name. Activate fills it after the flat or sparse
      /// layouts, and UnknownLayout fills it for file-based legacy backings.
      /// </summary>
      private System.Windows.Forms.TextBox txtDiskFile;
      /// <summary>
      /// Drop-down list of bus slots. The bus manager fills it, and its SelectedIndexChanged event
      /// runs the slot handler.
      /// </summary>
      private System.Windows.Forms.ComboBox cmbDeviceNode;
      private System.Windows.Forms.GroupBox grpDiskFile;
      private System.Windows.Forms.GroupBox grpCapacity;
      private System.Windows.Forms.GroupBox grpDeviceNode;
      /// <summary>
      /// Holds chkFlat and chkChunky. Only GSXLayout shows it.
      /// </summary>
      private System.Windows.Forms.GroupBox grpDiskInfo;
      /// <summary>
      /// The check boxes mirror mFlat and mSplit, and GSXLayout copies those values into them.
      /// </summary>
      private System.Windows.Forms.CheckBox chkFlat;
      private System.Windows.Forms.CheckBox chkChunky;
      /// <summary>
      /// Show the raw mapping's compatibility mode. RDMLayout checks exactly one of the two from
      /// the backing.
      /// </summary>
      private System.Windows.Forms.RadioButton radPhysical;
      private System.Windows.Forms.RadioButton radVirtual;
      private System.Windows.Forms.GroupBox grpRDM;
      /// <summary>
      /// Read-only boxes filled by RDMLayout: txtRDM gets the mapping's FileName and txtLUN its
      /// DeviceName.
      /// </summary>
      private System.Windows.Forms.TextBox txtRDM;
      private System.Windows.Forms.TextBox txtLUN;
      /// <summary>
      /// Holds the capacity number with two decimals, and lblDiskSizeUnits holds the unit text
      /// chosen in Activate.
      /// </summary>
      private System.Windows.Forms.Label lblDiskSize;
      private System.Windows.Forms.GroupBox grpCompatMode;
      private System.Windows.Forms.Label lblDiskSizeUnits;
      /// <summary>
      /// Shown only by RDMLayout. Its Click event opens the multipathing dialog.
      /// </summary>
      private System.Windows.Forms.Button btnRDMPaths;
      /// <summary>
      /// Disk mode selector. Its ValueChanged event is wired to OnModeChanged.
      /// </summary>
      private DiskModeControl modeCtl;

      /// <summary>
      /// The same object as mDevice, cast once in Activate so the disk members can be read without
      /// casting again.
      /// </summary>
      VmDevice.VirtualDisk mDisk;

      /// <summary>
      /// True when the disk's controller is SCSI. It picks the bus manager in Activate and in the
      /// slot handler, and it is passed to SetPageInfo.
      /// </summary>
      bool mIsScsi;
      /// <summary>
      /// True for a flat backing and false for a sparse one. Both flags are set in Activate before
      /// a layout reads them.
      /// </summary>
      bool mFlat;
      /// <summary>
      /// True only when the backing's Split value equals true.
      /// </summary>
      bool mSplit;

      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Disk options for each controller type, reset and refilled by ScanOptions. The scan returns
      /// Invalid when no SCSI option is found.
      /// </summary>
      VmDevice.VirtualDiskOption mOptSCSI = null;
      VmDevice.VirtualDiskOption mOptIDE = null;
      /// <summary>
      /// Backing options taken from the SCSI disk option. Each stays null when it is not offered,
      /// and CheckDeviceStatus then rejects a disk with the matching backing.
      /// </summary>
      VmDevice.VirtualDiskOption.FlatVer2BackingOption mOptFlat = null;
      VmDevice.VirtualDiskOption.SparseVer2BackingOption mOptSparse = null;
      VmDevice.VirtualDiskOption.RawDiskMappingVer1BackingOption mOptRDM = null;
      VmDevice.VirtualDiskOption.RawDiskVer2BackingOption mOptGSX = null;
      VmDevice.VirtualDiskOption.PartitionedRawDiskVer2BackingOption mOptGSX2 = null;

      /// <summary>
      /// Read from the limit checker in each Activate. The same value goes to FillDropdown and
      /// DropdownClicked, so the list and the slot check agree on whether new SCSI controllers may
      /// be created.
      /// </summary>
      bool mAllowNewSCSI = false;
      /// <summary>
      /// Privileges read again in each Activate. mRawPriv gates the paths button, and mEditPriv
      /// gates the mode control in every layout.
      /// </summary>
      bool mRawPriv = false;
      bool mEditPriv = false;

      /// <summary>
      /// Set by Activate or RDMLayout to the backing option that matches the current disk; the
      /// allowed disk modes come from it. It stays null for legacy disks.
      /// </summary>
      VmDevice.VirtualDeviceOption.BackingOption mAssociatedOption = null;
      /// <summary>
      /// ScanOptions sets this to Modern on success. Activate replaces it with the set derived from
      /// mAssociatedOption, but only when the mode control is visible.
      /// </summary>
      DiskModeSet mAssociatedDiskModeSet = DiskModeSet.NoModes;
      /// <summary>
      /// Every Activate branch replaces this text: RDMLayout, flat, sparse and legacy. It then
      /// reaches the header as the last SetPageInfo argument.
      /// </summary>
      string mDiskDescription = "UNKNOWN disk type";

      /// <summary>
      /// Builds the controls without a config editor. The other constructor hands one to the base
      /// class.
      /// </summary>
      public HPVirtualDisk()
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();
      }

      /// <summary>
      /// Hands the editor to the base class, then builds the controls and sets the help topic id.
      /// </summary>
      public HPVirtualDisk(ConfigEditor ce) : base(ce)
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();
         mHelpID = 1088;
      }

      /// <summary>
      /// Claims every VirtualDisk whatever its backing or controller. Backings the host does not
      /// offer are caught later by CheckDeviceStatus.
      /// </summary>
      public override bool HandlesDevice(VmDevice.VirtualDevice dev)
      {
         return ( dev is VmDevice.VirtualDisk );
      }

      public override HardwareRemoveType RemoveType
      {
         get { return HardwareRemoveType.RemoveDelete; }
      }

      #region cleanup
      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         // Managed components are released only when disposing is true. The base class is called
         // in both cases.
         if (disposing) {
            if ( components != null )
               components.Dispose();
         }
         base.Dispose( disposing );
      }
      #endregion

      /// <summary>
      /// Every new disk gets the same localized label, whatever the device argument holds.
      /// </summary>
      public override string NewDeviceName(VmDevice.VirtualDevice device)
      {
         return Resource.GetString("CfgEdit.HPVirtualDisk.NewLabel");
      }

      /// <summary>
      /// Raw-mapped disks, flat or sparse disks, and every other backing each get their own summary
      /// string.
      /// </summary>
      public override string SummarizeDevice(VmDevice.VirtualDevice device)
      {
         // The RDM test comes first. A RawDiskVer2 or PartitionedRawDiskVer2 backing, or a null
         // backing (every is-test fails), falls through to the legacy summary.
         object be = device.Backing;
         if ( be is VmDevice.VirtualDisk.RawDiskMappingVer1BackingInfo ) {
            return Resource.GetString("CfgEdit.DeviceSummary.RDM");
         }
         else if ( ( be is VmDevice.VirtualDisk.FlatVer2BackingInfo ) ||
                   ( be is VmDevice.VirtualDisk.SparseVer2BackingInfo ) ) {
            return Resource.GetString("CfgEdit.DeviceSummary.VirtualDisk");
         }
         else {
            return Resource.GetString("CfgEdit.DeviceSummary.LegacyDisk");
         }
      }

      #region Core methods

      /// <summary>
      /// Examine the allowed options for this device, find what we need, and
      /// return a value indicating whether or not this page is currently usable
      /// </summary>
      /// <returns>OptionsStatus value indicating usability</returns>
      protected override OptionsStatus ScanOptions()
      {
         // Clear every option first, because this scan can run more than once. An option kept from
         // an earlier scan would otherwise make CheckDeviceStatus accept a backing the current
         // options no longer offer.
         mOptSCSI = null;
         mOptIDE = null;
         mOptFlat = null;
         mOptSparse = null;
         mOptRDM = null;
         mOptGSX = null;
         mOptGSX2 = null;

         // Visits every hardware device option and skips those that are not disk options.
         foreach ( VmDevice.VirtualDeviceOption dopmm in mCE.Options.HardwareOptions.VirtualDeviceOption ) {
            if ( dopmm is VmDevice.VirtualDiskOption ) {
               VmDevice.VirtualDiskOption dopm = ( dopmm as VmDevice.VirtualDiskOption );
               // Only the SCSI disk option supplies backing options. The IDE option is only
               // recorded. If several SCSI disk options are listed, the last one seen overwrites
               // the earlier ones.
               if ( typeof(VmDevice.VirtualSCSIController).IsAssignableFrom( dopm.ControllerType ) ) {
                  mOptSCSI = dopm;
                  // Backing option types not listed here are ignored. If one type appears twice,
                  // the later entry replaces the earlier one.
                  foreach ( VmDevice.VirtualDeviceOption.BackingOption bop in dopm.BackingOption_) {
                     if ( bop is VmDevice.VirtualDiskOption.FlatVer2BackingOption ) {
                        mOptFlat = ( bop as VmDevice.VirtualDiskOption.FlatVer2BackingOption );
                     }
                     else if ( bop is VmDevice.VirtualDiskOption.SparseVer2BackingOption ) {
                        mOptSparse = ( bop as VmDevice.VirtualDiskOption.SparseVer2BackingOption );
                     }
                     else if ( bop is VmDevice.VirtualDiskOption.RawDiskMappingVer1BackingOption ) {
                        mOptRDM = ( bop as VmDevice.VirtualDiskOption.RawDiskMappingVer1BackingOption );
                     }
                     else if ( bop is VmDevice.VirtualDiskOption.RawDiskVer2BackingOption ) {
                        mOptGSX = ( bop as VmDevice.VirtualDiskOption.RawDiskVer2BackingOption );
                     }
                     else if ( bop is VmDevice.VirtualDiskOption.PartitionedRawDiskVer2BackingOption ) {
                        mOptGSX2 = ( bop as VmDevice.VirtualDiskOption.PartitionedRawDiskVer2BackingOption );
                     }
                  }
               }
               else {
                  // A disk option whose controller type is not SCSI is expected to be IDE.
                  // Whatever it is, it is stored in mOptIDE.
                  VpxDebug.Assert( typeof(VmDevice.VirtualIDEController).IsAssignableFrom(dopm.ControllerType) );
                  mOptIDE = dopm;
               }
            }
         }

         // Without a SCSI disk option or a flat backing option the page is unusable. Every other
         // backing option may be absent.
         if ( mOptSCSI == null ) {
            VirtualInfrastructure.Utils.Log.Trace("VirtualDisk: Found no SCSI option");
            return OptionsStatus.Invalid;
         }
         if ( mOptFlat == null ) {
            VirtualInfrastructure.Utils.Log.Trace("VirtualDisk: Found no flat backingoption");
            return OptionsStatus.Invalid;
         }

         // Reached only on success. An Invalid return leaves mAssociatedDiskModeSet at its
         // previous value.
         mAssociatedDiskModeSet = DiskModeSet.Modern;


         return OptionsStatus.Scanned;
      }

      /// <summary>
      /// Each backing type is legal only if ScanOptions found the matching option. A legal backing
      /// falls through to the base class checks, and any unrecognized backing type is invalid.
      /// </summary>
      protected override DeviceStatus CheckDeviceStatus()
      {
         // Right now we just check to see if our device has backing whose type is legal for the options we have.
         VmDevice.VirtualDisk.RawDiskMappingVer1BackingInfo bi1 = 
            ( mDevice.Backing as VmDevice.VirtualDisk.RawDiskMappingVer1BackingInfo );
         // The backing is tested in a fixed order: RDM, flat, sparse, raw, partitioned raw. A
         // backing matching none of them is invalid.
         if ( bi1 != null ) {
            // RDM: Legal?
            if ( mOptRDM == null ) { 
               VirtualInfrastructure.Utils.Log.Trace("VirtualDisk: found RDM but options don't support them");
               return DeviceStatus.InvalidSetting; 
            }
         }
         else {
            VmDevice.VirtualDisk.FlatVer2BackingInfo bi2 = 
               ( mDevice.Backing as VmDevice.VirtualDisk.FlatVer2BackingInfo );
            // ScanOptions returns Scanned only with mOptFlat set, so this rejection can happen
            // only after a scan that ended Invalid.
            if ( bi2 != null ) {
               // Flat disk. Legal
               if ( mOptFlat == null ) { 
                  VirtualInfrastructure.Utils.Log.Trace("VirtualDisk: found FlatV2 but options don't support them");
                  return DeviceStatus.InvalidSetting; 
               }
               // OK
            } 
            else {
               VmDevice.VirtualDisk.SparseVer2BackingInfo bi3 = 
                  ( mDevice.Backing as VmDevice.VirtualDisk.SparseVer2BackingInfo );
               if ( bi3 != null ) {
                  // Sparse Legal?
                  if ( mOptSparse == null ) { 
                     VirtualInfrastructure.Utils.Log.Trace("VirtualDisk: found SparseV2 but options don't support them");
                     return DeviceStatus.InvalidSetting; 
                  }
                  // OK
               } 
               else {
                  VmDevice.VirtualDisk.RawDiskVer2BackingInfo bi4 = 
                     ( mDevice.Backing as VmDevice.VirtualDisk.RawDiskVer2BackingInfo );
                  if ( bi4 != null ) {
                     // Raw disk.  Legal?
                     if ( mOptGSX == null ) { 
                        VirtualInfrastructure.Utils.Log.Trace("VirtualDisk: found GSX-rawV2 but options don't support them" );
                        return DeviceStatus.InvalidSetting; 
                     }
                     // OK
                  } 
                  else {
                     VmDevice.VirtualDisk.PartitionedRawDiskVer2BackingInfo bi5 = 
                        ( mDevice.Backing as VmDevice.VirtualDisk.PartitionedRawDiskVer2BackingInfo );
                     if ( bi5 != null ) {
                        // Raw partition. Legal?
                        if ( mOptGSX2 == null ) { 
                           VirtualInfrastructure.Utils.Log.Trace("VirtualDisk: found GSX-Partitioned but options don't support them" );
                           return DeviceStatus.InvalidSetting; 
                        }
                        // OK
                     } 
                     else {
                        VirtualInfrastructure.Utils.Log.Trace("VirtualDisk: found unrecognized backing (" + 
                                                              mDevice.Backing.GetType().Name + ")" );
                        return DeviceStatus.InvalidSetting;
                     }
                  }
               }
            }
         }
         // Only a backing that passed its own option test reaches the base class checks.
         return base.CheckDeviceStatus();
      }

      public override void Activate(object token, VmDevice.VirtualDevice device)
      {
         // The base call comes first. The rest of the method reads the device through mDevice and
         // mDisk.
         base.Activate(token, device);
         // Kept false while the controls are filled. Setting modeCtl.Value below raises
         // ValueChanged, and OnModeChanged must not write that value back or mark the device dirty
         // until setup ends.
         mIsActivated = false;

         // The cast throws for anything that is not a VirtualDisk, which is the same test
         // HandlesDevice applies.
         mDisk = (VmDevice.VirtualDisk)device;

         // Whether the SCSI slot list may offer slots that need a new SCSI controller. The same
         // flag is passed again when the slot changes.
         mAllowNewSCSI = mCE.LimitChecker.IsDeviceAllowed(typeof(VmDevice.VirtualSCSIControllerOption));
         mRawPriv = mCE.Privileges.RawDevice;
         mEditPriv = mCE.Privileges.EditDevice;

         // Find controller and take appropriate action
         VmDevice.VirtualController vcc = ( VmDevice.VirtualController )ConfigHelpers.FindDevice(mCE.OutSpec.DeviceChange, 
                                                                                          (int)mDevice.ControllerKey)
                                          .Device;
         // The controller type decides which bus manager owns the slot list, both here and in
         // cmbDeviceNode_SelectedIndexChanged.
         mIsScsi = ( vcc is VmDevice.VirtualSCSIController );
         // A SCSI list may offer slots on new controllers only when mAllowNewSCSI allows it. The
         // IDE list below is always given true.
         if ( mIsScsi ) {
            mCE.mBmgrSCSI.FillDropdown(cmbDeviceNode, mAllowNewSCSI, mDevice);
         }
         else {
            mCE.mBmgrIDE.FillDropdown(cmbDeviceNode, true, mDevice);
         }

         // Determine what kind of layout to have
         VmDevice.VirtualDisk.FlatVer2BackingInfo bi2 = mDisk.Backing as VmDevice.VirtualDisk.FlatVer2BackingInfo;
         // Both casts are taken up front. The RDM test still runs first, so an RDM backing never
         // reaches the flat or sparse branches.
         VmDevice.VirtualDisk.SparseVer2BackingInfo bi3 = mDisk.Backing as VmDevice.VirtualDisk.SparseVer2BackingInfo;
         if ( mDisk.Backing is VmDevice.VirtualDisk.RawDiskMappingVer1BackingInfo ) {
            // RDMLayout sets mAssociatedOption and mDiskDescription itself.
            RDMLayout();
         }
         else if ( bi2 != null ) {
            mAssociatedOption = mOptFlat;
            mDiskDescription = Resource.GetString("VMConfig.HPVirtualDisk.VirtualDisk");
            mFlat = true;
            // mFlat and mSplit must be set before GSXLayout runs, because it copies them into the
            // check boxes.
            mSplit = ( bi2.Split == true );
            // A flat disk gets the layout with the disk-info box only when the host also offers
            // sparse backings.
            if ( mOptSparse != null ) {
               GSXLayout();
            }
            else {
               // ESXLayout hides the disk-info box, so mFlat and mSplit are set but not shown on
               // this path.
               ESXLayout();
            }
            // The layouts never set txtDiskFile, so the file name is filled in after them.
            txtDiskFile.Text = bi2.FileName;
         }
         else if ( bi3 != null ) {
            mAssociatedOption = mOptSparse;
            mDiskDescription = Resource.GetString("VMConfig.HPVirtualDisk.VirtualDisk");
            mFlat = false;
            mSplit = ( bi3.Split == true );
            GSXLayout();
            txtDiskFile.Text = bi3.FileName;
         }
         else {
            // Legacy disks have no backing option. UnknownLayout hides the mode control, so the
            // mode block below is skipped.
            mAssociatedOption = null;
            mDiskDescription = Resource.GetString("VMConfig.HPVirtualDisk.LegacyHardDisk");
            UnknownLayout();
         }

         // Set up the mode-selector
         if ( modeCtl.Visible ) {
            // The layouts decide this test: the mode control is hidden for legacy disks and for
            // RDMs in physical or empty compatibility mode, so those skip the mode setup.
            mAssociatedDiskModeSet = ConfigHelpers.GetDiskModeSet(mAssociatedOption);
            modeCtl.ModesAllowed = mAssociatedDiskModeSet;
            // Set the height after ModesAllowed, since the height the control wants depends on how
            // many modes it shows.
            modeCtl.Size = new System.Drawing.Size(modeCtl.Width, modeCtl.DesiredSize.Height);
            System.Type bt = mDisk.Backing.GetType();
            // The DiskMode property is found by reflection on whatever backing type the disk has.
            // OnModeChanged writes through this same PropertyInfo, so it has to be set before
            // mIsActivated becomes true.
            mModeProperty = bt.GetProperty("DiskMode");
            VpxDebug.Assert(mModeProperty != null);
            // The value is expected to be a non-null string. DiskModeFromString turns it into the
            // enum the control shows.
            object o = mModeProperty.GetValue(mDisk.Backing, null);
            VpxDebug.Assert(o != null);
            VpxDebug.Assert(o is string);
            string ms = ( o as string );
            VmDevice.VirtualDiskOption.DiskMode dm = ConfigHelpers.DiskModeFromString(ms);
            // This raises ValueChanged, but OnModeChanged ignores it because mIsActivated is still
            // false.
            modeCtl.Value = dm;
         }

         // Set up the capacity display
         if ( grpCapacity.Visible ) {
            // Capacity is in KB. Dividing by Constants.Megabyte gives GB, and dividing by
            // Constants.Kilobyte gives MB. With 1024-based constants, 3145728 KB shows "3.00" with
            // the GB label, and 512 KB shows "512.00" with the KB label. Zero or a negative value
            // shows the unavailable text instead.
            if ( mDisk.CapacityInKB > 0 ) {
               // Decimal division keeps fractions. For example, 1572864 KB divided by Megabyte
               // shows "1.50" with the GB label.
               decimal cap = ( decimal )mDisk.CapacityInKB;
               if ( cap >= Constants.Megabyte ) {
                  cap /= Constants.Megabyte;
                  lblDiskSizeUnits.Text = Resource.GetString("VMConfig.HPVirtualDisk.DiskSizeGB");
               }
               else if ( cap >= Constants.Kilobyte ) {
                  cap /= Constants.Kilobyte;
                  lblDiskSizeUnits.Text = Resource.GetString("VMConfig.HPVirtualDisk.DiskSizeMB");
               }
               else {
                  lblDiskSizeUnits.Text = Resource.GetString("VMConfig.HPVirtualDisk.DiskSizeKB");
               }
               // The "#0.00" format always gives at least one integer digit and two decimals,
               // using the current culture's separator, so 0.5 would show as "0.50".
               lblDiskSize.Text = cap.ToString("#0.00");
            }
            else {
               lblDiskSizeUnits.Text = Resource.GetString("VMConfig.HPVirtualDisk.DiskSize");
               lblDiskSize.Text = Resource.GetString("VMConfig.HPVirtualDisk.UnAvailable");
            }
         }

         // The empty first heading and mDiskDescription set the page header. The slot handler
         // later passes the current headings back unchanged.
         mCE.SetPageInfo(String.Empty, mIsScsi, vcc.BusNumber, (int)device.UnitNumber, mDiskDescription);

         // From here on, a mode change by the user is written into the backing.
         mIsActivated = true;
      }

      #endregion

      #region Layout work

      /// <summary>
      /// Layout for raw-mapped disks. The RDM box takes the disk file's position, and the node,
      /// compatibility, mode and paths controls stack below it.
      /// </summary>
      void RDMLayout()
      {
         // For a legal RDM, CheckDeviceStatus has already required mOptRDM to be non-null.
         mAssociatedOption = mOptRDM;
         mDiskDescription = Resource.GetString("VMConfig.HPVirtualDisk.RawDiskMapping");

         grpRDM.Visible = true;
         grpDiskFile.Visible = false;
         // Hiding the capacity box also makes Activate skip its capacity display for raw-mapped
         // disks.
         grpCapacity.Visible = false;
         grpDiskInfo.Visible = false;
         grpDeviceNode.Visible = true;
         btnRDMPaths.Visible = true;

         // Asks the editor how this device was changed in the current edit, using the token passed
         // to Activate.
         DeviceOp op = mCE.DeviceOperation(mToken);
         // Listing paths needs the raw-device privilege and a device that was not added in this
         // edit.
         btnRDMPaths.Enabled = ( mRawPriv && ( op != DeviceOp.Added ) );

         // The RDM box takes the hidden disk file box's place, and the rest of the chain starts
         // from there.
         grpRDM.Location = grpDiskFile.Location;
         // The chain positions every control even if the compatibility group or the mode control
         // is hidden below, so the button's position does not depend on them.
         MoveBelow(grpRDM, grpDeviceNode);
         MoveBelow(grpDeviceNode, grpCompatMode);
         MoveBelow(grpCompatMode, modeCtl);
         MoveBelow(modeCtl, btnRDMPaths);

         // Activate calls RDMLayout only for an RDM backing, so this cast yields a non-null value.
         VmDevice.VirtualDisk.RawDiskMappingVer1BackingInfo bi = 
            ( mDevice.Backing as VmDevice.VirtualDisk.RawDiskMappingVer1BackingInfo );
         // An empty compatibility mode is expected only on a newly added RDM. Both the
         // compatibility choice and the disk mode are then hidden.
         if ( ( bi.CompatibilityMode == null ) || ( bi.CompatibilityMode == String.Empty ) ) {
            VpxDebug.Assert(mCE.DeviceOperation(mToken) == DeviceOp.Added,
                            "Null or empty CompatabilityMode on non-added RDM device");
            grpCompatMode.Visible = false;
            modeCtl.Visible = false;
         }
         else {
            // Any parsed mode other than VirtualMode checks the physical button and hides the mode
            // control.
            VmDevice.VirtualDiskOption.CompatibilityMode cm = ConfigHelpers.RDMModeFromString(bi.CompatibilityMode);
            grpCompatMode.Visible = true;
            radVirtual.Checked = ( cm == VmDevice.VirtualDiskOption.CompatibilityMode.VirtualMode );
            radPhysical.Checked = !radVirtual.Checked;
            // The disk mode is offered only in virtual compatibility mode.
            modeCtl.Visible = ( cm == VmDevice.VirtualDiskOption.CompatibilityMode.VirtualMode );
            // The same rule applies in every layout: the mode can change only with the edit
            // privilege, with the VM powered off, and when the limit checker allows updates.
            modeCtl.Enabled = ( mEditPriv && ( mCE.VMPowerState == Vmomi.VirtualMachine.PowerState.PoweredOff ) 
				&& mCE.LimitChecker.AllowUpdate );
         }
       
         // The device name goes into the LUN box, and the mapping file into the RDM box.
         this.txtLUN.Text = bi.DeviceName;
         this.txtRDM.Text = bi.FileName;
     }

      /// <summary>
      /// Layout for flat disks when the host offers no sparse backing. It stacks the disk file,
      /// capacity, node and mode controls down from grpDiskFile's designer position.
      /// </summary>
      void ESXLayout()
      {
         // Disk File
         grpDiskFile.Visible = true;

         // Capacity
         grpCapacity.Visible = true;
         // Order matters, because each MoveBelow reads the location that the call before it has
         // just set.
         MoveBelow(grpDiskFile, grpCapacity);

         // Node selector
         grpDeviceNode.Visible = true;
         MoveBelow(grpCapacity, grpDeviceNode);

         // Mode
         modeCtl.Visible = true;
         MoveBelow(grpDeviceNode, modeCtl);
         modeCtl.Enabled = ( mEditPriv && ( mCE.VMPowerState == Vmomi.VirtualMachine.PowerState.PoweredOff ) 
			 && mCE.LimitChecker.AllowUpdate );

         // Nonpertinent stuff
         grpDiskInfo.Visible = false;
         grpCompatMode.Visible = false;
         grpRDM.Visible = false;
         btnRDMPaths.Visible = false;
      }

      /// <summary>
      /// Layout for sparse disks, and for flat disks when sparse backings are also offered. It
      /// inserts the disk-info box between the capacity box and the node selector.
      /// </summary>
      void GSXLayout()
      {
         // Disk File
         grpDiskFile.Visible = true;
         // A control's position does not depend on its visibility, so the capacity box can be
         // moved before it is shown.
         MoveBelow(grpDiskFile, grpCapacity);

         // Capacity
         grpCapacity.Visible = true;
         // Copies the flags Activate set just before this call. Calling the layout before those
         // assignments would show stale values.
         chkFlat.Checked = mFlat;
         chkChunky.Checked = mSplit;

         // Disk Info
         grpDiskInfo.Visible = true;
         MoveBelow(grpCapacity, grpDiskInfo);

         // Node selector
         grpDeviceNode.Visible = true;
         MoveBelow(grpDiskInfo, grpDeviceNode);


         // Mode
         modeCtl.Visible = true;
         MoveBelow(grpDeviceNode, modeCtl);
         
         modeCtl.Enabled = ( mEditPriv && ( mCE.VMPowerState == Vmomi.VirtualMachine.PowerState.PoweredOff )
			 && mCE.LimitChecker.AllowUpdate );

         // Nonpertinent stuff
         grpCompatMode.Visible = false;
         grpRDM.Visible = false;
         btnRDMPaths.Visible = false;
      }

      /// <summary>
      /// Used for backings that are neither RDM, flat nor sparse. Nothing is moved, so any visible
      /// disk file box stays at its current position.
      /// </summary>
      void UnknownLayout()
      {
         // Legacy disks show only their file name, and only when the backing is file-based.
         // Everything else is hidden.
         if ( mDisk.Backing is VmDevice.VirtualDevice.FileBackingInfo ) {
            grpDiskFile.Visible = true;
            txtDiskFile.Text = ( mDisk.Backing as VmDevice.VirtualDevice.FileBackingInfo ).FileName;
         }
         else {
            grpDiskFile.Visible = false;
         }
         grpCapacity.Visible = false;
         grpDeviceNode.Visible = false;
         modeCtl.Visible = false;
         grpDiskInfo.Visible = false;
         grpCompatMode.Visible = false;
         grpRDM.Visible = false;
      }

      /// <summary>
      /// Puts bottom 8 pixels under top's lower edge and keeps bottom's X. For example, if top is
      /// at Y=16 with Height 40, bottom moves to Y=64.
      /// </summary>
      void MoveBelow(Control top, Control bottom)
      {
         // A hidden top control still takes up its full Height, because Location and Height do not
         // change with Visible.
         bottom.Location = new 
            System.Drawing.Point(bottom.Location.X, top.Location.Y + top.Height + 8);
      }
      #endregion

      #region Windows Form Designer generated code
      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HPVirtualDisk));
         this.grpDiskFile = new System.Windows.Forms.GroupBox();
         this.txtDiskFile = new System.Windows.Forms.TextBox();
         this.grpCapacity = new System.Windows.Forms.GroupBox();
         this.lblDiskSize = new System.Windows.Forms.Label();
         this.lblDiskSizeUnits = new System.Windows.Forms.Label();
         this.grpDeviceNode = new System.Windows.Forms.GroupBox();
         this.cmbDeviceNode = new System.Windows.Forms.ComboBox();
         this.grpDiskInfo = new System.Windows.Forms.GroupBox();
         this.chkChunky = new System.Windows.Forms.CheckBox();
         this.chkFlat = new System.Windows.Forms.CheckBox();
         this.grpCompatMode = new System.Windows.Forms.GroupBox();
         this.radPhysical = new System.Windows.Forms.RadioButton();
         this.radVirtual = new System.Windows.Forms.RadioButton();
         this.grpRDM = new System.Windows.Forms.GroupBox();
         this.txtRDM = new System.Windows.Forms.TextBox();
         this.txtLUN = new System.Windows.Forms.TextBox();
         this.modeCtl = new VpxClient.VMConfig.DiskModeControl();
         this.btnRDMPaths = new System.Windows.Forms.Button();
         this.grpDiskFile.SuspendLayout();
         this.grpCapacity.SuspendLayout();
         this.grpDeviceNode.SuspendLayout();
         this.grpDiskInfo.SuspendLayout();
         this.grpCompatMode.SuspendLayout();
         this.grpRDM.SuspendLayout();
         this.SuspendLayout();
         // 
         // grpDiskFile
         // 
         this.grpDiskFile.AccessibleDescription = resources.GetString("grpDiskFile.AccessibleDescription");
         this.grpDiskFile.AccessibleName = resources.GetString("grpDiskFile.AccessibleName");
         this.grpDiskFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpDiskFile.Anchor")));
         this.grpDiskFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpDiskFile.BackgroundImage")));
         this.grpDiskFile.Controls.Add(this.txtDiskFile);
         this.grpDiskFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpDiskFile.Dock")));
         this.grpDiskFile.Enabled = ((bool)(resources.GetObject("grpDiskFile.Enabled")));
         this.grpDiskFile.Font = ((System.Drawing.Font)(resources.GetObject("grpDiskFile.Font")));
         this.grpDiskFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpDiskFile.ImeMode")));
         this.grpDiskFile.Location = ((System.Drawing.Point)(resources.GetObject("grpDiskFile.Location")));
         this.grpDiskFile.Name = "grpDiskFile";
         this.grpDiskFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpDiskFile.RightToLeft")));
         this.grpDiskFile.Size = ((System.Drawing.Size)(resources.GetObject("grpDiskFile.Size")));
         this.grpDiskFile.TabIndex = ((int)(resources.GetObject("grpDiskFile.TabIndex")));
         this.grpDiskFile.TabStop = false;
         this.grpDiskFile.Text = resources.GetString("grpDiskFile.Text");
         this.grpDiskFile.Visible = ((bool)(resources.GetObject("grpDiskFile.Visible")));
         // 
         // txtDiskFile
         // 
         this.txtDiskFile.AccessibleDescription = resources.GetString("txtDiskFile.AccessibleDescription");
         this.txtDiskFile.AccessibleName = resources.GetString("txtDiskFile.AccessibleName");
         this.txtDiskFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtDiskFile.Anchor")));
         this.txtDiskFile.AutoSize = ((bool)(resources.GetObject("txtDiskFile.AutoSize")));
         this.txtDiskFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtDiskFile.BackgroundImage")));
         this.txtDiskFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtDiskFile.Dock")));
         this.txtDiskFile.Enabled = ((bool)(resources.GetObject("txtDiskFile.Enabled")));
         this.txtDiskFile.Font = ((System.Drawing.Font)(resources.GetObject("txtDiskFile.Font")));
         this.txtDiskFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtDiskFile.ImeMode")));
         this.txtDiskFile.Location = ((System.Drawing.Point)(resources.GetObject("txtDiskFile.Location")));
         this.txtDiskFile.MaxLength = ((int)(resources.GetObject("txtDiskFile.MaxLength")));
         this.txtDiskFile.Multiline = ((bool)(resources.GetObject("txtDiskFile.Multiline")));
         this.txtDiskFile.Name = "txtDiskFile";
         this.txtDiskFile.PasswordChar = ((char)(resources.GetObject("txtDiskFile.PasswordChar")));
         this.txtDiskFile.ReadOnly = true;
         this.txtDiskFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtDiskFile.RightToLeft")));
         this.txtDiskFile.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtDiskFile.ScrollBars")));
         this.txtDiskFile.Size = ((System.Drawing.Size)(resources.GetObject("txtDiskFile.Size")));
         this.txtDiskFile.TabIndex = ((int)(resources.GetObject("txtDiskFile.TabIndex")));
         this.txtDiskFile.Text = resources.GetString("txtDiskFile.Text");
         this.txtDiskFile.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtDiskFile.TextAlign")));
         this.txtDiskFile.Visible = ((bool)(resources.GetObject("txtDiskFile.Visible")));
         this.txtDiskFile.WordWrap = ((bool)(resources.GetObject("txtDiskFile.WordWrap")));
         // 
         // grpCapacity
         // 
         this.grpCapacity.AccessibleDescription = resources.GetString("grpCapacity.AccessibleDescription");
         this.grpCapacity.AccessibleName = resources.GetString("grpCapacity.AccessibleName");
         this.grpCapacity.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpCapacity.Anchor")));
         this.grpCapacity.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpCapacity.BackgroundImage")));
         this.grpCapacity.Controls.Add(this.lblDiskSize);
         this.grpCapacity.Controls.Add(this.lblDiskSizeUnits);
         this.grpCapacity.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpCapacity.Dock")));
         this.grpCapacity.Enabled = ((bool)(resources.GetObject("grpCapacity.Enabled")));
         this.grpCapacity.Font = ((System.Drawing.Font)(resources.GetObject("grpCapacity.Font")));
         this.grpCapacity.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpCapacity.ImeMode")));
         this.grpCapacity.Location = ((System.Drawing.Point)(resources.GetObject("grpCapacity.Location")));
         this.grpCapacity.Name = "grpCapacity";
         this.grpCapacity.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpCapacity.RightToLeft")));
         this.grpCapacity.Size = ((System.Drawing.Size)(resources.GetObject("grpCapacity.Size")));
         this.grpCapacity.TabIndex = ((int)(resources.GetObject("grpCapacity.TabIndex")));
         this.grpCapacity.TabStop = false;
         this.grpCapacity.Text = resources.GetString("grpCapacity.Text");
         this.grpCapacity.Visible = ((bool)(resources.GetObject("grpCapacity.Visible")));
         // 
         // lblDiskSize
         // 
         this.lblDiskSize.AccessibleDescription = resources.GetString("lblDiskSize.AccessibleDescription");
         this.lblDiskSize.AccessibleName = resources.GetString("lblDiskSize.AccessibleName");
         this.lblDiskSize.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblDiskSize.Anchor")));
         this.lblDiskSize.AutoSize = ((bool)(resources.GetObject("lblDiskSize.AutoSize")));
         this.lblDiskSize.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblDiskSize.Dock")));
         this.lblDiskSize.Enabled = ((bool)(resources.GetObject("lblDiskSize.Enabled")));
         this.lblDiskSize.Font = ((System.Drawing.Font)(resources.GetObject("lblDiskSize.Font")));
         this.lblDiskSize.Image = ((System.Drawing.Image)(resources.GetObject("lblDiskSize.Image")));
         this.lblDiskSize.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblDiskSize.ImageAlign")));
         this.lblDiskSize.ImageIndex = ((int)(resources.GetObject("lblDiskSize.ImageIndex")));
         this.lblDiskSize.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblDiskSize.ImeMode")));
         this.lblDiskSize.Location = ((System.Drawing.Point)(resources.GetObject("lblDiskSize.Location")));
         this.lblDiskSize.Name = "lblDiskSize";
         this.lblDiskSize.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblDiskSize.RightToLeft")));
         this.lblDiskSize.Size = ((System.Drawing.Size)(resources.GetObject("lblDiskSize.Size")));
         this.lblDiskSize.TabIndex = ((int)(resources.GetObject("lblDiskSize.TabIndex")));
         this.lblDiskSize.Text = resources.GetString("lblDiskSize.Text");
         this.lblDiskSize.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblDiskSize.TextAlign")));
         this.lblDiskSize.Visible = ((bool)(resources.GetObject("lblDiskSize.Visible")));
         // 
         // lblDiskSizeUnits
         // 
         this.lblDiskSizeUnits.AccessibleDescription = resources.GetString("lblDiskSizeUnits.AccessibleDescription");
         this.lblDiskSizeUnits.AccessibleName = resources.GetString("lblDiskSizeUnits.AccessibleName");
         this.lblDiskSizeUnits.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblDiskSizeUnits.Anchor")));
         this.lblDiskSizeUnits.AutoSize = ((bool)(resources.GetObject("lblDiskSizeUnits.AutoSize")));
         this.lblDiskSizeUnits.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblDiskSizeUnits.Dock")));
         this.lblDiskSizeUnits.Enabled = ((bool)(resources.GetObject("lblDiskSizeUnits.Enabled")));
         this.lblDiskSizeUnits.Font = ((System.Drawing.Font)(resources.GetObject("lblDiskSizeUnits.Font")));
         this.lblDiskSizeUnits.Image = ((System.Drawing.Image)(resources.GetObject("lblDiskSizeUnits.Image")));
         this.lblDiskSizeUnits.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblDiskSizeUnits.ImageAlign")));
         this.lblDiskSizeUnits.ImageIndex = ((int)(resources.GetObject("lblDiskSizeUnits.ImageIndex")));
         this.lblDiskSizeUnits.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblDiskSizeUnits.ImeMode")));
         this.lblDiskSizeUnits.Location = ((System.Drawing.Point)(resources.GetObject("lblDiskSizeUnits.Location")));
         this.lblDiskSizeUnits.Name = "lblDiskSizeUnits";
         this.lblDiskSizeUnits.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblDiskSizeUnits.RightToLeft")));
         this.lblDiskSizeUnits.Size = ((System.Drawing.Size)(resources.GetObject("lblDiskSizeUnits.Size")));
         this.lblDiskSizeUnits.TabIndex = ((int)(resources.GetObject("lblDiskSizeUnits.TabIndex")));
         this.lblDiskSizeUnits.Text = resources.GetString("lblDiskSizeUnits.Text");
         this.lblDiskSizeUnits.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblDiskSizeUnits.TextAlign")));
         this.lblDiskSizeUnits.Visible = ((bool)(resources.GetObject("lblDiskSizeUnits.Visible")));
         // 
         // grpDeviceNode
         // 
         this.grpDeviceNode.AccessibleDescription = resources.GetString("grpDeviceNode.AccessibleDescription");
         this.grpDeviceNode.AccessibleName = resources.GetString("grpDeviceNode.AccessibleName");
         this.grpDeviceNode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpDeviceNode.Anchor")));
         this.grpDeviceNode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpDeviceNode.BackgroundImage")));
         this.grpDeviceNode.Controls.Add(this.cmbDeviceNode);
         this.grpDeviceNode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpDeviceNode.Dock")));
         this.grpDeviceNode.Enabled = ((bool)(resources.GetObject("grpDeviceNode.Enabled")));
         this.grpDeviceNode.Font = ((System.Drawing.Font)(resources.GetObject("grpDeviceNode.Font")));
         this.grpDeviceNode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpDeviceNode.ImeMode")));
         this.grpDeviceNode.Location = ((System.Drawing.Point)(resources.GetObject("grpDeviceNode.Location")));
         this.grpDeviceNode.Name = "grpDeviceNode";
         this.grpDeviceNode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpDeviceNode.RightToLeft")));
         this.grpDeviceNode.Size = ((System.Drawing.Size)(resources.GetObject("grpDeviceNode.Size")));
         this.grpDeviceNode.TabIndex = ((int)(resources.GetObject("grpDeviceNode.TabIndex")));
         this.grpDeviceNode.TabStop = false;
         this.grpDeviceNode.Text = resources.GetString("grpDeviceNode.Text");
         this.grpDeviceNode.Visible = ((bool)(resources.GetObject("grpDeviceNode.Visible")));
         // 
         // cmbDeviceNode
         // 
         this.cmbDeviceNode.AccessibleDescription = resources.GetString("cmbDeviceNode.AccessibleDescription");
         this.cmbDeviceNode.AccessibleName = resources.GetString("cmbDeviceNode.AccessibleName");
         this.cmbDeviceNode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbDeviceNode.Anchor")));
         this.cmbDeviceNode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbDeviceNode.BackgroundImage")));
         this.cmbDeviceNode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbDeviceNode.Dock")));
         this.cmbDeviceNode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cmbDeviceNode.Enabled = ((bool)(resources.GetObject("cmbDeviceNode.Enabled")));
         this.cmbDeviceNode.Font = ((System.Drawing.Font)(resources.GetObject("cmbDeviceNode.Font")));
         this.cmbDeviceNode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbDeviceNode.ImeMode")));
         this.cmbDeviceNode.IntegralHeight = ((bool)(resources.GetObject("cmbDeviceNode.IntegralHeight")));
         this.cmbDeviceNode.ItemHeight = ((int)(resources.GetObject("cmbDeviceNode.ItemHeight")));
         this.cmbDeviceNode.Location = ((System.Drawing.Point)(resources.GetObject("cmbDeviceNode.Location")));
         this.cmbDeviceNode.MaxDropDownItems = ((int)(resources.GetObject("cmbDeviceNode.MaxDropDownItems")));
         this.cmbDeviceNode.MaxLength = ((int)(resources.GetObject("cmbDeviceNode.MaxLength")));
         this.cmbDeviceNode.Name = "cmbDeviceNode";
         this.cmbDeviceNode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbDeviceNode.RightToLeft")));
         this.cmbDeviceNode.Size = ((System.Drawing.Size)(resources.GetObject("cmbDeviceNode.Size")));
         this.cmbDeviceNode.TabIndex = ((int)(resources.GetObject("cmbDeviceNode.TabIndex")));
         this.cmbDeviceNode.Text = resources.GetString("cmbDeviceNode.Text");
         this.cmbDeviceNode.Visible = ((bool)(resources.GetObject("cmbDeviceNode.Visible")));
         this.cmbDeviceNode.SelectedIndexChanged += new System.EventHandler(this.cmbDeviceNode_SelectedIndexChanged);
         // 
         // grpDiskInfo
         // 
         this.grpDiskInfo.AccessibleDescription = resources.GetString("grpDiskInfo.AccessibleDescription");
         this.grpDiskInfo.AccessibleName = resources.GetString("grpDiskInfo.AccessibleName");
         this.grpDiskInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpDiskInfo.Anchor")));
         this.grpDiskInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpDiskInfo.BackgroundImage")));
         this.grpDiskInfo.Controls.Add(this.chkChunky);
         this.grpDiskInfo.Controls.Add(this.chkFlat);
         this.grpDiskInfo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpDiskInfo.Dock")));
         this.grpDiskInfo.Enabled = ((bool)(resources.GetObject("grpDiskInfo.Enabled")));
         this.grpDiskInfo.Font = ((System.Drawing.Font)(resources.GetObject("grpDiskInfo.Font")));
         this.grpDiskInfo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpDiskInfo.ImeMode")));
         this.grpDiskInfo.Location = ((System.Drawing.Point)(resources.GetObject("grpDiskInfo.Location")));
         this.grpDiskInfo.Name = "grpDiskInfo";
         this.grpDiskInfo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpDiskInfo.RightToLeft")));
         this.grpDiskInfo.Size = ((System.Drawing.Size)(resources.GetObject("grpDiskInfo.Size")));
         this.grpDiskInfo.TabIndex = ((int)(resources.GetObject("grpDiskInfo.TabIndex")));
         this.grpDiskInfo.TabStop = false;
         this.grpDiskInfo.Text = resources.GetString("grpDiskInfo.Text");
         this.grpDiskInfo.Visible = ((bool)(resources.GetObject("grpDiskInfo.Visible")));
         // 
         // chkChunky
         // 
         this.chkChunky.AccessibleDescription = resources.GetString("chkChunky.AccessibleDescription");
         this.chkChunky.AccessibleName = resources.GetString("chkChunky.AccessibleName");
         this.chkChunky.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkChunky.Anchor")));
         this.chkChunky.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkChunky.Appearance")));
         this.chkChunky.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkChunky.BackgroundImage")));
         this.chkChunky.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkChunky.CheckAlign")));
         this.chkChunky.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkChunky.Dock")));
         this.chkChunky.Enabled = ((bool)(resources.GetObject("chkChunky.Enabled")));
         this.chkChunky.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkChunky.FlatStyle")));
         this.chkChunky.Font = ((System.Drawing.Font)(resources.GetObject("chkChunky.Font")));
         this.chkChunky.Image = ((System.Drawing.Image)(resources.GetObject("chkChunky.Image")));
         this.chkChunky.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkChunky.ImageAlign")));
         this.chkChunky.ImageIndex = ((int)(resources.GetObject("chkChunky.ImageIndex")));
         this.chkChunky.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkChunky.ImeMode")));
         this.chkChunky.Location = ((System.Drawing.Point)(resources.GetObject("chkChunky.Location")));
         this.chkChunky.Name = "chkChunky";
         this.chkChunky.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkChunky.RightToLeft")));
         this.chkChunky.Size = ((System.Drawing.Size)(resources.GetObject("chkChunky.Size")));
         this.chkChunky.TabIndex = ((int)(resources.GetObject("chkChunky.TabIndex")));
         this.chkChunky.Text = resources.GetString("chkChunky.Text");
         this.chkChunky.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkChunky.TextAlign")));
         this.chkChunky.Visible = ((bool)(resources.GetObject("chkChunky.Visible")));
         // 
         // chkFlat
         // 
         this.chkFlat.AccessibleDescription = resources.GetString("chkFlat.AccessibleDescription");
         this.chkFlat.AccessibleName = resources.GetString("chkFlat.AccessibleName");
         this.chkFlat.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkFlat.Anchor")));
         this.chkFlat.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkFlat.Appearance")));
         this.chkFlat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkFlat.BackgroundImage")));
         this.chkFlat.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkFlat.CheckAlign")));
         this.chkFlat.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkFlat.Dock")));
         this.chkFlat.Enabled = ((bool)(resources.GetObject("chkFlat.Enabled")));
         this.chkFlat.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkFlat.FlatStyle")));
         this.chkFlat.Font = ((System.Drawing.Font)(resources.GetObject("chkFlat.Font")));
         this.chkFlat.Image = ((System.Drawing.Image)(resources.GetObject("chkFlat.Image")));
         this.chkFlat.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkFlat.ImageAlign")));
         this.chkFlat.ImageIndex = ((int)(resources.GetObject("chkFlat.ImageIndex")));
         this.chkFlat.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkFlat.ImeMode")));
         this.chkFlat.Location = ((System.Drawing.Point)(resources.GetObject("chkFlat.Location")));
         this.chkFlat.Name = "chkFlat";
         this.chkFlat.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkFlat.RightToLeft")));
         this.chkFlat.Size = ((System.Drawing.Size)(resources.GetObject("chkFlat.Size")));
         this.chkFlat.TabIndex = ((int)(resources.GetObject("chkFlat.TabIndex")));
         this.chkFlat.Text = resources.GetString("chkFlat.Text");
         this.chkFlat.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkFlat.TextAlign")));
         this.chkFlat.Visible = ((bool)(resources.GetObject("chkFlat.Visible")));
         // 
         // grpCompatMode
         // 
         this.grpCompatMode.AccessibleDescription = resources.GetString("grpCompatMode.AccessibleDescription");
         this.grpCompatMode.AccessibleName = resources.GetString("grpCompatMode.AccessibleName");
         this.grpCompatMode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpCompatMode.Anchor")));
         this.grpCompatMode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpCompatMode.BackgroundImage")));
         this.grpCompatMode.Controls.Add(this.radPhysical);
         this.grpCompatMode.Controls.Add(this.radVirtual);
         this.grpCompatMode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpCompatMode.Dock")));
         this.grpCompatMode.Enabled = ((bool)(resources.GetObject("grpCompatMode.Enabled")));
         this.grpCompatMode.Font = ((System.Drawing.Font)(resources.GetObject("grpCompatMode.Font")));
         this.grpCompatMode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpCompatMode.ImeMode")));
         this.grpCompatMode.Location = ((System.Drawing.Point)(resources.GetObject("grpCompatMode.Location")));
         this.grpCompatMode.Name = "grpCompatMode";
         this.grpCompatMode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpCompatMode.RightToLeft")));
         this.grpCompatMode.Size = ((System.Drawing.Size)(resources.GetObject("grpCompatMode.Size")));
         this.grpCompatMode.TabIndex = ((int)(resources.GetObject("grpCompatMode.TabIndex")));
         this.grpCompatMode.TabStop = false;
         this.grpCompatMode.Text = resources.GetString("grpCompatMode.Text");
         this.grpCompatMode.Visible = ((bool)(resources.GetObject("grpCompatMode.Visible")));
         // 
         // radPhysical
         // 
         this.radPhysical.AccessibleDescription = resources.GetString("radPhysical.AccessibleDescription");
         this.radPhysical.AccessibleName = resources.GetString("radPhysical.AccessibleName");
         this.radPhysical.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radPhysical.Anchor")));
         this.radPhysical.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radPhysical.Appearance")));
         this.radPhysical.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radPhysical.BackgroundImage")));
         this.radPhysical.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radPhysical.CheckAlign")));
         this.radPhysical.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radPhysical.Dock")));
         this.radPhysical.Enabled = ((bool)(resources.GetObject("radPhysical.Enabled")));
         this.radPhysical.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radPhysical.FlatStyle")));
         this.radPhysical.Font = ((System.Drawing.Font)(resources.GetObject("radPhysical.Font")));
         this.radPhysical.Image = ((System.Drawing.Image)(resources.GetObject("radPhysical.Image")));
         this.radPhysical.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radPhysical.ImageAlign")));
         this.radPhysical.ImageIndex = ((int)(resources.GetObject("radPhysical.ImageIndex")));
         this.radPhysical.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radPhysical.ImeMode")));
         this.radPhysical.Location = ((System.Drawing.Point)(resources.GetObject("radPhysical.Location")));
         this.radPhysical.Name = "radPhysical";
         this.radPhysical.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radPhysical.RightToLeft")));
         this.radPhysical.Size = ((System.Drawing.Size)(resources.GetObject("radPhysical.Size")));
         this.radPhysical.TabIndex = ((int)(resources.GetObject("radPhysical.TabIndex")));
         this.radPhysical.Text = resources.GetString("radPhysical.Text");
         this.radPhysical.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radPhysical.TextAlign")));
         this.radPhysical.Visible = ((bool)(resources.GetObject("radPhysical.Visible")));
         // 
         // radVirtual
         // 
         this.radVirtual.AccessibleDescription = resources.GetString("radVirtual.AccessibleDescription");
         this.radVirtual.AccessibleName = resources.GetString("radVirtual.AccessibleName");
         this.radVirtual.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radVirtual.Anchor")));
         this.radVirtual.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radVirtual.Appearance")));
         this.radVirtual.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radVirtual.BackgroundImage")));
         this.radVirtual.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radVirtual.CheckAlign")));
         this.radVirtual.Checked = true;
         this.radVirtual.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radVirtual.Dock")));
         this.radVirtual.Enabled = ((bool)(resources.GetObject("radVirtual.Enabled")));
         this.radVirtual.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radVirtual.FlatStyle")));
         this.radVirtual.Font = ((System.Drawing.Font)(resources.GetObject("radVirtual.Font")));
         this.radVirtual.Image = ((System.Drawing.Image)(resources.GetObject("radVirtual.Image")));
         this.radVirtual.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radVirtual.ImageAlign")));
         this.radVirtual.ImageIndex = ((int)(resources.GetObject("radVirtual.ImageIndex")));
         this.radVirtual.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radVirtual.ImeMode")));
         this.radVirtual.Location = ((System.Drawing.Point)(resources.GetObject("radVirtual.Location")));
         this.radVirtual.Name = "radVirtual";
         this.radVirtual.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radVirtual.RightToLeft")));
         this.radVirtual.Size = ((System.Drawing.Size)(resources.GetObject("radVirtual.Size")));
         this.radVirtual.TabIndex = ((int)(resources.GetObject("radVirtual.TabIndex")));
         this.radVirtual.TabStop = true;
         this.radVirtual.Text = resources.GetString("radVirtual.Text");
         this.radVirtual.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radVirtual.TextAlign")));
         this.radVirtual.Visible = ((bool)(resources.GetObject("radVirtual.Visible")));
         // 
         // grpRDM
         // 
         this.grpRDM.AccessibleDescription = resources.GetString("grpRDM.AccessibleDescription");
         this.grpRDM.AccessibleName = resources.GetString("grpRDM.AccessibleName");
         this.grpRDM.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpRDM.Anchor")));
         this.grpRDM.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpRDM.BackgroundImage")));
         this.grpRDM.Controls.Add(this.txtRDM);
         this.grpRDM.Controls.Add(this.txtLUN);
         this.grpRDM.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpRDM.Dock")));
         this.grpRDM.Enabled = ((bool)(resources.GetObject("grpRDM.Enabled")));
         this.grpRDM.Font = ((System.Drawing.Font)(resources.GetObject("grpRDM.Font")));
         this.grpRDM.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpRDM.ImeMode")));
         this.grpRDM.Location = ((System.Drawing.Point)(resources.GetObject("grpRDM.Location")));
         this.grpRDM.Name = "grpRDM";
         this.grpRDM.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpRDM.RightToLeft")));
         this.grpRDM.Size = ((System.Drawing.Size)(resources.GetObject("grpRDM.Size")));
         this.grpRDM.TabIndex = ((int)(resources.GetObject("grpRDM.TabIndex")));
         this.grpRDM.TabStop = false;
         this.grpRDM.Text = resources.GetString("grpRDM.Text");
         this.grpRDM.Visible = ((bool)(resources.GetObject("grpRDM.Visible")));
         // 
         // txtRDM
         // 
         this.txtRDM.AccessibleDescription = resources.GetString("txtRDM.AccessibleDescription");
         this.txtRDM.AccessibleName = resources.GetString("txtRDM.AccessibleName");
         this.txtRDM.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtRDM.Anchor")));
         this.txtRDM.AutoSize = ((bool)(resources.GetObject("txtRDM.AutoSize")));
         this.txtRDM.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtRDM.BackgroundImage")));
         this.txtRDM.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtRDM.Dock")));
         this.txtRDM.Enabled = ((bool)(resources.GetObject("txtRDM.Enabled")));
         this.txtRDM.Font = ((System.Drawing.Font)(resources.GetObject("txtRDM.Font")));
         this.txtRDM.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtRDM.ImeMode")));
         this.txtRDM.Location = ((System.Drawing.Point)(resources.GetObject("txtRDM.Location")));
         this.txtRDM.MaxLength = ((int)(resources.GetObject("txtRDM.MaxLength")));
         this.txtRDM.Multiline = ((bool)(resources.GetObject("txtRDM.Multiline")));
         this.txtRDM.Name = "txtRDM";
         this.txtRDM.PasswordChar = ((char)(resources.GetObject("txtRDM.PasswordChar")));
         this.txtRDM.ReadOnly = true;
         this.txtRDM.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtRDM.RightToLeft")));
         this.txtRDM.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtRDM.ScrollBars")));
         this.txtRDM.Size = ((System.Drawing.Size)(resources.GetObject("txtRDM.Size")));
         this.txtRDM.TabIndex = ((int)(resources.GetObject("txtRDM.TabIndex")));
         this.txtRDM.Text = resources.GetString("txtRDM.Text");
         this.txtRDM.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtRDM.TextAlign")));
         this.txtRDM.Visible = ((bool)(resources.GetObject("txtRDM.Visible")));
         this.txtRDM.WordWrap = ((bool)(resources.GetObject("txtRDM.WordWrap")));
         // 
         // txtLUN
         // 
         this.txtLUN.AccessibleDescription = resources.GetString("txtLUN.AccessibleDescription");
         this.txtLUN.AccessibleName = resources.GetString("txtLUN.AccessibleName");
         this.txtLUN.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txtLUN.Anchor")));
         this.txtLUN.AutoSize = ((bool)(resources.GetObject("txtLUN.AutoSize")));
         this.txtLUN.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txtLUN.BackgroundImage")));
         this.txtLUN.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txtLUN.Dock")));
         this.txtLUN.Enabled = ((bool)(resources.GetObject("txtLUN.Enabled")));
         this.txtLUN.Font = ((System.Drawing.Font)(resources.GetObject("txtLUN.Font")));
         this.txtLUN.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtLUN.ImeMode")));
         this.txtLUN.Location = ((System.Drawing.Point)(resources.GetObject("txtLUN.Location")));
         this.txtLUN.MaxLength = ((int)(resources.GetObject("txtLUN.MaxLength")));
         this.txtLUN.Multiline = ((bool)(resources.GetObject("txtLUN.Multiline")));
         this.txtLUN.Name = "txtLUN";
         this.txtLUN.PasswordChar = ((char)(resources.GetObject("txtLUN.PasswordChar")));
         this.txtLUN.ReadOnly = true;
         this.txtLUN.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txtLUN.RightToLeft")));
         this.txtLUN.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txtLUN.ScrollBars")));
         this.txtLUN.Size = ((System.Drawing.Size)(resources.GetObject("txtLUN.Size")));
         this.txtLUN.TabIndex = ((int)(resources.GetObject("txtLUN.TabIndex")));
         this.txtLUN.Text = resources.GetString("txtLUN.Text");
         this.txtLUN.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtLUN.TextAlign")));
         this.txtLUN.Visible = ((bool)(resources.GetObject("txtLUN.Visible")));
         this.txtLUN.WordWrap = ((bool)(resources.GetObject("txtLUN.WordWrap")));
         // 
         // modeCtl
         // 
         this.modeCtl.AccessibleDescription = resources.GetString("modeCtl.AccessibleDescription");
         this.modeCtl.AccessibleName = resources.GetString("modeCtl.AccessibleName");
         this.modeCtl.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("modeCtl.Anchor")));
         this.modeCtl.AutoScroll = ((bool)(resources.GetObject("modeCtl.AutoScroll")));
         this.modeCtl.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("modeCtl.AutoScrollMargin")));
         this.modeCtl.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("modeCtl.AutoScrollMinSize")));
         this.modeCtl.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("modeCtl.BackgroundImage")));
         this.modeCtl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("modeCtl.Dock")));
         this.modeCtl.Enabled = ((bool)(resources.GetObject("modeCtl.Enabled")));
         this.modeCtl.Font = ((System.Drawing.Font)(resources.GetObject("modeCtl.Font")));
         this.modeCtl.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("modeCtl.ImeMode")));
         this.modeCtl.Location = ((System.Drawing.Point)(resources.GetObject("modeCtl.Location")));
         this.modeCtl.ModesAllowed = VpxClient.VMConfig.DiskModeSet.Modern;
         this.modeCtl.Name = "modeCtl";
         this.modeCtl.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("modeCtl.RightToLeft")));
         this.modeCtl.Size = ((System.Drawing.Size)(resources.GetObject("modeCtl.Size")));
         this.modeCtl.TabIndex = ((int)(resources.GetObject("modeCtl.TabIndex")));
         this.modeCtl.Value = VmDevice.VirtualDiskOption.DiskMode.Persistent;
         this.modeCtl.Visible = ((bool)(resources.GetObject("modeCtl.Visible")));
         this.modeCtl.ValueChanged += new System.EventHandler(this.OnModeChanged);
         // 
         // btnRDMPaths
         // 
         this.btnRDMPaths.AccessibleDescription = resources.GetString("btnRDMPaths.AccessibleDescription");
         this.btnRDMPaths.AccessibleName = resources.GetString("btnRDMPaths.AccessibleName");
         this.btnRDMPaths.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnRDMPaths.Anchor")));
         this.btnRDMPaths.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRDMPaths.BackgroundImage")));
         this.btnRDMPaths.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnRDMPaths.Dock")));
         this.btnRDMPaths.Enabled = ((bool)(resources.GetObject("btnRDMPaths.Enabled")));
         this.btnRDMPaths.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnRDMPaths.FlatStyle")));
         this.btnRDMPaths.Font = ((System.Drawing.Font)(resources.GetObject("btnRDMPaths.Font")));
         this.btnRDMPaths.Image = ((System.Drawing.Image)(resources.GetObject("btnRDMPaths.Image")));
         this.btnRDMPaths.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnRDMPaths.ImageAlign")));
         this.btnRDMPaths.ImageIndex = ((int)(resources.GetObject("btnRDMPaths.ImageIndex")));
         this.btnRDMPaths.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnRDMPaths.ImeMode")));
         this.btnRDMPaths.Location = ((System.Drawing.Point)(resources.GetObject("btnRDMPaths.Location")));
         this.btnRDMPaths.Name = "btnRDMPaths";
         this.btnRDMPaths.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnRDMPaths.RightToLeft")));
         this.btnRDMPaths.Size = ((System.Drawing.Size)(resources.GetObject("btnRDMPaths.Size")));
         this.btnRDMPaths.TabIndex = ((int)(resources.GetObject("btnRDMPaths.TabIndex")));
         this.btnRDMPaths.Text = resources.GetString("btnRDMPaths.Text");
         this.btnRDMPaths.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnRDMPaths.TextAlign")));
         this.btnRDMPaths.Visible = ((bool)(resources.GetObject("btnRDMPaths.Visible")));
         this.btnRDMPaths.Click += new System.EventHandler(this.btnRDMPaths_Click);
         // 
         // HPVirtualDisk
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.btnRDMPaths);
         this.Controls.Add(this.modeCtl);
         this.Controls.Add(this.grpRDM);
         this.Controls.Add(this.grpCompatMode);
         this.Controls.Add(this.grpDiskInfo);
         this.Controls.Add(this.grpDeviceNode);
         this.Controls.Add(this.grpCapacity);
         this.Controls.Add(this.grpDiskFile);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "HPVirtualDisk";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.grpDiskFile.ResumeLayout(false);
         this.grpCapacity.ResumeLayout(false);
         this.grpDeviceNode.ResumeLayout(false);
         this.grpDiskInfo.ResumeLayout(false);
         this.grpCompatMode.ResumeLayout(false);
         this.grpRDM.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion

      #region Handlers

      /// <summary>
      /// Called when our bus selector's value changes.  Verify things and relayout our page.
      /// </summary>
      private void cmbDeviceNode_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         // Stays false when the selection names the device's current slot, and then nothing else
         // runs.
         bool changed;
         // Chooses the bus manager from the controller type that Activate recorded.
         BusNodeManager bm = ( mIsScsi ? mCE.mBmgrSCSI : mCE.mBmgrIDE );
         // Selections that leave the device in its current slot do nothing.
         changed = bm.ReallyChanged(cmbDeviceNode, mDevice);
         if ( changed ) {
            bool ok;
            // Gets the same mAllowNewSCSI flag that Activate used to fill the list, and reports
            // whether the chosen slot could be taken.
            ok = bm.DropdownClicked(cmbDeviceNode, mAllowNewSCSI, mDevice);
            // The slot is taken. Refilling the list puts the device back in its old slot.
            if ( !ok ) {
               // A modal message box is shown before the list is refilled.
               MessageBox.Show(Resource.GetString("VMConfig.HPVirtualDisk.BusNodeOccupiedMsg"),
                               Resource.GetString("VMConfig.HPVirtualDisk.BusNodeOccupied"));
               // Restore the device to its original location
               bm.FillDropdown(cmbDeviceNode, mAllowNewSCSI, mDevice);
            }
            else {
               // Find the controller again, because the new slot may sit on a different bus. The
               // header then shows the new bus and unit.
               VmDevice.VirtualController vcc = ( VmDevice.VirtualController )ConfigHelpers.FindDevice(mCE.OutSpec.DeviceChange, 
                                                                                                 (int)mDevice.ControllerKey)
                                                                                     .Device;
               // Keeps the editor's current first and third headings and updates only the bus and
               // unit numbers.
               mCE.SetPageInfo(mCE.HPHeading1, mIsScsi, vcc.BusNumber, (int)mDevice.UnitNumber, mCE.HPHeading3);
               // Only a successful move marks the device dirty. A refused move leaves it unmarked.
               mCE.MarkDirty(mToken);
            }
         }
      }
    
      /// <summary>
      /// Called when the user chooses a different disk mode.
      /// </summary>
      private void OnModeChanged(object sender, System.EventArgs e)
      {
         // Ignores the ValueChanged raised while Activate is still setting the control.
         if (mIsActivated){
            // Turns the chosen enum back into the string form that Activate read from the backing.
            string dms = ConfigHelpers.DiskModeToString(modeCtl.Value);
            // Writes through reflection into whichever backing type the disk has, using the
            // property that Activate found for that type.
            mModeProperty.SetValue(mDisk.Backing, dms, null);
            mCE.MarkDirty(mToken);
         }
      }

      #endregion

      /// <summary>
      /// DiskMode property of the current backing's type. Activate reassigns it only when the mode
      /// control is shown, and the same condition is the only way the user can reach OnModeChanged.
      /// </summary>
      System.Reflection.PropertyInfo mModeProperty = null;

      /// <summary>
      /// Finds the host LUN behind the raw-mapped disk and shows its multipathing paths in a modal
      /// dialog.
      /// </summary>
      private void btnRDMPaths_Click(object sender, System.EventArgs e)
      {
         // Every host query can throw. Any failure is logged and shown as one generic error, and
         // the finally block restores the cursor.
         try {
         this.Cursor = Cursors.WaitCursor;
         // The button is shown only in the RDM layout, so the backing is a raw mapping when this
         // runs.
         VmDevice.VirtualDisk.RawDiskMappingVer1BackingInfo bi = mDisk.Backing as VmDevice.VirtualDisk.RawDiskMappingVer1BackingInfo;
         // The VM's inventory node leads to its host, and the host's storage system answers the
         // device query below.
         VirtualMachineNode vmNode = (VirtualMachineNode)Globals.Vmomi.InventoryData.GetNodeFromObject( mCE.VM );
         VmomiHost.StorageSystem hostStorage = vmNode.Host.GetConfigManager().StorageSystem;
         // The storage info is fetched once and handed to the dialog, so the dialog and the LUN
         // search use the same result.
         VmomiHost.StorageDeviceInfo storageInfo = hostStorage.GetStorageDeviceInfo();

         // Find the desired LUN.
         String rawDiskCanonicalName = "";
         VmomiHost.ScsiLun lun;
         // Walks every multipath LUN and stops at the first UUID match.
         foreach( VmomiHost.MultipathInfo.LogicalUnit pinfo in storageInfo.MultipathInfo.Lun ) {
            lun = pinfo.Lun;
            // The LUN is matched by UUID. If nothing matches, the canonical name stays empty and
            // the not-found error is shown instead of the dialog.
            if( lun.Uuid == bi.LunUuid ) {
               rawDiskCanonicalName = lun.CanonicalName;
               break;
            }
         }

         // Ugly, but the not-found case here indicates a bug, not an error the user can recover from.
         if( rawDiskCanonicalName == "" )
            Dialogs.ShowError(Resource.GetString("CfgEdit.VirtualDiskRDMPathNotFound"));
         else {
            // The dialog gets the storage info, the storage system and the LUN's canonical name.
            // ShowDialog blocks until it closes, so the wait cursor stays on the page until then.
            FormMultipathing frm = new FormMultipathing();
            frm.StorageInfo = storageInfo;
            frm.SetData(hostStorage, rawDiskCanonicalName);
            frm.ShowDialog();
         }
         }
         catch (System.Exception err) {
            // Any exception from the queries or the dialog is logged in full, and the user sees
            // only the generic error text.
            VirtualInfrastructure.Utils.Log.Trace(err);
            Dialogs.ShowError(Resource.GetString("CfgEdit.VirtualDiskRDMPathError"));
         }
         finally {
            // The cursor goes back to the arrow, whatever it was before the click.
            this.Cursor = Cursors.Arrow;
         }
      }

   }
}
