/*
 * Builds the toolbar for one virtual machine: power, snapshot and console buttons that forward
 * clicks to the VirtualMachine UI commands, plus one drop-down button for each remote-backed
 * virtual floppy and IDE CD-ROM, which the user can connect to a local drive or image file.
 * SetObject stores the VM, refreshes button states from its inventory node and creates a property
 * filter on the hardware device list. Every update of that list reaches OnUpdates and rebuilds the
 * device buttons from scratch. The device buttons share several hashtables keyed by button id, as
 * well as mCurrentDeviceBtnId, which OnDropDownButton sets and the menu click handler reads, so a
 * menu must be opened before its click is handled. The power state cached by RefreshToolbar
 * decides whether device buttons are enabled, and privilege checks run after each rebuild to
 * disable buttons the user may not use.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using VpxClient.Common;
using VpxClient.Common.InventoryData;
using VpxClient.Common.Localization;
using static VpxClient.Common.UiCommands;
using VpxClient.Common.Util;
using VmomiSupport;
using Vmomi;
using static Vmomi.Core.PropertyCollector;
using Vmomi.Vm;
using Vmomi.Vm.Device;
using EvteTo.CustomControls;
using PrivilegeIds = VmomiSupport.PrivilegeIds;
using VirtualMachine = Vmomi.VirtualMachine;
using VirtualMachineMeta = VmomiSupport.MetaTypes.Vmomi.VirtualMachine;
using VirtualMachineCommands = VpxClient.Common.UiCommands.VirtualMachine;
using ButtonState = EvteTo.CustomControls.ButtonState;

namespace VpxClient.Toolbars {
   /// <summary>
   /// Relies on the InventoryToolbar base for AddButton, InsertButton, GetButton, property filters
   /// and update delivery; this class adds the VM-specific buttons and their behaviour.
   /// </summary>
   public class VirtualMachineToolbar : InventoryToolbar {
      /// <summary>
      /// Takes a root string such as "C:" and returns a numeric drive-type code; it is only called
      /// while the platform is Win32NT.
      /// </summary>
      [System.Runtime.InteropServices.DllImport("Kernel32.dll")]
      public static extern uint GetDriveType(string drive);

      /// <summary>
      /// Created by InitializeComponent and disposed in Dispose when disposing is true.
      /// </summary>
      private System.ComponentModel.Container components = null;

      /// <summary>
      /// Button ids that OnButtonClicked switches on and GetButton looks up; device buttons use
      /// generated ids such as "floppy0" or "ide1:0", which must not collide with these.
      /// </summary>
      public const string ID_POWEROFF_VM = "PowerOff";
      public const string ID_POWERON_VM = "PowerOn";
      public const string ID_SUSPEND_VM = "Suspend";
      public const string ID_RESET_VM = "Reset";
      public const string ID_CONSOLE_VM = "LaunchConsole";
      public const string ID_SNAPSHOT_MANAGER = "SnapshotManager";
      public const string ID_TAKE_SNAPSHOT = "TakeSnapshot";
      public const string ID_REVERT_SNAPSHOT = "RevertSnapshot";
      /// <summary>
      /// Compared with GetDriveType results in InitClientDrives to sort drive letters into the
      /// floppy and CD-ROM lists.
      /// </summary>
      public const uint FLOPPY_TYPE = 2;
      public const uint CDROM_TYPE = 5;
      /// <summary>
      /// Stored in a device button's Tag to mark it connected; any other Tag, including "", is
      /// treated as disconnected by every click and menu path.
      /// </summary>
      public const string DEV_STATE_CONNECTED = "connected";
      /// <summary>
      /// Passed to ConnectClientFloppy: "file" when the chosen path equals the current image
      /// filename, "device" for a drive letter.
      /// </summary>
      private const string FLOPPY_TYPE_FILE = "file";
      private const string FLOPPY_TYPE_DEVICE = "device";

      /// <summary>
      /// Kept as fields so RefreshToolbar can disable them directly for templates or VMs without
      /// multiple-snapshot support.
      /// </summary>
      protected ButtonEx mButtonSnapshot;
      protected ButtonEx mButtonSnapshotRevert;
      protected ButtonEx mButtonSnapshotManager;

      /// <summary>
      /// Set by SetObject; it is the target of console, snapshot and device commands, and the only
      /// VM GetSelectedVMs returns when hosted in the console.
      /// </summary>
      private VirtualMachine mVirtualMachine = null;

      /// <summary>
      /// Kept so the setter of IsHostedInConsole can remove it and RefreshToolbar can disable it
      /// for templates.
      /// </summary>
      private ButtonEx mLaunchConsoleButton = null;

      /// <summary>
      /// When true, GetSelectedVMs returns only mVirtualMachine and DisableNoPrivilegeButtons skips
      /// the console button, which is no longer on the toolbar.
      /// </summary>
      private bool mIsHostedInConsole = false;

      // These fields are necessary for the connection of client devices, since
      // connecting a client floppy device initiates a reconfigure task which checks
      // for the existence of the image file on the client
      private string mPathToConnect = "";
      /// <summary>
      /// Both are reset to "" by the completion handlers whether the reconfigure task failed or
      /// succeeded, so they hold at most one pending connection at a time.
      /// </summary>
      private string mIdToConnect = "";

      // format strings
      public string FLOPPY_CONNECT = Resource.GetString("Toolbars.VirtualMachineToolbar.ConnectFloppy");
      /// <summary>
      /// Disconnect tooltips are built by appending the connected path, for example
      /// FLOPPY_DISCONNECT + "A:"; connect tooltips are used as they are.
      /// </summary>
      public string FLOPPY_DISCONNECT = Resource.GetString("Toolbars.VirtualMachineToolbar.DisconnectFloppy");

      public string CDROM_CONNECT = Resource.GetString("Toolbars.VirtualMachineToolbar.ConnectCDROM");
      public string CDROM_DISCONNECT = Resource.GetString("Toolbars.VirtualMachineToolbar.DisconnectCDROM");

      // Client drive ids
      private ArrayList mClientFloppyIds = null;
      /// <summary>
      /// Each list holds drive roots such as "D:" followed by the image placeholder string, so it
      /// always has at least one entry, even on a machine with no such drives; both lists are
      /// filled once in the constructor.
      /// </summary>
      private ArrayList mClientCdromIds = null;

      // VM drive ids
      private Hashtable mVmFloppyIds = null;
      /// <summary>
      /// Each map goes from a device button id to the device's Connectable.Connected flag as of the
      /// last rebuild; which map holds an id is how the rest of the code tells floppy buttons from
      /// CD-ROM buttons.
      /// </summary>
      private Hashtable mVmCdromIds = null;

      // Client connectable devices
      private Hashtable mClientConnectableDevices;

      // Power State of the VM
      private VirtualMachine.PowerState mPowerState =
             VirtualMachine.PowerState.PoweredOff;

      // Connected clients devices
      private ArrayList mConnectedDevices = null;

      /// <summary>
      /// The placeholders double as the image menu entry's text sentinel and as the default result
      /// of GetImageFilename when no image file has been chosen for the current button.
      /// </summary>
      private static string mFloppyImageFilename = Resource.GetString("Toolbars.VirtualMachineToolbar.ToFLPImage");
      private static string mISOImageFilename = Resource.GetString("Toolbars.VirtualMachineToolbar.ToISOImage");

      /// <summary>
      /// Set by OnDropDownButton and read by GetClientDrivesMenuEntries, ClientDriveMenuOnClick and
      /// GetImageFilename, so all of them act on the button whose menu was opened last.
      /// </summary>
      private string mCurrentDeviceBtnId = null;
      /// <summary>
      /// Maps a device button id to its selected drive or image path; entries are added only when
      /// missing and are never cleared, so a choice survives rebuilds that produce the same id.
      /// </summary>
      private Hashtable mDeviceBtnPath;
      /// <summary>
      /// Maps a device button id to the image file picked in the file dialog; an entry is removed
      /// when that device is disconnected successfully.
      /// </summary>
      private Hashtable mImageFilePath;
      /// <summary>
      /// Insert position for the next device button; it is incremented for each one added and reset
      /// to 4 whenever old device buttons are deleted, so device buttons keep the order of the
      /// device list.
      /// </summary>
      private int mNextDeviceButtonIndex = 4;

      /// <summary>
      /// Adds the power buttons, a separator, the snapshot buttons, a separator and the console
      /// button, then allocates the collections; InitClientDrives must run after the allocation
      /// because it fills the client lists.
      /// </summary>
      public VirtualMachineToolbar() {

         InitializeComponent();

         // Each power button is a push button with its own GroupID; StickButton later marks the
         // one that matches the current power state as Activated.
         ButtonEx button = AddButton(ID_POWEROFF_VM,
                                      Resource.GetString("Toolbars.VirtualMachineToolbar.PowerOff"),
                                      Resource.GetString("Toolbars.VirtualMachineToolbar.PowerOff"),
                                      "buttons/vm-poweroff", VirtualMachineMeta.PowerOff);
         button.GroupID = 1;
         button.Style = ButtonStyle.PushButton;

         button = AddButton(ID_SUSPEND_VM,
                             Resource.GetString("Toolbars.VirtualMachineToolbar.Suspend"),
                             Resource.GetString("Toolbars.VirtualMachineToolbar.Suspend"),
                             "buttons/vm-suspend", VirtualMachineMeta.Suspend);
         button.GroupID = 3;
         button.Style = ButtonStyle.PushButton;

         button = AddButton(ID_POWERON_VM,
                             Resource.GetString("Toolbars.VirtualMachineToolbar.PowerOn"),
                             Resource.GetString("Toolbars.VirtualMachineToolbar.PowerOn"), "buttons/vm-poweron", VirtualMachineMeta.PowerOn);
         button.GroupID = 2;
         button.Style = ButtonStyle.PushButton;

         button = AddButton(ID_RESET_VM,
                             Resource.GetString("Toolbars.VirtualMachineToolbar.Reset"),
                             Resource.GetString("Toolbars.VirtualMachineToolbar.Reset"),
                             "buttons/vm-reset", VirtualMachineMeta.Reset);
         button.GroupID = 4;
         button.Style = ButtonStyle.PushButton;

         AddSeparator();

         mButtonSnapshot = AddButton(ID_TAKE_SNAPSHOT,
                                      Resource.GetString("Toolbars.VirtualMachineToolbar.Snapshot"),
                                      Resource.GetString("Toolbars.VirtualMachineToolbar.VMSnapshot"),
                                      "buttons/vm-snapshot", VirtualMachineMeta.CreateSnapshot);
         mButtonSnapshot.Style = ButtonStyle.PushButton;
         mButtonSnapshot.GroupID = 10;

         mButtonSnapshotRevert = AddButton(ID_REVERT_SNAPSHOT,
                                            Resource.GetString("Toolbars.VirtualMachineToolbar.Revert"),
                                            Resource.GetString("Toolbars.VirtualMachineToolbar.RevertSnapshot"),
                                            "buttons/vm-snapshot-revert", VirtualMachineMeta.RevertToCurrentSnapshot);
         mButtonSnapshotRevert.Style = ButtonStyle.PushButton;
         mButtonSnapshotRevert.GroupID = 11;

         // The null method name is cast to MethodName to pick the AddButton overload, so no VM
         // method is tied to this button; the console button below uses the overload without one.
         mButtonSnapshotManager = AddButton(ID_SNAPSHOT_MANAGER,
                                             Resource.GetString("Toolbars.VirtualMachineToolbar.Manager"),
                                             Resource.GetString("Toolbars.VirtualMachineToolbar.Manager"),
                                             "buttons/vm-snapshot-edit", (MethodName)null);
         mButtonSnapshotManager.Style = ButtonStyle.PushButton;
         mButtonSnapshotManager.GroupID = 12;

         AddSeparator();

         mLaunchConsoleButton = AddButton(ID_CONSOLE_VM,
                                           Resource.GetString("Toolbars.VirtualMachineToolbar.LaunchVMConsole"),
                                           Resource.GetString("Toolbars.VirtualMachineToolbar.LaunchVMConsole"),
                                           "buttons/vm-console");

         mVmFloppyIds = new Hashtable();
         mVmCdromIds = new Hashtable();
         mClientConnectableDevices = new Hashtable();
         mClientFloppyIds = new ArrayList();
         mClientCdromIds = new ArrayList();
         mConnectedDevices = new ArrayList();
         mDeviceBtnPath = new Hashtable();
         mImageFilePath = new Hashtable();
         InitClientDrives();
      }

      /// <summary>
      /// This method initializes the client floppy and cdrom drives.
      /// </summary>
      private void InitClientDrives() {
         // GetDriveType codes 2 and 5 are removable (floppy) and CD-ROM drives. The image
         // placeholder is appended last, and menu building relies on that order. Off Windows there
         // are no drive letters (nor the call): only the image files are offered.
         for (char c = 'A'; c <= 'Z' && Environment.OSVersion.Platform == PlatformID.Win32NT; c++) {
            // Builds roots "A:" through "Z:" to pass to GetDriveType; drives of any other type are
            // skipped.
            string s = c + ":";
            uint type = GetDriveType(s);
            if (type == FLOPPY_TYPE) {
               mClientFloppyIds.Add(s);
            } else if (type == CDROM_TYPE) {
               mClientCdromIds.Add(s);
            }
         }
         // Appended after the loop so the placeholder is always last; AddCdromButton can then take
         // entry 0 as a default path without it ever being missing.
         mClientFloppyIds.Add(mFloppyImageFilename);
         mClientCdromIds.Add(mISOImageFilename);
      }

      /// <summary>
      /// Device buttons belong to the current VM, so they and their separator are removed and the
      /// toolbar re-laid out before the base clears the object data.
      /// </summary>
      protected override void CleanupManagedObjectRelatedData() {
         RemoveClientDeviceButtons();
         DoAutoArrangeButtons();
         base.CleanupManagedObjectRelatedData();
      }

      /// <summary>
      /// Clears the device buttons and the device-object map, but leaves mDeviceBtnPath and
      /// mImageFilePath intact so earlier path choices are reused when the same ids come back.
      /// </summary>
      private void RemoveClientDeviceButtons() {
         DeleteOldDeviceButtons(mVmFloppyIds);
         DeleteOldDeviceButtons(mVmCdromIds);
         RemoveSeparator();
         mClientConnectableDevices.Clear();
      }

      /// <summary>
      /// Rebuilds every device button from a new device list. Floppies get their id from the unit
      /// number alone and are added in the first pass; CD-ROMs need the bus number of their IDE
      /// controller, so CD-ROMs and controllers are collected first and matched afterwards, which
      /// makes the order of devices in the array irrelevant. Devices whose backing is not
      /// RemoteDeviceBackingInfo get no button.
      /// </summary>
      private void UpdateCDFloppyButtons(VirtualDeviceArray devices) {
         try {
            // Painting is suspended during the rebuild; the finally block resumes it and repaints
            // even when the rebuild throws.
            SetRedraw(0);
            RemoveClientDeviceButtons();

            // id of the last device used
            string currentDevId = "";

            VirtualControllerArray vCA = new VirtualControllerArray();
            VirtualCdromArray vCdA = new VirtualCdromArray();

            foreach (VirtualDevice dev in devices) {
               if (dev is VirtualFloppy &&
                   dev.Backing is VirtualDevice.RemoteDeviceBackingInfo) {
                  // For example, a floppy with unit number 0 becomes "floppy0"; a second device
                  // with the same id would make Hashtable.Add throw, which the catch below logs.
                  currentDevId = "floppy" + dev.UnitNumber;
                  AddFloppyButton(currentDevId, dev.Connectable.Connected,
                                  (int)dev.UnitNumber);
                  mClientConnectableDevices.Add(currentDevId, dev);
               } else if (dev is VirtualController) {
                  vCA.Append(dev as VirtualController);
               } else if (dev is VirtualCdrom &&
                          dev.Backing is VirtualDevice.RemoteDeviceBackingInfo) {
                  vCdA.Append(dev as VirtualCdrom);
               }
            }

            foreach (VirtualCdrom cd in vCdA) {
                VpxDebug.Assert((vCA.Count > 0), "The VM has no controllers.", "A CDROM drive needs a controller to be associated with.");
                foreach (VirtualController c in vCA) {
                  // Only controllers that match the CD-ROM's ControllerKey and are IDE controllers
                  // produce a button, so a CD-ROM on any other controller gets none; bus 1, unit 0
                  // gives "ide1:0".
                  if (cd.ControllerKey.Equals(c.Key) && c is VirtualIDEController) {
                    currentDevId = "ide" + ((VirtualIDEController)c).BusNumber + ":" + cd.UnitNumber;
                    AddCdromButton(currentDevId, cd.Connectable.Connected);
                    mClientConnectableDevices.Add(currentDevId, cd);
                  }
                }
            }

            // Add the separator
            {
               // currentDevId ends as the id of the last device button added, so the separator
               // goes after the final device button.
               ButtonEx button = GetButton(currentDevId);
               if (button != null) {
                  button.HasSeparator = true;
               }

               if (AutoSizeToFitWidth) {
                  SizeToFitWidth();
               }

               DoAutoArrangeButtons();
            }
         } catch (System.Exception e) {
            // Any failure stops the rebuild part-way and is only logged; the finally block still
            // restores drawing and reapplies privileges.
            VirtualInfrastructure.Utils.Log.Trace(e);
         } finally {
            // Drawing is resumed here rather than at the end of the try so the toolbar is never
            // left frozen.
            SetRedraw(1);
            Invalidate(true);
            Update();

            // Enable/Disable client device buttons based on user's privileges
            CheckClientDeviceButtonPrivileges();
         }
      }

      /// <summary>
      /// Removes the button for each id key present on the toolbar, then empties the map and resets
      /// the insert index; it runs for floppies and then CD-ROMs, and each call resets the index.
      /// </summary>
      private void DeleteOldDeviceButtons(Hashtable buttonIds) {
         ButtonEx button;
         foreach (string id in buttonIds.Keys) {
            button = GetButton(id);
            if (button != null) {
               RemoveButton(button);
            }
         }
         buttonIds.Clear();
         mNextDeviceButtonIndex = 4;
      }

      /// <summary>
      /// Records the connected flag, gives a new id an empty path (so a floppy has no default drive
      /// until one is chosen), and inserts a drop-down button at the next device position.
      /// </summary>
      private void AddFloppyButton(string id, bool connected, int unitNumber) {
         // Hashtable.Add throws for an id that is already present, so the maps must be cleared
         // first, which RemoveClientDeviceButtons does at the start of each rebuild.
         mVmFloppyIds.Add(id, connected);
         if (!mDeviceBtnPath.ContainsKey(id)) {
            mDeviceBtnPath.Add(id, "");
         }
         ButtonEx button = InsertButton(id,
                                                         string.Format(Resource.GetString("Toolbars.VirtualMachineToolbar.VirtualFloppy"), unitNumber),
                                                         FLOPPY_CONNECT,
                                                         "buttons/dev-floppy", null,
                                                         mNextDeviceButtonIndex,
                                                         2, ButtonStyle.DropDownButton);
         button.TextOnRight = true;
         // The Tag must be set before the state is computed, since click handling later reads it
         // to choose between connecting and disconnecting.
         button.Tag = (connected) ? DEV_STATE_CONNECTED : "";
         button.ButtonTextOptions = ButtonTextOptions;
         SetClientDeviceButtonState(button);
         // The state is Activated only when the VM is powered on, the client device list contains
         // this id and the configured flag is true; only then does the tooltip show the disconnect
         // text with the remembered path.
         if (button.State == ButtonState.Activated) {
            SetButtonsTooltip(button, FLOPPY_DISCONNECT + (string)mDeviceBtnPath[id]);
         } else {
            SetButtonsTooltip(button, FLOPPY_CONNECT);
         }
         mNextDeviceButtonIndex++;
      }

      /// <summary>
      /// Same as AddFloppyButton except that a new id defaults to the first client CD-ROM entry,
      /// which is the first physical CD drive or, when there is none, the ISO placeholder; the
      /// label includes the id, such as "ide1:0".
      /// </summary>
      private void AddCdromButton(string id, bool connected) {
         mVmCdromIds.Add(id, connected);
         if (!mDeviceBtnPath.ContainsKey(id)) {
            mDeviceBtnPath.Add(id, (mClientCdromIds.Count != 0) ? (string)mClientCdromIds[0] :
                                                                  "");
         }

         ButtonEx button = InsertButton(id, string.Format(Resource.GetString("Toolbars.VirtualMachineToolbar.VirtualCDROM"), id),
                                               CDROM_CONNECT,
                                               "buttons/dev-cd", null,
                                               mNextDeviceButtonIndex,
                                               2, ButtonStyle.DropDownButton);
         button.TextOnRight = true;
         button.Tag = (connected) ? DEV_STATE_CONNECTED : "";
         button.ButtonTextOptions = ButtonTextOptions;
         SetClientDeviceButtonState(button);
         if (button.State == ButtonState.Activated) {
            SetButtonsTooltip(button, CDROM_DISCONNECT + (string)mDeviceBtnPath[id]);
         } else {
            SetButtonsTooltip(button, CDROM_CONNECT);
         }
         mNextDeviceButtonIndex++;
      }

      public override
      void SetObject(ManagedObject obj) {
         // Re-selecting the same object returns early so the filter is not created again.
         if (obj == ManagedObject) {
            return;
         }
         base.SetObject(obj);

         // A null object is passed to the base to clear it, and nothing else is set up.
         if (obj == null) {
            return;
         }

         mVirtualMachine = (VirtualMachine)obj;

         // When no inventory node is found the button states are not refreshed here;
         // OnInventoryNodeChanged refreshes them later.
         VirtualMachineNode vmNode = (VirtualMachineNode)Globals.Vmomi.InventoryData.GetNodeFromObject(obj);
         if (vmNode != null) {
            RefreshToolbar(vmNode);
         }

         // Device buttons are not built here; they appear when the first update for this property
         // reaches OnUpdates.
         CreateFilter(VirtualMachineMeta.PropertyPath.Config.Hardware.Device);
      }

      /// <summary>
      /// Only a change to the hardware device property with a non-null value triggers a rebuild;
      /// each such change rebuilds all device buttons, even within one batch.
      /// </summary>
      protected override void OnUpdates(FilterUpdateArray fUpdates) {
         base.OnUpdates(fUpdates);

         foreach (FilterUpdate fu in fUpdates) {
            ObjectUpdateArray ous = fu.ObjectSet;
            foreach (ObjectUpdate ou in ous) {
               foreach (Change change in ou.ChangeSet) {
                  if (change.Name == VirtualMachineMeta.PropertyPath.Config.Hardware.
                      Device &&
                      (change.Val != null)) {
                     VirtualDeviceArray devices =
                     (VirtualDeviceArray)change.Val;
                     UpdateCDFloppyButtons(devices);
                  }
               }
            }
         }
      }

      /// <summary>
      /// Gets or sets a value that determines whether this toolbar is hosted inside
      /// the console window
      /// </summary>
      public bool IsHostedInConsole {
         get {
            return mIsHostedInConsole;
         }
         // Only a true value changes the toolbar, removing the console button and a separator;
         // setting false later only updates the flag and does not add the button back.
         set {
            mIsHostedInConsole = value;
            if (value) {
               if (mLaunchConsoleButton != null) {
                  RemoveButton(mLaunchConsoleButton);
                  RemoveSeparator();
               }
               DoAutoArrangeButtons();
            }
         }
      }

      /// <summary>
      /// Unsticks the three stateful power buttons first so at most one stays Activated, and caches
      /// the power state before recomputing device buttons because SetClientDeviceButtonState reads
      /// it.
      /// </summary>
      private void RefreshToolbar(VirtualMachineNode vmNode) {

         UnstickButton(ID_POWEROFF_VM);
         UnstickButton(ID_POWERON_VM);
         UnstickButton(ID_SUSPEND_VM);

         // Device button states below depend on this cached value; anything other than PoweredOn
         // leaves them Disabled.
         mPowerState = vmNode.PowerState;

         foreach (string btnid in mVmFloppyIds.Keys) {
            SetClientDeviceButtonState(GetButton(btnid));
         }

         foreach (string btnid in mVmCdromIds.Keys) {
            SetClientDeviceButtonState(GetButton(btnid));
         }

         // A state outside the three cases leaves no power button stuck; Reset is never stuck.
         if (!vmNode.IsTemplate) {
            switch (vmNode.PowerState) {
               case VirtualMachine.PowerState.PoweredOff:
                  StickButton(ID_POWEROFF_VM);
                  break;
               case VirtualMachine.PowerState.PoweredOn:
                  StickButton(ID_POWERON_VM);
                  break;
               case VirtualMachine.PowerState.Suspended:
                  StickButton(ID_SUSPEND_VM);
                  break;
            }
         } else {
            // VirtualMachine template node contains no valid power state
            // information. So do not set power state If isTemplate is true.

            // Disable buttons for VM/Template since not supported for templates
            mLaunchConsoleButton.State = ButtonState.Disabled;
            mButtonSnapshotManager.State = ButtonState.Disabled;
         }
         // This only disables; RefreshToolbar never re-enables these buttons itself.
         if (!vmNode.MultipleSnapshotsSupported) {
            mButtonSnapshot.State = ButtonState.Disabled;
            mButtonSnapshotRevert.State = ButtonState.Disabled;
            mButtonSnapshotManager.State = ButtonState.Disabled;
         }
      }

      /// <summary>
      /// Nodes that are not VM nodes are ignored entirely, including the base call; for VM nodes
      /// the toolbar is refreshed before the base handles the change.
      /// </summary>
      protected override void OnInventoryNodeChanged(InventoryTreeNode node) {
         if (!(node is VirtualMachineNode)) {
            return;
         }

         RefreshToolbar((VirtualMachineNode)node);

         base.OnInventoryNodeChanged(node);
      }

      /// <summary>
      /// For each button a missing privilege disables it and sets the no-privilege tooltip; when
      /// the privilege is present only the tooltip is removed and the state is left as other code
      /// set it, so this method never enables a button.
      /// </summary>
      public override void DisableNoPrivilegeButtons() {
         ManagedEntity me = (ManagedEntity)ManagedObject;
         ButtonEx btn = GetButton(ID_POWEROFF_VM);
         if (!Helper.CheckPrivilegeOnEntity(me, PrivilegeIds.VirtualMachine.
                                            Interact.PowerOff)) {
            btn.State = ButtonState.Disabled;
            Helper.SetNoPrivilegeTooltip(this, btn);
         } else {
            Helper.RemoveNoPrivilegeTooltip(this, btn);
         }

         btn = GetButton(ID_POWERON_VM);
         if (!Helper.CheckPrivilegeOnEntity(me, PrivilegeIds.VirtualMachine.
                                            Interact.PowerOn)) {
            btn.State = ButtonState.Disabled;
            Helper.SetNoPrivilegeTooltip(this, btn);
         } else {
            Helper.RemoveNoPrivilegeTooltip(this, btn);
         }

         btn = GetButton(ID_SUSPEND_VM);
         if (!Helper.CheckPrivilegeOnEntity(me, PrivilegeIds.VirtualMachine.
                                            Interact.Suspend)) {
            btn.State = ButtonState.Disabled;
            Helper.SetNoPrivilegeTooltip(this, btn);
         } else {
            Helper.RemoveNoPrivilegeTooltip(this, btn);
         }

         btn = GetButton(ID_RESET_VM);
         if (!Helper.CheckPrivilegeOnEntity(me, PrivilegeIds.VirtualMachine.
                                            Interact.Reset)) {
            btn.State = ButtonState.Disabled;
            Helper.SetNoPrivilegeTooltip(this, btn);
         } else {
            Helper.RemoveNoPrivilegeTooltip(this, btn);
         }

         // When hosted in the console the console button has been removed, so it is not looked up.
         if (!mIsHostedInConsole) {
            btn = GetButton(ID_CONSOLE_VM);
            if (!Helper.CheckPrivilegeOnEntity(me, PrivilegeIds.VirtualMachine.
                                               Interact.ConsoleInteract)) {
               btn.State = ButtonState.Disabled;
               Helper.SetNoPrivilegeTooltip(this, btn);
            } else {
               Helper.RemoveNoPrivilegeTooltip(this, btn);
            }
         }

         btn = GetButton(ID_SNAPSHOT_MANAGER);
         // The snapshot manager needs at least the privileges in the shared snapshot privilege set
         // rather than one privilege id.
         if (!Helper.HasPrivilege(me, null, null,
                                  Globals.Vmomi.PrivilegeIds.SnapshotPrivIds)) {
            btn.State = ButtonState.Disabled;
            Helper.SetNoPrivilegeTooltip(this, btn);
         } else {
            Helper.RemoveNoPrivilegeTooltip(this, btn);
         }

         btn = GetButton(ID_TAKE_SNAPSHOT);
         if (!Helper.CheckPrivilegeOnEntity(me, PrivilegeIds.VirtualMachine.State.
                                            CreateSnapshot)) {
            btn.State = ButtonState.Disabled;
            Helper.SetNoPrivilegeTooltip(this, btn);
         } else {
            Helper.RemoveNoPrivilegeTooltip(this, btn);
         }

         btn = GetButton(ID_REVERT_SNAPSHOT);
         if (!Helper.CheckPrivilegeOnEntity(me, PrivilegeIds.VirtualMachine.State.
                                            RevertToSnapshot)) {
            btn.State = ButtonState.Disabled;
            Helper.SetNoPrivilegeTooltip(this, btn);
         } else {
            Helper.RemoveNoPrivilegeTooltip(this, btn);
         }

         // Enable/Disable client device buttons based on user's privileges
         CheckClientDeviceButtonPrivileges();
      }

      /// <summary>
      /// One DeviceConnection check on the VM decides every floppy and CD-ROM button; the keys of
      /// both maps are copied into one list so a single loop covers them.
      /// </summary>
      private void CheckClientDeviceButtonPrivileges() {
         ArrayList btnids = new ArrayList(mVmFloppyIds.Keys);
         btnids.AddRange(mVmCdromIds.Keys);
         foreach (string btnid in btnids) {
            ButtonEx btn = GetButton(btnid);
            if (!Helper.CheckPrivilegeOnEntity((ManagedEntity)ManagedObject,
                                               PrivilegeIds.VirtualMachine.Interact.
                                               DeviceConnection)) {
               btn.State = ButtonState.Disabled;
               Helper.SetNoPrivilegeTooltip(this, btn);
            } else {
               Helper.RemoveNoPrivilegeTooltip(this, btn);
            }
         }
      }

      /// <summary>
      /// Returns an ArrayList containing the VM(s) selected in the console window
      /// (if the toolbar is hosted there) and in the selection view (if it's not
      /// hosted there.
      /// </summary>
      /// <returns></returns>
      private ArrayList GetSelectedVMs() {
         // Inside the console only the VM given to SetObject is acted on.
         if (IsHostedInConsole) {
            ArrayList vms = new ArrayList(1);
            vms.Add(mVirtualMachine);
            return vms;
         }

         // Otherwise the current inventory selection is filtered down to VMs, so the power
         // commands act on every selected VM while console and snapshot commands act only on
         // mVirtualMachine.
         ArrayList objects = InventoryView.GetCurrSelectionObject(true);
         VpxDebug.Assert(!(objects == null));

         ArrayList vmList = new ArrayList();

         foreach (object o in objects) {
            if (o is VirtualMachine) {
               vmList.Add(o);
            }
         }
         VpxDebug.Assert((vmList.Count > 0));
         return vmList;
      }

      public override void OnButtonClicked(ButtonEx button) {
         // The base handler runs first, then the id decides the command; device ids fall to the
         // default case and are handled after the switch.
         base.OnButtonClicked(button);
         switch (button.ID) {
            case ID_POWEROFF_VM:
               VirtualMachineCommands.PowerOffMulti(GetSelectedVMs(), false);
               break;
            case ID_POWERON_VM:
               VirtualMachineCommands.PowerOnMulti(GetSelectedVMs());
               break;
            case ID_SUSPEND_VM:
               VirtualMachineCommands.SuspendMulti(GetSelectedVMs());
               break;
            case ID_RESET_VM:
               VirtualMachineCommands.ResetMulti(GetSelectedVMs(), false);
               break;
            case ID_CONSOLE_VM:
               VirtualMachineCommands.ShowConsoleDialog(mVirtualMachine);
               break;
            case ID_TAKE_SNAPSHOT:
               VirtualMachineCommands.TakeSnapshot(mVirtualMachine);
               break;
            case ID_REVERT_SNAPSHOT:
               VirtualMachineCommands.RevertSnapshot(mVirtualMachine);
               break;
            case ID_SNAPSHOT_MANAGER:
               VirtualMachineCommands.ShowSnapshotManager(mVirtualMachine);
               break;
            default:
               break;
         }
         // A device button click sets the button to Enabled and opens its drive menu, the same as
         // clicking its arrow; connecting or disconnecting happens only from a menu entry.
         if (mVmFloppyIds.ContainsKey(button.ID) || mVmCdromIds.ContainsKey(button.ID)) {
            button.State = ButtonState.Enabled;
            OnDropDownButton(button);
         }
      }

      private void StickButton(string buttonId) {
         // Activated is the pressed look used to show the current power state or a connected
         // device.
         ChangeButtonState(buttonId, ButtonState.Activated);
      }

      /// <summary>
      /// Only an Activated button changes, back to Enabled; a Disabled button stays disabled. The
      /// id must exist on the toolbar, since GetButton's result is used without a check.
      /// </summary>
      private void UnstickButton(string buttonId) {
         ButtonEx button = GetButton(buttonId);
         if (button.State == ButtonState.Activated) {
            button.State = ButtonState.Enabled;
         }
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing) {
         // The designer container is disposed only on an explicit Dispose, then the base releases
         // its own resources.
         if (disposing) {
            if (components != null) {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent() {
         this.components = new System.ComponentModel.Container();
      }
      #endregion

      #region Mouse Overs
      /// <summary>
      /// Runs after ClientDriveMenuOnClick has stored a path. The button is disabled while working,
      /// and there are three cases: a connected button asks to disconnect; a floppy connected on
      /// the VM side is first disconnected by a reconfigure task that continues in
      /// OnVmFloppyDisconnectComplete; otherwise the client floppy is connected directly.
      /// </summary>
      private void OnFloppyButtonClick(ButtonEx button) {
         button.Enabled = false;

         // Save a Toolbar reference for device announcements
         Globals.Vmomi.ClientDeviceMKS.SetToolbar(this);
         // The path chosen for this button, or "" when none has been recorded.
         string path = "";
         string id = button.ID;
         if (mDeviceBtnPath.ContainsKey(id)) {
            path = (string)mDeviceBtnPath[id];
         }

         Cursor.Current = Cursors.WaitCursor;
         if ((string)button.Tag == DEV_STATE_CONNECTED) {
            // Disconnect an already connected floppy device
            if (mPowerState == VirtualMachine.PowerState.PoweredOn) {
               // The list is refreshed only while powered on; otherwise the last list fetched is
               // used.
               mConnectedDevices = Globals.Vmomi.ClientDeviceMKS.
                                   GetConnectedClientDevices(mManagedObject as
                                                              VirtualMachine);
            }
            // When the device is no longer connected (for example after a reset reloads the VM
            // config), the button is reset to its disconnected state.
            if ((mConnectedDevices != null) &&
                mConnectedDevices.Contains(id)) {
               // The user must confirm before a connected client floppy is disconnected.
               DialogResult res =
               Dialogs.ShowYesNoQs(Resource.GetString("Toolbars.VirtualMachineToolbar.DisconnectVFloppyWarning"),
                                   Resource.GetString("Toolbars.VirtualMachineToolbar.DisconnectFloppy"));
               if (res == DialogResult.Yes) {
                  bool success = VirtualMachineCommands.
                                 DisconnectClientDevice(mVirtualMachine, path, id);
                  // On success the tooltip goes back to connect and the remembered image is
                  // removed, so GetImageFilename falls back to the placeholder; on failure or No,
                  // the button is re-enabled and stuck again as still connected.
                  if (success) {
                     SetButtonsTooltip(button, FLOPPY_CONNECT);
                     mImageFilePath.Remove(id);
                  } else {
                     button.Enabled = true;
                     StickButton(id);
                  }
               } else {
                  button.Enabled = true;
                  StickButton(id);
               }
            } else {
               // The Tag said connected but the device is not, so the button is reset locally to
               // disconnected without contacting the VM.
               button.Tag = "";
               button.Enabled = true;
               UnstickButton(id);
               SetButtonsTooltip(button, FLOPPY_CONNECT);
            }
         } else if (mVmFloppyIds.ContainsKey(id) && (bool)mVmFloppyIds[id]) {
            // there is a floppy drive connected on the VM and it has
            // to be disconnected before a new client device can be
            // connected
            DialogResult res = Dialogs.ShowYesNoQs(Resource.GetString("Toolbars.VirtualMachineToolbar.DisconnectVFloppy"),
                                                   Resource.GetString("Toolbars.VirtualMachineToolbar.FloppyUse"));
            if (res == DialogResult.Yes) {
               // Saved in fields because the completion handler runs later and receives only the
               // TaskInfo.
               mPathToConnect = path;
               mIdToConnect = id;
               // The reconfigure edits this device with Connected set to false, freeing it for the
               // client connection.
               ConfigSpec spec = GetVmReconfigSpec(id);
               Task task = mVirtualMachine.Reconfigure(spec);
               TaskMonitor.Watch(task, new TaskMonitor.TaskCompletionHandler(OnVmFloppyDisconnectComplete));
            } else {
               // Declining leaves the VM's floppy connected and just makes the button usable
               // again.
               button.Enabled = true;
               button.State = ButtonState.Enabled;
            }
         } else {
            // For example, a path equal to the image chosen for this button gives "file", while
            // "A:" gives "device"; the device Key identifies which virtual floppy is connected.
            VirtualFloppy vFp =
            (VirtualFloppy)mClientConnectableDevices[id];
            string fileType = (path == GetImageFilename(true)) ? FLOPPY_TYPE_FILE :
                                                                 FLOPPY_TYPE_DEVICE;
            bool connSuc = VirtualMachineCommands.
                           ConnectClientFloppy(mVirtualMachine, path, id, fileType,
                                                vFp.Key);
            // On failure the button is re-enabled and unstuck so it shows as disconnected.
            if (connSuc) {
               SetButtonsTooltip(button, FLOPPY_DISCONNECT + path);
            } else {
               button.Enabled = true;
               UnstickButton(id);
            }
         }
         // The wait cursor is restored on every path through the method.
         Cursor.Current = Cursors.Arrow;
      }

      /// <summary>
      /// Same shape as OnFloppyButtonClick, but without the step that disconnects a VM-side device
      /// first: a disconnected CD-ROM button always connects directly.
      /// </summary>
      private void OnCdromButtonClick(ButtonEx button) {
         button.Enabled = false;

         // Save a Toolbar reference for device announcements
         Globals.Vmomi.ClientDeviceMKS.SetToolbar(this);

         string path = "";
         string id = button.ID;
         if (mDeviceBtnPath.ContainsKey(id)) {
            path = (string)mDeviceBtnPath[id];
         }

         Cursor.Current = Cursors.WaitCursor;
         if ((string)button.Tag == DEV_STATE_CONNECTED) {
            // Reality check before disconnecting client device. Common scenario is
            //  when VM reset is done, since the VMX file is reloaded, client device
            // connection is lost. Show disconnected mouse over text on the button.
            if (mPowerState == VirtualMachine.PowerState.PoweredOn) {
               mConnectedDevices = Globals.Vmomi.ClientDeviceMKS.
                                   GetConnectedClientDevices(mManagedObject as
                                                              VirtualMachine);
            }
            // When the client device list does not contain this id, the branch below resets the
            // button to disconnected.
            if ((mConnectedDevices != null) && mConnectedDevices.Contains(id)) {
               // Disconnect an already connected CDROM device
               DialogResult res =
               Dialogs.ShowYesNoQs(Resource.GetString("Toolbars.VirtualMachineToolbar.DisconnectCDROMWarning"),
                                   Resource.GetString("Toolbars.VirtualMachineToolbar.DisconnectCDROM"));
               if (res == DialogResult.Yes) {
                  // Success restores the connect tooltip and drops the remembered image; failure
                  // or No re-sticks the button as connected.
                  bool success = VirtualMachineCommands.
                                 DisconnectClientDevice(mVirtualMachine, path, id);
                  if (success) {
                     SetButtonsTooltip(button, CDROM_CONNECT);
                     mImageFilePath.Remove(id);
                  } else {
                     button.Enabled = true;
                     StickButton(id);
                  }
               } else {
                  button.Enabled = true;
                  StickButton(id);
               }
            } else {
               button.Tag = "";
               button.Enabled = true;
               UnstickButton(id);
               SetButtonsTooltip(button, CDROM_CONNECT);
            }
         } else {
            // Connect a CDROM device

            // We should ignore the File location (ie. connectedToDevice = true)
            // for CDROM device. Pointing this to a local ISO/CUE file, triggers
            // reload vmx causing disconnection of any previously connected client
            // devices.
            bool connectedToDevice = true;
            VirtualCdrom vCd =
            (VirtualCdrom)mClientConnectableDevices[id];
            // A RemoteAtapiBackingInfo backing turns connectedToDevice off; every other remote
            // backing keeps it on.
            if (vCd.Backing is VirtualCdrom.RemoteAtapiBackingInfo) {
               connectedToDevice = false;
            }
            // The fifth argument is true when the chosen path equals the current image filename,
            // that is, when an ISO image rather than a drive was picked.
            bool connSuc = VirtualMachineCommands.
                           ConnectClientCDROM(mVirtualMachine, path, id,
                                              connectedToDevice,
                                              (path == GetImageFilename(false)),
                                              vCd.Key);
            if (connSuc) {
               SetButtonsTooltip(button, CDROM_DISCONNECT + path);
            } else {
               button.Enabled = true;
               UnstickButton(id);
            }
         }
         Cursor.Current = Cursors.Arrow;
      }

      /// <summary>
      /// Gets the VM config spec for performing client device reconfigure tasks.
      /// </summary>
      /// <param name="id">Id of the specific client device button in the toolbar.</param>
      /// <returns>ConfigSpec containing device change to be performed</returns>
      private ConfigSpec GetVmReconfigSpec(string id) {
         // Builds an edit spec for the stored device object with Connected set to false, used to
         // disconnect the VM-side floppy before a client floppy is attached.
         ConfigSpec vmConfigSpec = ConfigSpec.NewInstance();
         VirtualDeviceSpec devSpec = VirtualDeviceSpec.NewInstance();
         devSpec.Device = (VirtualDevice)mClientConnectableDevices[id];
         devSpec.Device.Connectable.Connected = false;
         devSpec.Operation_ = VirtualDeviceSpec.Operation.Edit;
         vmConfigSpec.DeviceChange.Append(devSpec);
         return vmConfigSpec;
      }

      /// <summary>
      /// This function is called when a floppy reconfigure task launched from within
      /// the toolbar has completed. It continues the client device connection
      /// after disconnecting the floppy that was connected to the VM.
      /// </summary>
      /// <param name="info">Task Information</param>
      private void OnVmFloppyDisconnectComplete(TaskInfo info) {
         // On error the message is shown and the pending connection is dropped; otherwise the
         // saved path and id are used to connect the client floppy, following the same
         // file-or-device rule as OnFloppyButtonClick.
         if (info.Error != null) {
            Dialogs.ShowError(Resource.GetString("Toolbars.VirtualMachineToolbar.FloppyDrive"), ((Exception)info.Error).Message);
         } else {
            Cursor.Current = Cursors.WaitCursor;
            VirtualFloppy vFp = (VirtualFloppy)mClientConnectableDevices[mIdToConnect];
            string fileType = (mPathToConnect == GetImageFilename(true)) ? FLOPPY_TYPE_FILE :
                                                                           FLOPPY_TYPE_DEVICE;
            bool connSuc = VirtualMachineCommands.
                           ConnectClientFloppy(mVirtualMachine, mPathToConnect,
                                               mIdToConnect, fileType,
                                               vFp.Key);
            if (connSuc) {
               // The tooltip is updated only on success; the button state is left as it was.
               ButtonEx btn = GetButton(mIdToConnect);
               SetButtonsTooltip(btn, FLOPPY_DISCONNECT + mPathToConnect);
            }
            Cursor.Current = Cursors.Arrow;
         }
         // The pending fields are cleared on both the error path and the success path.
         mPathToConnect = "";
         mIdToConnect = "";
      }

      /// <summary>
      /// This function is called when a cdrom reconfigure task launched from within
      /// the toolbar has completed. It continues the client device connection
      /// after disconnecting the cdrom that was connected to the VM.
      /// </summary>
      /// <param name="info">Task Information</param>
      private void OnVmCdromDisconnectComplete(TaskInfo info) {
         // Mirrors OnVmFloppyDisconnectComplete for a CD-ROM, using the same connectedToDevice and
         // image rule as OnCdromButtonClick with the saved path and id.
         if (info.Error != null) {
            Dialogs.ShowError(Resource.GetString("Toolbars.VirtualMachineToolbar.CDROM"), ((Exception)info.Error).Message);
         } else {
            Cursor.Current = Cursors.WaitCursor;
            bool connectedToDevice = true;
            VirtualCdrom vCd = (VirtualCdrom)mClientConnectableDevices[mIdToConnect];
            if (vCd.Backing is VirtualCdrom.RemoteAtapiBackingInfo) {
               connectedToDevice = false;
            }
            bool connSuc =
            VirtualMachineCommands.ConnectClientCDROM(mVirtualMachine, mPathToConnect,
                                              mIdToConnect, connectedToDevice,
                                              (mPathToConnect == GetImageFilename(false)),
                                              vCd.Key);
            if (connSuc) {
               ButtonEx btn = GetButton(mIdToConnect);
               SetButtonsTooltip(btn, CDROM_DISCONNECT + mPathToConnect);
            }
            Cursor.Current = Cursors.Arrow;
         }
         // The pending fields are cleared whether or not the connection succeeded.
         mPathToConnect = "";
         mIdToConnect = "";
      }

      /// <summary>
      /// Set the state of a client device button in the toolbar if the VM is
      /// running.
      /// </summary>
      /// <param name="button">Device button</param>
      private void SetClientDeviceButtonState(ButtonEx button) {
         // Starts from Enabled when powered on and Disabled otherwise, then upgrades to Activated
         // only when the client device list contains the id and the configured flag is true. For
         // example, powered on with "floppy0" listed and flagged true gives Activated; flagged
         // false gives Enabled. The device list is fetched again for each button.
         button.State = (mPowerState == VirtualMachine.PowerState.PoweredOn) ? ButtonState.
                                                                               Enabled : ButtonState.Disabled;  // Default state
         if (mPowerState == VirtualMachine.PowerState.PoweredOn) {
            mConnectedDevices = Globals.Vmomi.ClientDeviceMKS.
                                GetConnectedClientDevices(mManagedObject as
                                                           VirtualMachine);
            if (mConnectedDevices != null && mConnectedDevices.Contains(button.ID)) {
               if (((mVmFloppyIds.ContainsKey(button.ID)) && ((bool)mVmFloppyIds[button.ID])) ||
                   ((mVmCdromIds.ContainsKey(button.ID)) && ((bool)mVmCdromIds[button.ID])))
                  button.State = ButtonState.Activated;
            }
         }
      }

      /// <summary>
      ///  Function called on clicking the floppy/cdrom drop down arrow buttons
      /// providing a menu of client devices the floppy/cdrom can be connected
      /// to
      /// </summary>
      /// <param name="button">Button clicked</param>
      public override void OnDropDownButton(ButtonEx button) {
         // The id is recorded before the menu is built because the menu builder, the click handler
         // and GetImageFilename all read it; a button in neither map gets no menu.
         base.OnDropDownButton(button);
         mCurrentDeviceBtnId = button.ID;
         ContextMenuEx menu = null;
         if (mVmCdromIds.ContainsKey(button.ID)) {
            menu = GetClientDrivesMenuEntries(button, false);
         } else if (mVmFloppyIds.ContainsKey(button.ID)) {
            menu = GetClientDrivesMenuEntries(button, true);
         }
         if (menu != null) {
            Bitmap image = (Bitmap)Resource.GetImage("misc/menuimagelist");
            menu.SetImageList(image, 10, Color.Red);
            // The menu opens at the button's bottom-left corner, at (X, Y + Height).
            Point pBelow = new Point(button.Location.X, button.Location.Y + button.Size.Height);
            menu.Show(this, pBelow);
         }
      }

      /// <summary>
      /// Get the context menu entries containing client drives for a particular
      /// toolbar drop down button.
      /// </summary>
      /// <param name="button">Drop down button</param>
      /// <param name="floppy">Whether it's a floppy device</param>
      /// <returns>Menu entries</returns>
      private ContextMenuEx GetClientDrivesMenuEntries(ButtonEx button,
                                                      bool floppy) {
         // Builds one entry per client drive plus the image entry, each tagged with its location.
         // Example with "D:", "E:" and the ISO placeholder while disconnected: D:, E:, separator,
         // image entry. If connected to "E:", the E: disconnect entry moves to the top: E:, D:,
         // separator, image, with D: and the image disabled.
         ContextMenuEx entries = new ContextMenuEx();
         EventHandler entryClicked = new EventHandler(ClientDriveMenuOnClick);
         // Existing client devices
         ArrayList clientIds = (floppy) ? mClientFloppyIds : mClientCdromIds;
         MenuItemEx entry;
         bool separatorAdded = false;

         foreach (string localDrive in clientIds) {
            // show image file locations if any
            string localDriveLocation = localDrive;
            // The image entry shows the image file chosen for this button when there is one,
            // otherwise the placeholder text.
            if (localDrive == (floppy ? mFloppyImageFilename : mISOImageFilename)) {
               localDriveLocation = GetImageFilename(floppy);
            }
            // Create entry either for connecting to or disconnecting from
            // a client drive
            string localDriveName;
            // Only the entry whose location matches the remembered path of a connected button
            // becomes a disconnect entry.
            if ((string)button.Tag == DEV_STATE_CONNECTED &&
                (string)mDeviceBtnPath[mCurrentDeviceBtnId] == localDriveLocation) {
               // While the location is still the placeholder, image-specific labels are used
               // instead of the drive format string.
               if (localDriveLocation == mFloppyImageFilename) {
                  localDriveName = Resource.GetString("Toolbars.VirtualMachineToolbar.DisconnectToFLPImage");
               } else if (localDriveLocation == mISOImageFilename) {
                  localDriveName = Resource.GetString("Toolbars.VirtualMachineToolbar.DisconnectToISOImage");
               } else {
                  localDriveName = string.Format(Resource.GetString("Toolbars.VirtualMachineToolbar.Disconnect"), localDriveLocation);
               }
               entry = new MenuItemEx(localDriveName, entryClicked, 0);
               separatorAdded = true;
            } else {
               if (localDriveLocation == mFloppyImageFilename) {
                  localDriveName = Resource.GetString("Toolbars.VirtualMachineToolbar.ConnectToFLPImage");
               } else if (localDriveLocation == mISOImageFilename) {
                  localDriveName = Resource.GetString("Toolbars.VirtualMachineToolbar.ConnectToISOImage");
               } else {
                  localDriveName = string.Format(Resource.GetString("Toolbars.VirtualMachineToolbar.Connect"), localDriveLocation);
               }
               entry = new MenuItemEx(localDriveName, entryClicked, 0);
            }
            // add separator between device files and image filenames
            if (entries.MenuItems.Count > 0 && !separatorAdded && localDriveLocation == GetImageFilename(floppy)) {
               entries.AddSeparator();
            }
            entry.Tag = localDriveLocation;
            if (separatorAdded) {
               // first add disconnect entry and then separator
               separatorAdded = false;
               // The disconnect entry goes to the top, followed by a separator only when there are
               // more than three client entries.
               entries.MenuItems.Add(0, entry);
               if (clientIds.Count > 3) {
                  entries.AddSeparator();
               }
            } else {
               entries.MenuItems.Add(entry);
            }
         }
         // While connected, every entry except the one matching the current path is disabled, so
         // disconnecting is the only action offered; PostInit runs for every entry.
         foreach (MenuItemEx entry2 in entries.MenuItems) {
            // Disable all entries (except one disconnect entry if an item
            // is connected)
            if ((string)button.Tag == DEV_STATE_CONNECTED &&
                (string)entry2.Tag != (string)mDeviceBtnPath[mCurrentDeviceBtnId]) {
               entry2.Enabled = false;
            }
            entry2.PostInit();
         }
         return entries;
      }

      /// <summary>
      /// Event handler for clicking in one of the drop-down buttom menu entries
      /// </summary>
      /// <param name="sender">Menu item that was clicked</param>
      /// <param name="e">Event arguments</param>
      private void ClientDriveMenuOnClick(object sender, EventArgs e) {
         // The device kind comes from which map holds the button whose menu was opened.
         bool floppy = false;
         if (mVmFloppyIds.ContainsKey(mCurrentDeviceBtnId)) {
            floppy = true;
         } else if (mVmCdromIds.ContainsKey(mCurrentDeviceBtnId)) {
            floppy = false;
         } else {
            // should not happen
            VpxDebug.Assert(false);
         }
         MenuItemEx menu = (MenuItemEx)sender;
         ButtonEx button = GetButton(mCurrentDeviceBtnId);
         // A connected button whose current entry was clicked skips path handling and goes
         // straight to the button handler, which disconnects it.
         if (!((string)button.Tag == DEV_STATE_CONNECTED &&
               mDeviceBtnPath[mCurrentDeviceBtnId] == menu.Tag)) {
            // A disconnected button stores the new path first; a different entry on a connected
            // button is ignored, and those entries are disabled anyway.
            if ((string)button.Tag != DEV_STATE_CONNECTED) {
               // change image file path for a disconnected device
               string filename;
               // Picking the image entry opens a file dialog: a chosen file replaces the entry's
               // Tag and is remembered as the image, while a cancelled dialog returns without
               // connecting.
               if (CheckImageFilename(floppy, (string)menu.Tag, out filename)) {
                  if (filename != null) {
                     menu.Tag = filename;
                     mImageFilePath[mCurrentDeviceBtnId] = filename;
                  } else {
                     return; // cancel dialog
                  }
               }
               // The button handler reads this path, so it must be stored before the handler is
               // called.
               mDeviceBtnPath[mCurrentDeviceBtnId] = menu.Tag;
            } else {
               // ignore connected device local drive selection
               return;
            }
         }
         // The same handlers as a direct click then connect or disconnect using the stored path.
         if (floppy) {
            OnFloppyButtonClick(button);
         } else {
            OnCdromButtonClick(button);
         }
      }

      /// <summary>
      /// Figure out if the "ISO image file" or "Floppy image file" option is selected
      /// on the drop down menu of the floppy or cdrom drive button in the toolbar.
      /// If it is open a file dialog to display a content filter for floppy images in
      /// the default image path or ask the user to select one.
      /// </summary>
      /// <param name="floppy">If the floppy drive button was clicked</param>
      /// <param name="localDrive">Selected drop down menu entry</param>
      /// <returns>If the configured filename needs to be checked</returns>
      private bool CheckImageFilename(bool floppy, string localDrive, out string filename) {
         // Only the image entry needs a dialog, and a drive letter returns false with a null
         // filename. For the image entry, OK returns true with the file and cancel returns true
         // with null, which the caller treats as cancelled.
         bool checkImageName = (localDrive == GetImageFilename(floppy));
         filename = null;
         if (checkImageName) {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.CheckFileExists = true;
            fileDialog.CheckPathExists = true;
            // When the entry already holds a previously chosen file, the dialog is pre-filled with
            // it.
            if (localDrive != (floppy ? mFloppyImageFilename : mISOImageFilename)) {
               fileDialog.FileName = localDrive;
            }
            string filter = floppy ? Resource.GetString("Toolbars.VirtualMachineToolbar.FilterFloppyImages") : Resource.GetString("Toolbars.VirtualMachineToolbar.FilterISOImages");
            fileDialog.Filter = filter;
            DialogResult dr = fileDialog.ShowDialog();
            if (dr == DialogResult.OK) {
               filename = fileDialog.FileName;
               return true;  
            }
         }
         return checkImageName;
      }

      /// <summary>
      /// Get path name of the image file configured for the current device button.
      /// </summary>
      /// <param name="floppy">If the current device is a floppy drive</param>
      /// <returns>Default image path</returns>
      private string GetImageFilename(bool floppy) {
         // Returns the image file chosen for the current button only while it is also that
         // button's selected path. For example, after picking disk.iso both maps hold it; after
         // switching to "D:" they differ and the placeholder is returned.
         if (mImageFilePath.Count > 0 && mDeviceBtnPath.Count > 0) {
            string imagePath = (string)mImageFilePath[mCurrentDeviceBtnId];
            string devicePath = (string)mDeviceBtnPath[mCurrentDeviceBtnId];
            if (imagePath == devicePath) {
               return imagePath;
            }
         }
         // The placeholder is also returned before any image has been chosen for any button.
         return floppy ? mFloppyImageFilename : mISOImageFilename;
      }
      #endregion
   }
}
