/*
 * Loads the host's NIC teaming policy into the failover tab and reads back values from the
 * per-type property editors. InitFailoverTabPage first shows the vSwitch-level teaming settings.
 * Unless the port group type is None, it then lets any non-null port group setting replace them
 * and ticks the matching override check box. It then lists the switch's physical uplinks under
 * active, standby and unused categories, using a single network hint query for all of them. The
 * getters switch on mInfo.mType to pick the editor for the current type and return an empty string
 * or false for types without one.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using Vmomi.Host;

using vPortGroupSpec = Vmomi.Host.PortGroup.Specification;
using vNetworkPolicy = Vmomi.Host.NetworkPolicy;

namespace VpxClient.HostConfig.EthernetVSwitches
{
   public partial class FormEditVSwitch : FormPropertiesBase
   {
      private void InitFailoverTabPage()
      {
         try
         {
            // These run before any SelectedItem or SelectedIndex is set below; where a policy
            // field is null the assignment below is skipped, so the combo box keeps whatever these
            // calls left in it.
            InitFailoverPolicies();
            InitFailureDetection();
            InitNotifyRoll();

            // These vSwitch values are only the starting point: the port group branch below may
            // replace them, so the adapter lists end up showing the effective order and criteria.
            vNetworkPolicy.NicOrderPolicy NicOrderPolicy = mInfo.mVSwitch.Spec.Policy.NicTeaming.NicOrder;
            vNetworkPolicy.NicFailureCriteria NicFailureCriteria = mInfo.mVSwitch.Spec.Policy.NicTeaming.FailureCriteria;
            var policy = mInfo.mVSwitch.Spec.Policy;

            if (mInfo.mVSwitch.Spec.Policy.NicTeaming.Policy != null)
            {
               mLoadBalancingComboBox.SelectedItem = GetKey(mInfo.mVSwitch.Spec.Policy.NicTeaming.Policy);
            }

            if (mInfo.mVSwitch.Spec.Policy.NicTeaming.NotifySwitches != null)
            {
               // Index 1 stands for true and index 0 for false; the roll and failure detection
               // combo boxes use the same mapping.
               mNotifyComboBox.SelectedIndex = (mInfo.mVSwitch.Spec.Policy.NicTeaming.NotifySwitches == true) ? 1 : 0;
            }

            if (mInfo.mVSwitch.Spec.Policy.NicTeaming.RollingOrder != null)
            {
               mRollComboBox.SelectedIndex = (mInfo.mVSwitch.Spec.Policy.NicTeaming.RollingOrder == true) ? 1 : 0;
            }

            if (mInfo.mVSwitch.Spec.Policy.NicTeaming.FailureCriteria != null)
            {
               // CheckBeacon is compared with == true, so a null CheckBeacon selects index 0 just
               // as false does.
               if (NicFailureCriteria.CheckBeacon == true)
                  mFailureDetectionComboBox.SelectedIndex = 1;
               else
                  mFailureDetectionComboBox.SelectedIndex = 0;
            }

            // Hide per-portgroup override settings when no port group type is set
            if (mInfo.mType == Util.PortGroupType.None)
            {
               // With no port group type there is nothing to override, so every override check box
               // is hidden and only the vSwitch values stay visible.
               mLoadBalancingCheckBox.Visible = false;
               mFailureDetectionCheckBox.Visible = false;
               mOverridevSwitchCheckBox.Visible = false;
               mNotifyCheckBox.Visible = false;
               mRollCheckBox.Visible = false;
            }
            // Apply per-portgroup policy overrides
            else
            {
               // Each non-null port group field replaces the vSwitch value shown above and ticks
               // its check box. For example, if the vSwitch has NotifySwitches true and the port
               // group has false, the notify combo box ends at index 0 with mNotifyCheckBox
               // checked. If the port group field is null, the combo box stays at index 1 and the
               // box stays unchecked.
               if (mInfo.mPortGroup.Spec.Policy.NicTeaming != null
                  && mInfo.mPortGroup.Spec.Policy.NicTeaming.NicOrder != null)
               {
                  NicOrderPolicy = mInfo.mPortGroup.Spec.Policy.NicTeaming.NicOrder;
                  mOverridevSwitchCheckBox.Checked = true;
               }

               if (mInfo.mPortGroup.Spec.Policy.NicTeaming != null
                  && mInfo.mPortGroup.Spec.Policy.NicTeaming.FailureCriteria != null)
               {
                  mFailureDetectionCheckBox.Checked = true;
                  NicFailureCriteria = mInfo.mPortGroup.Spec.Policy.NicTeaming.FailureCriteria;
                  if (NicFailureCriteria != null && NicFailureCriteria.CheckBeacon != null && (bool)NicFailureCriteria.CheckBeacon == true)
                     mFailureDetectionComboBox.SelectedIndex = 1;
                  else
                     mFailureDetectionComboBox.SelectedIndex = 0;
               }



               if (mInfo.mPortGroup.Spec.Policy.NicTeaming != null)
               {

                  if (mInfo.mPortGroup.Spec.Policy.NicTeaming.Policy != null)
                  {


                     mLoadBalancingComboBox.SelectedItem = GetKey(mInfo.mPortGroup.Spec.Policy.NicTeaming.Policy);
                     mLoadBalancingCheckBox.Checked = true;

                  }

                  if (mInfo.mPortGroup.Spec.Policy.NicTeaming.NotifySwitches != null)
                  {
                     mNotifyComboBox.SelectedIndex = (mInfo.mPortGroup.Spec.Policy.NicTeaming.NotifySwitches == true) ? 1 : 0;
                     mNotifyCheckBox.Checked = true;
                  }

                  if (mInfo.mPortGroup.Spec.Policy.NicTeaming.RollingOrder != null)
                  {
                     mRollComboBox.SelectedIndex = (mInfo.mPortGroup.Spec.Policy.NicTeaming.RollingOrder == true) ? 1 : 0;
                     mRollCheckBox.Checked = true;
                  }
               }
            }

            // NicOrderPolicy now holds either the port group's order (when it overrides) or the
            // vSwitch's, and both lists are read from it.
            var activeNics = NicOrderPolicy.ActiveNic;
            var standbyNics = NicOrderPolicy.StandbyNic;
            // Every uplink device name is sent in a single QueryNetworkHint call; each row later
            // picks its own entry out of netHints through Util.GetNetworkHints.
            VirtualInfrastructure.StringArray nicList = new VirtualInfrastructure.StringArray();

            foreach (Vmomi.Host.PhysicalNic pnic in mInfo.mVSwitch.Pnic)
            {
               nicList.Append(pnic.Device);
            }

            Vmomi.Host.PhysicalNic.NetworkHintArray netHints = mNetworkSystem.QueryNetworkHint(nicList);

            mNameColumnHeader.ColumnImage = (Bitmap)VpxClient.Common.Localization.Resource.GetImage("hostConfig/vSwitch/iconNetworkAdapter");
            mNameColumnHeader.ColumnImageCount = 1;

            string nicName = null;
            string desc = Resource.GetString("EthernetVSwitches.FormEditVSwitch.Down");
            Vmomi.Host.PhysicalNic pnicObj = null;
            ListViewItem lvitem;

            ListViewItem activeNicTitleItem = mFailoverAdaptersList.AddCategory(Resource.GetString("EthernetVSwitches.FormEditVSwitch.ActiveAdapters"));
            // Only the string form of the header item is stored in the field, not the item itself.
            mActiveAdapter = activeNicTitleItem.ToString();

            // fill in active adapters
            Vmomi.Host.PhysicalNic.LinkSpeedDuplex speed = null;
            int speedUnit = 0;
            bool speedDuplex = false;

            // Rows appear in the order the policy lists the active NICs, not in the order of the
            // switch's Pnic collection.
            for (int indx = 0; indx < activeNics.Count; indx++)
            {
               // desc is reset for each row because it outlives the loop; without this, a NIC with
               // no LinkSpeed would show the previous NIC's speed text instead of the down text.
               desc = Resource.GetString("EthernetVSwitches.FormEditVSwitch.Down");
               nicName = activeNics[indx];
               // If a name in the order policy is not an uplink of this vSwitch, this returns
               // null and that name gets no row.
               pnicObj = this.GetPhysicalNicByName(nicName);
               if (pnicObj == null)
                  continue;
               lvitem = mFailoverAdaptersList.AddItem(nicName, 0);

               mFailoverAdaptersList.SetItemTag(lvitem, pnicObj);

               speed = pnicObj.LinkSpeed;

               // A null LinkSpeed leaves the down text in place. Otherwise the FullParams or
               // HalfParams format is chosen by Duplex and filled with the speed in Mb; for
               // example, a 1000 Mb full duplex link formats FullParams with 1000.
               if (speed != null)
               {
                  speedUnit = speed.SpeedMb;
                  speedDuplex = speed.Duplex;

                  desc = string.Format(speedDuplex ? Resource.GetString("EthernetVSwitches.FormEditVSwitch.FullParams")
                      : Resource.GetString("EthernetVSwitches.FormEditVSwitch.HalfParams"), speedUnit);
               }
               mFailoverAdaptersList.AddSubItem(lvitem, desc, 0);

               string hint = Util.GetNetworkHints(pnicObj, netHints);
               mFailoverAdaptersList.AddSubItem(lvitem, hint, 0);

               // The item is added to Items first and then attached under its category header.
               mFailoverAdaptersList.Items.Add(lvitem);
               mFailoverAdaptersList.SetParentItem(lvitem, activeNicTitleItem);

            }

            // fill in standby adapters
            ListViewItem standbyNicTitleItem = mFailoverAdaptersList.AddCategory(Resource.GetString("EthernetVSwitches.FormEditVSwitch.StandbyAdapters"));
            mStandbyAdapter = standbyNicTitleItem.ToString();

            // Same steps as the active loop, with rows following the policy's standby order.
            for (int indx = 0; indx < standbyNics.Count; indx++)
            {
               desc = Resource.GetString("EthernetVSwitches.FormEditVSwitch.Down");
               nicName = standbyNics[indx];
               pnicObj = this.GetPhysicalNicByName(nicName);
               if (pnicObj == null)
                  continue;
               lvitem = mFailoverAdaptersList.AddItem(nicName, 0);

               mFailoverAdaptersList.SetItemTag(lvitem, pnicObj);

               speed = pnicObj.LinkSpeed;

               if (speed != null)
               {
                  speedUnit = speed.SpeedMb;
                  speedDuplex = speed.Duplex;

                  desc = string.Format(speedDuplex ? Resource.GetString("EthernetVSwitches.FormEditVSwitch.FullParams")
                      : Resource.GetString("EthernetVSwitches.FormEditVSwitch.HalfParams"), speedUnit);
               }

               mFailoverAdaptersList.AddSubItem(lvitem, desc, 0);

               string hint = Util.GetNetworkHints(pnicObj, netHints);
               mFailoverAdaptersList.AddSubItem(lvitem, hint, 0);

               mFailoverAdaptersList.Items.Add(lvitem);
               mFailoverAdaptersList.SetParentItem(lvitem, standbyNicTitleItem);

            }

            ListViewItem unusedNicTitleItem = mFailoverAdaptersList.AddCategory(Resource.GetString("EthernetVSwitches.FormEditVSwitch.UnusedAdapters"));

            // An uplink counts as unused when its device name is in neither the active nor the
            // standby list. These rows follow the switch's own Pnic order.
            for (int indx = 0; indx < mInfo.mVSwitch.Pnic.Count; indx++)
            {
               desc = Resource.GetString("EthernetVSwitches.FormEditVSwitch.Down");
               string name = mInfo.mVSwitch.Pnic[indx].Device.ToString();

               if (!activeNics.Contains(name) && !standbyNics.Contains(name))
               {
                  nicName = name;
                  // Unlike the two loops above, there is no null check here; the name was taken
                  // from this same Pnic list.
                  pnicObj = this.GetPhysicalNicByName(nicName);
                  lvitem = mFailoverAdaptersList.AddItem(nicName, 0);

                  mFailoverAdaptersList.SetItemTag(lvitem, pnicObj);

                  speed = pnicObj.LinkSpeed;

                  if (speed != null)
                  {
                     speedUnit = speed.SpeedMb;
                     speedDuplex = speed.Duplex;

                     desc = string.Format(speedDuplex ? Resource.GetString("EthernetVSwitches.FormEditVSwitch.FullParams")
                         : Resource.GetString("EthernetVSwitches.FormEditVSwitch.HalfParams"), speedUnit);
                  }

                  mFailoverAdaptersList.AddSubItem(lvitem, desc, 0);

                  string hint = Util.GetNetworkHints(pnicObj, netHints);
                  mFailoverAdaptersList.AddSubItem(lvitem, hint, 0);

                  mFailoverAdaptersList.Items.Add(lvitem);
                  mFailoverAdaptersList.SetParentItem(lvitem, unusedNicTitleItem);

               }
            }
         }
         catch (Exception e)
         {
            // The error is shown; the dialog stays open with whatever lists and selections were
            // filled before the failure.
            Dialogs.ShowException(e);
         }
      }

      /// <summary>
      /// Scans this vSwitch's uplinks in order and returns the first whose Device equals nicName.
      /// It returns null when the name is not one of this switch's uplinks, which the active and
      /// standby loops use to skip such names.
      /// </summary>
      private Vmomi.Host.PhysicalNic GetPhysicalNicByName(string nicName)
      {

         foreach (Vmomi.Host.PhysicalNic pnic in mInfo.mVSwitch.Pnic)
         {
            if (pnic.Device.Equals(nicName))
            {
               return pnic;
            }
         }
         return null;
      }

      /// <summary>
      /// Only the ServiceConsole, VirtualMachine and vMotion editors carry a network label; any
      /// other type, including None, returns an empty string.
      /// </summary>
      private string GetNetworkLabel()
      {
         String networkLabel = "";

         switch (mInfo.mType)
         {
            case Util.PortGroupType.ServiceConsole:
               networkLabel = mServiceConsolePortPropertiesEdit.NetworkLabel;
               break;

            case Util.PortGroupType.VirtualMachine:
               networkLabel = mVirtualMachinePortPropertiesEdit.NetworkLabel;
               break;

            case Util.PortGroupType.vMotion:
               networkLabel = mVMotionPropertiesEdit.NetworkLabel;
               break;
         }

         return networkLabel;
      }

      /// <summary>
      /// Same type-to-editor mapping as GetNetworkLabel; other types return an empty string.
      /// </summary>
      private string GetVlanId()
      {
         string vlanID = "";

         switch (mInfo.mType)
         {
            case Util.PortGroupType.ServiceConsole:
               vlanID = mServiceConsolePortPropertiesEdit.VlanId;
               break;

            case Util.PortGroupType.VirtualMachine:
               vlanID = mVirtualMachinePortPropertiesEdit.VlanId;
               break;

            case Util.PortGroupType.vMotion:
               vlanID = mVMotionPropertiesEdit.VlanId;
               break;

         }
         return vlanID;
      }

      /// <summary>
      /// Only the ServiceConsole IP editor has a DHCP setting, so every other type reports false.
      /// </summary>
      private bool GetDhcp()
      {
         bool dhcp = false;

         switch (mInfo.mType)
         {
            case Util.PortGroupType.ServiceConsole:
               dhcp = mServiceConsoleIPEdit.Dhcp;
               break;
         }

         return dhcp;
      }
      /// <summary>
      /// IP settings come from the ServiceConsole or vMotion IP editor; VirtualMachine and any
      /// other type return an empty string. GetSubnetMask and GetDefaultGateway below follow the
      /// same mapping.
      /// </summary>
      public string GetIpAddress()
      {
         String ipAddress = "";

         switch (mInfo.mType)
         {
            case Util.PortGroupType.ServiceConsole:
               ipAddress = mServiceConsoleIPEdit.IpAddress;
               break;

            case Util.PortGroupType.vMotion:
               ipAddress = mVMotionIPEdit.IpAddress;
               break;
         }

         return ipAddress;
      }

      public string GetSubnetMask()
      {
         string subnetMask = "";

         switch (mInfo.mType)
         {
            case Util.PortGroupType.ServiceConsole:
               subnetMask = mServiceConsoleIPEdit.SubnetMask;
               break;

            case Util.PortGroupType.vMotion:
               subnetMask = mVMotionIPEdit.SubnetMask;
               break;
         }

         return subnetMask;
      }

      public string GetDefaultGateway()
      {
         string defaultGateway = "";

         switch (mInfo.mType)
         {
            case Util.PortGroupType.ServiceConsole:
               defaultGateway = mServiceConsoleIPEdit.DefaultGateway;
               break;

            case Util.PortGroupType.vMotion:
               defaultGateway = mVMotionIPEdit.DefaultGateway;
               break;
         }

         return defaultGateway;
      }

      /// <summary>
      /// When VlanId holds one of the named choices (VLAN_NONE or VLAN_ALL), setVlanId is replaced
      /// by that choice's numeric value as text. Otherwise setVlanId keeps the caller's value, and
      /// that value is what gets range-checked. It returns false after showing the error, or true
      /// when the value is in range.
      /// </summary>
      private bool CheckVlanId(ref string setVlanId)
      {
         if (VlanId == Util.VLAN_NONE)
            setVlanId = Util.VLAN_NUM_NONE.ToString();
         else if (VlanId == Util.VLAN_ALL)
            setVlanId = Util.VLAN_NUM_ALL.ToString();

         // The empty check comes first, so Convert is never reached for an empty VlanId. Both
         // bounds are inclusive, so the numeric value of VLAN_ALL itself passes the strict
         // greater-than test.
         if (VlanId == string.Empty || Convert.ToInt32(setVlanId) < Util.VLAN_NUM_NONE || Convert.ToInt32(setVlanId) > Util.VLAN_NUM_ALL)
         {
            Dialogs.ShowError(string.Format(Resource.GetString("EthernetVSwitches.FormEditVSwitch.VlanId"), Util.VLAN_NUM_NONE.ToString(), Util.VLAN_NUM_ALL.ToString()),
                              Resource.GetString("Common.Util.Error"));
            return false;
         }
         return true;
      }
      /// <summary>
      /// The base class's validation hook returns exactly what ValidateAndApplyChanges returns.
      /// </summary>
      protected override bool ValidateForm()
      {
         return ValidateAndApplyChanges();
      }

   }
}
