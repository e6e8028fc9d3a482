/*
 * Provides the hardware-page editor for a virtual CD-ROM in the VM configuration dialog. It works
 * out which backings and buses the environment offers, shows the device's current backing and bus
 * node, and writes the user's changes back into the device spec. ScanOptions fills
 * mOptSCSI/mOptIDE and the support and offer flags, which CheckDeviceStatus,
 * InitControllerNodeLayout, EnableItems and UpdateBacking then read. Activate loads the UI from
 * the device while mIsActivated is false, so the control events it raises do not write anything
 * back. Once the flag is true, the event handlers send edits to UpdateBacking, UpdateExclusivity
 * or UpdateDeviceName, which change mDevice.Backing and mark the page dirty. Deactivate checks the
 * selection before it hands off to the base class.
 */
namespace VpxClient.VMConfig {
using System;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VpxClient.Common.Localization;
using VpxClient.VMConfig;

/// <summary>
/// Hardware page for one VirtualCdrom, built on HPRemovableDevice, which supplies mCE, mDevice,
/// mToken and the Activate/Deactivate flow.
/// </summary>
public class HPCdrom : HPRemovableDevice
{
   /// <summary>
   /// Constructor
   /// </summary>
   public HPCdrom()
   {
      // This parameterless form builds only the controls and sets no help id or config editor; the
      // ConfigEditor overload is the one meant for real use.
      InitializeComponent();
   }
   
   /// <summary>
   /// Constructor
   /// <param name="ce"><see cref="VpxClient.VMConfig.ConfigEditor"/> object</param>
   /// <remarks>
   /// Use this constructor wherever possible.
   /// </remarks>
   /// </summary>
   public HPCdrom(ConfigEditor ce)
   :  base(ce)
   {
      // Controls must exist before the page is used, because every later method reads and writes
      // them directly.
      InitializeComponent();
      
      // Establish helpid for this
      this.mHelpID = 1089;
   }
   
   /// <summary>
   /// This page claims any device whose runtime type is VirtualCdrom or derives from it.
   /// </summary>
   public override bool HandlesDevice(Vmomi.Vm.Device.VirtualDevice dev)
   {
      return dev is Vmomi.Vm.Device.VirtualCdrom;
   }
   
   /// <summary>
   /// Return a default name for the specified device.
   /// <param name="device">Specifies the device of concern to us.</param>
   /// <returns>Suggested default name for this device.</returns>
   /// </summary>
   public override string NewDeviceName(Vmomi.Vm.Device.VirtualDevice device)
   {
      // Every new CD-ROM gets the same localized label, whatever device is passed in.
      return VpxClient.Common.Localization.Resource.GetString("CfgEdit.HPCdrom.NewLabel");
   }

   /// <summary>
   /// Determines environment for whether various things are possible.
   /// </summary>
   /// <returns><see cref="OptionsStatus.Valid"/> if device and backing support found.</returns>
   protected override HardwarePage.OptionsStatus ScanOptions()
   {
      // Both options are cleared first so that a rescan never keeps a bus option from an earlier
      // VM; null later means that bus is unsupported.
      mOptSCSI = null;
      mOptIDE = null;
      
      // With no VM yet, every backing and exclusivity choice is allowed, and both bus options stay
      // null. InitControllerNodeLayout then hides the bus choice too.
      if (mCE.VM == null)
      {
         // This is a new VM.  We can add this, so settle for defaults.
         supportFile = true;
         supportPassthrough = true;
         supportLegacy = true;
         supportRemotePassthrough = true;
         supportRemoteLegacy = true;
         offerExclusive = true;
         offerRemoteExclusive = true;
         return base.ScanOptions();
      }

      // For an existing VM every flag starts false and is turned on only by a backing option
      // actually found below.
      supportFile = false;
      supportPassthrough = false;
      supportLegacy = false;
      supportRemotePassthrough = false;
      supportRemoteLegacy = false;
      offerExclusive = false;
      offerRemoteExclusive = false;

      if (mCE.VM != null)
      {
         // Now get options.
         foreach (Vmomi.Vm.Device.VirtualDeviceOption opt in mCE.Options.HardwareOptions.VirtualDeviceOption)
         {
            // Each CD-ROM option is sorted by its controller type: one whose controller type is
            // VirtualSCSIController or derives from it goes to mOptSCSI, and any other goes to
            // mOptIDE. If there are several of one kind, the last one wins.
            if (opt is Vmomi.Vm.Device.VirtualCdromOption)
            {
               Vmomi.Vm.Device.VirtualCdromOption cdOpt = opt as Vmomi.Vm.Device.VirtualCdromOption;
               bool controllerIsSCSI = typeof (Vmomi.Vm.Device.VirtualSCSIController).IsAssignableFrom(cdOpt.ControllerType);
               if (controllerIsSCSI) mOptSCSI = cdOpt;
               else mOptIDE = cdOpt;
            }
         }
      }
      if (mOptSCSI == null && mOptIDE == null)
      {
         Log.Trace("CDROM: Found no options.");
         // Without any CD-ROM option the page cannot be used at all, so the scan stops before it
         // reads backings.
         return OptionsStatus.Invalid;
      }
      
      // Backings are read from a single option only, the SCSI one when present and otherwise the
      // IDE one, so both buses are assumed to offer the same backings.
      Vmomi.Vm.Device.VirtualDeviceOption safeRef = mOptSCSI;
      if (safeRef == null) safeRef = mOptIDE;

      // iterate over the backings offerred
      foreach (Vmomi.Vm.Device.VirtualDeviceOption.BackingOption bkOpt in safeRef.BackingOption_)
      {
         if (bkOpt is Vmomi.Vm.Device.VirtualDeviceOption.FileBackingOption)
         {
            supportFile = true;
         }
         else if (bkOpt is Vmomi.Vm.Device.VirtualCdromOption.PassthroughBackingOption)
         {
            supportPassthrough = true;
            Vmomi.Vm.Device.VirtualCdromOption.PassthroughBackingOption ptOpt = bkOpt as Vmomi.Vm.Device.VirtualCdromOption.PassthroughBackingOption;
            // Exclusivity can be offered only where the passthrough backing says it is supported.
            // If several passthrough options appear, the last one decides.
            offerExclusive = ptOpt.Exclusive.Supported;
         }
         else if (bkOpt is Vmomi.Vm.Device.VirtualCdromOption.AtapiBackingOption)
         {
            supportLegacy = true;
         }
         else if (bkOpt is Vmomi.Vm.Device.VirtualCdromOption.RemotePassthroughBackingOption)
         {
            supportRemotePassthrough = true;
            Vmomi.Vm.Device.VirtualCdromOption.RemotePassthroughBackingOption ptOpt = bkOpt as Vmomi.Vm.Device.VirtualCdromOption.RemotePassthroughBackingOption;
            offerRemoteExclusive = ptOpt.Exclusive.Supported;
         }
         else if (bkOpt is Vmomi.Vm.Device.VirtualCdromOption.RemoteAtapiBackingOption)
         {
            supportRemoteLegacy = true;
         }
      }
      
      // Finding the options but no known backing type still makes the page invalid. A single
      // supported backing is enough to continue.
      if (!supportFile && !supportPassthrough && !supportLegacy
       && !supportRemotePassthrough && !supportRemoteLegacy)
      {
         Log.Trace("CDROM: No backings found!");
         return OptionsStatus.Invalid;
      }
      
      return base.ScanOptions();
   }
   
   /// <summary>
   /// Determines whether THIS DEVICE can be handled on this host machine.
   /// </summary>
   /// <remarks>
   /// <see cref="ScanOptions"/> sets up general things that can be done on this environment.  This extends that functionality by also checking the current setting and deeming it unsupported if the user can't ever edit it, as is used to configure it.
   /// </remarks>
   protected override HardwarePage.DeviceStatus CheckDeviceStatus()
   {
      // Only an existing VM is checked, because a new VM has no options to compare against.
      if (mCE.VM != null)
      {
         // The controller is looked up by ControllerKey in the pending device changes, so a
         // controller added or changed in this dialog is found too.
         Vmomi.Vm.Device.VirtualController dc
            = ConfigHelpers.FindDevice(mCE.OutSpec.DeviceChange, mDevice.ControllerKey).Device as Vmomi.Vm.Device.VirtualController;
         if (dc is Vmomi.Vm.Device.VirtualSCSIController)
         {
            if (mOptSCSI == null)
            {
               Log.Trace("CDROM: VM uses SCSI but environment doesn't support that");
               // The device sits on a bus the environment offers no CD-ROM option for, so its
               // setting can't be edited here.
               return DeviceStatus.InvalidSetting;
            }
         }
         else if (dc is Vmomi.Vm.Device.VirtualIDEController)
         {
            if (mOptIDE == null)
            {
               Log.Trace("CDROM: VM uses IDE but environment doesn't support that");
               return DeviceStatus.InvalidSetting;
            }
         }
      }

      return base.CheckDeviceStatus();
   }
   
   /// <summary>
   /// Determines whether this user is allowed to update various aspects of this device.
   /// </summary>
   protected override void CheckPrivileges()
   {
      // Changing the media (backing group) and editing the rest of the device (bus node group) are
      // controlled by separate privileges.
      backingPriv = mCE.Privileges.SetCDMedia;
      otherPriv = mCE.Privileges.EditDevice;
   }
   
