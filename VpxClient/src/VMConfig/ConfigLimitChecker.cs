using System;
using System.Windows.Forms;

namespace VpxClient.VMConfig
{
   /// <summary>
   /// Brief:
   /// ------
   /// This class determines what device and configuration operations are possible
   /// via the VMConfig plugin.
   /// 
   /// Usage:
   /// ------
   /// The ConfigLimitChecker class scans the ConfigOptions for device and
   /// configuration operations that are not possible and clears AllowAdd, AllowRemove
   /// and AllowUpdate for those limits.
   /// 
   /// Implementation:
   /// ---------------
   /// The ConfigLimitChecker looks at the option values coming in to the dialog and
   /// determines if added and removed devices are possible.
   /// </summary>
   public class ConfigLimitChecker
   {
      #region Protected Members
      /// <summary>
      /// The controller option fields below are filled in by InitialScan, and only when the device
      /// list is not read-only.
      /// </summary>
      protected ConfigEditor mCE = null;
      protected Vmomi.Vm.ConfigOption mConfig = null;
      protected Vmomi.Vm.VirtualHardwareOption mHardware = null;

      protected Vmomi.Vm.Device.VirtualIDEControllerOption mOptIDE = null;
      protected Vmomi.Vm.Device.VirtualPCIControllerOption mOptPCI = null;
      protected Vmomi.Vm.Device.VirtualLsiLogicControllerOption mOptLSI = null;
      protected Vmomi.Vm.Device.VirtualBusLogicControllerOption mOptBus = null;
      protected Vmomi.Vm.Device.VirtualSIOControllerOption mOptSIO = null;
      
      /// <summary>
      /// Shared by all instances, so the BusLogic/LSI consistency asserts fire at most once.
      /// </summary>
      private static bool sAlreadyAsserted = false;

      /// <summary>
      /// Add, remove and update start permitted and are only ever cleared by InitialScan. Hot add
      /// and hot remove start off.
      /// </summary>
      protected bool mAllowAdd       = true;
      protected bool mAllowRemove    = true;
      protected bool mAllowHotAdd    = false;
      protected bool mAllowHotRemove = false;
      protected bool mAllowUpdate    = true;
      #endregion // Protected Members

      #region Public Properties

      /// <summary>
      /// Answers the basic question of whether any devices can be added in the
      /// current configuration.
      /// </summary>
      public bool AllowAdd {
         get {return mAllowAdd;}
      }
      /// <summary>
      /// Answers the basic question of whether any devices can be removed in the
      /// current configuration.
      /// </summary>
      public bool AllowRemove {
         get {return mAllowRemove;}
      }
      /// <summary>
      /// Answers the basic question of whether any devices can be added to a
      /// running virtual machine in the current configuration.
      /// </summary>
      public bool AllowHotAdd {
         get {return mAllowHotAdd;}
      }
      /// <summary>
      /// Answers the basic question of whether any devices can be removed from a
      /// running virtual machine in the current configuration.
      /// </summary>
      public bool AllowHotRemove {
         get {return mAllowHotRemove;}
      }
      /// <summary>
      /// Answers the basic question of whether any updates can be done to the virtual
      /// machine.
      /// </summary>
      public bool AllowUpdate {
         get {return mAllowUpdate;}
      }

      #endregion // Public Properties

      /// <summary>
      /// Constructor for the ConfigLimitChecker object
      /// </summary>
      /// <param name="ce">The ConfigEditor the ConfigLimitChecker is associated with.</param>
      public ConfigLimitChecker(ConfigEditor ce) {
         mCE  = ce;
         mConfig   = ce.Options;
         mHardware = ce.Options.HardwareOptions;
         InitialScan();
      }

