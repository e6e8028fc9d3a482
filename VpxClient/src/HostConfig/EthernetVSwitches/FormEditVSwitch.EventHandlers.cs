using System;
using System.Data;
using System.Windows.Forms;
using VpxClient.Common;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using Vmomi.Host;
using VirtualSwitch = Vmomi.Host.VirtualSwitch;

namespace VpxClient.HostConfig.EthernetVSwitches {
   public partial class FormEditVSwitch : FormPropertiesBase {
      /// <summary>
      /// Upper limit for the shaping inputs, equal to the largest signed 64-bit value so entries
      /// fit in a long.
      /// </summary>
      private const decimal MAX_SHAPING_VALUE = 9223372036854775807m;
      private const decimal DEFAULT_SHAPING_VALUE = 102400m;

      /// <summary>
      /// Member order must match the item order in mStatusComboBox, since its SelectedIndex is
      /// compared against these values.
      /// </summary>
      private enum TrafficShaping {
         Disabled,
         Enabled
      }

      /// <summary>
      /// Shared handler: each checkbox must carry its dependent ComboBox in Tag, otherwise the cast
      /// throws.
      /// </summary>
      private void CheckBoxChanged(object sender, EventArgs e)
      {
         var checkbox = (CheckBox)sender;
         var dependentCombobox = (ComboBox)checkbox.Tag;
         dependentCombobox.Enabled = checkbox.Checked;
      }


      /// <summary>
      /// Enables and disables the LB mode combo box depending on the LB checkbox.
      /// </summary>
      private void mLoadBalancingCheckBox_CheckedChanged(object sender, EventArgs e)
       {
         if (mLoadBalancingCheckBox.Checked) {
            mLoadBalancingComboBox.Enabled = true;
         }
         else {
            mLoadBalancingComboBox.Enabled = false;
         }
      }

      /// <summary>
      /// Enables and disables the failure detection combo box depending on the network failure detection checkbox.
      /// </summary>
      private void mFailureDetectionCheckBox_CheckedChanged(object sender, EventArgs e)
      {
         mFailureDetectionComboBox.Enabled = mFailureDetectionCheckBox.Checked;
      }

      /// <summary>
      /// Enables and disables the notify combo box depending on the notify checkbox.
      /// </summary>
      private void mNotifyCheckBox_CheckedChanged(object sender, EventArgs e)
      {
         mNotifyComboBox.Enabled = mNotifyCheckBox.Checked;
      }

      /// <summary>
      /// Enables and disables the failback combo box depending on the failback checkbox.
      /// </summary>
      private void mRollCheckBox_CheckedChanged(object sender, EventArgs e)
      {
         mRollComboBox.Enabled = mRollCheckBox.Checked;
      }

      /// <summary>
      /// Enables and disables net failover controls depending on override checkbox.
      /// </summary>
      private void mOverridevSwitchCheckBox_CheckedChanged(object sender, EventArgs e)
      {
         if (mOverridevSwitchCheckBox.Checked) {
            mFailoverAdaptersList.Enabled = true;
         }
         else {
            mFailoverAdaptersList.Enabled = false;
         }
      }

      /// <summary>
      /// Moves the selected adapter up in mFailoverAdaptersList.
      /// </summary>
      private void mMoveUpButton_Click(object sender, EventArgs e)
      {
         foreach (ListViewItem item in mFailoverAdaptersList.SelectedItems) {
            //if first item in list or second item in list selected, move not allowed
            if (item.Index == 0 || item.Index == 1) {
               break;
            }
            else {
               //get item we're moving up
               int index = item.Index;
               // The list holds parent rows followed by their child rows; before swapping, the
               // selected item is given the nearest parent above the neighbour so it stays under a
               // parent once it moves above that neighbour.
               var itemToMoveUp = mFailoverAdaptersList.Items[index - 1];

               //if we're moving up an item, that means itemToMoveUp might be a parent,
               //normalize the lineage prior to move up
               var parent = mFailoverAdaptersList.GetParentItem(itemToMoveUp);
               if (parent == null) {
                  //itemToMoveUp is currently a parent, the we need to assign its
                  //nearest parent to the item we're moving up
                  for (int a = index - 2; a >= 0; a--) {
                     var itemToCheck = mFailoverAdaptersList.Items[a];
                     if (mFailoverAdaptersList.GetParentItem(itemToCheck) == null){
                        mFailoverAdaptersList.SetParentItem(item, mFailoverAdaptersList.Items[a]);
                        break;
                     }
                     else {
                        mFailoverAdaptersList.SetParentItem(item, mFailoverAdaptersList.GetParentItem(itemToCheck));
                        break;
                     }
                  } 
               }

               //move item up
               mFailoverAdaptersList.Items.Remove(itemToMoveUp);
               // Removing the neighbour at index - 1 shifts the selected item down to index - 1,
               // so inserting at index puts the neighbour right after it, completing the swap.
               mFailoverAdaptersList.Items.Insert(index, itemToMoveUp);
               mFailoverAdaptersList.Refresh();
            }
         }  
      }