   /// <summary>
   /// Activate this object.
   /// </summary>
   /// <param name="token">Object identifying this object.</param>
   /// <param name="device">Device to be represented by this UI.</param>
   public override void Activate(object token, Vmomi.Vm.Device.VirtualDevice device)
   {
      base.Activate(token, device);
      // Held false while the controls are set up below, because changing their Checked and Text
      // values raises the handlers that would otherwise rewrite the backing.
      mIsActivated = false;
      
      // convenience variables
      mCdrom = (Vmomi.Vm.Device.VirtualCdrom) device;

      // Decisions
      mAllowNewSCSI = mCE.LimitChecker.IsDeviceAllowed(typeof (Vmomi.Vm.Device.VirtualSCSIControllerOption));

      // Group boxes
      Align(mGrpBacking);
      mGrpBacking.Enabled = backingPriv;
      mGrpNode.Enabled = otherPriv;
      
      // Calculate controller
      mController = ConfigHelpers.FindDevice(mCE.OutSpec.DeviceChange, mDevice.ControllerKey).Device
         as Vmomi.Vm.Device.VirtualController;
      // mIsSCSI must be set before the bus radio is checked below. Checking it raises
      // BusTypeClicked, which then sees no difference and does nothing.
      mIsSCSI = mController is Vmomi.Vm.Device.VirtualSCSIController;
      // Runs after mController and mIsSCSI are known, because the layout hides whichever bus
      // control the device is not on.
      InitControllerNodeLayout();

      // Track intial settings for determining new state
      bool file = false;
      bool passthrough = false;
      bool remote = false;
      bool exclusive = false;
      
      //
      //  PART 1.  Establish assigned bus and node.
      //
      if (mIsSCSI)
      {
         mRadSCSI.Checked = true;
      }
      else
      {
         mRadIDE.Checked = true;
      }

      //
      //  PART 2.  Establish activated/enabled status of each element on this page.
      //

      // determine backing and suitability.
      Vmomi.Vm.Device.VirtualDevice.BackingInfo bk = mDevice.Backing;
   
      // set up the GUI based on our device
      if (bk is Vmomi.Vm.Device.VirtualCdrom.IsoBackingInfo)
      {
         file = true;
         passthrough = false;
         remote = false;
         Vmomi.Vm.Device.VirtualCdrom.IsoBackingInfo fBacking = bk as Vmomi.Vm.Device.VirtualCdrom.IsoBackingInfo;
         mTxtISO.Text = fBacking.FileName;
         mTxtISO.Enabled = true;
      }
      else if (bk is Vmomi.Vm.Device.VirtualCdrom.PassthroughBackingInfo)
      {
         file = false;
         passthrough = true;
         remote = false;
         Vmomi.Vm.Device.VirtualCdrom.PassthroughBackingInfo ptBacking = bk as Vmomi.Vm.Device.VirtualCdrom.PassthroughBackingInfo;
         exclusive = ptBacking.Exclusive;
         // Host backings fill the device list and select the stored device name.
         PopulateDeviceCombo(ptBacking.DeviceName);
      }
      else if (bk is Vmomi.Vm.Device.VirtualCdrom.AtapiBackingInfo)
      {
         file = false;
         passthrough = false;
         remote = false;
         Vmomi.Vm.Device.VirtualCdrom.AtapiBackingInfo lgBacking = bk as Vmomi.Vm.Device.VirtualCdrom.AtapiBackingInfo;
         PopulateDeviceCombo(lgBacking.DeviceName);
      }
      else if (bk is Vmomi.Vm.Device.VirtualCdrom.RemotePassthroughBackingInfo)
      {
         file = false;
         passthrough = true;
         remote = true;
         Vmomi.Vm.Device.VirtualCdrom.RemotePassthroughBackingInfo rptBacking = bk as Vmomi.Vm.Device.VirtualCdrom.RemotePassthroughBackingInfo;
         exclusive = rptBacking.Exclusive;
         // A client-side device has no host device to pick, so the list is blanked and disabled.
         mCmbDevice.Text = string.Empty;
         mCmbDevice.Enabled = false;
      }
      else if (bk is Vmomi.Vm.Device.VirtualCdrom.RemoteAtapiBackingInfo)
      {
         file = false;
         passthrough = false;
         remote = true;
         mCmbDevice.Text = string.Empty;
         mCmbDevice.Enabled = false;
      }
      
      // Now set the radio buttons in the dialog
      if (file)
      {
         mRadFile.Checked = true;
      }
      else if (!remote)
      {
         mRadHost.Checked = true;
      }
      else if (remote)
      {
         mRadClient.Checked = true;
      }

      // When only client passthrough exists, a host-side backing still shows passthrough. For
      // example, an Atapi backing gives passthrough=false and remote=false, so it is set to true
      // || true = true.
      if (supportRemotePassthrough && !supportPassthrough)
      {
         mRadPassthrough.Checked = passthrough || !remote;
      }
      else
      {
         mRadPassthrough.Checked = passthrough;
      }
      // Legacy takes the opposite of the passthrough value recorded from the backing, without the
      // adjustment above.
      mRadLegacy.Checked = !passthrough;
      mChkExclusive.Checked = exclusive;
      
      // Show which device this node uses
      PopulateBusNodes();
      
      // Set correct bottom Label.
      mLblClientText.Text = mRemoteConnected
      ? Resource.GetString("VMConfig.HPCdrom.ToDisconnectDevice")
      : Resource.GetString("VMConfig.HPCdrom.ToConnectDevice");

      // From here on, control events write user changes back to the device.
      mIsActivated = true;

      // set status of other controls
      EnableItems();
      this.MaybeDisableControls();
   }

   protected void PopulateBusNodes()
   {
      // Gives the config editor the bus type, bus number and unit number for this page. The empty
      // string is passed as its first argument.
      mCE.SetPageInfo(string.Empty, mIsSCSI, mController.BusNumber, mDevice.UnitNumber);
      mCmbSCSI.Enabled = mIsSCSI;
      mCmbIDE.Enabled = !mIsSCSI;
      if (mIsSCSI)
      {
         // Only the active bus's dropdown is filled. SCSI may offer a new controller only when the
         // limit checker allows one, while IDE always passes true.
         mCE.mBmgrSCSI.FillDropdown(mCmbSCSI, mAllowNewSCSI, mDevice);
      }
      else
      {
         mCE.mBmgrIDE.FillDropdown(mCmbIDE, true, mDevice);
      }
   }

   /// <summary>
   /// Fill the device selector combo box.
   /// </summary>
   /// <param name="deviceName">Selects device named.</param>
   protected void PopulateDeviceCombo(string deviceName)
   {
      // The list is rebuilt from the host's CD-ROM devices each time, so it follows the current
      // Target.
      mCmbDevice.Items.Clear();
      
      VpxDebug.Assert(!(mDevice.Backing is Vmomi.Vm.Device.VirtualDevice.RemoteDeviceBackingInfo));
      if (mDevice.Backing is Vmomi.Vm.Device.VirtualDevice.DeviceBackingInfo)
      {
         foreach (Vmomi.Vm.CdromInfo PN in mCE.Target.CdRom)
         {
            mCmbDevice.Items.Add(PN.Name);
         }
         // If the host reports no devices, one localized placeholder entry is added, so the list
         // is never left empty before the selection below.
         if (mCmbDevice.Items.Count < 1)
         {
            mCmbDevice.Items.Add(Resource.GetString("VMConfig.HPCdrom.NoDevicesAvailable"));
         }
      }
      else
      {
         // not a host device ... should have been disabled already.
         VpxDebug.Assert(false, "PopulateDeviceCombo called when backing is not a host device backing.");
      }

      // set to the saved choice or the first device.
      if (deviceName == string.Empty)
      {
         // With no stored name the first entry is selected: the first host device or the
         // placeholder. While the page is active this raises SelectedIndexChanged and so
         // UpdateDeviceName.
         mCmbDevice.SelectedIndex = 0;
      }
      else
      {
         // A name is selected by setting Text. In a DropDownList combo this selects only a
         // matching item.
         mCmbDevice.Text = deviceName;
      }
   }
   