      /// <summary>
      /// Does an initial scan of the configOptions for things that cannot be modified.
      /// This does not check for specific device options - use IsDeviceAllowed for that.
      /// </summary>
      protected void InitialScan() {
         // A read-only device list refuses add, remove and update, and returns before the
         // controller scan, so the controller option fields stay null. IsDeviceAllowed also
         // returns early in this case, before it touches them.
         if(mHardware.DeviceListReadonly) {
            mAllowAdd = false;
            mAllowRemove = false;
            mAllowUpdate = false;
            return;
         }
         else {
            //if we dont have any disk privileges, no add/remove is possible
            if(! (mCE.Privileges.AddRemoveDevice || mCE.Privileges.RawDevice)) {
               if(! mCE.Privileges.RemoveDisk)
                  mAllowRemove = false;
               if(! (mCE.Privileges.AddNewDisk || mCE.Privileges.AddExistingDisk))
                  mAllowAdd = false;
            }
         }
         bool diskHotAdd       = false;
         bool controllerHotAdd = false;
         //first, grab the controller options and change the state of the two bools.
         foreach(Vmomi.Vm.Device.VirtualDeviceOption opt in mHardware.VirtualDeviceOption) {
            //if a plugAndPlay disk is found, an add is possible
            if(opt is Vmomi.Vm.Device.VirtualDiskOption && ! opt.Deprecated && opt.PlugAndPlay) {
               diskHotAdd = true;
               continue;
            }
            if(opt is Vmomi.Vm.Device.VirtualBusLogicControllerOption) {
               VpxDebug.Assert(mOptBus == null, @"duplicate Buslogic");
               mOptBus = (Vmomi.Vm.Device.VirtualBusLogicControllerOption)opt;
            }
            else if(opt is Vmomi.Vm.Device.VirtualIDEControllerOption) {
               VpxDebug.Assert(mOptIDE == null, @"duplicate IDE");
               mOptIDE = (Vmomi.Vm.Device.VirtualIDEControllerOption)opt;
            }
            else if(opt is Vmomi.Vm.Device.VirtualLsiLogicControllerOption) {
               VpxDebug.Assert(mOptLSI == null, @"duplicate LSI");
               mOptLSI = (Vmomi.Vm.Device.VirtualLsiLogicControllerOption)opt;
            }
            else if(opt is Vmomi.Vm.Device.VirtualPCIControllerOption) {
               VpxDebug.Assert(mOptPCI == null, @"duplicate PCI");
               mOptPCI = (Vmomi.Vm.Device.VirtualPCIControllerOption)opt;
            }
            else if(opt is Vmomi.Vm.Device.VirtualSIOControllerOption) {
               VpxDebug.Assert(mOptSIO == null, @"duplicate SIO");
               mOptSIO = (Vmomi.Vm.Device.VirtualSIOControllerOption)opt;
            }
         }
         VpxDebug.Assert(mOptBus!=null, @"No Buslogic controller option found");
         VpxDebug.Assert(mOptIDE!=null, @"No IDE controller option found");
         VpxDebug.Assert(mOptLSI!=null, @"No LSIlogic controller option found");
         VpxDebug.Assert(mOptPCI!=null, @"No PCI controller option found");
         VpxDebug.Assert(mOptSIO!=null, @"No SIO controller option found");

         // BusLogic and LSI Logic are checked as alternatives, so support on either controller
         // type is enough to set controllerHotAdd.
         if(mOptBus.HotAddRemove.Supported) {
            controllerHotAdd = true;
         }
         else if(mOptLSI.HotAddRemove.Supported) {
            controllerHotAdd = true;
         }
         if(diskHotAdd && !controllerHotAdd) {
            VirtualInfrastructure.Utils.Log.Trace("Disk option(s) allow hot add, but SCSI controller options don't.");
         }
         else if(controllerHotAdd && !diskHotAdd) {
            VirtualInfrastructure.Utils.Log.Trace("Disk option(s) allow hot add, but SCSI controller options don't.");
         }
         else if(mOptBus.HotAddRemove.Supported != mOptLSI.HotAddRemove.Supported) {
            VirtualInfrastructure.Utils.Log.Trace("Only some controller types allow hot add, this is not accounted for in the client.");
         }
         // Hot add needs both a non-deprecated plug-and-play disk option and a SCSI controller
         // option that supports hot add/remove. Either one alone leaves hot add off.
         mAllowHotAdd = (!diskHotAdd)? false: controllerHotAdd;
         // Hot remove is never enabled, whatever the options say.
         mAllowHotRemove = false; //because device remove doesnt work yet.
      }

      //------------------------------------------------------------------------
      /// <summary>
      /// Determines whether the type of VirtualDeviceOption can be added
      /// to the current configuration.
      /// </summary>
      /// <param name="deviceOptionType">the DeviceOption type to use in determination - test for validity with GetType()</param>
      /// <returns>true if the option is possible, false otherwise.</returns>
      public bool IsDeviceAllowed(Type deviceOptionType) {
         // The reason text is built and then discarded. Only the yes/no answer is returned.
         string dummy = string.Empty;
         return IsDeviceAllowed(deviceOptionType, ref dummy);
      }

