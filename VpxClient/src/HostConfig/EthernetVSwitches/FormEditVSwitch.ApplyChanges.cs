/*
 * Validates the edit form for a virtual switch or one of its port groups, writes the entered
 * values into the spec objects held in mInfo, and sends them to the host through mNetworkSystem.
 * mInfo.mType selects the target: None edits the switch itself, while the port group types edit
 * the port group spec and, for service console and vMotion, the virtual NIC spec as well. Each
 * policy section is a checkbox paired with a combo box or other control: checked sets the value,
 * unchecked clears it. The method returns false on any rejected input, cancelled warning or
 * exception, and true once the update calls have been issued. Disposal of designer components is
 * also handled here.
 */
using System;
using System.Windows.Forms;
using VirtualInfrastructure;
using VpxClient.Common;
using VpxClient.Common.Util;
using VpxClient.Common.Localization;
using Vmomi.Host;
using EvteTo.CustomControls;

namespace VpxClient.HostConfig.EthernetVSwitches
{
  public partial class FormEditVSwitch : VpxClient.HostConfig.FormPropertiesBase
   {

    // Indicates whether the values are valid and changes applied successfully
    private bool ValidateAndApplyChanges()
    {
      // The wait cursor is restored in the finally block, so every early return and every
      // exception path puts the arrow back.
      Cursor.Current = Cursors.WaitCursor;
      try
      {
         // Only port groups need a network label; editing the switch itself (None) skips this
         // check.
         if (mInfo.mType != Util.PortGroupType.None)
         { 
            if ( NetworkLabel=="")
            {
               Dialogs.ShowError(Resource.GetString("EthernetVSwitches.FormEditVSwitch.Network"), 
                  Resource.GetString("Common.Util.Error"));
               return false;
            }                
         }
         // The VLAN text is passed by ref to CheckVlanId, which can rewrite it before
         // Convert.ToInt32 runs. A value that still does not parse throws and is reported by the
         // catch block.
         string vlanId = VlanId.ToString();


         switch ( mInfo.mType )
         {
            case Util.PortGroupType.ServiceConsole:
               if ( !mServiceConsolePortPropertiesEdit.IsFormatValid )
               {
                  Dialogs.ShowError(Resource.GetString("AddNetworkingWizard.VMConnectionSettingsPg.InputNetworkLabel"));
                  return false;
               }

               mInfo.mPortGroup.Spec.Name = NetworkLabel;
               if(!CheckVlanId(ref vlanId))
               {
                  return false;
               }
               // The spec is partly updated before later checks can fail, so a false return may
               // leave earlier fields already changed in mInfo.
               mInfo.mPortGroup.Spec.VlanId = Convert.ToInt32(vlanId);

               mInfo.mVNic.Spec.Ip.Dhcp = Dhcp;
               // Address and mask are copied only for a static setup; with DHCP on, the previous
               // values stay in the spec.
               if(mInfo.mVNic.Spec.Ip.Dhcp == false)
               {
                  mInfo.mVNic.Spec.Ip.IpAddress = IpAddress;
                  mInfo.mVNic.Spec.Ip.SubnetMask = SubnetMask;
               }
               break;

            case Util.PortGroupType.VirtualMachine:
               if ( !mVirtualMachinePortPropertiesEdit.IsFormatValid )
               {
                  Dialogs.ShowError(Resource.GetString("AddNetworkingWizard.VMConnectionSettingsPg.InputNetworkLabel"));
                  return false;
               }

               mInfo.mPortGroup.Spec.Name = NetworkLabel;

               if(!CheckVlanId(ref vlanId))
               {
                  return false;
               }
               mInfo.mPortGroup.Spec.VlanId = Convert.ToInt32(vlanId);
               break;

            case Util.PortGroupType.vMotion:
               if ( !mVMotionPropertiesEdit.IsFormatValid )
               {
                  Dialogs.ShowError(Resource.GetString("AddNetworkingWizard.VMConnectionSettingsPg.InputNetworkLabel"));
                  return false;
               }

               mInfo.mPortGroup.Spec.Name = NetworkLabel;
               if(!CheckVlanId(ref vlanId))
               {
                  return false;
               }
               mInfo.mPortGroup.Spec.VlanId = Convert.ToInt32(vlanId);
               // Unlike the service console case, the vMotion case copies address and mask even
               // when DHCP is on.
               mInfo.mVNic.Spec.Ip.Dhcp = Dhcp;
               mInfo.mVNic.Spec.Ip.IpAddress = IpAddress;
               mInfo.mVNic.Spec.Ip.SubnetMask = SubnetMask;
               break;

            case Util.PortGroupType.None:
               break;
         }

         NetworkPolicy  policy;

         // Every later policy edit goes through this single reference, so it changes either
         // mInfo.mPolicy or the port group spec's policy in place.
         if ( mInfo.mType == Util.PortGroupType.None )
         {
             policy = mInfo.mPolicy;
             // The spec receives the control's port count plus 8, e.g. 56 entered gives 64.
             mInfo.mVSwitch.Spec.NumPorts = mVSwitchProperties.NumPorts + 8;
         }
         else
             policy = mInfo.mPortGroup.Spec.Policy;
         

         String selectedItem = null;
         
         // Security is created only when a box is checked, so if no security box is checked it
         // stays null rather than becoming an empty object.
         if ( mPromiscuousModeCheckBox.Checked )
         {
            if (policy.Security == null)
                policy.Security = new NetworkPolicy.SecurityPolicy();

            selectedItem = mPromiscuousModeComboBox.SelectedItem.ToString();
            // The result is true only when the selected item's text equals the localized "Accept"
            // string, so the combo items must use that same resource text.
            policy.Security.AllowPromiscuous = selectedItem.Equals(Resource.GetString("EthernetVSwitches.FormEditVSwitch.Accept"));
         }
         else
         {
             // Setting the field to null clears this single setting and leaves the other security
             // fields alone.
             if (policy.Security != null)
                 policy.Security.AllowPromiscuous = null;
         }
          
         if ( mMACAddressChangesCheckBox.Checked )
         {
             if (policy.Security == null)
                 policy.Security = new NetworkPolicy.SecurityPolicy();

             selectedItem = mMACAddressChangesComboBox.SelectedItem.ToString();
             policy.Security.MacChanges = selectedItem.Equals(Resource.GetString("EthernetVSwitches.FormEditVSwitch.Accept"));
         }
         else
         {
             if (policy.Security != null)
                 policy.Security.MacChanges = null;
         }
         
         if ( mForgedTransmitsCheckBox.Checked )
         {
             if (policy.Security == null)
                 policy.Security = new NetworkPolicy.SecurityPolicy();

             selectedItem = mForgedTransmitsComboBox.SelectedItem.ToString();
             policy.Security.ForgedTransmits = selectedItem.Equals(Resource.GetString("EthernetVSwitches.FormEditVSwitch.Accept"));
         }
         else
         {
             if (policy.Security != null)
                 policy.Security.ForgedTransmits = null;
         }
         
         // The offload sections have no else branch, so an unchecked box leaves any earlier
         // offload value unchanged.
         if ( mChecksumCheckBox.Checked )
         {
             if (policy.OffloadPolicy == null)
                 policy.OffloadPolicy = new NetOffloadCapabilities();

             selectedItem = mChecksumComboBox.SelectedItem.ToString();
             policy.OffloadPolicy.CsumOffload = selectedItem.Equals(Resource.GetString("EthernetVSwitches.FormEditVSwitch.Enable"));
         } 
         
         if ( mTCPSegmentationOffloadCheckBox.Checked )
         {
             if (policy.OffloadPolicy == null)
                 policy.OffloadPolicy = new NetOffloadCapabilities();

             selectedItem = mTCPSegmentationOffloadComboBox.SelectedItem.ToString();
             policy.OffloadPolicy.TcpSegmentation = selectedItem.Equals(Resource.GetString("EthernetVSwitches.FormEditVSwitch.Enable"));
         }
         
         if ( mZeroCopyXmitCheckBox.Checked )
         {
             if (policy.OffloadPolicy == null)
                 policy.OffloadPolicy = new NetOffloadCapabilities();

             selectedItem = mZeroCopyXmitComboBox.SelectedItem.ToString();
             policy.OffloadPolicy.ZeroCopyXmit = selectedItem.Equals(Resource.GetString("EthernetVSwitches.FormEditVSwitch.Enable"));
         }
         
         // A null port group name becomes an empty string before it is passed to UpdatePortGroup.
         if (mInfo.mPortGroupName == null)
             mInfo.mPortGroupName = "";

        if (mLoadBalancingCheckBox.Checked)
        {
          if (policy.NicTeaming == null)
              policy.NicTeaming = new NetworkPolicy.NicTeamingPolicy();

          // The combo's display text is the key into mFailoverPolicies, and the mapped value's
          // string form is what is sent.
          policy.NicTeaming.Policy = mFailoverPolicies[mLoadBalancingComboBox.Text].ToString();
        }
        else
        {
            if (policy.NicTeaming != null)
                policy.NicTeaming.Policy = null;
        }

        if (mNotifyCheckBox.Checked)
        {
            if (policy.NicTeaming == null)
                policy.NicTeaming = new NetworkPolicy.NicTeamingPolicy();

            // Index 0 means false and 1 means true; any other index, such as -1 with nothing
            // selected, leaves NotifySwitches unchanged.
            if (mNotifyComboBox.SelectedIndex == 0)
            {
                policy.NicTeaming.NotifySwitches = false;
            }
            else if (mNotifyComboBox.SelectedIndex == 1)
            {
                policy.NicTeaming.NotifySwitches = true;
            }
        }
        else
        {
            if(policy.NicTeaming != null)
               policy.NicTeaming.NotifySwitches = null;
        }

        if (mRollCheckBox.Checked)
        {
            if (policy.NicTeaming == null)
                policy.NicTeaming = new NetworkPolicy.NicTeamingPolicy();

            // Same index mapping as the notify setting: 0 is false, 1 is true, and any other index
            // leaves the value as it was.
            if (mRollComboBox.SelectedIndex == 0)
            {
                policy.NicTeaming.RollingOrder = false;
            }
            else if (mRollComboBox.SelectedIndex == 1)
            {
                policy.NicTeaming.RollingOrder = true;
            }
        }
        else
        {
            if (policy.NicTeaming != null)
                policy.NicTeaming.RollingOrder = null;
        }

        if (mOverridevSwitchCheckBox.Checked)
        {
            if (policy.NicTeaming == null)
                policy.NicTeaming = new NetworkPolicy.NicTeamingPolicy();

            // When no NIC order exists yet, both arrays are created together, so the Clear calls
            // below never meet a null array.
            if (policy.NicTeaming.NicOrder == null)
            {
                policy.NicTeaming.NicOrder = new NetworkPolicy.NicOrderPolicy();
                policy.NicTeaming.NicOrder.ActiveNic = new StringArray();
                policy.NicTeaming.NicOrder.StandbyNic = new StringArray();
            }

            // Both lists are emptied first so the order is rebuilt from the list view, without
            // duplicates from an earlier state.
            policy.NicTeaming.NicOrder.ActiveNic.Clear();
            policy.NicTeaming.NicOrder.StandbyNic.Clear();

            // Items are sorted by the text of their parent item. Items with no parent, or whose
            // parent matches neither group, are skipped, and list order becomes NIC order.
            foreach (ListViewItem item in mFailoverAdaptersList.Items)
            {
                if (mFailoverAdaptersList.GetParentItem(item) != null && mFailoverAdaptersList.GetParentItem(item).ToString() == mActiveAdapter)
                {
                    policy.NicTeaming.NicOrder.ActiveNic.Append(item.Text);
                }
                else if (mFailoverAdaptersList.GetParentItem(item) != null && mFailoverAdaptersList.GetParentItem(item).ToString() == mStandbyAdapter)
                {
                    policy.NicTeaming.NicOrder.StandbyNic.Append(item.Text);
                }
            }
            
            // Having no active adapter is allowed, but only after the user confirms. The warning
            // defaults to Cancel, and anything other than OK aborts.
            if(policy.NicTeaming.NicOrder.ActiveNic.Count == 0)
            {
                DialogResult result =  Dialogs.ShowWarning(
                    Resource.GetString("EthernetVSwitches.FormEditVSwitch.NoActiveNics"),
                    Resource.GetString("EthernetVSwitches.FormEditVSwitch.ActiveNics"),
                    MessageBoxButtons.OKCancel,
                    MessageBoxDefaultButton.Button2);

                if(result != DialogResult.OK)
                    return false;
            }
        }
        else
        {
            if (policy.NicTeaming != null)
                policy.NicTeaming.NicOrder = null;
        }

        if (mFailureDetectionCheckBox.Checked)
        {
            if (policy.NicTeaming == null)
                policy.NicTeaming = new NetworkPolicy.NicTeamingPolicy();

            if (policy.NicTeaming.FailureCriteria == null)
                policy.NicTeaming.FailureCriteria = new NetworkPolicy.NicFailureCriteria();

            if (mFailureDetectionComboBox.SelectedIndex == 1)
            {
                // Beacon probing (index 1) needs at least two physical NICs on the switch; with
                // one uplink the user sees an error and nothing is sent.
                if(mInfo.mVSwitch.Pnic.Count < 2)
                {
                    Dialogs.ShowError(Resource.GetString("EthernetVSwitches.FormEditVSwitch.BeaconProbing"), Resource.GetString("Common.Util.Error"));
                    return false;
                }
                policy.NicTeaming.FailureCriteria.CheckBeacon = true;
            }
            else
            {
                policy.NicTeaming.FailureCriteria.CheckBeacon = false;
            }
        }
        else
        {
            if (policy.NicTeaming != null)
                policy.NicTeaming.FailureCriteria = null;
        }

        if (mStatusCheckBox.Checked)
        {
            if (policy.ShapingPolicy == null)
                policy.ShapingPolicy = new NetworkPolicy.TrafficShapingPolicy();

            // Only an average above the peak is rejected; equal values pass. For example, an
            // average of 100000 with a peak of 50000 fails.
            if(mAverageUpDnBox.Value > mPeakUpDnBox.Value)
            {
              VpxClient.Common.Util.Dialogs.ShowError(Resource.GetString("EthernetVSwitches.FormEditVSwitch.BandWidth"), Resource.GetString("EthernetVSwitches.FormEditVSwitch.TrafficShaping"));
              return false;
            }             
            // For index 1, both branches enable shaping and convert average, peak and burst with
            // Util.ConvertToBytes.
            if(mInfo.mType == Util.PortGroupType.None && mStatusComboBox.SelectedIndex == 1)
            {
                policy.ShapingPolicy.Enabled = true;
                policy.ShapingPolicy.AverageBandwidth = Util.ConvertToBytes((long)mAverageUpDnBox.Value);
                policy.ShapingPolicy.PeakBandwidth = Util.ConvertToBytes((long)mPeakUpDnBox.Value);
                policy.ShapingPolicy.BurstSize = Util.ConvertToBytes((long)mBurstUpDnBox.Value);
            }
            else if(mStatusComboBox.SelectedIndex == 1)
            {
                policy.ShapingPolicy.Enabled = true;
                policy.ShapingPolicy.AverageBandwidth = Util.ConvertToBytes((long)mAverageUpDnBox.Value);
                policy.ShapingPolicy.PeakBandwidth = Util.ConvertToBytes((long)mPeakUpDnBox.Value);
                policy.ShapingPolicy.BurstSize = Util.ConvertToBytes((long)mBurstUpDnBox.Value);
            }


            // Index 0 disables shaping but keeps any stored bandwidth values; other indices leave
            // Enabled as it was.
            if (mStatusComboBox.SelectedIndex == 0)
            {
                policy.ShapingPolicy.Enabled = false;
            }
        }
        else if (!mStatusCheckBox.Checked)
        {
            // Unlike the other sections, an unchecked box removes the whole shaping policy, not
            // single fields.
            policy.ShapingPolicy = null;
        }
         
         // Errors reported through the return handler go to AsyncError.Handler, not to the catch
         // block below.
         if (mInfo.mType == Util.PortGroupType.None)
            mNetworkSystem.UpdateVirtualSwitch(mInfo.mVSwitch.Name, mInfo.mVSwitch.Spec,
                                               new VirtualInfrastructure.MethodInvocationReturnHandler(AsyncError.Handler));
         else
         {
            mNetworkSystem.UpdatePortGroup(mInfo.mPortGroupName, mInfo.mPortGroup.Spec,
                                           new VirtualInfrastructure.MethodInvocationReturnHandler(AsyncError.Handler));
            if (mInfo.mType == Util.PortGroupType.ServiceConsole)
            {
               // The service console NIC is updated through its own call, after the port group
               // update has been issued.
               mNetworkSystem.UpdateServiceConsoleVirtualNic(mInfo.mVNic.Device, mInfo.mVNic.Spec,
                                                             new VirtualInfrastructure.MethodInvocationReturnHandler(AsyncError.Handler));
            }
            else if ( mInfo.mType == Util.PortGroupType.vMotion )
            {
               mNetworkSystem.UpdateVirtualNic(mInfo.mVNic.Device, mInfo.mVNic.Spec,
                                               new VirtualInfrastructure.MethodInvocationReturnHandler(AsyncError.Handler));
               // A null selection becomes an empty string, so the comparison below still works
               // when no vMotion NIC is selected.
               VirtualNic selectedVnic = mVmotionSystem.GetNetConfig().SelectedVnic;
               string selectedDevice = selectedVnic==null?"":selectedVnic.Device;
               // The selection changes only when the checkbox disagrees with the current state:
               // the selected NIC is deselected if vMotion is turned off, and an unselected NIC is
               // selected if it is turned on.
               if ( mInfo.mVNic.Device == selectedDevice )
               {
                  if ( !mVMotionPropertiesEdit.EnableVmotion )
                  {
                     mVmotionSystem.DeselectVnic();
                  }
               }
               else
               {
                  if ( mVMotionPropertiesEdit.EnableVmotion )
                  {
                     mVmotionSystem.SelectVnic(mInfo.mVNic.Device);
                  }
               }
            }
         }
      }
      catch ( Exception e )
      {
          // Exceptions raised while building or sending the request are shown to the user, and
          // the method reports that the changes were not applied.
          Dialogs.ShowException(e);
          // Any exception, including a failed VLAN conversion, is shown and reported as not
          // applied.
          return false;
      }
      finally
      {
         Cursor.Current = Cursors.Arrow;
      }

      // True means the update calls were issued.
      return true;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Managed components are released only on an explicit dispose, not from a finalizer path.
      if( disposing )
      {
        if(components != null)
        {
          components.Dispose();
        }
      }
      // The base class is called on both paths so it can release its own resources.
      base.Dispose( disposing );
    }

  }
}