   protected void EnableItems()
   {
      // When file is not chosen, exactly one of client/host and exactly one of passthrough/legacy
      // must be checked.
      VpxDebug.Assert(mRadFile.Checked || (mRadClient.Checked ^ mRadHost.Checked));
      VpxDebug.Assert(mRadFile.Checked || (mRadPassthrough.Checked ^ mRadLegacy.Checked));
   
      // Group boxes
      mRadFile.Enabled = supportFile;
      // Each backing radio is enabled only when at least one backing of its kind was found by
      // ScanOptions.
      mRadClient.Enabled = (supportRemoteLegacy || supportRemotePassthrough);
      mRadHost.Enabled = (supportLegacy || supportPassthrough);

      mLblClientText.Enabled = mRadClient.Checked;

      mCmbDevice.Enabled = mRadHost.Checked;
      mTxtISO.Enabled = mRadFile.Checked;
      mButBrowse.Enabled = mRadFile.Checked && mCE.Privileges.BrowseDatastores;
      if (mRadClient.Checked)
      {
         // The mode group can be changed only when both passthrough and legacy exist for the
         // chosen side. Otherwise the mode is fixed, and UpdateBacking falls back to the supported
         // type.
         mGrpMode.Enabled = supportRemoteLegacy && supportRemotePassthrough;
         mChkExclusive.Enabled = (mRadPassthrough.Checked && offerRemoteExclusive);
      }
      else if (mRadHost.Checked)
      {
         mGrpMode.Enabled = supportLegacy && supportPassthrough;
         mChkExclusive.Enabled = (mRadPassthrough.Checked && offerExclusive);
      }
      else
      {
         // For an ISO file the mode does not apply. Disabling the group also disables the
         // exclusive checkbox inside it.
         mGrpMode.Enabled = false;
      }

      UpdateConnectionControls();
      
      // When the VM is not powered off, the bus node can be changed only if the user has the edit
      // privilege and the active bus option allows plug and play.
      if (mCE.VMPowerState != Vmomi.VirtualMachine.PowerState.PoweredOff)
      {
         bool temp = otherPriv;
         if (mIsSCSI)
         {
            // This reads the option for the current bus, so it needs mOptSCSI or mOptIDE set to
            // match mIsSCSI.
            temp &= mOptSCSI.PlugAndPlay;
         }
         else
         {
            temp &= mOptIDE.PlugAndPlay;
         }
         mGrpNode.Enabled = temp;
      }
   }
   /// <summary>
   /// Update our device backing based on UI changes.
   /// </summary>
   protected void UpdateBacking()
   {
      // No backing changes are expected while the VM is suspended.
      VpxDebug.Assert(mCE.VMPowerState != Vmomi.VirtualMachine.PowerState.Suspended);

      System.Type newBackingType;
      if (mRadFile.Checked)
      {
         // File-based image
         newBackingType = typeof (Vmomi.Vm.Device.VirtualCdrom.IsoBackingInfo);
      }
      else if (mRadClient.Checked)
      {
         // client
         if (mRadPassthrough.Checked && supportRemotePassthrough)
         {
            // Passthrough is used only when the environment supports it. Otherwise the radio is
            // treated as legacy, so an unsupported choice never produces an unsupported backing
            // type.
            newBackingType = typeof (Vmomi.Vm.Device.VirtualCdrom.RemotePassthroughBackingInfo);
         }
         else
         {
            newBackingType = typeof (Vmomi.Vm.Device.VirtualCdrom.RemoteAtapiBackingInfo);
         }
      }
      else
      {
         VpxDebug.Assert(mRadHost.Checked);
         // host
         if (mRadPassthrough.Checked && supportPassthrough)
         {
            newBackingType = typeof(Vmomi.Vm.Device.VirtualCdrom.PassthroughBackingInfo);
         }
         else
         {
            newBackingType = typeof(Vmomi.Vm.Device.VirtualCdrom.AtapiBackingInfo);
         }
      }
      // A new backing is made only when the type changes. The fresh instance has default fields,
      // which the branches below then fill from the controls.
      if (newBackingType != mDevice.Backing.GetType())
      {
         mCE.MarkDirty(mToken);
         Vmomi.Vm.Device.VirtualDevice.BackingInfo newBacking = ConfigHelpers.NewInstanceOf(newBackingType) as Vmomi.Vm.Device.VirtualDevice.BackingInfo;
         mDevice.Backing = newBacking;
      }

      // Update backing
      // In all cases the following parameters must be saved in configuration.
      if (mDevice.Backing is Vmomi.Vm.Device.VirtualCdrom.RemotePassthroughBackingInfo)
      {
         VpxDebug.Assert(mRadClient.Checked);
         Vmomi.Vm.Device.VirtualCdrom.RemotePassthroughBackingInfo newRptBacking = mDevice.Backing as Vmomi.Vm.Device.VirtualCdrom.RemotePassthroughBackingInfo;
         if (newRptBacking.Exclusive != mChkExclusive.Checked)
         {
            newRptBacking.Exclusive = mChkExclusive.Checked;
            mCE.MarkDirty(mToken);
         }
         // This summary information (literally) appears, but in one text box.
         // Each subclass is responsible for supplying a suitable device name.
         mCE.UpdateSummary(mToken);
      }
      else if (mDevice.Backing is Vmomi.Vm.Device.VirtualCdrom.RemoteAtapiBackingInfo)
      {
         VpxDebug.Assert(mRadClient.Checked);
         mCE.UpdateSummary(mToken);
      }
      else if (mDevice.Backing is Vmomi.Vm.Device.VirtualCdrom.PassthroughBackingInfo)
      {
         VpxDebug.Assert(mRadHost.Checked);
         Vmomi.Vm.Device.VirtualCdrom.PassthroughBackingInfo newPtBacking = mDevice.Backing as Vmomi.Vm.Device.VirtualCdrom.PassthroughBackingInfo;
         // An empty combo text forces a write and a repopulate, which selects the first list
         // entry, so a new host backing never keeps an empty device name.
         if (newPtBacking.DeviceName != mCmbDevice.Text || mCmbDevice.Text == string.Empty)
         {
            newPtBacking.DeviceName = mCmbDevice.Text;
            mCE.MarkDirty(mToken);
            PopulateDeviceCombo(newPtBacking.DeviceName);
         }
         if (newPtBacking.Exclusive != mChkExclusive.Checked)
         {
            newPtBacking.Exclusive = mChkExclusive.Checked;
            mCE.MarkDirty(mToken);
         }
         // This summary information (literally) appears, but in one text box.
         // Each subclass is responsible for supplying a suitable device name.
         mCE.UpdateSummary(mToken);
      }
      else if (mDevice.Backing is Vmomi.Vm.Device.VirtualCdrom.AtapiBackingInfo)
      {
         VpxDebug.Assert(mRadHost.Checked);
         Vmomi.Vm.Device.VirtualCdrom.AtapiBackingInfo newLgBacking = mDevice.Backing as Vmomi.Vm.Device.VirtualCdrom.AtapiBackingInfo;
         if (newLgBacking.DeviceName != mCmbDevice.Text || mCmbDevice.Text == string.Empty)
         {
            newLgBacking.DeviceName = mCmbDevice.Text;
            mCE.MarkDirty(mToken);
            PopulateDeviceCombo(newLgBacking.DeviceName);
         }
         // This summary information (literally) appears, but in one text box.
         // Each subclass is responsible for supplying a suitable device name.
         mCE.UpdateSummary(mToken);
      }
      else
      {
         // File-based backing
         VpxDebug.Assert(mDevice.Backing is Vmomi.Vm.Device.VirtualCdrom.IsoBackingInfo);
         VpxDebug.Assert(mRadFile.Checked);
         Vmomi.Vm.Device.VirtualCdrom.IsoBackingInfo isoBacking = mDevice.Backing as Vmomi.Vm.Device.VirtualCdrom.IsoBackingInfo;
         // The ISO path is stored exactly as typed here. Deactivate later stores a trimmed copy.
         if (isoBacking.FileName != mTxtISO.Text)
         {
            isoBacking.FileName = mTxtISO.Text;
            mCE.MarkDirty(mToken);
         }
         // This summary information (literally) appears, but in one text box.
         // Each subclass is responsible for supplying a suitable device name.
         mCE.UpdateSummary(mToken);
      }
      
      // Controls are re-enabled to match the new backing. For example, switching to file enables
      // the path box and the browse button.
      EnableItems();
   }

   /// <summary>
   /// Update Exclusive and DeviceName without replacing the backing.
   /// </summary>
   protected void UpdateExclusivity()
   {
      // Valid only for a passthrough backing that is already in place. The casts below give null
      // if the backing is of another type.
      VpxDebug.Assert(!mRadFile.Checked);
      VpxDebug.Assert(mRadPassthrough.Checked);
      // In all cases the following parameters must be saved in configuration.
      if (mRadClient.Checked)
      {
         Vmomi.Vm.Device.VirtualCdrom.RemotePassthroughBackingInfo bkInfo = mDevice.Backing as Vmomi.Vm.Device.VirtualCdrom.RemotePassthroughBackingInfo;
         if (bkInfo.Exclusive != mChkExclusive.Checked)
         {
            bkInfo.Exclusive = mChkExclusive.Checked;
            mCE.MarkDirty(mToken);
         }
      }
      else
      {
         VpxDebug.Assert(mRadHost.Checked);
         Vmomi.Vm.Device.VirtualCdrom.PassthroughBackingInfo bkInfo = mDevice.Backing as Vmomi.Vm.Device.VirtualCdrom.PassthroughBackingInfo;
         if (bkInfo.Exclusive != mChkExclusive.Checked)
         {
            bkInfo.Exclusive = mChkExclusive.Checked;
            mCE.MarkDirty(mToken);
         }
      }
   }
   
   protected void UpdateDeviceName()
   {
      VpxDebug.Assert(mRadHost.Checked);
      // Both host backing types are read through DeviceBackingInfo, so one path serves passthrough
      // and legacy alike.
      Vmomi.Vm.Device.VirtualDevice.DeviceBackingInfo bkInfo = mDevice.Backing as Vmomi.Vm.Device.VirtualDevice.DeviceBackingInfo;
      // The combo fires on both TextChanged and SelectedIndexChanged. The comparison means the
      // second event finds nothing new and does not mark the page dirty again.
      if (bkInfo.DeviceName != mCmbDevice.Text)
      {
         bkInfo.DeviceName = mCmbDevice.Text;
         mCE.MarkDirty(mToken);
         // This summary information (literally) appears, but in one text box.
         // Each subclass is responsible for supplying a suitable device name.
         mCE.UpdateSummary(mToken);
      }
   }