      //------------------------------------------------------------------------
      /// <summary>
      /// Determines whether the type of VirtualDeviceOption can be added
      /// to the current configuration.
      /// </summary>
      /// <param name="deviceOptionType">the DeviceOption type to use in determination - test for validity with GetType()</param>
      /// <param name="reason">[out] If the device is not allowed, contains a string describing the reason.</param>
      /// <returns>true if the option is possible, false otherwise.</returns>
      public bool IsDeviceAllowed(System.Type deviceOptionType, ref string reason) {
         bool allowed = true;
         bool scsi = deviceOptionType == typeof(Vmomi.Vm.Device.VirtualSCSIControllerOption);

         // The reason text starts with a localized header and gains one line per failed check. It
         // is reset to empty when the device is allowed, so a non-empty reason always means
         // refusal.
         reason = VpxClient.Common.Localization.Resource.GetString("VMConfig.ConfigLimitChecker.ReasonHeader") + System.Environment.NewLine + System.Environment.NewLine;

         // Check device stuff.
         if(mHardware.DeviceListReadonly) {
            allowed = false;
            reason += VpxClient.Common.Localization.Resource.GetString("VMConfig.ConfigLimitChecker.ReasonAddNotSupported") + System.Environment.NewLine;
            return false;
         }
         // Only poweredOn can still permit an add, and only when hot add is enabled. Any other
         // state that is not poweredOff is treated as suspended and refused.
         if(mCE.VMPowerState != Vmomi.VirtualMachine.PowerState.PoweredOff) {
            if(mCE.VMPowerState == Vmomi.VirtualMachine.PowerState.PoweredOn) {
               if(!mAllowHotAdd) {
                  allowed = false;
                  reason += VpxClient.Common.Localization.Resource.GetString("VMConfig.ConfigLimitChecker.ReasonNoVMHotAdd") + System.Environment.NewLine;
               }
            }
            else {
               VpxDebug.Assert(mCE.VMPowerState == Vmomi.VirtualMachine.PowerState.Suspended, "VM Powerstate is not on, off, or suspended");
               allowed = false;
               reason += VpxClient.Common.Localization.Resource.GetString("VMConfig.ConfigLimitChecker.ReasonVMSuspended") + System.Environment.NewLine;
            }
         }
         // If the user has no add/remove, disk or raw device privilege, everything is refused.
         // Otherwise the type-specific privilege checks below apply.
         if(!mCE.Privileges.AddRemoveDevice && !mCE.Privileges.AddNewDisk && !mCE.Privileges.AddExistingDisk && !mCE.Privileges.RawDevice) {
            allowed = false;
            reason += VpxClient.Common.Localization.Resource.GetString("VMConfig.ConfigLimitChecker.ReasonNoVMPrivileges") + System.Environment.NewLine;
         }
         else if(typeof(Vmomi.Vm.Device.VirtualDiskOption).IsAssignableFrom(deviceOptionType)) {
            if(!mCE.Privileges.AddNewDisk && !mCE.Privileges.AddExistingDisk && !mCE.Privileges.RawDevice) {
               allowed = false;
               reason += VpxClient.Common.Localization.Resource.GetString("VMConfig.ConfigLimitChecker.ReasonNoDiskPrivileges") + System.Environment.NewLine;
            }
         }
         else if(typeof(Vmomi.Vm.Device.VirtualSCSIPassthroughOption).IsAssignableFrom(deviceOptionType)) {
            if(!mCE.Privileges.RawDevice) {
               allowed = false;
               reason += VpxClient.Common.Localization.Resource.GetString("VMConfig.ConfigLimitChecker.ReasonNoRawSCSIPrivileges") + System.Environment.NewLine;
            }
            // Raw SCSI passthrough also needs at least one passthrough device on the target.
            if(mCE.Target.ScsiPassthrough.Count < 1) {
               allowed = false;
               reason += VpxClient.Common.Localization.Resource.GetString("VMConfig.ConfigLimitChecker.ReasonNoSCSIPassthruDevices") + System.Environment.NewLine;
            }
         }
         else if(!mCE.Privileges.AddRemoveDevice) {
            allowed = false;
            reason += VpxClient.Common.Localization.Resource.GetString("VMConfig.ConfigLimitChecker.ReasonNoSCSIPassthruPrivileges") + System.Environment.NewLine;
         }
         Vmomi.Vm.Device.VirtualDeviceOption scsiOpt = null;
         Vmomi.Vm.Device.VirtualDeviceOption ideOpt = null;
         Vmomi.Vm.Device.VirtualDeviceOption otherOpt = null;//for floppy, keyboard, parallel, serial, &c

         bool planduplug = false;

         // A SCSI controller request skips the option scan and fixes controllerKind directly, so
         // scsiOpt, ideOpt and otherOpt stay null and planduplug stays false.
         if(!scsi) {
            foreach(Vmomi.Vm.Device.VirtualDeviceOption opt in mHardware.VirtualDeviceOption) {
               if(deviceOptionType.IsAssignableFrom(opt.GetType()) && !opt.Deprecated) {
                  if(opt.ControllerType == typeof(Vmomi.Vm.Device.VirtualSCSIController))
                     scsiOpt = opt;
                  else if(opt.ControllerType == typeof(Vmomi.Vm.Device.VirtualIDEController))
                     ideOpt = opt;
                  else {
                     VpxDebug.Assert(otherOpt == null, "Found more than one non-SCSI/IDE option for device type '" + deviceOptionType.Name + "'");
                     otherOpt = opt;
                  }
                  // planduplug takes its value from the last matching option in the list, not from
                  // the whole set of matches.
                  planduplug = opt.PlugAndPlay;
               }
            }
            VpxDebug.Assert(scsiOpt != null || ideOpt != null || otherOpt != null, "Device option type '" + deviceOptionType.Name + "' is not present in the Options");
         }
         // Even with hot add enabled for the machine, a powered-on add is refused when the
         // matching option is not plug-and-play.
         if((mCE.VMPowerState == Vmomi.VirtualMachine.PowerState.PoweredOn) && mAllowHotAdd && !planduplug) {
            allowed = false;
            reason += VpxClient.Common.Localization.Resource.GetString("VMConfig.ConfigLimitChecker.ReasonNoDeviceHotAdd") + System.Environment.NewLine;
         }
         if(scsiOpt != null || ideOpt != null) {
            VpxDebug.Assert(otherOpt == null, "Device type '" + deviceOptionType.Name + "' occurs with a SCSI/IDE controller type and without one.");
         }

         // Get the appropriate controller type Vmomi.Vm.Device.
         Type controllerKind = null;
         if(scsi){
            controllerKind = typeof(Vmomi.Vm.Device.VirtualSCSIController);
         }
         else{
            if(scsiOpt!=null){
               if(controllerKind!=null) {
                  VpxDebug.Assert(controllerKind == scsiOpt.Type, "Different options for '" + deviceOptionType.Name + "' call for different device types");
               }
               controllerKind = scsiOpt.Type;
            }
            if(ideOpt!=null){
               if(controllerKind!=null){
                  VpxDebug.Assert(controllerKind == ideOpt.Type, "Different options for '" + deviceOptionType.Name + "' call for different device types");
               }
               controllerKind = ideOpt.Type;
            }
            if( otherOpt != null) {
               if(controllerKind!=null) {
                  VpxDebug.Assert(controllerKind == otherOpt.Type, "Different options for '" + deviceOptionType.Name + "' call for different device types");
               }
               controllerKind = otherOpt.Type;
            }
         }

         // Counts from here on cover pending changes in OutSpec, not only devices already on the
         // machine. Every non-remove change counts, adds and edits alike.
         int controllersAdded = mCE.mBmgrSCSI.ControllersExtant();
         int nicsAdded = 0;
         int existingAdds = 0;
         // Controller keys 0 and 1 of the IDE bus manager are the primary and secondary IDE
         // controllers. Device placement is judged by these keys.
         int ide_pc = mCE.mBmgrIDE.GetController(0).Key;
         int ide_sc = mCE.mBmgrIDE.GetController(1).Key;
         int devicesAdded = 0;
         int controllerDevicesAdded = 0;
         int scsiDeviceAdded = 0;

         foreach(Vmomi.Vm.Device.VirtualDeviceSpec devSpec in mCE.OutSpec.DeviceChange) {
            if(devSpec.Operation_ != Vmomi.Vm.Device.VirtualDeviceSpec.Operation.Remove) {
               // controllerKind must be set by this point. For a non-SCSI type that means at least
               // one matching option was found above.
               if(controllerKind.IsAssignableFrom(devSpec.Device.GetType())) {
                  existingAdds++;
                  // Devices of the requested kind on either IDE controller count as controller
                  // devices. Every other match counts as a SCSI device.
                  if(devSpec.Device.ControllerKey == ide_pc ||
                     devSpec.Device.ControllerKey == ide_sc
                  )
                     controllerDevicesAdded++;
                  else
                     scsiDeviceAdded++;
               }

               // Count the NICs.
               if(devSpec.Device is Vmomi.Vm.Device.VirtualEthernetCard) {
                  nicsAdded++;
               }

               // devicesAdded counts every pending device on an IDE controller, whatever its type.
               // It drives the IDE node check below.
               if(devSpec.Device.ControllerKey == ide_pc || devSpec.Device.ControllerKey == ide_sc)
                  devicesAdded++;
            }
         }
         // The flag is static, so the BusLogic/LSI limit comparisons run once per process rather
         // than once per checker.
         if(!sAlreadyAsserted) {
            VpxDebug.Assert(mOptBus.NumSCSICdroms.Max == mOptLSI.NumSCSICdroms.Max, "Buslogic vs Lsilogic CDROM limits differ!");
            VpxDebug.Assert(mOptBus.NumSCSIDisks.Max == mOptLSI.NumSCSIDisks.Max, "Buslogic vs Lsilogic Disk limits differ!");
            VpxDebug.Assert(mOptBus.NumSCSIPassthrough.Max == mOptLSI.NumSCSIPassthrough.Max, "Buslogic vs Lsilogic Passthrough limits differ!");
            VpxDebug.Assert(mOptBus.Devices.Max == mOptLSI.Devices.Max, "Buslogic vs Lsilogic total device limits differ!");
            sAlreadyAsserted = true;
         }
         VpxDebug.Assert(15 == mOptBus.Devices.Max || 16 == mOptBus.Devices.Max, "SCSI slot limit is not 15 or 16");
         VpxDebug.Assert(2 == mOptIDE.Devices.Max, "IDE slot limit is not 2");
         VpxDebug.Assert(4 == mOptPCI.NumEthernetCards.Max, "PCI NIC limit is not 4");
         VpxDebug.Assert(4 == mOptPCI.NumSCSIControllers.Max, "PCI SCSICon limit is not 4");
         VpxDebug.Assert(6 == mOptPCI.Devices.Max, "PCI slot limit is not 6");

         {
            // PCI NIC and SCSI Controller device counts.
            int max_nic_slots = mOptPCI.NumEthernetCards.Max;
            if(max_nic_slots > 4)
               max_nic_slots = 4;
            int max_scsi_slots = mOptPCI.NumSCSIControllers.Max;
            if(max_scsi_slots > 4)
               max_scsi_slots = 4;
            int max_ide_slots = mOptIDE.Devices.Max;
            if(max_ide_slots > 2)
               max_ide_slots = 2;

            bool overflow = false;
            // CD-ROMs, disks and passthrough devices have no count limit here. They are bounded
            // only by node availability below.
            if(!typeof(Vmomi.Vm.Device.VirtualCdromOption).IsAssignableFrom(deviceOptionType)
               && !typeof(Vmomi.Vm.Device.VirtualDiskOption).IsAssignableFrom(deviceOptionType)
               && !typeof(Vmomi.Vm.Device.VirtualSCSIPassthroughOption).IsAssignableFrom(deviceOptionType)
            ) {
               if(typeof(Vmomi.Vm.Device.VirtualFloppyOption).IsAssignableFrom(deviceOptionType)) {
                  // For floppy, parallel and serial ports, existingAdds counts pending devices of
                  // the matching device kind, compared against the SIO maximum. For example, with
                  // a maximum of 2 and 2 floppies pending, a third is refused.
                  if(existingAdds >= mOptSIO.NumFloppyDrives.Max)
                     overflow = true;
               }
               else if(typeof(Vmomi.Vm.Device.VirtualParallelPortOption).IsAssignableFrom(deviceOptionType)) {
                  if(existingAdds >= mOptSIO.NumParallelPorts.Max)
                     overflow = true;
               }
               else if(typeof(Vmomi.Vm.Device.VirtualSerialPortOption).IsAssignableFrom(deviceOptionType)) {
                  if(existingAdds >= mOptSIO.NumSerialPorts.Max)
                     overflow = true;
               }
               else if(typeof(Vmomi.Vm.Device.VirtualEthernetCardOption).IsAssignableFrom(deviceOptionType)) {
                  if(mCE.Target.Network.Count < 1) {
                     allowed = false;
                     reason += VpxClient.Common.Localization.Resource.GetString("VMConfig.ConfigLimitChecker.ReasonNoVMNetwork") + System.Environment.NewLine;
                  }
                  if(nicsAdded >= max_nic_slots)
                     overflow = true;
                  // NICs and SCSI controllers share the PCI bus. Their combined count must stay
                  // below 5 (the PCI slot limit of 6 minus 1). For example, 3 NICs plus 2
                  // controllers reaches 5 and blocks another NIC.
                  if((nicsAdded + controllersAdded) >= (6 - 1))
                  {
                     allowed = false;
                     reason += VpxClient.Common.Localization.Resource.GetString("VMConfig.ConfigLimitChecker.ReasonMaxPCIDevices") + System.Environment.NewLine;
                  }
               }
               else if(typeof(Vmomi.Vm.Device.VirtualSCSIControllerOption).IsAssignableFrom(deviceOptionType)) {
                  // controllersAdded comes from the SCSI bus manager's count of existing
                  // controllers, not from OutSpec.
                  if(controllersAdded >= max_scsi_slots)
                     overflow = true;
                  if((nicsAdded + controllersAdded) >= (6 - 1))
                  {
                     allowed = false;
                     reason += VpxClient.Common.Localization.Resource.GetString("VMConfig.ConfigLimitChecker.ReasonMaxPCIDevices") + System.Environment.NewLine;
                  }
               }
            }
            if(overflow) {
               allowed = false;
               reason += VpxClient.Common.Localization.Resource.GetString("VMConfig.ConfigLimitChecker.ReasonMaxDevices") + System.Environment.NewLine;
            }

            // available nodes.
            bool isPowerOn = (mCE.VMPowerState != Vmomi.VirtualMachine.PowerState.PoweredOff);
            bool nodeAvailable = mCE.mBmgrSCSI.NodeAvailable(isPowerOn);

            // A plug-and-play device needs a free SCSI node right now, because a new controller
            // cannot supply one in time.
            if(planduplug && !nodeAvailable)
            {
               allowed = false;
               reason += VpxClient.Common.Localization.Resource.GetString("VMConfig.ConfigLimitChecker.ReasonNoHotAddSCSINodes") + System.Environment.NewLine;
            }

            // Each IDE controller has max_ide_slots nodes. With the limit of 2 that gives 4 IDE
            // nodes, so a fifth IDE device is refused.
            bool ideNodeAvailable = (devicesAdded < (2 * max_ide_slots));
            // SCSI room exists if a node is free, or if another controller could still be added
            // within both the controller limit and the shared PCI budget. For example, with 1
            // controller and 2 NICs, 1 < 4 and 3 < 5, so there is room.
            bool scsiConAvailable = (nodeAvailable || controllersAdded < max_scsi_slots && (nicsAdded + controllersAdded) < (6 - 1) );
            // A device that fits only IDE, or only SCSI, needs room on that bus. A device that
            // fits both is refused only when both buses are full.
            if(ideOpt != null && scsiOpt == null && !ideNodeAvailable)
            {
               allowed = false;
               reason += VpxClient.Common.Localization.Resource.GetString("VMConfig.ConfigLimitChecker.ReasonNoIDENodes") + System.Environment.NewLine;
            }
            else if(ideOpt == null && scsiOpt != null && !scsiConAvailable)
            {
               allowed = false;
               reason += VpxClient.Common.Localization.Resource.GetString("VMConfig.ConfigLimitChecker.ReasonNoSCSINodes") + System.Environment.NewLine;
            }
            // This could happen if users add both ide and scsi controllers at once.
            // It is also possible that the user does some checking ahead of time an finds some free nodes (so they add the ctlrs)
            // and then the nodes disappear by the time the user actually adds the disks.
            else if(ideOpt != null && scsiOpt != null && !scsiConAvailable && !ideNodeAvailable)
            {
               allowed = false;
               reason += VpxClient.Common.Localization.Resource.GetString("VMConfig.ConfigLimitChecker.ReasonNoIDEOrSCSINodes") + System.Environment.NewLine;
            }

            if(allowed)
               reason = string.Empty;
            return allowed;
         }
      }
   }
}
