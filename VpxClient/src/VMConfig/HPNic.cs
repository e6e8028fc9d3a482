/*
 * Edits one virtual Ethernet card in the VM configuration editor. ScanOptions caches the Vlance,
 * vmxnet and E1000 device options, plus the network backing options taken from the Vlance option.
 * CheckDeviceStatus uses those caches to flag a card type or backing that the target cannot
 * support. Activate lays out either one network list or a pair of radio-button lists, picks an
 * adapter state and loads the card's current backing; mIsActivated is cleared meanwhile so the
 * control events it raises are ignored. After that, combo and radio-button events rewrite the
 * backing through UpdateName and UpdateType, and the adapter buttons confirm a switch before
 * DoReplace swaps in a card of the other type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using Vmomi;
using Vmomi.Vm;
using Vmomi.Vm.Device;
using VpxClient;
using VpxClient.Common;
using VpxClient.Common.Localization;
using Vm=Vmomi.Vm;

namespace VpxClient.VMConfig {
   /// <summary>
   /// Hardware page for one Ethernet card. It picks the network backing and shows, and in Legacy
   /// state switches, the adapter type.
   /// </summary>
   public class HPNic : HPRemovableDevice {
      /// <summary>
      /// mCmbNamed and mRadNamed pick a modern network inside the legacy group, next to the legacy
      /// pair. mCmbModern, in mGrpModern, is the single list shown when legacy networks are not
      /// offered.
      /// </summary>
      private ComboBox mCmbNamed;
      private RadioButton mRadNamed;
      private GroupBox mGrpLegacy;
      private RadioButton mRadLegacy;
      private ComboBox mCmbLegacy;
      private Label staticLegacyWarning;
      private GroupBox mGrpModern;
      private Label staticLabel;
      private ComboBox mCmbModern;
      private GroupBox mGrpAdapter;
      private Label staticAdapter;
      /// <summary>
      /// Holds the adapter type text, which Activate and DoReplace set.
      /// </summary>
      private Label mLblAdapter;
      private Button mButAdapter;
      private GroupBox mGrpUpgrade;
      private Label staticUpgrade2;
      private Button mBtnUpgrade;
      private Label staticUpgrade3;
      private Label staticUpgrade4;
      private Label staticUpgrade5;

      /// <summary>
      /// The card being edited. Activate sets it, and DoReplace points it at the replacement card
      /// so that later backing edits land there.
      /// </summary>
      private VirtualEthernetCard mNic;

      /// <summary>
      /// These three option caches are filled by ScanOptions. Null means the VM lists no such
      /// option, or there was no VM to scan.
      /// </summary>
      private Vm.Device.VirtualPCNet32Option mOptVlance = null;
      private Vm.Device.VirtualVmxnetOption mOptVmxnet = null;
      private Vm.Device.VirtualE1000Option mOptE1000 = null;
      /// <summary>
      /// These are taken only from the Vlance option's backing list. mOptLegacy is cleared again
      /// when the target lists no real legacy network.
      /// </summary>
      private Vm.Device.VirtualEthernetCardOption.NetworkBackingOption mOptModern = null;
      private Vm.Device.VirtualEthernetCardOption.LegacyNetworkBackingOption mOptLegacy = null;

      /// <summary>
      /// Modern means the adapter type is only displayed. Legacy adds a button to switch between
      /// vmxnet and Vlance.
      /// </summary>
      private enum AdapterState {
         Modern,
         Legacy,
         /// <summary>
         /// Upgrade hides the adapter group and shows the upgrade group. Its button replaces a
         /// vmxnet card with a Vlance card after confirmation.
         /// </summary>
         Upgrade,
      }

      /// <summary>
      /// Chosen again on each Activate. OnChangeAdapter reads it to pick the upgrade path or the
      /// legacy path.
      /// </summary>
      private AdapterState mAdapterState = AdapterState.Modern;

      private System.ComponentModel.IContainer components = null;

      #region member-functions
      /// <summary>
      /// Builds the controls without an editor and without setting a help ID.
      /// </summary>
      public HPNic() {
         InitializeComponent();
      }

      /// <summary>
      /// Unlike the parameterless constructor, it hands the editor to the base and sets mHelpID.
      /// </summary>
      public HPNic(ConfigEditor ce) : base(ce) {
         InitializeComponent();
         mHelpID = 1091;
      }

      /// <summary>
      /// Any subclass counts, so vmxnet, E1000 and PCNet32 cards all come to this page.
      /// </summary>
      public override bool HandlesDevice(Vm.Device.VirtualDevice dev) {
         return dev is VirtualEthernetCard;
      }

      /// <summary>
      /// Returns the same localized label whatever the device.
      /// </summary>
      public override string NewDeviceName(Vm.Device.VirtualDevice device) {
         return Resource.GetString("CfgEdit.HPNic.NewLabel");
      }

      /// <summary>
      /// Every cache is cleared first, so a rescan never keeps options from an earlier pass.
      /// </summary>
      protected override HardwarePage.OptionsStatus ScanOptions() {
         mOptVlance = null;
         mOptVmxnet = null;
         mOptE1000  = null;
         mOptModern = null;
         mOptLegacy = null;
         // With no VM nothing is scanned and mOptVlance stays null, so the check further down
         // returns Invalid.
         if (mCE.VM != null) {
            // Only the Vlance option's backing options are read. If several options of the same
            // kind are listed, the last one wins.
            foreach (object ovo in mCE.Options.HardwareOptions.VirtualDeviceOption) {
               if (ovo is Vm.Device.VirtualPCNet32Option) {
                  mOptVlance = ovo as Vm.Device.VirtualPCNet32Option;
                  foreach (object bo in mOptVlance.BackingOption_) {
                     if (bo is Vm.Device.VirtualEthernetCardOption.NetworkBackingOption) {
                        mOptModern = bo as Vm.Device.VirtualEthernetCardOption.NetworkBackingOption;
                     }
                     else if (bo is Vm.Device.VirtualEthernetCardOption.LegacyNetworkBackingOption) {
                        mOptLegacy = bo as Vm.Device.VirtualEthernetCardOption.LegacyNetworkBackingOption;
                     }
                  }
               }
               else if (ovo is Vm.Device.VirtualVmxnetOption) {
                  mOptVmxnet = ovo as Vm.Device.VirtualVmxnetOption;
               }
               else if (ovo is Vm.Device.VirtualE1000Option) {
                  mOptE1000 = ovo as Vm.Device.VirtualE1000Option;
               }
               else if (ovo is Vm.Device.VirtualEthernetCardOption) {
                  // An option of the base class is only logged; it fills no cache.
                  Log.Trace("Ethernet card: Found a base-class option!");
               }
            }
         }

         //
         // A little hacket. We can't just check HasLegacyNetworks because
         // vpxd puts in dummy legacy networks for us.  So we need to make sure
         // that there's more than one legacy network, or one but it's not a
         // dummy legacy network.
         //
         if (mOptLegacy != null) {
            // When the target lists no legacy networks at all, the legacy option is dropped.
            if (mCE.Target.LegacyNetworkInfo.Count < 1) {
               Log.Trace("No legacy networks in the HardwareInfo, ignoring presence of legacy option");
               mOptLegacy = null;
            }
            else if (mCE.Target.LegacyNetworkInfo.Count == 1 &&
                     mCE.Target.LegacyNetworkInfo[0].Name == "Legacy Switch") {
               Log.Trace("HardwareInfo has dummy LegacyNetworks, ignoring presence of legacy option");
               mOptLegacy = null;
            }
         }

         //
         // Fail if we don't have a vlance or a vmxnet and can't morph
         //
         if (mOptVlance == null) {
            Log.Trace("Ethernet card: Primary (Vlance) option not found");
            // Without the Vlance option, no backing options are known.
            return HardwarePage.OptionsStatus.Invalid;
         }
         // A non-morphing Vlance is usable only if a vmxnet option exists to switch to.
         if (!mOptVlance.SupportsMorphing && mOptVmxnet == null) {
            Log.Trace("Ethernet card: Neither vmxnet nor morphing Vlance found");
            return HardwarePage.OptionsStatus.Invalid;
         }

         //
         // If we have a vmxnet, then the vlance option better have the
         // same backings
         //
         if (mOptVmxnet != null) {
            // Only the counts of backing options are compared; the vmxnet backing options
            // themselves are never read.
            VpxDebug.Assert(mOptVlance.BackingOption_.Count == mOptVmxnet.BackingOption_.Count);
         }

         // The base class decides only after every check here has passed.
         return base.ScanOptions();
      }

      /// <summary>
      /// Flags a card whose type or backing has no support. The option fields come from
      /// ScanOptions, so the type checks rely on it having run.
      /// </summary>
      protected override HardwarePage.DeviceStatus CheckDeviceStatus() {
         //
         // In a wizard, we don't yet have the options, so for safety, assume
         // that we do have options.
         //

         if (mCE.VM != null) {
            // A card type with no matching cached option cannot be configured. Vlance needs no
            // check here, because ScanOptions already fails without it.
            if (mDevice is VirtualVmxnet && mOptVmxnet == null) {
               Log.Trace("Ethernet card: found vmxnet card, no option for that.");
               return HardwarePage.DeviceStatus.InvalidSetting;
            }

            if (mDevice is VirtualE1000 && mOptE1000 == null) {
               Log.Trace("Ethernet card: found e1000 card, no option for that.");
               return HardwarePage.DeviceStatus.InvalidSetting;
            }
         }

         // These backing checks run even with no VM, unlike the option checks above.
         if (mDevice.Backing is VirtualEthernetCard.NetworkBackingInfo && mCE.Target.Network.Count < 1) {
            Log.Trace("Ethernet card: found modern backing but no modern networks.");
            return HardwarePage.DeviceStatus.InvalidSetting;
         }

         if (mDevice.Backing is VirtualEthernetCard.LegacyNetworkBackingInfo && mCE.Target.LegacyNetworkInfo.Count < 1) {
            Log.Trace("Ethernet card: found legacy backing but no legacy networks.");
            return HardwarePage.DeviceStatus.InvalidSetting;
         }

         // With the type and backing checks passed, the result comes from the base class.
         return base.CheckDeviceStatus();
      }

      ////////////////////////////////////////////////////////////////////////
      public override void Activate(object token, Vm.Device.VirtualDevice device) {
         base.Activate(token, device);
         // Cleared while the page is filled in, because setting Checked and SelectedIndex below
         // raises OnTypeSelection and OnNameSelection, and those handlers would otherwise rewrite
         // the backing and mark the device dirty. It is set again only once every control holds
         // the device's state.
         mIsActivated = false;
         // This is a direct cast, so a device that is not a VirtualEthernetCard throws here.
         mNic = (VirtualEthernetCard)device;
         //
         // DRASTIC CHANGE REQUEST - We want the radiobuttons to always be visible,
         // and we want the "modern" object to contain a combobox.  If we don't have
         // a legacy network, deactivate the radio button.
         //
         bool legacy = false;
         // With no VM, options were not scanned, so both network choices are offered.
         if (mCE.VM == null) {
            legacy = true;
         }
         else if (mOptLegacy != null && mCE.Target.LegacyNetworkInfo.Count > 0) {
            legacy = true;
         }

         // An E1000 is always treated as Modern, whatever the Vlance option supports.
         if (mNic is VirtualE1000) {
            mAdapterState = AdapterState.Modern;
         }
         else if (mOptVlance == null || mOptVlance.SupportsMorphing) {
            mAdapterState = AdapterState.Modern;
         }
         else {
            //
            // We can't morph, so we show the morph section and can't change.
            // Legacy means non-morphable.
            //
            mAdapterState = AdapterState.Legacy;
         }
         
         //
         // Make sure our box items line up as expected
         //
         Align(mGrpAdapter);
         // The modern and legacy groups share one spot, and only one of them is shown.
         mGrpModern.Location = mGrpLegacy.Location;
         Point adapLoc;


         // X keeps the designer position; Y is computed below from the visible network group.
         Point pointTmp = mGrpAdapter.Location;
         adapLoc = new Point(pointTmp.X, 0);
         
         if (legacy) {
            //
            // DRASTIC CHANGE REQUEST - See comment above.
            //
            mGrpModern.Hide();
            mGrpLegacy.Show();
            // The adapter group sits 8 pixels below whichever network group is visible. For
            // example, a legacy group ending at Y=120 puts it at Y=128.
            adapLoc.Y = mGrpLegacy.Bottom + 8;
            // Each radio button is enabled only if its list of networks has at least one entry.
            mRadLegacy.Enabled = (mCE.Target.LegacyNetworkInfo.Count > 0);
            mRadNamed.Enabled = (mCE.Target.Network.Count > 0);
         }
         else {
            mGrpModern.Show();
            mGrpLegacy.Hide();
            adapLoc.Y = mGrpModern.Bottom + 8;
         }

         mGrpAdapter.Location = adapLoc;
         // The upgrade group takes the same spot as the adapter group, and only one of the two is
         // shown.
         mGrpUpgrade.Location = adapLoc;

         // In Modern the type is shown but cannot be switched, so the switch button is hidden.
         if (mAdapterState == AdapterState.Modern) {
            mGrpAdapter.Show();
            mGrpUpgrade.Hide();
            mButAdapter.Hide();
            if (mDevice is VirtualE1000) {
               mLblAdapter.Text = Resource.GetString("CfgEdit.HPNic.E1000");
            }
            else if (mDevice is VirtualVmxnet) {
               mLblAdapter.Text = "vmxnet";
            }
            else {
               VpxDebug.Assert(mDevice is VirtualPCNet32, "Funny NIC type");
               // A PCNet32 card is labelled Flexible here, while the Legacy state below labels it
               // Vlance.
               mLblAdapter.Text = "Flexible";
            }
         }
         else if (mAdapterState == AdapterState.Legacy) {
            mGrpAdapter.Show();
            mGrpUpgrade.Hide();
            if (mNic is VirtualVmxnet) {
               mLblAdapter.Text = "vmxnet";
            }
            else {
               VpxDebug.Assert(mNic is VirtualPCNet32, "Legacy NIC is neither vmxnet nor Vlance");
               mLblAdapter.Text = "Vlance";
            }
            // The same button serves both directions; OnChangeAdapter decides which way from the
            // current card type.
            mButAdapter.Show();
            // Switching is allowed only when this device is not already a pending replacement, the
            // VM is powered off, and the limit checker permits updates.
            mButAdapter.Enabled = !ConfigEditor.IsDeviceReplacement(mToken) &&
                                  mCE.VMPowerState == VirtualMachine.PowerState.PoweredOff &&
                                  mCE.LimitChecker.AllowUpdate;
         }
         else {
            VpxDebug.Assert(mAdapterState == AdapterState.Upgrade);
            mGrpAdapter.Hide();
            mGrpUpgrade.Show();
            //
            // We know the device cannot be mutated here -- the adapter state is
            // an up-to-date consolidation of state information, and Modern means
            // that we are morphable.
            //
            mGrpUpgrade.Enabled = !ConfigEditor.IsDeviceReplacement(mToken) &&
                                  mCE.VMPowerState == VirtualMachine.PowerState.PoweredOff;
         }

         string name;
         
         // The backing kind decides which radio button starts checked. In the legacy layout,
         // checking one clears the other.
         if (mNic.Backing is VirtualEthernetCard.NetworkBackingInfo) {
            mRadNamed.Checked = true;
            VirtualEthernetCard.NetworkBackingInfo nbi = mNic.Backing as VirtualEthernetCard.NetworkBackingInfo;
            // This name is matched against the network lists below to restore the selection.
            name = nbi.DeviceName;
         }
         else {
            VpxDebug.Assert(mNic.Backing is VirtualEthernetCard.LegacyNetworkBackingInfo);
            mRadLegacy.Checked = true;
            VirtualEthernetCard.LegacyNetworkBackingInfo lnbi = mNic.Backing as VirtualEthernetCard.LegacyNetworkBackingInfo;
            name = lnbi.DeviceName;
         }

         // The list whose radio button matches the backing selects the device's network; the other
         // list selects its first entry. If the device's network name is absent, the matching combo
         // is left with no selection.
         if (legacy) {
            //
            // See comment above.
            //
            mCmbNamed.Items.Clear();
            // For example, with networks A and B and a modern backing named B, mCmbNamed selects
            // index 1 and mCmbLegacy selects index 0.
            foreach (Vm.NetworkInfo ni in mCE.Target.Network) {
               mCmbNamed.Items.Add(ni.Name);
               if (mRadNamed.Checked && ni.Name == name) {
                  mCmbNamed.SelectedIndex = mCmbNamed.Items.Count - 1;
               }
            }
            if (!mRadNamed.Checked && mCmbNamed.Items.Count > 0) {
               mCmbNamed.SelectedIndex = 0;
            }

            mCmbLegacy.Items.Clear();
            foreach (Vm.LegacyNetworkSwitchInfo ni in mCE.Target.LegacyNetworkInfo) {
               mCmbLegacy.Items.Add(ni.Name);
               if (mRadLegacy.Checked && ni.Name == name) {
                  mCmbLegacy.SelectedIndex = mCmbLegacy.Items.Count - 1;
               }
            }
            if (!mRadLegacy.Checked && mCmbLegacy.Items.Count > 0) {
               mCmbLegacy.SelectedIndex = 0;
            }
         }
         else {
            // In the modern layout only modern networks are listed. A legacy backing's name
            // therefore matches only if a modern network has the same name.
            mCmbModern.Items.Clear();
            foreach (Vm.NetworkInfo ni in mCE.Target.Network) {
               mCmbModern.Items.Add(ni.Name);
               // If network names repeat, the last match is the one selected.
               if (ni.Name == name) {
                  mCmbModern.SelectedIndex = mCmbModern.Items.Count - 1;
               }
            }
         }
         // From here on, user changes reach UpdateType and UpdateName.
         mIsActivated = true;
         mCE.SetPageInfo("", "");
      }
      ////////////////////////////////////////////////////////////////////////
      protected void UpdateName() {
         // When the modern group is visible, its combo always wins over the radio buttons.
         ComboBox active = null;
         if (mGrpModern.Visible) {
            active = mCmbModern;
         }
         else if (mRadNamed.Checked) {
            active = mCmbNamed;
         }
         else {
            VpxDebug.Assert(mRadLegacy.Checked);
            active = mCmbLegacy;
         }
         // If the backing is not a DeviceBackingInfo, the "as" cast yields null.
         VirtualDevice.DeviceBackingInfo dbi = mNic.Backing as VirtualDevice.DeviceBackingInfo;
         // The device is marked dirty only on a real change, so reselecting the network it already
         // uses does not dirty the device.
         if (dbi.DeviceName != active.Text) {
            dbi.DeviceName = active.Text;
            mCE.MarkDirty(mToken);
            mCE.UpdateSummary(mToken);
         }
      }
      ////////////////////////////////////////////////////////////////////////
      protected void UpdateType() {
         VpxDebug.Assert(mGrpLegacy.Visible);
         // A fresh backing object is built only when the backing kind changes. Its device name
         // comes from the matching combo's current text, so that combo must already have a
         // selection.
         if (mRadNamed.Checked && !(mNic.Backing is VirtualEthernetCard.NetworkBackingInfo)) {
            VpxDebug.Assert(mCmbNamed.Items.Count > 0);
            VpxDebug.Assert(mCmbNamed.SelectedItem != null);
            // For example, switching from a legacy backing to Named while mCmbNamed shows net2
            // gives a new NetworkBackingInfo with DeviceName net2. Only DeviceName is set on the
            // new backing.
            VirtualEthernetCard.NetworkBackingInfo newbi = new VirtualEthernetCard.NetworkBackingInfo();
            newbi.DeviceName = mCmbNamed.Text;
            mNic.Backing = newbi;
            mCE.MarkDirty(mToken);
            mCE.UpdateSummary(mToken);
         }
         else if (mRadLegacy.Checked && !(mNic.Backing is VirtualEthernetCard.LegacyNetworkBackingInfo)) {
            VpxDebug.Assert(mCmbLegacy.Items.Count > 0);
            VpxDebug.Assert(mCmbLegacy.SelectedItem != null);
            VirtualEthernetCard.LegacyNetworkBackingInfo newbi = new VirtualEthernetCard.LegacyNetworkBackingInfo();
            newbi.DeviceName = mCmbLegacy.Text;
            mNic.Backing = newbi;
            mCE.MarkDirty(mToken);
            mCE.UpdateSummary(mToken);
         }
      }
      ////////////////////////////////////////////////////////////////////////
      protected void DoReplace(bool toVlance) {
         Vm.Device.VirtualEthernetCard newDev;
         if (toVlance) {
            VpxDebug.Assert(mNic is VirtualVmxnet);
            newDev = VirtualPCNet32.NewInstance();
         }
         else {
            VpxDebug.Assert(mNic is VirtualPCNet32);
            newDev = VirtualVmxnet.NewInstance();
         }
         // The new card takes over the old card's address type, backing, connectable settings,
         // controller slot and MAC address, so it appears in the same place.
         newDev.AddressType = mNic.AddressType;
         newDev.Backing = mNic.Backing;
         newDev.Connectable = mNic.Connectable;
         newDev.ControllerKey = mNic.ControllerKey;
         newDev.MacAddress = mNic.MacAddress;
         newDev.UnitNumber = mNic.UnitNumber;
         // The swap is recorded under the old token. Activate consults
         // ConfigEditor.IsDeviceReplacement for this token when deciding whether to enable the
         // switch controls.
         mCE.MarkForReplacement(mToken, newDev);
         mLblAdapter.Text = toVlance ? "vLance" : "vmxnet";
         // mNic moves to the new card so that later network edits apply to the replacement, not
         // the old device.
         mNic = newDev;
      }
      #endregion

      #region generated-gui
      /// <summary>
      /// The components container is disposed only on explicit disposal; the base disposal always
      /// runs.
      /// </summary>
      protected override void Dispose( bool disposing ) {
         if( disposing ) {
            if (components != null) {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

      /// <summary>
      /// Layout, text and visibility come from the localized resources, keyed by control name;
      /// mGrpConnectable and its check boxes get only their names here. All three combos send
      /// SelectedIndexChanged to OnNameSelection. Both radio buttons send CheckedChanged to
      /// OnTypeSelection. Both mButAdapter and mBtnUpgrade send Click to OnChangeAdapter.
      /// </summary>
      private void InitializeComponent() {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(VpxClient.VMConfig.HPNic));
         this.mGrpLegacy = new System.Windows.Forms.GroupBox();
         this.staticLegacyWarning = new System.Windows.Forms.Label();
         this.mCmbLegacy = new System.Windows.Forms.ComboBox();
         this.mRadLegacy = new System.Windows.Forms.RadioButton();
         this.mCmbNamed = new System.Windows.Forms.ComboBox();
         this.mRadNamed = new System.Windows.Forms.RadioButton();
         this.mGrpModern = new System.Windows.Forms.GroupBox();
         this.staticLabel = new System.Windows.Forms.Label();
         this.mCmbModern = new System.Windows.Forms.ComboBox();
         this.mGrpAdapter = new System.Windows.Forms.GroupBox();
         this.mButAdapter = new System.Windows.Forms.Button();
         this.mLblAdapter = new System.Windows.Forms.Label();
         this.staticAdapter = new System.Windows.Forms.Label();
         this.mGrpUpgrade = new System.Windows.Forms.GroupBox();
         this.staticUpgrade5 = new System.Windows.Forms.Label();
         this.staticUpgrade4 = new System.Windows.Forms.Label();
         this.staticUpgrade3 = new System.Windows.Forms.Label();
         this.mBtnUpgrade = new System.Windows.Forms.Button();
         this.staticUpgrade2 = new System.Windows.Forms.Label();
         this.mGrpConnectable.SuspendLayout();
         this.mGrpLegacy.SuspendLayout();
         this.mGrpModern.SuspendLayout();
         this.mGrpAdapter.SuspendLayout();
         this.mGrpUpgrade.SuspendLayout();
         this.SuspendLayout();
         // 
         // mGrpConnectable
         // 
         this.mGrpConnectable.Name = "mGrpConnectable";
         // 
         // mChkStartConnected
         // 
         this.mChkStartConnected.Name = "mChkStartConnected";
         // 
         // mChkConnected
         // 
         this.mChkConnected.Name = "mChkConnected";
         // 
         // mGrpLegacy
         // 
         this.mGrpLegacy.AccessibleDescription = resources.GetString("mGrpLegacy.AccessibleDescription");
         this.mGrpLegacy.AccessibleName = resources.GetString("mGrpLegacy.AccessibleName");
         this.mGrpLegacy.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGrpLegacy.Anchor")));
         this.mGrpLegacy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGrpLegacy.BackgroundImage")));
         this.mGrpLegacy.Controls.Add(this.staticLegacyWarning);
         this.mGrpLegacy.Controls.Add(this.mCmbLegacy);
         this.mGrpLegacy.Controls.Add(this.mRadLegacy);
         this.mGrpLegacy.Controls.Add(this.mCmbNamed);
         this.mGrpLegacy.Controls.Add(this.mRadNamed);
         this.mGrpLegacy.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGrpLegacy.Dock")));
         this.mGrpLegacy.Enabled = ((bool)(resources.GetObject("mGrpLegacy.Enabled")));
         this.mGrpLegacy.Font = ((System.Drawing.Font)(resources.GetObject("mGrpLegacy.Font")));
         this.mGrpLegacy.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGrpLegacy.ImeMode")));
         this.mGrpLegacy.Location = ((System.Drawing.Point)(resources.GetObject("mGrpLegacy.Location")));
         this.mGrpLegacy.Name = "mGrpLegacy";
         this.mGrpLegacy.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGrpLegacy.RightToLeft")));
         this.mGrpLegacy.Size = ((System.Drawing.Size)(resources.GetObject("mGrpLegacy.Size")));
         this.mGrpLegacy.TabIndex = ((int)(resources.GetObject("mGrpLegacy.TabIndex")));
         this.mGrpLegacy.TabStop = false;
         this.mGrpLegacy.Text = resources.GetString("mGrpLegacy.Text");
         this.mGrpLegacy.Visible = ((bool)(resources.GetObject("mGrpLegacy.Visible")));
         // 
         // staticLegacyWarning
         // 
         this.staticLegacyWarning.AccessibleDescription = resources.GetString("staticLegacyWarning.AccessibleDescription");
         this.staticLegacyWarning.AccessibleName = resources.GetString("staticLegacyWarning.AccessibleName");
         this.staticLegacyWarning.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLegacyWarning.Anchor")));
         this.staticLegacyWarning.AutoSize = ((bool)(resources.GetObject("staticLegacyWarning.AutoSize")));
         this.staticLegacyWarning.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLegacyWarning.Dock")));
         this.staticLegacyWarning.Enabled = ((bool)(resources.GetObject("staticLegacyWarning.Enabled")));
         this.staticLegacyWarning.Font = ((System.Drawing.Font)(resources.GetObject("staticLegacyWarning.Font")));
         this.staticLegacyWarning.Image = ((System.Drawing.Image)(resources.GetObject("staticLegacyWarning.Image")));
         this.staticLegacyWarning.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLegacyWarning.ImageAlign")));
         this.staticLegacyWarning.ImageIndex = ((int)(resources.GetObject("staticLegacyWarning.ImageIndex")));
         this.staticLegacyWarning.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLegacyWarning.ImeMode")));
         this.staticLegacyWarning.Location = ((System.Drawing.Point)(resources.GetObject("staticLegacyWarning.Location")));
         this.staticLegacyWarning.Name = "staticLegacyWarning";
         this.staticLegacyWarning.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLegacyWarning.RightToLeft")));
         this.staticLegacyWarning.Size = ((System.Drawing.Size)(resources.GetObject("staticLegacyWarning.Size")));
         this.staticLegacyWarning.TabIndex = ((int)(resources.GetObject("staticLegacyWarning.TabIndex")));
         this.staticLegacyWarning.Text = resources.GetString("staticLegacyWarning.Text");
         this.staticLegacyWarning.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLegacyWarning.TextAlign")));
         this.staticLegacyWarning.Visible = ((bool)(resources.GetObject("staticLegacyWarning.Visible")));
         // 
         // mCmbLegacy
         // 
         this.mCmbLegacy.AccessibleDescription = resources.GetString("mCmbLegacy.AccessibleDescription");
         this.mCmbLegacy.AccessibleName = resources.GetString("mCmbLegacy.AccessibleName");
         this.mCmbLegacy.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCmbLegacy.Anchor")));
         this.mCmbLegacy.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCmbLegacy.BackgroundImage")));
         this.mCmbLegacy.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCmbLegacy.Dock")));
         this.mCmbLegacy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mCmbLegacy.Enabled = ((bool)(resources.GetObject("mCmbLegacy.Enabled")));
         this.mCmbLegacy.Font = ((System.Drawing.Font)(resources.GetObject("mCmbLegacy.Font")));
         this.mCmbLegacy.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCmbLegacy.ImeMode")));
         this.mCmbLegacy.IntegralHeight = ((bool)(resources.GetObject("mCmbLegacy.IntegralHeight")));
         this.mCmbLegacy.ItemHeight = ((int)(resources.GetObject("mCmbLegacy.ItemHeight")));
         this.mCmbLegacy.Location = ((System.Drawing.Point)(resources.GetObject("mCmbLegacy.Location")));
         this.mCmbLegacy.MaxDropDownItems = ((int)(resources.GetObject("mCmbLegacy.MaxDropDownItems")));
         this.mCmbLegacy.MaxLength = ((int)(resources.GetObject("mCmbLegacy.MaxLength")));
         this.mCmbLegacy.Name = "mCmbLegacy";
         this.mCmbLegacy.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCmbLegacy.RightToLeft")));
         this.mCmbLegacy.Size = ((System.Drawing.Size)(resources.GetObject("mCmbLegacy.Size")));
         this.mCmbLegacy.TabIndex = ((int)(resources.GetObject("mCmbLegacy.TabIndex")));
         this.mCmbLegacy.Text = resources.GetString("mCmbLegacy.Text");
         this.mCmbLegacy.Visible = ((bool)(resources.GetObject("mCmbLegacy.Visible")));
         this.mCmbLegacy.SelectedIndexChanged += new System.EventHandler(this.OnNameSelection);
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
         this.mRadLegacy.CheckedChanged += new System.EventHandler(this.OnTypeSelection);
         // 
         // mCmbNamed
         // 
         this.mCmbNamed.AccessibleDescription = resources.GetString("mCmbNamed.AccessibleDescription");
         this.mCmbNamed.AccessibleName = resources.GetString("mCmbNamed.AccessibleName");
         this.mCmbNamed.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCmbNamed.Anchor")));
         this.mCmbNamed.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCmbNamed.BackgroundImage")));
         this.mCmbNamed.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCmbNamed.Dock")));
         this.mCmbNamed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mCmbNamed.Enabled = ((bool)(resources.GetObject("mCmbNamed.Enabled")));
         this.mCmbNamed.Font = ((System.Drawing.Font)(resources.GetObject("mCmbNamed.Font")));
         this.mCmbNamed.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCmbNamed.ImeMode")));
         this.mCmbNamed.IntegralHeight = ((bool)(resources.GetObject("mCmbNamed.IntegralHeight")));
         this.mCmbNamed.ItemHeight = ((int)(resources.GetObject("mCmbNamed.ItemHeight")));
         this.mCmbNamed.Location = ((System.Drawing.Point)(resources.GetObject("mCmbNamed.Location")));
         this.mCmbNamed.MaxDropDownItems = ((int)(resources.GetObject("mCmbNamed.MaxDropDownItems")));
         this.mCmbNamed.MaxLength = ((int)(resources.GetObject("mCmbNamed.MaxLength")));
         this.mCmbNamed.Name = "mCmbNamed";
         this.mCmbNamed.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCmbNamed.RightToLeft")));
         this.mCmbNamed.Size = ((System.Drawing.Size)(resources.GetObject("mCmbNamed.Size")));
         this.mCmbNamed.TabIndex = ((int)(resources.GetObject("mCmbNamed.TabIndex")));
         this.mCmbNamed.Text = resources.GetString("mCmbNamed.Text");
         this.mCmbNamed.Visible = ((bool)(resources.GetObject("mCmbNamed.Visible")));
         this.mCmbNamed.SelectedIndexChanged += new System.EventHandler(this.OnNameSelection);
         // 
         // mRadNamed
         // 
         this.mRadNamed.AccessibleDescription = resources.GetString("mRadNamed.AccessibleDescription");
         this.mRadNamed.AccessibleName = resources.GetString("mRadNamed.AccessibleName");
         this.mRadNamed.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRadNamed.Anchor")));
         this.mRadNamed.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mRadNamed.Appearance")));
         this.mRadNamed.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRadNamed.BackgroundImage")));
         this.mRadNamed.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadNamed.CheckAlign")));
         this.mRadNamed.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRadNamed.Dock")));
         this.mRadNamed.Enabled = ((bool)(resources.GetObject("mRadNamed.Enabled")));
         this.mRadNamed.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mRadNamed.FlatStyle")));
         this.mRadNamed.Font = ((System.Drawing.Font)(resources.GetObject("mRadNamed.Font")));
         this.mRadNamed.Image = ((System.Drawing.Image)(resources.GetObject("mRadNamed.Image")));
         this.mRadNamed.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadNamed.ImageAlign")));
         this.mRadNamed.ImageIndex = ((int)(resources.GetObject("mRadNamed.ImageIndex")));
         this.mRadNamed.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRadNamed.ImeMode")));
         this.mRadNamed.Location = ((System.Drawing.Point)(resources.GetObject("mRadNamed.Location")));
         this.mRadNamed.Name = "mRadNamed";
         this.mRadNamed.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRadNamed.RightToLeft")));
         this.mRadNamed.Size = ((System.Drawing.Size)(resources.GetObject("mRadNamed.Size")));
         this.mRadNamed.TabIndex = ((int)(resources.GetObject("mRadNamed.TabIndex")));
         this.mRadNamed.Text = resources.GetString("mRadNamed.Text");
         this.mRadNamed.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mRadNamed.TextAlign")));
         this.mRadNamed.Visible = ((bool)(resources.GetObject("mRadNamed.Visible")));
         this.mRadNamed.CheckedChanged += new System.EventHandler(this.OnTypeSelection);
         // 
         // mGrpModern
         // 
         this.mGrpModern.AccessibleDescription = resources.GetString("mGrpModern.AccessibleDescription");
         this.mGrpModern.AccessibleName = resources.GetString("mGrpModern.AccessibleName");
         this.mGrpModern.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGrpModern.Anchor")));
         this.mGrpModern.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGrpModern.BackgroundImage")));
         this.mGrpModern.Controls.Add(this.staticLabel);
         this.mGrpModern.Controls.Add(this.mCmbModern);
         this.mGrpModern.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGrpModern.Dock")));
         this.mGrpModern.Enabled = ((bool)(resources.GetObject("mGrpModern.Enabled")));
         this.mGrpModern.Font = ((System.Drawing.Font)(resources.GetObject("mGrpModern.Font")));
         this.mGrpModern.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGrpModern.ImeMode")));
         this.mGrpModern.Location = ((System.Drawing.Point)(resources.GetObject("mGrpModern.Location")));
         this.mGrpModern.Name = "mGrpModern";
         this.mGrpModern.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGrpModern.RightToLeft")));
         this.mGrpModern.Size = ((System.Drawing.Size)(resources.GetObject("mGrpModern.Size")));
         this.mGrpModern.TabIndex = ((int)(resources.GetObject("mGrpModern.TabIndex")));
         this.mGrpModern.TabStop = false;
         this.mGrpModern.Text = resources.GetString("mGrpModern.Text");
         this.mGrpModern.Visible = ((bool)(resources.GetObject("mGrpModern.Visible")));
         // 
         // staticLabel
         // 
         this.staticLabel.AccessibleDescription = resources.GetString("staticLabel.AccessibleDescription");
         this.staticLabel.AccessibleName = resources.GetString("staticLabel.AccessibleName");
         this.staticLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticLabel.Anchor")));
         this.staticLabel.AutoSize = ((bool)(resources.GetObject("staticLabel.AutoSize")));
         this.staticLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticLabel.Dock")));
         this.staticLabel.Enabled = ((bool)(resources.GetObject("staticLabel.Enabled")));
         this.staticLabel.Font = ((System.Drawing.Font)(resources.GetObject("staticLabel.Font")));
         this.staticLabel.Image = ((System.Drawing.Image)(resources.GetObject("staticLabel.Image")));
         this.staticLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabel.ImageAlign")));
         this.staticLabel.ImageIndex = ((int)(resources.GetObject("staticLabel.ImageIndex")));
         this.staticLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticLabel.ImeMode")));
         this.staticLabel.Location = ((System.Drawing.Point)(resources.GetObject("staticLabel.Location")));
         this.staticLabel.Name = "staticLabel";
         this.staticLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticLabel.RightToLeft")));
         this.staticLabel.Size = ((System.Drawing.Size)(resources.GetObject("staticLabel.Size")));
         this.staticLabel.TabIndex = ((int)(resources.GetObject("staticLabel.TabIndex")));
         this.staticLabel.Text = resources.GetString("staticLabel.Text");
         this.staticLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticLabel.TextAlign")));
         this.staticLabel.Visible = ((bool)(resources.GetObject("staticLabel.Visible")));
         // 
         // mCmbModern
         // 
         this.mCmbModern.AccessibleDescription = resources.GetString("mCmbModern.AccessibleDescription");
         this.mCmbModern.AccessibleName = resources.GetString("mCmbModern.AccessibleName");
         this.mCmbModern.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCmbModern.Anchor")));
         this.mCmbModern.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCmbModern.BackgroundImage")));
         this.mCmbModern.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCmbModern.Dock")));
         this.mCmbModern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.mCmbModern.Enabled = ((bool)(resources.GetObject("mCmbModern.Enabled")));
         this.mCmbModern.Font = ((System.Drawing.Font)(resources.GetObject("mCmbModern.Font")));
         this.mCmbModern.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCmbModern.ImeMode")));
         this.mCmbModern.IntegralHeight = ((bool)(resources.GetObject("mCmbModern.IntegralHeight")));
         this.mCmbModern.ItemHeight = ((int)(resources.GetObject("mCmbModern.ItemHeight")));
         this.mCmbModern.Location = ((System.Drawing.Point)(resources.GetObject("mCmbModern.Location")));
         this.mCmbModern.MaxDropDownItems = ((int)(resources.GetObject("mCmbModern.MaxDropDownItems")));
         this.mCmbModern.MaxLength = ((int)(resources.GetObject("mCmbModern.MaxLength")));
         this.mCmbModern.Name = "mCmbModern";
         this.mCmbModern.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCmbModern.RightToLeft")));
         this.mCmbModern.Size = ((System.Drawing.Size)(resources.GetObject("mCmbModern.Size")));
         this.mCmbModern.TabIndex = ((int)(resources.GetObject("mCmbModern.TabIndex")));
         this.mCmbModern.Text = resources.GetString("mCmbModern.Text");
         this.mCmbModern.Visible = ((bool)(resources.GetObject("mCmbModern.Visible")));
         this.mCmbModern.SelectedIndexChanged += new System.EventHandler(this.OnNameSelection);
         // 
         // mGrpAdapter
         // 
         this.mGrpAdapter.AccessibleDescription = resources.GetString("mGrpAdapter.AccessibleDescription");
         this.mGrpAdapter.AccessibleName = resources.GetString("mGrpAdapter.AccessibleName");
         this.mGrpAdapter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGrpAdapter.Anchor")));
         this.mGrpAdapter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGrpAdapter.BackgroundImage")));
         this.mGrpAdapter.Controls.Add(this.mButAdapter);
         this.mGrpAdapter.Controls.Add(this.mLblAdapter);
         this.mGrpAdapter.Controls.Add(this.staticAdapter);
         this.mGrpAdapter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGrpAdapter.Dock")));
         this.mGrpAdapter.Enabled = ((bool)(resources.GetObject("mGrpAdapter.Enabled")));
         this.mGrpAdapter.Font = ((System.Drawing.Font)(resources.GetObject("mGrpAdapter.Font")));
         this.mGrpAdapter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGrpAdapter.ImeMode")));
         this.mGrpAdapter.Location = ((System.Drawing.Point)(resources.GetObject("mGrpAdapter.Location")));
         this.mGrpAdapter.Name = "mGrpAdapter";
         this.mGrpAdapter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGrpAdapter.RightToLeft")));
         this.mGrpAdapter.Size = ((System.Drawing.Size)(resources.GetObject("mGrpAdapter.Size")));
         this.mGrpAdapter.TabIndex = ((int)(resources.GetObject("mGrpAdapter.TabIndex")));
         this.mGrpAdapter.TabStop = false;
         this.mGrpAdapter.Text = resources.GetString("mGrpAdapter.Text");
         this.mGrpAdapter.Visible = ((bool)(resources.GetObject("mGrpAdapter.Visible")));
         // 
         // mButAdapter
         // 
         this.mButAdapter.AccessibleDescription = resources.GetString("mButAdapter.AccessibleDescription");
         this.mButAdapter.AccessibleName = resources.GetString("mButAdapter.AccessibleName");
         this.mButAdapter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mButAdapter.Anchor")));
         this.mButAdapter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mButAdapter.BackgroundImage")));
         this.mButAdapter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mButAdapter.Dock")));
         this.mButAdapter.Enabled = ((bool)(resources.GetObject("mButAdapter.Enabled")));
         this.mButAdapter.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mButAdapter.FlatStyle")));
         this.mButAdapter.Font = ((System.Drawing.Font)(resources.GetObject("mButAdapter.Font")));
         this.mButAdapter.Image = ((System.Drawing.Image)(resources.GetObject("mButAdapter.Image")));
         this.mButAdapter.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButAdapter.ImageAlign")));
         this.mButAdapter.ImageIndex = ((int)(resources.GetObject("mButAdapter.ImageIndex")));
         this.mButAdapter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mButAdapter.ImeMode")));
         this.mButAdapter.Location = ((System.Drawing.Point)(resources.GetObject("mButAdapter.Location")));
         this.mButAdapter.Name = "mButAdapter";
         this.mButAdapter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mButAdapter.RightToLeft")));
         this.mButAdapter.Size = ((System.Drawing.Size)(resources.GetObject("mButAdapter.Size")));
         this.mButAdapter.TabIndex = ((int)(resources.GetObject("mButAdapter.TabIndex")));
         this.mButAdapter.Text = resources.GetString("mButAdapter.Text");
         this.mButAdapter.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mButAdapter.TextAlign")));
         this.mButAdapter.Visible = ((bool)(resources.GetObject("mButAdapter.Visible")));
         this.mButAdapter.Click += new System.EventHandler(this.OnChangeAdapter);
         // 
         // mLblAdapter
         // 
         this.mLblAdapter.AccessibleDescription = resources.GetString("mLblAdapter.AccessibleDescription");
         this.mLblAdapter.AccessibleName = resources.GetString("mLblAdapter.AccessibleName");
         this.mLblAdapter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLblAdapter.Anchor")));
         this.mLblAdapter.AutoSize = ((bool)(resources.GetObject("mLblAdapter.AutoSize")));
         this.mLblAdapter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLblAdapter.Dock")));
         this.mLblAdapter.Enabled = ((bool)(resources.GetObject("mLblAdapter.Enabled")));
         this.mLblAdapter.Font = ((System.Drawing.Font)(resources.GetObject("mLblAdapter.Font")));
         this.mLblAdapter.Image = ((System.Drawing.Image)(resources.GetObject("mLblAdapter.Image")));
         this.mLblAdapter.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLblAdapter.ImageAlign")));
         this.mLblAdapter.ImageIndex = ((int)(resources.GetObject("mLblAdapter.ImageIndex")));
         this.mLblAdapter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLblAdapter.ImeMode")));
         this.mLblAdapter.Location = ((System.Drawing.Point)(resources.GetObject("mLblAdapter.Location")));
         this.mLblAdapter.Name = "mLblAdapter";
         this.mLblAdapter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLblAdapter.RightToLeft")));
         this.mLblAdapter.Size = ((System.Drawing.Size)(resources.GetObject("mLblAdapter.Size")));
         this.mLblAdapter.TabIndex = ((int)(resources.GetObject("mLblAdapter.TabIndex")));
         this.mLblAdapter.Text = resources.GetString("mLblAdapter.Text");
         this.mLblAdapter.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLblAdapter.TextAlign")));
         this.mLblAdapter.Visible = ((bool)(resources.GetObject("mLblAdapter.Visible")));
         // 
         // staticAdapter
         // 
         this.staticAdapter.AccessibleDescription = resources.GetString("staticAdapter.AccessibleDescription");
         this.staticAdapter.AccessibleName = resources.GetString("staticAdapter.AccessibleName");
         this.staticAdapter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticAdapter.Anchor")));
         this.staticAdapter.AutoSize = ((bool)(resources.GetObject("staticAdapter.AutoSize")));
         this.staticAdapter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticAdapter.Dock")));
         this.staticAdapter.Enabled = ((bool)(resources.GetObject("staticAdapter.Enabled")));
         this.staticAdapter.Font = ((System.Drawing.Font)(resources.GetObject("staticAdapter.Font")));
         this.staticAdapter.Image = ((System.Drawing.Image)(resources.GetObject("staticAdapter.Image")));
         this.staticAdapter.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticAdapter.ImageAlign")));
         this.staticAdapter.ImageIndex = ((int)(resources.GetObject("staticAdapter.ImageIndex")));
         this.staticAdapter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticAdapter.ImeMode")));
         this.staticAdapter.Location = ((System.Drawing.Point)(resources.GetObject("staticAdapter.Location")));
         this.staticAdapter.Name = "staticAdapter";
         this.staticAdapter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticAdapter.RightToLeft")));
         this.staticAdapter.Size = ((System.Drawing.Size)(resources.GetObject("staticAdapter.Size")));
         this.staticAdapter.TabIndex = ((int)(resources.GetObject("staticAdapter.TabIndex")));
         this.staticAdapter.Text = resources.GetString("staticAdapter.Text");
         this.staticAdapter.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticAdapter.TextAlign")));
         this.staticAdapter.Visible = ((bool)(resources.GetObject("staticAdapter.Visible")));
         // 
         // mGrpUpgrade
         // 
         this.mGrpUpgrade.AccessibleDescription = resources.GetString("mGrpUpgrade.AccessibleDescription");
         this.mGrpUpgrade.AccessibleName = resources.GetString("mGrpUpgrade.AccessibleName");
         this.mGrpUpgrade.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mGrpUpgrade.Anchor")));
         this.mGrpUpgrade.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mGrpUpgrade.BackgroundImage")));
         this.mGrpUpgrade.Controls.Add(this.staticUpgrade5);
         this.mGrpUpgrade.Controls.Add(this.staticUpgrade4);
         this.mGrpUpgrade.Controls.Add(this.staticUpgrade3);
         this.mGrpUpgrade.Controls.Add(this.mBtnUpgrade);
         this.mGrpUpgrade.Controls.Add(this.staticUpgrade2);
         this.mGrpUpgrade.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mGrpUpgrade.Dock")));
         this.mGrpUpgrade.Enabled = ((bool)(resources.GetObject("mGrpUpgrade.Enabled")));
         this.mGrpUpgrade.Font = ((System.Drawing.Font)(resources.GetObject("mGrpUpgrade.Font")));
         this.mGrpUpgrade.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mGrpUpgrade.ImeMode")));
         this.mGrpUpgrade.Location = ((System.Drawing.Point)(resources.GetObject("mGrpUpgrade.Location")));
         this.mGrpUpgrade.Name = "mGrpUpgrade";
         this.mGrpUpgrade.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mGrpUpgrade.RightToLeft")));
         this.mGrpUpgrade.Size = ((System.Drawing.Size)(resources.GetObject("mGrpUpgrade.Size")));
         this.mGrpUpgrade.TabIndex = ((int)(resources.GetObject("mGrpUpgrade.TabIndex")));
         this.mGrpUpgrade.TabStop = false;
         this.mGrpUpgrade.Text = resources.GetString("mGrpUpgrade.Text");
         this.mGrpUpgrade.Visible = ((bool)(resources.GetObject("mGrpUpgrade.Visible")));
         // 
         // staticUpgrade5
         // 
         this.staticUpgrade5.AccessibleDescription = resources.GetString("staticUpgrade5.AccessibleDescription");
         this.staticUpgrade5.AccessibleName = resources.GetString("staticUpgrade5.AccessibleName");
         this.staticUpgrade5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticUpgrade5.Anchor")));
         this.staticUpgrade5.AutoSize = ((bool)(resources.GetObject("staticUpgrade5.AutoSize")));
         this.staticUpgrade5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticUpgrade5.Dock")));
         this.staticUpgrade5.Enabled = ((bool)(resources.GetObject("staticUpgrade5.Enabled")));
         this.staticUpgrade5.Font = ((System.Drawing.Font)(resources.GetObject("staticUpgrade5.Font")));
         this.staticUpgrade5.Image = ((System.Drawing.Image)(resources.GetObject("staticUpgrade5.Image")));
         this.staticUpgrade5.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticUpgrade5.ImageAlign")));
         this.staticUpgrade5.ImageIndex = ((int)(resources.GetObject("staticUpgrade5.ImageIndex")));
         this.staticUpgrade5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticUpgrade5.ImeMode")));
         this.staticUpgrade5.Location = ((System.Drawing.Point)(resources.GetObject("staticUpgrade5.Location")));
         this.staticUpgrade5.Name = "staticUpgrade5";
         this.staticUpgrade5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticUpgrade5.RightToLeft")));
         this.staticUpgrade5.Size = ((System.Drawing.Size)(resources.GetObject("staticUpgrade5.Size")));
         this.staticUpgrade5.TabIndex = ((int)(resources.GetObject("staticUpgrade5.TabIndex")));
         this.staticUpgrade5.Text = resources.GetString("staticUpgrade5.Text");
         this.staticUpgrade5.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticUpgrade5.TextAlign")));
         this.staticUpgrade5.Visible = ((bool)(resources.GetObject("staticUpgrade5.Visible")));
         // 
         // staticUpgrade4
         // 
         this.staticUpgrade4.AccessibleDescription = resources.GetString("staticUpgrade4.AccessibleDescription");
         this.staticUpgrade4.AccessibleName = resources.GetString("staticUpgrade4.AccessibleName");
         this.staticUpgrade4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticUpgrade4.Anchor")));
         this.staticUpgrade4.AutoSize = ((bool)(resources.GetObject("staticUpgrade4.AutoSize")));
         this.staticUpgrade4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticUpgrade4.Dock")));
         this.staticUpgrade4.Enabled = ((bool)(resources.GetObject("staticUpgrade4.Enabled")));
         this.staticUpgrade4.Font = ((System.Drawing.Font)(resources.GetObject("staticUpgrade4.Font")));
         this.staticUpgrade4.Image = ((System.Drawing.Image)(resources.GetObject("staticUpgrade4.Image")));
         this.staticUpgrade4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticUpgrade4.ImageAlign")));
         this.staticUpgrade4.ImageIndex = ((int)(resources.GetObject("staticUpgrade4.ImageIndex")));
         this.staticUpgrade4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticUpgrade4.ImeMode")));
         this.staticUpgrade4.Location = ((System.Drawing.Point)(resources.GetObject("staticUpgrade4.Location")));
         this.staticUpgrade4.Name = "staticUpgrade4";
         this.staticUpgrade4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticUpgrade4.RightToLeft")));
         this.staticUpgrade4.Size = ((System.Drawing.Size)(resources.GetObject("staticUpgrade4.Size")));
         this.staticUpgrade4.TabIndex = ((int)(resources.GetObject("staticUpgrade4.TabIndex")));
         this.staticUpgrade4.Text = resources.GetString("staticUpgrade4.Text");
         this.staticUpgrade4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticUpgrade4.TextAlign")));
         this.staticUpgrade4.Visible = ((bool)(resources.GetObject("staticUpgrade4.Visible")));
         // 
         // staticUpgrade3
         // 
         this.staticUpgrade3.AccessibleDescription = resources.GetString("staticUpgrade3.AccessibleDescription");
         this.staticUpgrade3.AccessibleName = resources.GetString("staticUpgrade3.AccessibleName");
         this.staticUpgrade3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticUpgrade3.Anchor")));
         this.staticUpgrade3.AutoSize = ((bool)(resources.GetObject("staticUpgrade3.AutoSize")));
         this.staticUpgrade3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticUpgrade3.Dock")));
         this.staticUpgrade3.Enabled = ((bool)(resources.GetObject("staticUpgrade3.Enabled")));
         this.staticUpgrade3.Font = ((System.Drawing.Font)(resources.GetObject("staticUpgrade3.Font")));
         this.staticUpgrade3.Image = ((System.Drawing.Image)(resources.GetObject("staticUpgrade3.Image")));
         this.staticUpgrade3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticUpgrade3.ImageAlign")));
         this.staticUpgrade3.ImageIndex = ((int)(resources.GetObject("staticUpgrade3.ImageIndex")));
         this.staticUpgrade3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticUpgrade3.ImeMode")));
         this.staticUpgrade3.Location = ((System.Drawing.Point)(resources.GetObject("staticUpgrade3.Location")));
         this.staticUpgrade3.Name = "staticUpgrade3";
         this.staticUpgrade3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticUpgrade3.RightToLeft")));
         this.staticUpgrade3.Size = ((System.Drawing.Size)(resources.GetObject("staticUpgrade3.Size")));
         this.staticUpgrade3.TabIndex = ((int)(resources.GetObject("staticUpgrade3.TabIndex")));
         this.staticUpgrade3.Text = resources.GetString("staticUpgrade3.Text");
         this.staticUpgrade3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticUpgrade3.TextAlign")));
         this.staticUpgrade3.Visible = ((bool)(resources.GetObject("staticUpgrade3.Visible")));
         // 
         // mBtnUpgrade
         // 
         this.mBtnUpgrade.AccessibleDescription = resources.GetString("mBtnUpgrade.AccessibleDescription");
         this.mBtnUpgrade.AccessibleName = resources.GetString("mBtnUpgrade.AccessibleName");
         this.mBtnUpgrade.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBtnUpgrade.Anchor")));
         this.mBtnUpgrade.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBtnUpgrade.BackgroundImage")));
         this.mBtnUpgrade.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBtnUpgrade.Dock")));
         this.mBtnUpgrade.Enabled = ((bool)(resources.GetObject("mBtnUpgrade.Enabled")));
         this.mBtnUpgrade.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mBtnUpgrade.FlatStyle")));
         this.mBtnUpgrade.Font = ((System.Drawing.Font)(resources.GetObject("mBtnUpgrade.Font")));
         this.mBtnUpgrade.Image = ((System.Drawing.Image)(resources.GetObject("mBtnUpgrade.Image")));
         this.mBtnUpgrade.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnUpgrade.ImageAlign")));
         this.mBtnUpgrade.ImageIndex = ((int)(resources.GetObject("mBtnUpgrade.ImageIndex")));
         this.mBtnUpgrade.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBtnUpgrade.ImeMode")));
         this.mBtnUpgrade.Location = ((System.Drawing.Point)(resources.GetObject("mBtnUpgrade.Location")));
         this.mBtnUpgrade.Name = "mBtnUpgrade";
         this.mBtnUpgrade.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBtnUpgrade.RightToLeft")));
         this.mBtnUpgrade.Size = ((System.Drawing.Size)(resources.GetObject("mBtnUpgrade.Size")));
         this.mBtnUpgrade.TabIndex = ((int)(resources.GetObject("mBtnUpgrade.TabIndex")));
         this.mBtnUpgrade.Text = resources.GetString("mBtnUpgrade.Text");
         this.mBtnUpgrade.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mBtnUpgrade.TextAlign")));
         this.mBtnUpgrade.Visible = ((bool)(resources.GetObject("mBtnUpgrade.Visible")));
         this.mBtnUpgrade.Click += new System.EventHandler(this.OnChangeAdapter);
         // 
         // staticUpgrade2
         // 
         this.staticUpgrade2.AccessibleDescription = resources.GetString("staticUpgrade2.AccessibleDescription");
         this.staticUpgrade2.AccessibleName = resources.GetString("staticUpgrade2.AccessibleName");
         this.staticUpgrade2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticUpgrade2.Anchor")));
         this.staticUpgrade2.AutoSize = ((bool)(resources.GetObject("staticUpgrade2.AutoSize")));
         this.staticUpgrade2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticUpgrade2.Dock")));
         this.staticUpgrade2.Enabled = ((bool)(resources.GetObject("staticUpgrade2.Enabled")));
         this.staticUpgrade2.Font = ((System.Drawing.Font)(resources.GetObject("staticUpgrade2.Font")));
         this.staticUpgrade2.Image = ((System.Drawing.Image)(resources.GetObject("staticUpgrade2.Image")));
         this.staticUpgrade2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticUpgrade2.ImageAlign")));
         this.staticUpgrade2.ImageIndex = ((int)(resources.GetObject("staticUpgrade2.ImageIndex")));
         this.staticUpgrade2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticUpgrade2.ImeMode")));
         this.staticUpgrade2.Location = ((System.Drawing.Point)(resources.GetObject("staticUpgrade2.Location")));
         this.staticUpgrade2.Name = "staticUpgrade2";
         this.staticUpgrade2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticUpgrade2.RightToLeft")));
         this.staticUpgrade2.Size = ((System.Drawing.Size)(resources.GetObject("staticUpgrade2.Size")));
         this.staticUpgrade2.TabIndex = ((int)(resources.GetObject("staticUpgrade2.TabIndex")));
         this.staticUpgrade2.Text = resources.GetString("staticUpgrade2.Text");
         this.staticUpgrade2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticUpgrade2.TextAlign")));
         this.staticUpgrade2.Visible = ((bool)(resources.GetObject("staticUpgrade2.Visible")));
         // 
         // HPNic
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mGrpUpgrade);
         this.Controls.Add(this.mGrpAdapter);
         this.Controls.Add(this.mGrpModern);
         this.Controls.Add(this.mGrpLegacy);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "HPNic";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.Controls.SetChildIndex(this.mGrpConnectable, 0);
         this.Controls.SetChildIndex(this.mGrpLegacy, 0);
         this.Controls.SetChildIndex(this.mGrpModern, 0);
         this.Controls.SetChildIndex(this.mGrpAdapter, 0);
         this.Controls.SetChildIndex(this.mGrpUpgrade, 0);
         this.mGrpConnectable.ResumeLayout(false);
         this.mGrpLegacy.ResumeLayout(false);
         this.mGrpModern.ResumeLayout(false);
         this.mGrpAdapter.ResumeLayout(false);
         this.mGrpUpgrade.ResumeLayout(false);
         this.ResumeLayout(false);

     }

      /// <summary>
      /// CheckedChanged fires on both radio buttons for one click, once for the button being
      /// unchecked. UpdateType stays idempotent because it only acts when the backing kind differs
      /// from the checked button.
      /// </summary>
      private void OnTypeSelection(object sender, EventArgs e) {
         // While Activate is filling the controls, mIsActivated is false, so this does nothing.
         if (mIsActivated) {
            UpdateType();
         }
      }

      /// <summary>
      /// One handler serves all three combos, with the same mIsActivated guard as OnTypeSelection.
      /// </summary>
      private void OnNameSelection(object sender, EventArgs e) {
         if (mIsActivated) {
            UpdateName();
         }
      }

      /// <summary>
      /// Asks for confirmation with a modal dialog owned by the application window. Nothing changes
      /// unless the dialog returns OK with a value that calls for a swap.
      /// </summary>
      private void OnChangeAdapter(object sender, EventArgs e) {
         HPNicConfirmChange dialog = new HPNicConfirmChange();
         // The upgrade path only ever calls DoReplace(true).
         if (mAdapterState == AdapterState.Upgrade) {
            // The upgrade dialog starts with Value false and morphing shown, and only a true
            // result replaces the card.
            dialog.Value = false;
            dialog.IsMorphing = true;
            if (dialog.ShowDialog(Globals.TheApp) == DialogResult.OK && dialog.Value == true) {
               DoReplace(true);
            }
         }
         else {
            VpxDebug.Assert(mAdapterState == AdapterState.Legacy);
            // For a PCNet32 card, Value starts true, and accepting with false calls
            // DoReplace(false), which gives a vmxnet card. For a vmxnet card, Value starts false,
            // and true calls DoReplace(true), which gives a PCNet32 card.
            bool toModern = mNic is VirtualPCNet32;
            dialog.Value = toModern;
            // mOptVlance is non-null here, because Activate sets the Legacy state only when that
            // option exists.
            dialog.IsMorphing = mOptVlance.SupportsMorphing;
            // The device is replaced only if the dialog is accepted and the choice differs from
            // the current adapter.
            if (dialog.ShowDialog(Globals.TheApp) == DialogResult.OK && dialog.Value != toModern) {
               DoReplace(dialog.Value);
            }
         }
      }
   }
   #endregion
}