   private void InitControllerNodeLayout()
   {
      // Don't show SCSI choice if it doesn't matter.
      if (mOptIDE == null || mOptSCSI == null)
      {
         mRadSCSI.Enabled = false;
         mRadIDE.Enabled = false;
         if (mIsSCSI)
         {
            mRadIDE.Visible = false;
            mCmbIDE.Visible = false;
         }
         else
         {
            mRadSCSI.Visible = false;
            mCmbSCSI.Visible = false;
            // On IDE the IDE controls move into the SCSI slot so that no gap is left at the top of
            // the group.
            mRadIDE.Location = mRadSCSI.Location;
            mCmbIDE.Location = mCmbSCSI.Location;
         }
         // The flag is static, so the group shrinks by one combo height once per process, shared
         // by every instance of this page.
         if (!IsNodeResized)
         {
            Size newSize = mGrpNode.Size;
            newSize.Height -= mCmbIDE.Size.Height;
            mGrpNode.Size = newSize;
            IsNodeResized = true;
         }
      }
   }

   protected static string sAutoDetect = "Auto-Detect";
   
   private static bool IsNodeResized = false;
   
   /// <summary>
   /// Deactivate this object, collecting state back from the UI.
   /// </summary>
   public override bool Deactivate()
   {
      // Leaving the page fails, and the user stays on it, unless an ISO path or a host device has
      // been given.
      if (mRadFile.Checked)
      {
         // make sure we have a file or bail
         string file = mTxtISO.Text.Trim();
         if (file == string.Empty)
         {
            MessageBox.Show(Resource.GetString("VMConfig.HPCdrom.PathToTheISOImage"),
            Resource.GetString("VMConfig.HPCdrom.ConfigureCDROM"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return false;
         }
         Vmomi.Vm.Device.VirtualCdrom.IsoBackingInfo curBacking = mCdrom.Backing as Vmomi.Vm.Device.VirtualCdrom.IsoBackingInfo;
         // The trimmed path is written through mCdrom, the same object as mDevice, so surrounding
         // spaces are not stored.
         curBacking.FileName = file;
         
         mCE.UpdateSummary(mToken);
      }
      else if (mRadHost.Checked && mCmbDevice.SelectedIndex < 0)
      {
         // make sure we have a device or bail
         MessageBox.Show(Resource.GetString("CfgEdit.HPCdrom.NoDevice"),
         Resource.GetString("CfgEdit.HPCdrom.HostDevice"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
         return false;
      }

      bool ok = base.Deactivate();
      
      if (ok && mRadClient.Checked)
      {
         // A client-side device is always saved as not connected at power-on, and only after the
         // base class accepts the page.
         mDevice.Connectable.StartConnected = false;
      }
      return ok;
   }

#region OurState
   /// <summary>
   /// Clean up any resources being used.
   /// </summary>
   protected override void Dispose( bool disposing )
   {
      // Releases the designer container's components before the base control disposes itself.
      if (disposing && (components != null))
      {
         components.Dispose();
      }
      base.Dispose( disposing );
   }

   /// <summary>
   /// Required method for Designer support - do not modify
   /// the contents of this method with the code editor.
   /// </summary>
   private void InitializeComponent() {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(HPCdrom));
      mGrpBacking = new System.Windows.Forms.GroupBox();
      mRadLegacy = new System.Windows.Forms.RadioButton();
      mChkExclusive = new System.Windows.Forms.CheckBox();
      mRadPassthrough = new System.Windows.Forms.RadioButton();
      mLblClientText = new System.Windows.Forms.Label();
      mRadHost = new System.Windows.Forms.RadioButton();
      mRadClient = new System.Windows.Forms.RadioButton();
      mCmbDevice = new System.Windows.Forms.ComboBox();
      mButBrowse = new System.Windows.Forms.Button();
      mTxtISO = new System.Windows.Forms.TextBox();
      mRadFile = new System.Windows.Forms.RadioButton();
      mGrpNode = new System.Windows.Forms.GroupBox();
      mCmbIDE = new System.Windows.Forms.ComboBox();
      mCmbSCSI = new System.Windows.Forms.ComboBox();
      mRadIDE = new System.Windows.Forms.RadioButton();
      mRadSCSI = new System.Windows.Forms.RadioButton();
      comboBox2 = new System.Windows.Forms.ComboBox();
      mGrpMode = new System.Windows.Forms.GroupBox();
      this.mGrpMode.SuspendLayout();
      this.mGrpBacking.SuspendLayout();
      this.mGrpNode.SuspendLayout();
      this.SuspendLayout();
      // 
      // mGrpBacking
      // 
      this.mGrpBacking.AccessibleDescription = resources.GetString("mGrpBacking.AccessibleDescription");
      this.mGrpBacking.AccessibleName = resources.GetString("mGrpBacking.AccessibleName");
      this.mGrpBacking.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGrpBacking.Anchor")));
      this.mGrpBacking.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGrpBacking.BackgroundImage")));
      this.mGrpBacking.Controls.Add(this.mLblClientText);
      this.mGrpBacking.Controls.Add(this.mRadClient);
      this.mGrpBacking.Controls.Add(this.mRadHost);
      this.mGrpBacking.Controls.Add(this.mCmbDevice);
      this.mGrpBacking.Controls.Add(this.mRadFile);
      this.mGrpBacking.Controls.Add(this.mButBrowse);
      this.mGrpBacking.Controls.Add(this.mTxtISO);
      this.mGrpBacking.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGrpBacking.Dock")));
      this.mGrpBacking.Enabled = ((bool)(resources.GetObject("mGrpBacking.Enabled")));
      this.mGrpBacking.Font = ((System.Drawing.Font)(resources.GetObject("mGrpBacking.Font")));
      this.mGrpBacking.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGrpBacking.ImeMode")));
      this.mGrpBacking.Location = ((System.Drawing.Point)(resources.GetObject("mGrpBacking.Location")));
      this.mGrpBacking.Name = "mGrpBacking";
      this.mGrpBacking.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGrpBacking.RightToLeft")));
      this.mGrpBacking.Size = ((System.Drawing.Size)(resources.GetObject("mGrpBacking.Size")));
      this.mGrpBacking.TabIndex = ((int)(resources.GetObject("mGrpBacking.TabIndex")));
      this.mGrpBacking.TabStop = false;
      this.mGrpBacking.Text = resources.GetString("mGrpBacking.Text");
      this.mGrpBacking.Visible = ((bool)(resources.GetObject("mGrpBacking.Visible")));
      // 
      // mRadLegacy
      // 
      this.mRadLegacy.AccessibleDescription = resources.GetString("mRadLegacy.AccessibleDescription");
      this.mRadLegacy.AccessibleName = resources.GetString("mRadLegacy.AccessibleName");
      this.mRadLegacy.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadLegacy.Anchor")));
      this.mRadLegacy.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadLegacy.Appearance")));
      this.mRadLegacy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadLegacy.BackgroundImage")));
      this.mRadLegacy.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadLegacy.CheckAlign")));
      this.mRadLegacy.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadLegacy.Dock")));
      this.mRadLegacy.Enabled = ((bool)(resources.GetObject("mRadLegacy.Enabled")));
      this.mRadLegacy.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadLegacy.FlatStyle")));
      this.mRadLegacy.Font = ((System.Drawing.Font)(resources.GetObject("mRadLegacy.Font")));
      this.mRadLegacy.Image = ((System.Drawing.Image)(resources.GetObject("mRadLegacy.Image")));
      this.mRadLegacy.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadLegacy.ImageAlign")));
      this.mRadLegacy.ImageIndex = ((int)(resources.GetObject("mRadLegacy.ImageIndex")));
      this.mRadLegacy.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadLegacy.ImeMode")));
      this.mRadLegacy.Location = ((System.Drawing.Point)(resources.GetObject("mRadLegacy.Location")));
      this.mRadLegacy.Name = "mRadLegacy";
      this.mRadLegacy.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadLegacy.RightToLeft")));
      this.mRadLegacy.Size = ((System.Drawing.Size)(resources.GetObject("mRadLegacy.Size")));
      this.mRadLegacy.TabIndex = ((int)(resources.GetObject("mRadLegacy.TabIndex")));
      this.mRadLegacy.Text = resources.GetString("mRadLegacy.Text");
      this.mRadLegacy.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadLegacy.TextAlign")));
      this.mRadLegacy.Visible = ((bool)(resources.GetObject("mRadLegacy.Visible")));
      this.mRadLegacy.CheckedChanged += new System.EventHandler(this.EmulationTypeClicked);
      // 
      // mChkExclusive
      // 
      this.mChkExclusive.AccessibleDescription = resources.GetString("mChkExclusive.AccessibleDescription");
      this.mChkExclusive.AccessibleName = resources.GetString("mChkExclusive.AccessibleName");
      this.mChkExclusive.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mChkExclusive.Anchor")));
      this.mChkExclusive.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mChkExclusive.Appearance")));
      this.mChkExclusive.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mChkExclusive.BackgroundImage")));
      this.mChkExclusive.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChkExclusive.CheckAlign")));
      this.mChkExclusive.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mChkExclusive.Dock")));
      this.mChkExclusive.Enabled = ((bool)(resources.GetObject("mChkExclusive.Enabled")));
      this.mChkExclusive.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mChkExclusive.FlatStyle")));
      this.mChkExclusive.Font = ((System.Drawing.Font)(resources.GetObject("mChkExclusive.Font")));
      this.mChkExclusive.Image = ((System.Drawing.Image)(resources.GetObject("mChkExclusive.Image")));
      this.mChkExclusive.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChkExclusive.ImageAlign")));
      this.mChkExclusive.ImageIndex = ((int)(resources.GetObject("mChkExclusive.ImageIndex")));
      this.mChkExclusive.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mChkExclusive.ImeMode")));
      this.mChkExclusive.Location = ((System.Drawing.Point)(resources.GetObject("mChkExclusive.Location")));
      this.mChkExclusive.Name = "mChkExclusive";
      this.mChkExclusive.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mChkExclusive.RightToLeft")));
      this.mChkExclusive.Size = ((System.Drawing.Size)(resources.GetObject("mChkExclusive.Size")));
      this.mChkExclusive.TabIndex = ((int)(resources.GetObject("mChkExclusive.TabIndex")));
      this.mChkExclusive.Text = resources.GetString("mChkExclusive.Text");
      this.mChkExclusive.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mChkExclusive.TextAlign")));
      this.mChkExclusive.Visible = ((bool)(resources.GetObject("mChkExclusive.Visible")));
      this.mChkExclusive.CheckedChanged += new System.EventHandler(this.ExclusivityClicked);
      // 
      // mRadPassthrough
      // 
      this.mRadPassthrough.AccessibleDescription = resources.GetString("mRadPassthrough.AccessibleDescription");
      this.mRadPassthrough.AccessibleName = resources.GetString("mRadPassthrough.AccessibleName");
      this.mRadPassthrough.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadPassthrough.Anchor")));
      this.mRadPassthrough.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadPassthrough.Appearance")));
      this.mRadPassthrough.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadPassthrough.BackgroundImage")));
      this.mRadPassthrough.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadPassthrough.CheckAlign")));
      this.mRadPassthrough.Checked = true;
      this.mRadPassthrough.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadPassthrough.Dock")));
      this.mRadPassthrough.Enabled = ((bool)(resources.GetObject("mRadPassthrough.Enabled")));
      this.mRadPassthrough.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadPassthrough.FlatStyle")));
      this.mRadPassthrough.Font = ((System.Drawing.Font)(resources.GetObject("mRadPassthrough.Font")));
      this.mRadPassthrough.Image = ((System.Drawing.Image)(resources.GetObject("mRadPassthrough.Image")));
      this.mRadPassthrough.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadPassthrough.ImageAlign")));
      this.mRadPassthrough.ImageIndex = ((int)(resources.GetObject("mRadPassthrough.ImageIndex")));
      this.mRadPassthrough.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadPassthrough.ImeMode")));
      this.mRadPassthrough.Location = ((System.Drawing.Point)(resources.GetObject("mRadPassthrough.Location")));
      this.mRadPassthrough.Name = "mRadPassthrough";
      this.mRadPassthrough.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadPassthrough.RightToLeft")));
      this.mRadPassthrough.Size = ((System.Drawing.Size)(resources.GetObject("mRadPassthrough.Size")));
      this.mRadPassthrough.TabIndex = ((int)(resources.GetObject("mRadPassthrough.TabIndex")));
      this.mRadPassthrough.TabStop = true;
      this.mRadPassthrough.Text = resources.GetString("mRadPassthrough.Text");
      this.mRadPassthrough.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadPassthrough.TextAlign")));
      this.mRadPassthrough.Visible = ((bool)(resources.GetObject("mRadPassthrough.Visible")));
      this.mRadPassthrough.CheckedChanged += new System.EventHandler(this.EmulationTypeClicked);
      // 
      // mLblClientText
      // 
      this.mLblClientText.AccessibleDescription = resources.GetString("mLblClientText.AccessibleDescription");
      this.mLblClientText.AccessibleName = resources.GetString("mLblClientText.AccessibleName");
      this.mLblClientText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLblClientText.Anchor")));
      this.mLblClientText.AutoSize = ((bool)(resources.GetObject("mLblClientText.AutoSize")));
      this.mLblClientText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLblClientText.Dock")));
      this.mLblClientText.Enabled = ((bool)(resources.GetObject("mLblClientText.Enabled")));
      this.mLblClientText.Font = ((System.Drawing.Font)(resources.GetObject("mLblClientText.Font")));
      this.mLblClientText.Image = ((System.Drawing.Image)(resources.GetObject("mLblClientText.Image")));
      this.mLblClientText.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLblClientText.ImageAlign")));
      this.mLblClientText.ImageIndex = ((int)(resources.GetObject("mLblClientText.ImageIndex")));
      this.mLblClientText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLblClientText.ImeMode")));
      this.mLblClientText.Location = ((System.Drawing.Point)(resources.GetObject("mLblClientText.Location")));
      this.mLblClientText.Name = "mLblClientText";
      this.mLblClientText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLblClientText.RightToLeft")));
      this.mLblClientText.Size = ((System.Drawing.Size)(resources.GetObject("mLblClientText.Size")));
      this.mLblClientText.TabIndex = ((int)(resources.GetObject("mLblClientText.TabIndex")));
      this.mLblClientText.Text = resources.GetString("mLblClientText.Text");
      this.mLblClientText.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLblClientText.TextAlign")));
      this.mLblClientText.Visible = ((bool)(resources.GetObject("mLblClientText.Visible")));
      // 
      // mRadHost
      // 
      this.mRadHost.AccessibleDescription = resources.GetString("mRadHost.AccessibleDescription");
      this.mRadHost.AccessibleName = resources.GetString("mRadHost.AccessibleName");
      this.mRadHost.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadHost.Anchor")));
      this.mRadHost.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadHost.Appearance")));
      this.mRadHost.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadHost.BackgroundImage")));
      this.mRadHost.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadHost.CheckAlign")));
      this.mRadHost.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadHost.Dock")));
      this.mRadHost.Enabled = ((bool)(resources.GetObject("mRadHost.Enabled")));
      this.mRadHost.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadHost.FlatStyle")));
      this.mRadHost.Font = ((System.Drawing.Font)(resources.GetObject("mRadHost.Font")));
      this.mRadHost.Image = ((System.Drawing.Image)(resources.GetObject("mRadHost.Image")));
      this.mRadHost.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadHost.ImageAlign")));
      this.mRadHost.ImageIndex = ((int)(resources.GetObject("mRadHost.ImageIndex")));
      this.mRadHost.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadHost.ImeMode")));
      this.mRadHost.Location = ((System.Drawing.Point)(resources.GetObject("mRadHost.Location")));
      this.mRadHost.Name = "mRadHost";
      this.mRadHost.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadHost.RightToLeft")));
      this.mRadHost.Size = ((System.Drawing.Size)(resources.GetObject("mRadHost.Size")));
      this.mRadHost.TabIndex = ((int)(resources.GetObject("mRadHost.TabIndex")));
      this.mRadHost.Text = resources.GetString("mRadHost.Text");
      this.mRadHost.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadHost.TextAlign")));
      this.mRadHost.Visible = ((bool)(resources.GetObject("mRadHost.Visible")));
      this.mRadHost.CheckedChanged += new System.EventHandler(this.DeviceTypeClicked);
      // 
      // mRadClient
      // 
      this.mRadClient.AccessibleDescription = resources.GetString("mRadClient.AccessibleDescription");
      this.mRadClient.AccessibleName = resources.GetString("mRadClient.AccessibleName");
      this.mRadClient.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadClient.Anchor")));
      this.mRadClient.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadClient.Appearance")));
      this.mRadClient.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadClient.BackgroundImage")));
      this.mRadClient.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadClient.CheckAlign")));
      this.mRadClient.Checked = true;
      this.mRadClient.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadClient.Dock")));
      this.mRadClient.Enabled = ((bool)(resources.GetObject("mRadClient.Enabled")));
      this.mRadClient.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadClient.FlatStyle")));
      this.mRadClient.Font = ((System.Drawing.Font)(resources.GetObject("mRadClient.Font")));
      this.mRadClient.Image = ((System.Drawing.Image)(resources.GetObject("mRadClient.Image")));
      this.mRadClient.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadClient.ImageAlign")));
      this.mRadClient.ImageIndex = ((int)(resources.GetObject("mRadClient.ImageIndex")));
      this.mRadClient.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadClient.ImeMode")));
      this.mRadClient.Location = ((System.Drawing.Point)(resources.GetObject("mRadClient.Location")));
      this.mRadClient.Name = "mRadClient";
      this.mRadClient.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadClient.RightToLeft")));
      this.mRadClient.Size = ((System.Drawing.Size)(resources.GetObject("mRadClient.Size")));
      this.mRadClient.TabIndex = ((int)(resources.GetObject("mRadClient.TabIndex")));
      this.mRadClient.TabStop = true;
      this.mRadClient.Text = resources.GetString("mRadClient.Text");
      this.mRadClient.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadClient.TextAlign")));
      this.mRadClient.Visible = ((bool)(resources.GetObject("mRadClient.Visible")));
      this.mRadClient.CheckedChanged += new System.EventHandler(this.DeviceTypeClicked);
      // 
      // mCmbDevice
      // 
      this.mCmbDevice.AccessibleDescription = resources.GetString("mCmbDevice.AccessibleDescription");
      this.mCmbDevice.AccessibleName = resources.GetString("mCmbDevice.AccessibleName");
      this.mCmbDevice.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCmbDevice.Anchor")));
      this.mCmbDevice.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCmbDevice.BackgroundImage")));
      this.mCmbDevice.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCmbDevice.Dock")));
      this.mCmbDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.mCmbDevice.Enabled = ((bool)(resources.GetObject("mCmbDevice.Enabled")));
      this.mCmbDevice.Font = ((System.Drawing.Font)(resources.GetObject("mCmbDevice.Font")));
      this.mCmbDevice.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCmbDevice.ImeMode")));
      this.mCmbDevice.IntegralHeight = ((bool)(resources.GetObject("mCmbDevice.IntegralHeight")));
      this.mCmbDevice.ItemHeight = ((int)(resources.GetObject("mCmbDevice.ItemHeight")));
      this.mCmbDevice.Location = ((System.Drawing.Point)(resources.GetObject("mCmbDevice.Location")));
      this.mCmbDevice.MaxDropDownItems = ((int)(resources.GetObject("mCmbDevice.MaxDropDownItems")));
      this.mCmbDevice.MaxLength = ((int)(resources.GetObject("mCmbDevice.MaxLength")));
      this.mCmbDevice.Name = "mCmbDevice";
      this.mCmbDevice.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCmbDevice.RightToLeft")));
      this.mCmbDevice.Size = ((System.Drawing.Size)(resources.GetObject("mCmbDevice.Size")));
      this.mCmbDevice.TabIndex = ((int)(resources.GetObject("mCmbDevice.TabIndex")));
      this.mCmbDevice.Text = resources.GetString("mCmbDevice.Text");
      this.mCmbDevice.Visible = ((bool)(resources.GetObject("mCmbDevice.Visible")));
      this.mCmbDevice.TextChanged += new System.EventHandler(this.mCmbDevice_TextChanged);
      this.mCmbDevice.SelectedIndexChanged += new System.EventHandler(this.mCmbDevice_TextChanged);
      // 
      // mButBrowse
      // 
      this.mButBrowse.AccessibleDescription = resources.GetString("mButBrowse.AccessibleDescription");
      this.mButBrowse.AccessibleName = resources.GetString("mButBrowse.AccessibleName");
      this.mButBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButBrowse.Anchor")));
      this.mButBrowse.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButBrowse.BackgroundImage")));
      this.mButBrowse.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButBrowse.Dock")));
      this.mButBrowse.Enabled = ((bool)(resources.GetObject("mButBrowse.Enabled")));
      this.mButBrowse.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButBrowse.FlatStyle")));
      this.mButBrowse.Font = ((System.Drawing.Font)(resources.GetObject("mButBrowse.Font")));
      this.mButBrowse.Image = ((System.Drawing.Image)(resources.GetObject("mButBrowse.Image")));
      this.mButBrowse.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButBrowse.ImageAlign")));
      this.mButBrowse.ImageIndex = ((int)(resources.GetObject("mButBrowse.ImageIndex")));
      this.mButBrowse.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButBrowse.ImeMode")));
      this.mButBrowse.Location = ((System.Drawing.Point)(resources.GetObject("mButBrowse.Location")));
      this.mButBrowse.Name = "mButBrowse";
      this.mButBrowse.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButBrowse.RightToLeft")));
      this.mButBrowse.Size = ((System.Drawing.Size)(resources.GetObject("mButBrowse.Size")));
      this.mButBrowse.TabIndex = ((int)(resources.GetObject("mButBrowse.TabIndex")));
      this.mButBrowse.Text = resources.GetString("mButBrowse.Text");
      this.mButBrowse.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButBrowse.TextAlign")));
      this.mButBrowse.Visible = ((bool)(resources.GetObject("mButBrowse.Visible")));
      this.mButBrowse.Click += new System.EventHandler(this.mButBrowse_Click);
      // 
      // mTxtISO
      // 
      this.mTxtISO.AccessibleDescription = resources.GetString("mTxtISO.AccessibleDescription");
      this.mTxtISO.AccessibleName = resources.GetString("mTxtISO.AccessibleName");
      this.mTxtISO.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTxtISO.Anchor")));
      this.mTxtISO.AutoSize = ((bool)(resources.GetObject("mTxtISO.AutoSize")));
      this.mTxtISO.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTxtISO.BackgroundImage")));
      this.mTxtISO.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTxtISO.Dock")));
      this.mTxtISO.Enabled = ((bool)(resources.GetObject("mTxtISO.Enabled")));
      this.mTxtISO.Font = ((System.Drawing.Font)(resources.GetObject("mTxtISO.Font")));
      this.mTxtISO.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTxtISO.ImeMode")));
      this.mTxtISO.Location = ((System.Drawing.Point)(resources.GetObject("mTxtISO.Location")));
      this.mTxtISO.MaxLength = ((int)(resources.GetObject("mTxtISO.MaxLength")));
      this.mTxtISO.Multiline = ((bool)(resources.GetObject("mTxtISO.Multiline")));
      this.mTxtISO.Name = "mTxtISO";
      this.mTxtISO.PasswordChar = ((char)(resources.GetObject("mTxtISO.PasswordChar")));
      this.mTxtISO.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTxtISO.RightToLeft")));
      this.mTxtISO.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mTxtISO.ScrollBars")));
      this.mTxtISO.Size = ((System.Drawing.Size)(resources.GetObject("mTxtISO.Size")));
      this.mTxtISO.TabIndex = ((int)(resources.GetObject("mTxtISO.TabIndex")));
      this.mTxtISO.Text = resources.GetString("mTxtISO.Text");
      this.mTxtISO.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mTxtISO.TextAlign")));
      this.mTxtISO.Visible = ((bool)(resources.GetObject("mTxtISO.Visible")));
      this.mTxtISO.WordWrap = ((bool)(resources.GetObject("mTxtISO.WordWrap")));
      this.mTxtISO.TextChanged += new System.EventHandler(this.mTxtISO_TextChanged);
      // 
      // mRadFile
      // 
      this.mRadFile.AccessibleDescription = resources.GetString("mRadFile.AccessibleDescription");
      this.mRadFile.AccessibleName = resources.GetString("mRadFile.AccessibleName");
      this.mRadFile.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadFile.Anchor")));
      this.mRadFile.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadFile.Appearance")));
      this.mRadFile.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadFile.BackgroundImage")));
      this.mRadFile.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadFile.CheckAlign")));
      this.mRadFile.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadFile.Dock")));
      this.mRadFile.Enabled = ((bool)(resources.GetObject("mRadFile.Enabled")));
      this.mRadFile.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadFile.FlatStyle")));
      this.mRadFile.Font = ((System.Drawing.Font)(resources.GetObject("mRadFile.Font")));
      this.mRadFile.Image = ((System.Drawing.Image)(resources.GetObject("mRadFile.Image")));
      this.mRadFile.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadFile.ImageAlign")));
      this.mRadFile.ImageIndex = ((int)(resources.GetObject("mRadFile.ImageIndex")));
      this.mRadFile.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadFile.ImeMode")));
      this.mRadFile.Location = ((System.Drawing.Point)(resources.GetObject("mRadFile.Location")));
      this.mRadFile.Name = "mRadFile";
      this.mRadFile.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadFile.RightToLeft")));
      this.mRadFile.Size = ((System.Drawing.Size)(resources.GetObject("mRadFile.Size")));
      this.mRadFile.TabIndex = ((int)(resources.GetObject("mRadFile.TabIndex")));
      this.mRadFile.Text = resources.GetString("mRadFile.Text");
      this.mRadFile.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadFile.TextAlign")));
      this.mRadFile.Visible = ((bool)(resources.GetObject("mRadFile.Visible")));
      this.mRadFile.CheckedChanged += new System.EventHandler(this.DeviceTypeClicked);
      // 
      // mGrpNode
      // 
      this.mGrpNode.AccessibleDescription = resources.GetString("mGrpNode.AccessibleDescription");
      this.mGrpNode.AccessibleName = resources.GetString("mGrpNode.AccessibleName");
      this.mGrpNode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGrpNode.Anchor")));
      this.mGrpNode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGrpNode.BackgroundImage")));
      this.mGrpNode.Controls.Add(this.mCmbIDE);
      this.mGrpNode.Controls.Add(this.mCmbSCSI);
      this.mGrpNode.Controls.Add(this.mRadIDE);
      this.mGrpNode.Controls.Add(this.mRadSCSI);
      this.mGrpNode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGrpNode.Dock")));
      this.mGrpNode.Enabled = ((bool)(resources.GetObject("mGrpNode.Enabled")));
      this.mGrpNode.Font = ((System.Drawing.Font)(resources.GetObject("mGrpNode.Font")));
      this.mGrpNode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGrpNode.ImeMode")));
      this.mGrpNode.Location = ((System.Drawing.Point)(resources.GetObject("mGrpNode.Location")));
      this.mGrpNode.Name = "mGrpNode";
      this.mGrpNode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGrpNode.RightToLeft")));
      this.mGrpNode.Size = ((System.Drawing.Size)(resources.GetObject("mGrpNode.Size")));
      this.mGrpNode.TabIndex = ((int)(resources.GetObject("mGrpNode.TabIndex")));
      this.mGrpNode.TabStop = false;
      this.mGrpNode.Text = resources.GetString("mGrpNode.Text");
      this.mGrpNode.Visible = ((bool)(resources.GetObject("mGrpNode.Visible")));
      // 
      // mCmbIDE
      // 
      this.mCmbIDE.AccessibleDescription = resources.GetString("mCmbIDE.AccessibleDescription");
      this.mCmbIDE.AccessibleName = resources.GetString("mCmbIDE.AccessibleName");
      this.mCmbIDE.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCmbIDE.Anchor")));
      this.mCmbIDE.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCmbIDE.BackgroundImage")));
      this.mCmbIDE.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCmbIDE.Dock")));
      this.mCmbIDE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.mCmbIDE.Enabled = ((bool)(resources.GetObject("mCmbIDE.Enabled")));
      this.mCmbIDE.Font = ((System.Drawing.Font)(resources.GetObject("mCmbIDE.Font")));
      this.mCmbIDE.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCmbIDE.ImeMode")));
      this.mCmbIDE.IntegralHeight = ((bool)(resources.GetObject("mCmbIDE.IntegralHeight")));
      this.mCmbIDE.ItemHeight = ((int)(resources.GetObject("mCmbIDE.ItemHeight")));
      this.mCmbIDE.Items.AddRange(new object[] {
            resources.GetString("mCmbIDE.Items")});
      this.mCmbIDE.Location = ((System.Drawing.Point)(resources.GetObject("mCmbIDE.Location")));
      this.mCmbIDE.MaxDropDownItems = ((int)(resources.GetObject("mCmbIDE.MaxDropDownItems")));
      this.mCmbIDE.MaxLength = ((int)(resources.GetObject("mCmbIDE.MaxLength")));
      this.mCmbIDE.Name = "mCmbIDE";
      this.mCmbIDE.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCmbIDE.RightToLeft")));
      this.mCmbIDE.Size = ((System.Drawing.Size)(resources.GetObject("mCmbIDE.Size")));
      this.mCmbIDE.TabIndex = ((int)(resources.GetObject("mCmbIDE.TabIndex")));
      this.mCmbIDE.Text = resources.GetString("mCmbIDE.Text");
      this.mCmbIDE.Visible = ((bool)(resources.GetObject("mCmbIDE.Visible")));
      this.mCmbIDE.SelectedIndexChanged += new System.EventHandler(this.BusNodeChanged);
      // 
      // mCmbSCSI
      // 
      this.mCmbSCSI.AccessibleDescription = resources.GetString("mCmbSCSI.AccessibleDescription");
      this.mCmbSCSI.AccessibleName = resources.GetString("mCmbSCSI.AccessibleName");
      this.mCmbSCSI.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCmbSCSI.Anchor")));
      this.mCmbSCSI.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCmbSCSI.BackgroundImage")));
      this.mCmbSCSI.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCmbSCSI.Dock")));
      this.mCmbSCSI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.mCmbSCSI.Enabled = ((bool)(resources.GetObject("mCmbSCSI.Enabled")));
      this.mCmbSCSI.Font = ((System.Drawing.Font)(resources.GetObject("mCmbSCSI.Font")));
      this.mCmbSCSI.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCmbSCSI.ImeMode")));
      this.mCmbSCSI.IntegralHeight = ((bool)(resources.GetObject("mCmbSCSI.IntegralHeight")));
      this.mCmbSCSI.ItemHeight = ((int)(resources.GetObject("mCmbSCSI.ItemHeight")));
      this.mCmbSCSI.Items.AddRange(new object[] {
            resources.GetString("mCmbSCSI.Items")});
      this.mCmbSCSI.Location = ((System.Drawing.Point)(resources.GetObject("mCmbSCSI.Location")));
      this.mCmbSCSI.MaxDropDownItems = ((int)(resources.GetObject("mCmbSCSI.MaxDropDownItems")));
      this.mCmbSCSI.MaxLength = ((int)(resources.GetObject("mCmbSCSI.MaxLength")));
      this.mCmbSCSI.Name = "mCmbSCSI";
      this.mCmbSCSI.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCmbSCSI.RightToLeft")));
      this.mCmbSCSI.Size = ((System.Drawing.Size)(resources.GetObject("mCmbSCSI.Size")));
      this.mCmbSCSI.TabIndex = ((int)(resources.GetObject("mCmbSCSI.TabIndex")));
      this.mCmbSCSI.Text = resources.GetString("mCmbSCSI.Text");
      this.mCmbSCSI.Visible = ((bool)(resources.GetObject("mCmbSCSI.Visible")));
      this.mCmbSCSI.SelectedIndexChanged += new System.EventHandler(this.BusNodeChanged);
      // 
      // mRadIDE
      // 
      this.mRadIDE.AccessibleDescription = resources.GetString("mRadIDE.AccessibleDescription");
      this.mRadIDE.AccessibleName = resources.GetString("mRadIDE.AccessibleName");
      this.mRadIDE.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadIDE.Anchor")));
      this.mRadIDE.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadIDE.Appearance")));
      this.mRadIDE.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadIDE.BackgroundImage")));
      this.mRadIDE.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadIDE.CheckAlign")));
      this.mRadIDE.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadIDE.Dock")));
      this.mRadIDE.Enabled = ((bool)(resources.GetObject("mRadIDE.Enabled")));
      this.mRadIDE.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadIDE.FlatStyle")));
      this.mRadIDE.Font = ((System.Drawing.Font)(resources.GetObject("mRadIDE.Font")));
      this.mRadIDE.Image = ((System.Drawing.Image)(resources.GetObject("mRadIDE.Image")));
      this.mRadIDE.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadIDE.ImageAlign")));
      this.mRadIDE.ImageIndex = ((int)(resources.GetObject("mRadIDE.ImageIndex")));
      this.mRadIDE.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadIDE.ImeMode")));
      this.mRadIDE.Location = ((System.Drawing.Point)(resources.GetObject("mRadIDE.Location")));
      this.mRadIDE.Name = "mRadIDE";
      this.mRadIDE.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadIDE.RightToLeft")));
      this.mRadIDE.Size = ((System.Drawing.Size)(resources.GetObject("mRadIDE.Size")));
      this.mRadIDE.TabIndex = ((int)(resources.GetObject("mRadIDE.TabIndex")));
      this.mRadIDE.Text = resources.GetString("mRadIDE.Text");
      this.mRadIDE.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadIDE.TextAlign")));
      this.mRadIDE.Visible = ((bool)(resources.GetObject("mRadIDE.Visible")));
      this.mRadIDE.CheckedChanged += new System.EventHandler(this.BusTypeClicked);
      // 
      // mRadSCSI
      // 
      this.mRadSCSI.AccessibleDescription = resources.GetString("mRadSCSI.AccessibleDescription");
      this.mRadSCSI.AccessibleName = resources.GetString("mRadSCSI.AccessibleName");
      this.mRadSCSI.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadSCSI.Anchor")));
      this.mRadSCSI.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadSCSI.Appearance")));
      this.mRadSCSI.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadSCSI.BackgroundImage")));
      this.mRadSCSI.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadSCSI.CheckAlign")));
      this.mRadSCSI.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadSCSI.Dock")));
      this.mRadSCSI.Enabled = ((bool)(resources.GetObject("mRadSCSI.Enabled")));
      this.mRadSCSI.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadSCSI.FlatStyle")));
      this.mRadSCSI.Font = ((System.Drawing.Font)(resources.GetObject("mRadSCSI.Font")));
      this.mRadSCSI.Image = ((System.Drawing.Image)(resources.GetObject("mRadSCSI.Image")));
      this.mRadSCSI.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadSCSI.ImageAlign")));
      this.mRadSCSI.ImageIndex = ((int)(resources.GetObject("mRadSCSI.ImageIndex")));
      this.mRadSCSI.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadSCSI.ImeMode")));
      this.mRadSCSI.Location = ((System.Drawing.Point)(resources.GetObject("mRadSCSI.Location")));
      this.mRadSCSI.Name = "mRadSCSI";
      this.mRadSCSI.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadSCSI.RightToLeft")));
      this.mRadSCSI.Size = ((System.Drawing.Size)(resources.GetObject("mRadSCSI.Size")));
      this.mRadSCSI.TabIndex = ((int)(resources.GetObject("mRadSCSI.TabIndex")));
      this.mRadSCSI.Text = resources.GetString("mRadSCSI.Text");
      this.mRadSCSI.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadSCSI.TextAlign")));
      this.mRadSCSI.Visible = ((bool)(resources.GetObject("mRadSCSI.Visible")));
      this.mRadSCSI.CheckedChanged += new System.EventHandler(this.BusTypeClicked);
      // 
      // comboBox2
      // 
      this.comboBox2.AccessibleDescription = resources.GetString("comboBox2.AccessibleDescription");
      this.comboBox2.AccessibleName = resources.GetString("comboBox2.AccessibleName");
      this.comboBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBox2.Anchor")));
      this.comboBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBox2.BackgroundImage")));
      this.comboBox2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBox2.Dock")));
      this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBox2.Enabled = ((bool)(resources.GetObject("comboBox2.Enabled")));
      this.comboBox2.Font = ((System.Drawing.Font)(resources.GetObject("comboBox2.Font")));
      this.comboBox2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBox2.ImeMode")));
      this.comboBox2.IntegralHeight = ((bool)(resources.GetObject("comboBox2.IntegralHeight")));
      this.comboBox2.ItemHeight = ((int)(resources.GetObject("comboBox2.ItemHeight")));
      this.comboBox2.Location = ((System.Drawing.Point)(resources.GetObject("comboBox2.Location")));
      this.comboBox2.MaxDropDownItems = ((int)(resources.GetObject("comboBox2.MaxDropDownItems")));
      this.comboBox2.MaxLength = ((int)(resources.GetObject("comboBox2.MaxLength")));
      this.comboBox2.Name = "comboBox2";
      this.comboBox2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBox2.RightToLeft")));
      this.comboBox2.Size = ((System.Drawing.Size)(resources.GetObject("comboBox2.Size")));
      this.comboBox2.TabIndex = ((int)(resources.GetObject("comboBox2.TabIndex")));
      this.comboBox2.Text = resources.GetString("comboBox2.Text");
      this.comboBox2.Visible = ((bool)(resources.GetObject("comboBox2.Visible")));
      // 
      // mGrpMode
      // 
      this.mGrpMode.AccessibleDescription = resources.GetString("mGrpMode.AccessibleDescription");
      this.mGrpMode.AccessibleName = resources.GetString("mGrpMode.AccessibleName");
      this.mGrpMode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGrpMode.Anchor")));
      this.mGrpMode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGrpMode.BackgroundImage")));
      this.mGrpMode.Controls.Add(this.mRadPassthrough);
      this.mGrpMode.Controls.Add(this.mChkExclusive);
      this.mGrpMode.Controls.Add(this.mRadLegacy);
      this.mGrpMode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGrpMode.Dock")));
      this.mGrpMode.Enabled = ((bool)(resources.GetObject("mGrpMode.Enabled")));
      this.mGrpMode.Font = ((System.Drawing.Font)(resources.GetObject("mGrpMode.Font")));
      this.mGrpMode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGrpMode.ImeMode")));
      this.mGrpMode.Location = ((System.Drawing.Point)(resources.GetObject("mGrpMode.Location")));
      this.mGrpMode.Name = "mGrpMode";
      this.mGrpMode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGrpMode.RightToLeft")));
      this.mGrpMode.Size = ((System.Drawing.Size)(resources.GetObject("mGrpMode.Size")));
      this.mGrpMode.TabIndex = ((int)(resources.GetObject("mGrpMode.TabIndex")));
      this.mGrpMode.TabStop = false;
      this.mGrpMode.Text = resources.GetString("mGrpMode.Text");
      this.mGrpMode.Visible = ((bool)(resources.GetObject("mGrpMode.Visible")));
      // 
      // HPCdrom
      // 
      this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
      this.AccessibleName = resources.GetString("$this.AccessibleName");
      this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
      this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
      this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
      this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
      this.Controls.Add(this.mGrpNode);
      this.Controls.Add(this.mGrpMode);
      this.Controls.Add(this.mGrpBacking);
      this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
      this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
      this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
      this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
      this.Name = "HPCdrom";
      this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
      this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
      this.Controls.SetChildIndex(this.mGrpBacking, 0);
      this.Controls.SetChildIndex(this.mGrpMode, 0);
      this.Controls.SetChildIndex(this.mGrpNode, 0);
      this.mGrpMode.ResumeLayout(false);
      this.mGrpBacking.ResumeLayout(false);
      this.mGrpNode.ResumeLayout(false);
      this.ResumeLayout(false);

   }
   void DeviceTypeClicked(object sender, System.EventArgs e)
   {
      // All three backing radios share this handler. Unchecking one radio and checking another
      // each raise an event, so UpdateBacking can run twice for one click.
      if (mIsActivated) UpdateBacking();
   }

   void EmulationTypeClicked(object sender, System.EventArgs e)
   {
      if (mIsActivated) UpdateBacking();
   }

   /// <summary>
   /// Changes only the exclusive flag on the existing passthrough backing, without replacing the
   /// backing.
   /// </summary>
   void ExclusivityClicked(object sender, System.EventArgs e)
   {
      if (mIsActivated) UpdateExclusivity();
   }

   void mCmbDevice_TextChanged(object sender, System.EventArgs e)
   {
      if (mIsActivated) UpdateDeviceName();
   }

   private void mButBrowse_Click(object sender, System.EventArgs e)
   {
      string newIsoPath = string.Empty;
      // The datastore browser returns the chosen ISO path through the out parameter. On cancel
      // nothing is changed.
      bool ok = mCE.mDatastoreBrowserUI.BrowseForIsoImage(out newIsoPath);
      if (ok)
      {
         // Setting the text raises TextChanged as well. The explicit call below also applies the
         // path when the page is not marked active.
         mTxtISO.Text = newIsoPath;
         UpdateBacking();
      }
   }

   void BusTypeClicked(object sender, System.EventArgs e)
   {
      // Both bus radios raise this event. Only the first call, where the radio differs from
      // mIsSCSI, moves the device; after mIsSCSI is updated, the second finds them equal.
      if (mRadSCSI.Checked != mIsSCSI)
      {
         BusNodeManager oldPool;
         BusNodeManager newPool;
         if (mRadSCSI.Checked)
         {
            oldPool = mCE.mBmgrIDE;
            newPool = mCE.mBmgrSCSI;
         }
         else
         {
            oldPool = mCE.mBmgrSCSI;
            newPool = mCE.mBmgrIDE;
         }
         // A node is reserved on the new bus before the device is removed from the old one, so a
         // failure leaves the device where it was.
         if (newPool.ChooseNode(mDevice))
         {
            oldPool.RemoveDevice(mDevice);
            mIsSCSI = mRadSCSI.Checked;
            PopulateBusNodes();
         }
         else
         {
            MessageBox.Show((IWin32Window) VpxClient.Common.Globals.TheApp, Resource.GetString("VMConfig.HPCdrom.NoFreeNodes"),
               Resource.GetString("VMConfig.HPCdrom.CDROMBusType"),
               MessageBoxButtons.OK, MessageBoxIcon.Stop);
            // Reverting the radios raises this handler again, but the states now match mIsSCSI, so
            // nothing more happens.
            mRadSCSI.Checked = mIsSCSI;
            mRadIDE.Checked = !mIsSCSI;
            PopulateBusNodes();
         }
      }
   }
   
   void BusNodeChanged(object sender, System.EventArgs e)
   {
      ComboBox cb = (ComboBox) sender;
      BusNodeManager mgr;
      if (mIsSCSI)
      {
         VpxDebug.Assert(cb == mCmbSCSI);
         mgr = mCE.mBmgrSCSI;
      }
      else
      {
         VpxDebug.Assert(cb == mCmbIDE);
         mgr = mCE.mBmgrIDE;
      }
      // ReallyChanged filters out selection events that do not move the device, such as those from
      // filling the dropdown.
      if (mgr.ReallyChanged(cb, mDevice))
      {
         bool ok = mgr.DropdownClicked(cb, mAllowNewSCSI, mDevice);
         if (!ok)
         {
            MessageBox.Show(Resource.GetString("VMConfig.HPCdrom.BusNodeOccupiedMsg"),
               Resource.GetString("VMConfig.HPCdrom.BusNodeOccupied"));
            // Refilling the dropdown shows the device's existing node again after the move is
            // refused.
            mgr.FillDropdown(cb, mAllowNewSCSI, mDevice); // back to old values.
         }
         else
         {
            mCE.MarkDirty(mToken);
            // The controller is looked up again because the new node may be on a different
            // controller, and its bus number goes to the page heading.
            mController = ConfigHelpers.FindDevice(mCE.OutSpec.DeviceChange, mDevice.ControllerKey).Device
            as Vmomi.Vm.Device.VirtualController;
            mCE.SetPageInfo(mCE.HPHeading1, mIsSCSI, mController.BusNumber, mDevice.UnitNumber, mCE.HPHeading3);
         }
      }
   }

	void mTxtISO_TextChanged(object sender, System.EventArgs e)
	{
      // Every edit to the path text rewrites the ISO file name while the page is active.
      if (mIsActivated) UpdateBacking();
	}
#endregion OurState
   // our state
   private ComboBox comboBox2;

   private System.ComponentModel.IContainer components = null;
   private RadioButton mRadFile;
   private RadioButton mRadClient;
   private RadioButton mRadHost;
   private RadioButton mRadPassthrough;
   private RadioButton mRadLegacy;
   private CheckBox mChkExclusive;
   private RadioButton mRadSCSI;
   private RadioButton mRadIDE;
   private ComboBox mCmbSCSI;
   private ComboBox mCmbIDE;
   private TextBox mTxtISO;
   private Button mButBrowse;
   private ComboBox mCmbDevice;
   private GroupBox mGrpNode;
   private GroupBox mGrpBacking;
   private GroupBox mGrpMode;
   private Label mLblClientText;

   /// <summary>
   /// CD-ROM device options for each bus. Null means the environment offers no CD-ROM on that bus.
   /// </summary>
   private Vmomi.Vm.Device.VirtualCdromOption mOptSCSI;
   private Vmomi.Vm.Device.VirtualCdromOption mOptIDE;
   /// <summary>
   /// Whether the SCSI dropdown may offer a node on a new controller, decided in Activate by the
   /// device limit checker.
   /// </summary>
   private bool mAllowNewSCSI = false;
   /// <summary>
   /// These flags are set by ScanOptions from the backing options found, and read by EnableItems
   /// and UpdateBacking.
   /// </summary>
   private bool supportFile;
   private bool supportPassthrough;
   private bool supportLegacy;
   private bool supportRemotePassthrough;
   private bool supportRemoteLegacy;
   private bool offerExclusive;
   private bool offerRemoteExclusive;

   /// <summary>
   /// Privilege to change the media; it enables the backing group.
   /// </summary>
   private bool backingPriv;
   /// <summary>
   /// Privilege to edit the device; it enables the bus node group and limits it further while
   /// powered on.
   /// </summary>
   private bool otherPriv;

   private Vmomi.Vm.Device.VirtualCdrom mCdrom;  // ptr to mDevice, but with more precise type.
   /// <summary>
   /// The controller the device is on, found through ControllerKey and refreshed after a bus node
   /// change.
   /// </summary>
   private Vmomi.Vm.Device.VirtualController mController;
   /// <summary>
   /// True when the device is on a SCSI controller. It picks which bus option, node manager and
   /// dropdown apply.
   /// </summary>
   private bool mIsSCSI;
}
}