      /// <summary>
      /// Moves the selected adapter down in mFailoverAdaptersList.
      /// </summary>
      private void mMoveDownButton_Click(object sender, EventArgs e)
      {
         foreach (ListViewItem item in mFailoverAdaptersList.SelectedItems) {
            //if last item in list selected, move not allowed
            if (item.Index == mFailoverAdaptersList.Items.Count - 1) {
               break;
            }
            else {
               //get item we're moving down
               int index = item.Index;
               // The neighbour below is taken before the swap; if it is a parent, the selected
               // item will sit under it after the move and is reassigned to it.
               var itemToMoveDown = mFailoverAdaptersList.Items[index + 1];

               //if we're moving down an item, that means item might be a parent, 
               //normalize the lineage effected by the move down action
               var parentOfItemToMoveDown = mFailoverAdaptersList.GetParentItem(itemToMoveDown);
               if (parentOfItemToMoveDown == null) {
                  //itemToMoveDown is a parent, so it becomes the parent of item
                  mFailoverAdaptersList.SetParentItem(item, itemToMoveDown);
               }

               //move item down
               mFailoverAdaptersList.Items.Remove(itemToMoveDown);
               // Removing the neighbour at index + 1 leaves the selected item at index, so
               // inserting there places the neighbour just above it.
               mFailoverAdaptersList.Items.Insert(index, itemToMoveDown);
               mFailoverAdaptersList.Refresh();
            }
         }         
      }

      /// <summary>
      /// Sets the color of the mFailoverAdaptersList control based
      /// on whether or not the control is enabled.
      /// </summary>
      private void mFailoverAdaptersList_EnabledChanged(object sender, EventArgs e)
       {
         if (mFailoverAdaptersList.Enabled) {
            mFailoverAdaptersList.BackColor = System.Drawing.Color.White;
         }
         else {
            // The selection is cleared when the list is disabled so the details panel and move
            // buttons reset through the selection-changed handler.
            mFailoverAdaptersList.BackColor = System.Drawing.Color.FromName("Control");
            if (mFailoverAdaptersList.SelectedItems.Count > 0) {
               mFailoverAdaptersList.SelectedItems.Clear();
            }
         }
         // Move buttons follow the list's enabled state; selection changes may enable them again
         // only while a row is selected.
         mMoveUpButton.Enabled = mFailoverAdaptersList.Enabled;
         mMoveDownButton.Enabled = mFailoverAdaptersList.Enabled;
         mFailoverAdaptersList.Invalidate();
         mFailoverAdaptersList.Update();
      }

      /// <summary>
      /// Updates the mAdapterDetailsXXX controls with info specific to the
      /// currently selected Selected nic.
      /// </summary>
      private void mFailoverAdaptersList_SelectedIndexChanged(object sender, EventArgs e)
       {
         String nicName;
         PhysicalNic pnic;

         if (mFailoverAdaptersList.SelectedItems.Count > 0) {
            mMoveUpButton.Enabled = true;
            mMoveDownButton.Enabled = true;

            // Only the first selected row drives the details panel when several are selected.
            nicName = mFailoverAdaptersList.SelectedItems[0].Text;

            pnic = GetPhysicalNicByName(nicName);
            // If no physical NIC matches the name, the previous details stay on screen.
            if (pnic != null) {
               mAdapterDetailsName.Text = pnic.Device;
               mAdapterDetailsBus.Text = "PCI " + pnic.Pci;
               mAdapterDetailsDriver.Text = pnic.Driver;
            }
         }
         else {
            mMoveUpButton.Enabled = false;
            mMoveDownButton.Enabled = false;
            mAdapterDetailsName.Text = Resource.GetString("FormEditVSwitch.AdapterDetails");
            mAdapterDetailsBus.Text = "";
            mAdapterDetailsDriver.Text = "";
         }
      }

      /// <summary>
      /// Enables/disables the mStatusComboBox control based on the checkbox state.
      /// </summary>
      private void mStatusCheckBox_CheckedChanged(object sender, EventArgs e)
      {
         mStatusComboBox.Enabled = mStatusCheckBox.Checked;
      }

      /// <summary>
      /// Enables/disables the shaping controls based on the status combo value.
      /// </summary>
      private void mStatusComboBox_SelectedIndexChanged(object sender, EventArgs e)
      {
         // Any index other than the two listed values, such as -1 with nothing selected, leaves
         // the shaping boxes unchanged.
         switch (mStatusComboBox.SelectedIndex) {

            case (int) TrafficShaping.Disabled:
               mAverageUpDnBox.Enabled = false;
               mPeakUpDnBox.Enabled = false;
               mBurstUpDnBox.Enabled = false;
               break;

            case (int) TrafficShaping.Enabled:
               mAverageUpDnBox.Enabled = true;
               mPeakUpDnBox.Enabled = true;
               mBurstUpDnBox.Enabled = true;
               break;
         }
      }
   }

}
