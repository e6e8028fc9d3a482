/*
 * Builds the virtual machine power-management configuration page, which edits the standby action
 * and per-NIC wake-on-LAN flags in the ConfigEditor's outgoing spec. The constructor calls
 * ExamineOptions once to pick a States value from the ConfigOption and the spec's guest OS.
 * ExamineOptions also fills CheckboxCookie's static option slots, which cookie construction needs
 * later. Activate then shows either the full group or the no-wake group, sets the radios from
 * StandbyAction, and, in the full case, fills up to four NIC checkboxes through PopulateNics. The
 * two CheckedChanged handlers write user changes back into OutSpec only after Activate has set
 * mIsActivated.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;
using EvteTo.CustomControls;
using Vm = Vmomi.Vm;
using VmDev = Vmomi.Vm.Device;
using VpxClient.Common;
using VpxClient.Common.Controls;
using VpxClient.Common.Localization;

namespace VpxClient.VMConfig {
   /// <summary> Currently just supports power management (suspend/standby) </summary>
   public class OPPowerManagement : GenericPage {
      /// <summary>
      /// ExamineOptions picks the value, and the constructor stores it in mState.
      /// </summary>
      public enum States {
         None,   // Don't show the page at all
         NoWake, // Don't show, or even allow for, wake-on-lan support
         Full    // Show everything
      }
      /// <summary>
      /// The value is read-only and is set once in the ConfigEditor constructor.
      /// </summary>
      public States State {
         get { return mState; }
      }

      /// <summary>
      /// The parameterless constructor only builds the controls, so mState stays None and no NIC
      /// slots or cookie statics are filled.
      /// </summary>
      public OPPowerManagement() {
         InitializeComponent();
      }

      public OPPowerManagement(ConfigEditor ce) : base(ce) {
         // Required for Windows Forms Designer support
         InitializeComponent();

         mName = Resource.GetString("CfgEdit.OPPowerManagement.PowerManagement");

         mSummarySuspend = Resource.GetString("CfgEdit.OPPowerManagement.SummarySuspend");
         mSummaryStandby = Resource.GetString("CfgEdit.OPPowerManagement.SummaryStandby");

         // Visibility criteria & default state
         mNICBoxes.Add(chkWake1);
         mNICBoxes.Add(chkWake2);
         mNICBoxes.Add(chkWake3);
         mNICBoxes.Add(chkWake4);

         // This must run before any Activate, because Activate and PopulateNics branch on mState
         // and build cookies from the statics that this call fills.
         mState = ExamineOptions(ce.Options, ce.OutSpec);

         // Control positioning
         grpNoWake.Location = grpFull.Location;

         mHelpID = 1099;
      }

      /// <summary>
      /// The result comes from three checks in order: S1 ACPI support gives None if it is absent,
      /// guest OS wake-on-LAN support gives NoWake if it is absent, and NIC option support gives
      /// Full or NoWake.
      /// </summary>
      protected States ExamineOptions(Vm.ConfigOption option, Vm.ConfigSpec spec) {

         // Without S1 ACPI support the page is never shown. GetSummary and Activate assert they
         // are not used in this state.
         if (!option.Capabilities.S1AcpiManagementSupported) {
            Log.Trace("OPPowerManagement: S1ACPI is not supported in this environment.");
            return States.None;
         }

         Vm.GuestOsDescriptor desc = ConfigHelpers.FindGOS(spec.GuestId, option, true);

         // This returns before the NIC option scan, so mOptVlance, mOptVmxnet and the cookie
         // statics stay unset in this case.
         if (!desc.SupportsWakeOnLan) {
            Log.Trace("OPPowerManagement: Environment shows the GOS does not support wake-on-lan, hiding that part of the page.");
            return States.NoWake;
         }
         bool atLeastOneSupp = false;
         // If the options list holds more than one option of a type, the last one seen wins, both
         // in the field and in the static.
         foreach (VmDev.VirtualDeviceOption devOption in option.HardwareOptions.VirtualDeviceOption) {
            if (devOption is VmDev.VirtualEthernetCardOption) {
               VmDev.VirtualEthernetCardOption cardOpt = (VmDev.VirtualEthernetCardOption) devOption;
               if (cardOpt is VmDev.VirtualPCNet32Option) {
                  mOptVlance = cardOpt as VmDev.VirtualPCNet32Option;
                  if (mOptVlance.WakeOnLanEnabled.Supported) {
                     atLeastOneSupp = true;
                  }
                  // The static slots are shared by every CheckboxCookie, and the cookie
                  // constructor reads them. So this scan must run before PopulateNics builds any
                  // cookie.
                  CheckboxCookie.sOptVlance = mOptVlance;
               } else if (cardOpt is VmDev.VirtualVmxnetOption) {
                  mOptVmxnet = cardOpt as VmDev.VirtualVmxnetOption;
                  if (mOptVmxnet.WakeOnLanEnabled.Supported) {
                     atLeastOneSupp = true;
                  }
                  CheckboxCookie.sOptVmxnet = mOptVmxnet;
               }
            }
         }
         // Both asserts expect the backend options list to contain one option of each NIC type.
         VpxDebug.Assert(mOptVlance != null, "backend-supplied options are missing vlance, tell Jordan");
         VpxDebug.Assert(mOptVmxnet != null, "backend-supplied options are missing vmxnet, tell Jordan");

         // Full needs only one NIC type to support wake-on-LAN. Support for each card is judged
         // later through its cookie.
         if (atLeastOneSupp) {
            return States.Full;
         } else {
            Log.Trace("OPPowerManagement: Environment shows neither NIC type supports wake-on-lan, hiding that part of the page.");
            return States.NoWake;
         }
      }

      public override string GetSummary() {
         VpxDebug.Assert(mState != States.None, "Page summarized when it shouldn't be shown");
         // Any action string other than checkpoint, including one that maps to another action
         // type, gives the standby summary.
         Vm.DefaultPowerOpInfo.StandbyActionType action = ConfigHelpers.StandbyActionFromString(mCE.OutSpec.PowerOpInfo.StandbyAction);
         // Checkpoint gives the suspend summary, and any other action gives the standby summary.
         if (Vm.DefaultPowerOpInfo.StandbyActionType.Checkpoint == action) {
            return mSummarySuspend;
         } else {
            return mSummaryStandby;
         }
      }


      public override void Activate(ListViewEx list, ListViewItem item) {
         VpxDebug.Assert(mState != States.None);

         // The base call runs before any control is set.
         base.Activate(list, item);

         Vm.DefaultPowerOpInfo.StandbyActionType action = ConfigHelpers.StandbyActionFromString(mCE.OutSpec.PowerOpInfo.StandbyAction);
         // Only checkpoint counts as suspend; any other action shows as "continue".
         bool suspend = Vm.DefaultPowerOpInfo.StandbyActionType.Checkpoint == action;

         // The NoWake branch never calls PopulateNics, so the NIC boxes keep whatever state they
         // had.
         if (mState == States.NoWake) {
            grpFull.Visible = false;
            grpNoWake.Visible = true;

            radNoWakeSuspend.Checked = suspend;
            radNoWakeContinue.Checked = !suspend;
            grpNoWake.Enabled = mCE.Privileges.Settings;
            // Changing the standby action is allowed only while powered off. The privilege check
            // applies to the whole group.
            if (mCE.VMPowerState != Vmomi.VirtualMachine.PowerState.PoweredOff) {
               radNoWakeSuspend.Enabled = false;
               radNoWakeContinue.Enabled = false;
            }
         } else {
            grpFull.Visible = true;
            grpNoWake.Visible = false;

            radFullSuspend.Checked = suspend;
            radFullContinue.Checked = !suspend;
            // This must follow the radio setup, because PopulateNics reads radFullContinue.Checked
            // to decide each box's Enabled and Checked.
            PopulateNics();
            // Disabling the group also blocks the NIC boxes, even the ones PopulateNics just
            // enabled.
            grpFull.Enabled = mCE.Privileges.Settings;
            if (mCE.VMPowerState != Vmomi.VirtualMachine.PowerState.PoweredOff) {
               radFullSuspend.Enabled = false;
               radFullContinue.Enabled = false;
            }
         }

         // Set last. The handlers ignore Checked changes until this flag is true, so the first
         // pass of control setup does not write into OutSpec.
         mIsActivated = true;
      }

      /// <summary>
      /// The method walks OutSpec.DeviceChange and assigns each Ethernet card that is not being
      /// removed to the next of the four chkWake boxes in mNICBoxes. Each box is tagged with a
      /// cookie that holds the card and its per-type support flag.
      /// </summary>
      protected void PopulateNics() {
         int list_pos = 0;
         foreach (VmDev.VirtualDeviceSpec devSpec in mCE.OutSpec.DeviceChange) {
            // Devices queued for removal get no checkbox.
            if (devSpec.Operation_ != null &&
                devSpec.Operation_ == VmDev.VirtualDeviceSpec.Operation.Remove) {
               continue;
            }
            if (devSpec.Device is VmDev.VirtualEthernetCard) {
               VmDev.VirtualEthernetCard card = devSpec.Device as VmDev.VirtualEthernetCard;
               CheckboxCookie cookie = new CheckboxCookie(card);
               string cardName;
               // An unlabelled device gets the localized new-NIC name. The text becomes "label
               // (backing device name)".
               if (devSpec.Device.DeviceInfo != null && devSpec.Device.DeviceInfo.Label != string.Empty) {
                  cardName = devSpec.Device.DeviceInfo.Label;
               } else {
                  cardName = Resource.GetString("VMConfig.OPPowerManagement.NewNIC");
               }
               cardName += " (";
               VmDev.VirtualDevice.DeviceBackingInfo backing = devSpec.Device.Backing as VmDev.VirtualDevice.DeviceBackingInfo;
               VpxDebug.Assert(backing != null);
               if (backing != null) {
                  cardName += backing.DeviceName;
               }
               cardName += ")";
               // Slots fill in DeviceChange order, skipping removed devices, so slot 0 is the
               // first Ethernet card still present.
               mNICBoxes[list_pos].Visible = true;
               mNICBoxes[list_pos].Tag = cookie;
               mNICBoxes[list_pos].Text = cardName;
               // A box is editable only if its card type supports wake-on-LAN, "continue" is
               // selected and the machine is powered off.
               mNICBoxes[list_pos].Enabled = cookie.supported && radFullContinue.Checked && mCE.VMPowerState == Vmomi.VirtualMachine.PowerState.PoweredOff;
               // The stored value is shown only when the card type supports wake-on-LAN and
               // "continue" is selected; otherwise the box is unticked.
               mNICBoxes[list_pos].Checked = cookie.supported && radFullContinue.Checked && (bool) cookie.card.WakeOnLanEnabled;
               list_pos++;
            }
         } // foreach dev in list

         // With no cards, slot 0 shows a disabled placeholder; its Tag is cleared so a cookie of
         // a card from a previous activate cannot make it settable.
         if (list_pos == 0) {
            mNICBoxes[0].Visible = true;
            mNICBoxes[0].Tag = null;
            mNICBoxes[0].Text = Resource.GetString("VMConfig.OPPowerManagement.NoNICSPresent");
            mNICBoxes[0].Enabled = false;
            mNICBoxes[0].Checked = false;
            list_pos++;
         }

         // Wipe out whatever else is left over from a previous activate
         for (; list_pos < 4; list_pos++) {
            mNICBoxes[list_pos].Visible = false;
         }
      } // PopulateNics
         
      /// <summary>
      /// Only the designer components container is disposed here; the base class handles the rest.
      /// </summary>
      protected override void Dispose(bool disposing) {
         if(disposing) {
            if(components != null) {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Every control property is read from the resource manager under the key
      /// "controlName.Property". The four chkWake boxes are wired to OnNICChecked, and all four
      /// radio buttons are wired to OnActionChecked.
      /// </summary>
      private void InitializeComponent() {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OPPowerManagement));
         this.grpFull = new System.Windows.Forms.GroupBox();
         this.chkWake4 = new System.Windows.Forms.CheckBox();
         this.chkWake3 = new System.Windows.Forms.CheckBox();
         this.chkWake2 = new System.Windows.Forms.CheckBox();
         this.chkWake1 = new System.Windows.Forms.CheckBox();
         this.static2 = new System.Windows.Forms.Label();
         this.radFullContinue = new System.Windows.Forms.RadioButton();
         this.radFullSuspend = new System.Windows.Forms.RadioButton();
         this.static1 = new System.Windows.Forms.Label();
         this.grpNoWake = new System.Windows.Forms.GroupBox();
         this.radNoWakeContinue = new System.Windows.Forms.RadioButton();
         this.radNoWakeSuspend = new System.Windows.Forms.RadioButton();
         this.static3 = new System.Windows.Forms.Label();
         this.grpFull.SuspendLayout();
         this.grpNoWake.SuspendLayout();
         this.SuspendLayout();
         // 
         // grpFull
         // 
         this.grpFull.AccessibleDescription = resources.GetString("grpFull.AccessibleDescription");
         this.grpFull.AccessibleName = resources.GetString("grpFull.AccessibleName");
         this.grpFull.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpFull.Anchor")));
         this.grpFull.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpFull.BackgroundImage")));
         this.grpFull.Controls.Add(this.chkWake4);
         this.grpFull.Controls.Add(this.chkWake3);
         this.grpFull.Controls.Add(this.chkWake2);
         this.grpFull.Controls.Add(this.chkWake1);
         this.grpFull.Controls.Add(this.static2);
         this.grpFull.Controls.Add(this.radFullContinue);
         this.grpFull.Controls.Add(this.radFullSuspend);
         this.grpFull.Controls.Add(this.static1);
         this.grpFull.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpFull.Dock")));
         this.grpFull.Enabled = ((bool)(resources.GetObject("grpFull.Enabled")));
         this.grpFull.Font = ((System.Drawing.Font)(resources.GetObject("grpFull.Font")));
         this.grpFull.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpFull.ImeMode")));
         this.grpFull.Location = ((System.Drawing.Point)(resources.GetObject("grpFull.Location")));
         this.grpFull.Name = "grpFull";
         this.grpFull.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpFull.RightToLeft")));
         this.grpFull.Size = ((System.Drawing.Size)(resources.GetObject("grpFull.Size")));
         this.grpFull.TabIndex = ((int)(resources.GetObject("grpFull.TabIndex")));
         this.grpFull.TabStop = false;
         this.grpFull.Text = resources.GetString("grpFull.Text");
         this.grpFull.Visible = ((bool)(resources.GetObject("grpFull.Visible")));
         // 
         // chkWake4
         // 
         this.chkWake4.AccessibleDescription = resources.GetString("chkWake4.AccessibleDescription");
         this.chkWake4.AccessibleName = resources.GetString("chkWake4.AccessibleName");
         this.chkWake4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkWake4.Anchor")));
         this.chkWake4.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkWake4.Appearance")));
         this.chkWake4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkWake4.BackgroundImage")));
         this.chkWake4.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkWake4.CheckAlign")));
         this.chkWake4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkWake4.Dock")));
         this.chkWake4.Enabled = ((bool)(resources.GetObject("chkWake4.Enabled")));
         this.chkWake4.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkWake4.FlatStyle")));
         this.chkWake4.Font = ((System.Drawing.Font)(resources.GetObject("chkWake4.Font")));
         this.chkWake4.Image = ((System.Drawing.Image)(resources.GetObject("chkWake4.Image")));
         this.chkWake4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkWake4.ImageAlign")));
         this.chkWake4.ImageIndex = ((int)(resources.GetObject("chkWake4.ImageIndex")));
         this.chkWake4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkWake4.ImeMode")));
         this.chkWake4.Location = ((System.Drawing.Point)(resources.GetObject("chkWake4.Location")));
         this.chkWake4.Name = "chkWake4";
         this.chkWake4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkWake4.RightToLeft")));
         this.chkWake4.Size = ((System.Drawing.Size)(resources.GetObject("chkWake4.Size")));
         this.chkWake4.TabIndex = ((int)(resources.GetObject("chkWake4.TabIndex")));
         this.chkWake4.Text = resources.GetString("chkWake4.Text");
         this.chkWake4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkWake4.TextAlign")));
         this.chkWake4.Visible = ((bool)(resources.GetObject("chkWake4.Visible")));
         this.chkWake4.CheckedChanged += new System.EventHandler(this.OnNICChecked);
         // 
         // chkWake3
         // 
         this.chkWake3.AccessibleDescription = resources.GetString("chkWake3.AccessibleDescription");
         this.chkWake3.AccessibleName = resources.GetString("chkWake3.AccessibleName");
         this.chkWake3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkWake3.Anchor")));
         this.chkWake3.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkWake3.Appearance")));
         this.chkWake3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkWake3.BackgroundImage")));
         this.chkWake3.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkWake3.CheckAlign")));
         this.chkWake3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkWake3.Dock")));
         this.chkWake3.Enabled = ((bool)(resources.GetObject("chkWake3.Enabled")));
         this.chkWake3.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkWake3.FlatStyle")));
         this.chkWake3.Font = ((System.Drawing.Font)(resources.GetObject("chkWake3.Font")));
         this.chkWake3.Image = ((System.Drawing.Image)(resources.GetObject("chkWake3.Image")));
         this.chkWake3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkWake3.ImageAlign")));
         this.chkWake3.ImageIndex = ((int)(resources.GetObject("chkWake3.ImageIndex")));
         this.chkWake3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkWake3.ImeMode")));
         this.chkWake3.Location = ((System.Drawing.Point)(resources.GetObject("chkWake3.Location")));
         this.chkWake3.Name = "chkWake3";
         this.chkWake3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkWake3.RightToLeft")));
         this.chkWake3.Size = ((System.Drawing.Size)(resources.GetObject("chkWake3.Size")));
         this.chkWake3.TabIndex = ((int)(resources.GetObject("chkWake3.TabIndex")));
         this.chkWake3.Text = resources.GetString("chkWake3.Text");
         this.chkWake3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkWake3.TextAlign")));
         this.chkWake3.Visible = ((bool)(resources.GetObject("chkWake3.Visible")));
         this.chkWake3.CheckedChanged += new System.EventHandler(this.OnNICChecked);
         // 
         // chkWake2
         // 
         this.chkWake2.AccessibleDescription = resources.GetString("chkWake2.AccessibleDescription");
         this.chkWake2.AccessibleName = resources.GetString("chkWake2.AccessibleName");
         this.chkWake2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkWake2.Anchor")));
         this.chkWake2.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkWake2.Appearance")));
         this.chkWake2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkWake2.BackgroundImage")));
         this.chkWake2.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkWake2.CheckAlign")));
         this.chkWake2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkWake2.Dock")));
         this.chkWake2.Enabled = ((bool)(resources.GetObject("chkWake2.Enabled")));
         this.chkWake2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkWake2.FlatStyle")));
         this.chkWake2.Font = ((System.Drawing.Font)(resources.GetObject("chkWake2.Font")));
         this.chkWake2.Image = ((System.Drawing.Image)(resources.GetObject("chkWake2.Image")));
         this.chkWake2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkWake2.ImageAlign")));
         this.chkWake2.ImageIndex = ((int)(resources.GetObject("chkWake2.ImageIndex")));
         this.chkWake2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkWake2.ImeMode")));
         this.chkWake2.Location = ((System.Drawing.Point)(resources.GetObject("chkWake2.Location")));
         this.chkWake2.Name = "chkWake2";
         this.chkWake2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkWake2.RightToLeft")));
         this.chkWake2.Size = ((System.Drawing.Size)(resources.GetObject("chkWake2.Size")));
         this.chkWake2.TabIndex = ((int)(resources.GetObject("chkWake2.TabIndex")));
         this.chkWake2.Text = resources.GetString("chkWake2.Text");
         this.chkWake2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkWake2.TextAlign")));
         this.chkWake2.Visible = ((bool)(resources.GetObject("chkWake2.Visible")));
         this.chkWake2.CheckedChanged += new System.EventHandler(this.OnNICChecked);
         // 
         // chkWake1
         // 
         this.chkWake1.AccessibleDescription = resources.GetString("chkWake1.AccessibleDescription");
         this.chkWake1.AccessibleName = resources.GetString("chkWake1.AccessibleName");
         this.chkWake1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkWake1.Anchor")));
         this.chkWake1.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkWake1.Appearance")));
         this.chkWake1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkWake1.BackgroundImage")));
         this.chkWake1.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkWake1.CheckAlign")));
         this.chkWake1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkWake1.Dock")));
         this.chkWake1.Enabled = ((bool)(resources.GetObject("chkWake1.Enabled")));
         this.chkWake1.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkWake1.FlatStyle")));
         this.chkWake1.Font = ((System.Drawing.Font)(resources.GetObject("chkWake1.Font")));
         this.chkWake1.Image = ((System.Drawing.Image)(resources.GetObject("chkWake1.Image")));
         this.chkWake1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkWake1.ImageAlign")));
         this.chkWake1.ImageIndex = ((int)(resources.GetObject("chkWake1.ImageIndex")));
         this.chkWake1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkWake1.ImeMode")));
         this.chkWake1.Location = ((System.Drawing.Point)(resources.GetObject("chkWake1.Location")));
         this.chkWake1.Name = "chkWake1";
         this.chkWake1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkWake1.RightToLeft")));
         this.chkWake1.Size = ((System.Drawing.Size)(resources.GetObject("chkWake1.Size")));
         this.chkWake1.TabIndex = ((int)(resources.GetObject("chkWake1.TabIndex")));
         this.chkWake1.Text = resources.GetString("chkWake1.Text");
         this.chkWake1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkWake1.TextAlign")));
         this.chkWake1.Visible = ((bool)(resources.GetObject("chkWake1.Visible")));
         this.chkWake1.CheckedChanged += new System.EventHandler(this.OnNICChecked);
         // 
         // static2
         // 
         this.static2.AccessibleDescription = resources.GetString("static2.AccessibleDescription");
         this.static2.AccessibleName = resources.GetString("static2.AccessibleName");
         this.static2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("static2.Anchor")));
         this.static2.AutoSize = ((bool)(resources.GetObject("static2.AutoSize")));
         this.static2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("static2.Dock")));
         this.static2.Enabled = ((bool)(resources.GetObject("static2.Enabled")));
         this.static2.Font = ((System.Drawing.Font)(resources.GetObject("static2.Font")));
         this.static2.Image = ((System.Drawing.Image)(resources.GetObject("static2.Image")));
         this.static2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("static2.ImageAlign")));
         this.static2.ImageIndex = ((int)(resources.GetObject("static2.ImageIndex")));
         this.static2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("static2.ImeMode")));
         this.static2.Location = ((System.Drawing.Point)(resources.GetObject("static2.Location")));
         this.static2.Name = "static2";
         this.static2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("static2.RightToLeft")));
         this.static2.Size = ((System.Drawing.Size)(resources.GetObject("static2.Size")));
         this.static2.TabIndex = ((int)(resources.GetObject("static2.TabIndex")));
         this.static2.Text = resources.GetString("static2.Text");
         this.static2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("static2.TextAlign")));
         this.static2.Visible = ((bool)(resources.GetObject("static2.Visible")));
         // 
         // radFullContinue
         // 
         this.radFullContinue.AccessibleDescription = resources.GetString("radFullContinue.AccessibleDescription");
         this.radFullContinue.AccessibleName = resources.GetString("radFullContinue.AccessibleName");
         this.radFullContinue.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radFullContinue.Anchor")));
         this.radFullContinue.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radFullContinue.Appearance")));
         this.radFullContinue.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radFullContinue.BackgroundImage")));
         this.radFullContinue.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radFullContinue.CheckAlign")));
         this.radFullContinue.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radFullContinue.Dock")));
         this.radFullContinue.Enabled = ((bool)(resources.GetObject("radFullContinue.Enabled")));
         this.radFullContinue.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radFullContinue.FlatStyle")));
         this.radFullContinue.Font = ((System.Drawing.Font)(resources.GetObject("radFullContinue.Font")));
         this.radFullContinue.Image = ((System.Drawing.Image)(resources.GetObject("radFullContinue.Image")));
         this.radFullContinue.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radFullContinue.ImageAlign")));
         this.radFullContinue.ImageIndex = ((int)(resources.GetObject("radFullContinue.ImageIndex")));
         this.radFullContinue.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radFullContinue.ImeMode")));
         this.radFullContinue.Location = ((System.Drawing.Point)(resources.GetObject("radFullContinue.Location")));
         this.radFullContinue.Name = "radFullContinue";
         this.radFullContinue.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radFullContinue.RightToLeft")));
         this.radFullContinue.Size = ((System.Drawing.Size)(resources.GetObject("radFullContinue.Size")));
         this.radFullContinue.TabIndex = ((int)(resources.GetObject("radFullContinue.TabIndex")));
         this.radFullContinue.Text = resources.GetString("radFullContinue.Text");
         this.radFullContinue.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radFullContinue.TextAlign")));
         this.radFullContinue.Visible = ((bool)(resources.GetObject("radFullContinue.Visible")));
         this.radFullContinue.CheckedChanged += new System.EventHandler(this.OnActionChecked);
         // 
         // radFullSuspend
         // 
         this.radFullSuspend.AccessibleDescription = resources.GetString("radFullSuspend.AccessibleDescription");
         this.radFullSuspend.AccessibleName = resources.GetString("radFullSuspend.AccessibleName");
         this.radFullSuspend.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radFullSuspend.Anchor")));
         this.radFullSuspend.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radFullSuspend.Appearance")));
         this.radFullSuspend.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radFullSuspend.BackgroundImage")));
         this.radFullSuspend.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radFullSuspend.CheckAlign")));
         this.radFullSuspend.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radFullSuspend.Dock")));
         this.radFullSuspend.Enabled = ((bool)(resources.GetObject("radFullSuspend.Enabled")));
         this.radFullSuspend.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radFullSuspend.FlatStyle")));
         this.radFullSuspend.Font = ((System.Drawing.Font)(resources.GetObject("radFullSuspend.Font")));
         this.radFullSuspend.Image = ((System.Drawing.Image)(resources.GetObject("radFullSuspend.Image")));
         this.radFullSuspend.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radFullSuspend.ImageAlign")));
         this.radFullSuspend.ImageIndex = ((int)(resources.GetObject("radFullSuspend.ImageIndex")));
         this.radFullSuspend.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radFullSuspend.ImeMode")));
         this.radFullSuspend.Location = ((System.Drawing.Point)(resources.GetObject("radFullSuspend.Location")));
         this.radFullSuspend.Name = "radFullSuspend";
         this.radFullSuspend.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radFullSuspend.RightToLeft")));
         this.radFullSuspend.Size = ((System.Drawing.Size)(resources.GetObject("radFullSuspend.Size")));
         this.radFullSuspend.TabIndex = ((int)(resources.GetObject("radFullSuspend.TabIndex")));
         this.radFullSuspend.Text = resources.GetString("radFullSuspend.Text");
         this.radFullSuspend.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radFullSuspend.TextAlign")));
         this.radFullSuspend.Visible = ((bool)(resources.GetObject("radFullSuspend.Visible")));
         this.radFullSuspend.CheckedChanged += new System.EventHandler(this.OnActionChecked);
         // 
         // static1
         // 
         this.static1.AccessibleDescription = resources.GetString("static1.AccessibleDescription");
         this.static1.AccessibleName = resources.GetString("static1.AccessibleName");
         this.static1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("static1.Anchor")));
         this.static1.AutoSize = ((bool)(resources.GetObject("static1.AutoSize")));
         this.static1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("static1.Dock")));
         this.static1.Enabled = ((bool)(resources.GetObject("static1.Enabled")));
         this.static1.Font = ((System.Drawing.Font)(resources.GetObject("static1.Font")));
         this.static1.Image = ((System.Drawing.Image)(resources.GetObject("static1.Image")));
         this.static1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("static1.ImageAlign")));
         this.static1.ImageIndex = ((int)(resources.GetObject("static1.ImageIndex")));
         this.static1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("static1.ImeMode")));
         this.static1.Location = ((System.Drawing.Point)(resources.GetObject("static1.Location")));
         this.static1.Name = "static1";
         this.static1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("static1.RightToLeft")));
         this.static1.Size = ((System.Drawing.Size)(resources.GetObject("static1.Size")));
         this.static1.TabIndex = ((int)(resources.GetObject("static1.TabIndex")));
         this.static1.Text = resources.GetString("static1.Text");
         this.static1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("static1.TextAlign")));
         this.static1.Visible = ((bool)(resources.GetObject("static1.Visible")));
         // 
         // grpNoWake
         // 
         this.grpNoWake.AccessibleDescription = resources.GetString("grpNoWake.AccessibleDescription");
         this.grpNoWake.AccessibleName = resources.GetString("grpNoWake.AccessibleName");
         this.grpNoWake.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpNoWake.Anchor")));
         this.grpNoWake.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpNoWake.BackgroundImage")));
         this.grpNoWake.Controls.Add(this.radNoWakeContinue);
         this.grpNoWake.Controls.Add(this.radNoWakeSuspend);
         this.grpNoWake.Controls.Add(this.static3);
         this.grpNoWake.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpNoWake.Dock")));
         this.grpNoWake.Enabled = ((bool)(resources.GetObject("grpNoWake.Enabled")));
         this.grpNoWake.Font = ((System.Drawing.Font)(resources.GetObject("grpNoWake.Font")));
         this.grpNoWake.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpNoWake.ImeMode")));
         this.grpNoWake.Location = ((System.Drawing.Point)(resources.GetObject("grpNoWake.Location")));
         this.grpNoWake.Name = "grpNoWake";
         this.grpNoWake.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpNoWake.RightToLeft")));
         this.grpNoWake.Size = ((System.Drawing.Size)(resources.GetObject("grpNoWake.Size")));
         this.grpNoWake.TabIndex = ((int)(resources.GetObject("grpNoWake.TabIndex")));
         this.grpNoWake.TabStop = false;
         this.grpNoWake.Text = resources.GetString("grpNoWake.Text");
         this.grpNoWake.Visible = ((bool)(resources.GetObject("grpNoWake.Visible")));
         // 
         // radNoWakeContinue
         // 
         this.radNoWakeContinue.AccessibleDescription = resources.GetString("radNoWakeContinue.AccessibleDescription");
         this.radNoWakeContinue.AccessibleName = resources.GetString("radNoWakeContinue.AccessibleName");
         this.radNoWakeContinue.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radNoWakeContinue.Anchor")));
         this.radNoWakeContinue.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radNoWakeContinue.Appearance")));
         this.radNoWakeContinue.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radNoWakeContinue.BackgroundImage")));
         this.radNoWakeContinue.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radNoWakeContinue.CheckAlign")));
         this.radNoWakeContinue.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radNoWakeContinue.Dock")));
         this.radNoWakeContinue.Enabled = ((bool)(resources.GetObject("radNoWakeContinue.Enabled")));
         this.radNoWakeContinue.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radNoWakeContinue.FlatStyle")));
         this.radNoWakeContinue.Font = ((System.Drawing.Font)(resources.GetObject("radNoWakeContinue.Font")));
         this.radNoWakeContinue.Image = ((System.Drawing.Image)(resources.GetObject("radNoWakeContinue.Image")));
         this.radNoWakeContinue.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radNoWakeContinue.ImageAlign")));
         this.radNoWakeContinue.ImageIndex = ((int)(resources.GetObject("radNoWakeContinue.ImageIndex")));
         this.radNoWakeContinue.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radNoWakeContinue.ImeMode")));
         this.radNoWakeContinue.Location = ((System.Drawing.Point)(resources.GetObject("radNoWakeContinue.Location")));
         this.radNoWakeContinue.Name = "radNoWakeContinue";
         this.radNoWakeContinue.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radNoWakeContinue.RightToLeft")));
         this.radNoWakeContinue.Size = ((System.Drawing.Size)(resources.GetObject("radNoWakeContinue.Size")));
         this.radNoWakeContinue.TabIndex = ((int)(resources.GetObject("radNoWakeContinue.TabIndex")));
         this.radNoWakeContinue.Text = resources.GetString("radNoWakeContinue.Text");
         this.radNoWakeContinue.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radNoWakeContinue.TextAlign")));
         this.radNoWakeContinue.Visible = ((bool)(resources.GetObject("radNoWakeContinue.Visible")));
         this.radNoWakeContinue.CheckedChanged += new System.EventHandler(this.OnActionChecked);
         // 
         // radNoWakeSuspend
         // 
         this.radNoWakeSuspend.AccessibleDescription = resources.GetString("radNoWakeSuspend.AccessibleDescription");
         this.radNoWakeSuspend.AccessibleName = resources.GetString("radNoWakeSuspend.AccessibleName");
         this.radNoWakeSuspend.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radNoWakeSuspend.Anchor")));
         this.radNoWakeSuspend.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radNoWakeSuspend.Appearance")));
         this.radNoWakeSuspend.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radNoWakeSuspend.BackgroundImage")));
         this.radNoWakeSuspend.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radNoWakeSuspend.CheckAlign")));
         this.radNoWakeSuspend.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radNoWakeSuspend.Dock")));
         this.radNoWakeSuspend.Enabled = ((bool)(resources.GetObject("radNoWakeSuspend.Enabled")));
         this.radNoWakeSuspend.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radNoWakeSuspend.FlatStyle")));
         this.radNoWakeSuspend.Font = ((System.Drawing.Font)(resources.GetObject("radNoWakeSuspend.Font")));
         this.radNoWakeSuspend.Image = ((System.Drawing.Image)(resources.GetObject("radNoWakeSuspend.Image")));
         this.radNoWakeSuspend.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radNoWakeSuspend.ImageAlign")));
         this.radNoWakeSuspend.ImageIndex = ((int)(resources.GetObject("radNoWakeSuspend.ImageIndex")));
         this.radNoWakeSuspend.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radNoWakeSuspend.ImeMode")));
         this.radNoWakeSuspend.Location = ((System.Drawing.Point)(resources.GetObject("radNoWakeSuspend.Location")));
         this.radNoWakeSuspend.Name = "radNoWakeSuspend";
         this.radNoWakeSuspend.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radNoWakeSuspend.RightToLeft")));
         this.radNoWakeSuspend.Size = ((System.Drawing.Size)(resources.GetObject("radNoWakeSuspend.Size")));
         this.radNoWakeSuspend.TabIndex = ((int)(resources.GetObject("radNoWakeSuspend.TabIndex")));
         this.radNoWakeSuspend.Text = resources.GetString("radNoWakeSuspend.Text");
         this.radNoWakeSuspend.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radNoWakeSuspend.TextAlign")));
         this.radNoWakeSuspend.Visible = ((bool)(resources.GetObject("radNoWakeSuspend.Visible")));
         this.radNoWakeSuspend.CheckedChanged += new System.EventHandler(this.OnActionChecked);
         // 
         // static3
         // 
         this.static3.AccessibleDescription = resources.GetString("static3.AccessibleDescription");
         this.static3.AccessibleName = resources.GetString("static3.AccessibleName");
         this.static3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("static3.Anchor")));
         this.static3.AutoSize = ((bool)(resources.GetObject("static3.AutoSize")));
         this.static3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("static3.Dock")));
         this.static3.Enabled = ((bool)(resources.GetObject("static3.Enabled")));
         this.static3.Font = ((System.Drawing.Font)(resources.GetObject("static3.Font")));
         this.static3.Image = ((System.Drawing.Image)(resources.GetObject("static3.Image")));
         this.static3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("static3.ImageAlign")));
         this.static3.ImageIndex = ((int)(resources.GetObject("static3.ImageIndex")));
         this.static3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("static3.ImeMode")));
         this.static3.Location = ((System.Drawing.Point)(resources.GetObject("static3.Location")));
         this.static3.Name = "static3";
         this.static3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("static3.RightToLeft")));
         this.static3.Size = ((System.Drawing.Size)(resources.GetObject("static3.Size")));
         this.static3.TabIndex = ((int)(resources.GetObject("static3.TabIndex")));
         this.static3.Text = resources.GetString("static3.Text");
         this.static3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("static3.TextAlign")));
         this.static3.Visible = ((bool)(resources.GetObject("static3.Visible")));
         // 
         // $this
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.grpNoWake);
         this.Controls.Add(this.grpFull);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "OPPowerManagement";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.grpFull.ResumeLayout(false);
         this.grpNoWake.ResumeLayout(false);
         this.ResumeLayout(false);
      }

      /// <summary>
      /// WinForms raises CheckedChanged on both the radio that is being unticked and the one being
      /// ticked. So one click runs this handler twice. Each run reads the current Checked state, so
      /// both runs write the same StandbyAction.
      /// </summary>
      private void OnActionChecked(object sender, EventArgs e) {
         if (mIsActivated) {

            bool suspend;
            // Visibility tells the two layouts apart: Activate shows grpFull only in the Full
            // state.
            if (grpFull.Visible) {
               suspend = radFullSuspend.Checked;
               foreach (CheckBox box in mNICBoxes) {
                  if (box.Visible) {
                     CheckboxCookie cookie = box.Tag as CheckboxCookie;
                     if (cookie == null) {
                        // A box with no cookie is the placeholder and stays disabled.
                        box.Enabled = false;
                     } else {
                        // A box with no cookie is the no-NIC placeholder and stays disabled.
                        box.Enabled = cookie.supported && !suspend;
                        // Handlers are muted while Checked is set so that OnNICChecked does not
                        // copy the box state back into the card. Choosing suspend unticks the box
                        // but leaves the card's stored WakeOnLanEnabled as it was.
                        mIsActivated = false;
                        // For example, if the user switches to suspend while a supported card has
                        // WakeOnLanEnabled set to true, then Enabled becomes false and Checked
                        // becomes false, and the card still holds true. Switching back to continue
                        // ticks the box again.
                        box.Checked = box.Enabled && (bool) cookie.card.WakeOnLanEnabled;
                        mIsActivated = true;
                     }
                  }
               }
            } else {
               // The NoWake layout has no NIC boxes, so only the radio is read.
               VpxDebug.Assert(grpNoWake.Visible);
               suspend = radNoWakeSuspend.Checked;
            }

            // Suspend is stored as checkpoint, and "continue" is stored as powerOnSuspend.
            if (suspend) {
               mCE.OutSpec.PowerOpInfo.StandbyAction = ConfigHelpers.StandbyActionToString(Vm.DefaultPowerOpInfo.StandbyActionType.Checkpoint);
            } else {
               mCE.OutSpec.PowerOpInfo.StandbyAction = ConfigHelpers.StandbyActionToString(Vm.DefaultPowerOpInfo.StandbyActionType.PowerOnSuspend);
            }

            // The list summary is derived from StandbyAction, so it is refreshed after every
            // change.
            mCE.UpdateSummary(mList, mListItem);
         }
      }
      /// <summary> Class describing a checkbox's state/settability in a readable class </summary>
      protected class CheckboxCookie {
         /// <summary>
         /// Any card that is not a VirtualPCNet32 takes the vmxnet option. The matching static must
         /// already hold a value, or reading option.WakeOnLanEnabled fails.
         /// </summary>
         public CheckboxCookie(VmDev.VirtualEthernetCard c) {
            // The card reference is kept, not copied, so OnNICChecked can edit the device that
            // OutSpec holds.
            card = c;
            if (c is VmDev.VirtualPCNet32) {
               option = sOptVlance;
            } else {
               VpxDebug.Assert(c is VmDev.VirtualVmxnet);
               option = sOptVmxnet;
            }
            // Support is fixed when the cookie is built. Later changes to the static option slots
            // do not affect existing cookies.
            supported = option.WakeOnLanEnabled.Supported;
         }
         /// <summary>
         /// This is the device object taken from OutSpec.DeviceChange, so writes to it change the
         /// outgoing spec.
         /// </summary>
         public VmDev.VirtualEthernetCard card;
         public VmDev.VirtualEthernetCardOption option;
         /// <summary>
         /// This is false when the card's option type does not support wake-on-LAN. PopulateNics
         /// and OnActionChecked then keep the box disabled and unticked.
         /// </summary>
         public bool supported;

         /// <summary>
         /// These slots are shared by every page instance, so each call to ExamineOptions that
         /// reaches the NIC scan overwrites them for all cookies built afterwards.
         /// </summary>
         public static VmDev.VirtualPCNet32Option sOptVlance = null;
         public static VmDev.VirtualVmxnetOption sOptVmxnet = null;
      }

      /// <summary>
      /// The handler copies a box's Checked state into its card. It is silenced while mIsActivated
      /// is false, which happens during Activate's first setup and during OnActionChecked's
      /// programmatic updates.
      /// </summary>
      private void OnNICChecked(object sender, EventArgs e) {
         if (mIsActivated) {
            CheckBox source = sender as CheckBox;
            VpxDebug.Assert(source != null);
            CheckboxCookie cookie = source.Tag as CheckboxCookie;
            VpxDebug.Assert(cookie != null);
            VpxDebug.Assert(source.Visible);
            VpxDebug.Assert(source.Enabled);

            // cookie.card is the same object as devSpec.Device in OutSpec.DeviceChange, so the
            // edit lands in the outgoing spec.
            cookie.card.WakeOnLanEnabled = source.Checked;


            // The editor is told which card was edited once the flag has been written.
            mCE.TouchDevice(cookie.card);
         }
      }

      #region VmomiData

      /// <summary>
      /// This is None until ExamineOptions runs, so an instance made by the designer constructor
      /// reports None.
      /// </summary>
      protected States mState = States.None;
      /// <summary>
      /// These are set only when the NIC scan in ExamineOptions is reached, so they stay null for
      /// the None and guest-OS NoWake cases.
      /// </summary>
      VmDev.VirtualPCNet32Option mOptVlance = null;
      VmDev.VirtualVmxnetOption mOptVmxnet = null;
      #endregion // VmomiData
      #region ControlCache
      private System.Windows.Forms.GroupBox grpFull;
      private System.Windows.Forms.GroupBox grpNoWake;
      private System.Windows.Forms.Label static1;
      private System.Windows.Forms.Label static2;
      private System.Windows.Forms.CheckBox chkWake1;
      private System.Windows.Forms.CheckBox chkWake2;
      private System.Windows.Forms.CheckBox chkWake3;
      private System.Windows.Forms.CheckBox chkWake4;
      private System.Windows.Forms.Label static3;
      private System.Windows.Forms.RadioButton radFullSuspend;
      private System.Windows.Forms.RadioButton radFullContinue;
      private System.Windows.Forms.RadioButton radNoWakeContinue;
      private System.Windows.Forms.RadioButton radNoWakeSuspend;
      /// <summary>
      /// Both summary strings are loaded once in the constructor and returned by GetSummary.
      /// </summary>
      protected string mSummarySuspend;
      protected string mSummaryStandby;
      private System.ComponentModel.IContainer components = null;
      /// <summary>
      /// The constructor fills this with chkWake1 to chkWake4 in that order, so slot 0 is chkWake1.
      /// </summary>
      private VpxClient.Common.Controls.CheckboxArray mNICBoxes = new CheckboxArray();
      #endregion // ControlCache
   }
}
