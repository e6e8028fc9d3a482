using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using VpxClient.Common.Localization;
using Vmomi.Host;

namespace VpxClient.HostConfig.EthernetVSwitches
{
   /// <summary>
   /// Edits a virtual switch (PortGroupType.None) or one of its port groups. The General tab holds
   /// the editors of the edited kind; the Security, Traffic Shaping, Performance and Failover tabs
   /// show the policy. A switch edit writes every policy value; a port group writes only the values
   /// whose override box is checked.
   /// </summary>
   public partial class FormEditVSwitch : FormPropertiesBase
   {
      #region Designer fields
      private System.Windows.Forms.TabControl mTabControl;
      private System.Windows.Forms.TabPage mGeneralTabPage;
      private System.Windows.Forms.TabPage mSecurityTabPage;
      private System.Windows.Forms.GroupBox mSecurityPageGroupBox;
      private System.Windows.Forms.ComboBox mForgedTransmitsComboBox;
      private System.Windows.Forms.CheckBox mForgedTransmitsCheckBox;
      private System.Windows.Forms.Label staticForgedTransmits;
      private System.Windows.Forms.ComboBox mMACAddressChangesComboBox;
      private System.Windows.Forms.CheckBox mMACAddressChangesCheckBox;
      private System.Windows.Forms.Label staticMACAddressChanges;
      private System.Windows.Forms.ComboBox mPromiscuousModeComboBox;
      private System.Windows.Forms.CheckBox mPromiscuousModeCheckBox;
      private System.Windows.Forms.Label staticPromiscuousMode;
      private System.Windows.Forms.TabPage mTrafficTabPage;
      private System.Windows.Forms.GroupBox groupBox1;
      private System.Windows.Forms.NumericUpDown mBurstUpDnBox;
      private System.Windows.Forms.NumericUpDown mPeakUpDnBox;
      private System.Windows.Forms.Label label3;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.Label mTrafficLabel;
      private System.Windows.Forms.Label mBurstLabel;
      private System.Windows.Forms.Label mPeakLabel;
      private System.Windows.Forms.Label mAverageLabel;
      private System.Windows.Forms.ComboBox mStatusComboBox;
      private System.Windows.Forms.CheckBox mStatusCheckBox;
      private System.Windows.Forms.Label mStatusLabel;
      private System.Windows.Forms.NumericUpDown mAverageUpDnBox;
      private System.Windows.Forms.TabPage mPerformanceTabPage;
      private System.Windows.Forms.GroupBox mPerformanceGroupBox;
      private System.Windows.Forms.ComboBox mZeroCopyXmitComboBox;
      private System.Windows.Forms.CheckBox mZeroCopyXmitCheckBox;
      private System.Windows.Forms.Label staticZeroCopyXmit;
      private System.Windows.Forms.ComboBox mTCPSegmentationOffloadComboBox;
      private System.Windows.Forms.CheckBox mTCPSegmentationOffloadCheckBox;
      private System.Windows.Forms.Label staticTCPSegmentationOffload;
      private System.Windows.Forms.ComboBox mChecksumComboBox;
      private System.Windows.Forms.CheckBox mChecksumCheckBox;
      private System.Windows.Forms.Label staticChecksum;
      private System.Windows.Forms.TabPage mFailoverTabPage;
      private System.Windows.Forms.GroupBox mFailoverGroupBox;
      private System.Windows.Forms.Label mRollinglbl;
      private System.Windows.Forms.ComboBox mRollComboBox;
      private System.Windows.Forms.CheckBox mRollCheckBox;
      private System.Windows.Forms.ComboBox mNotifyComboBox;
      private System.Windows.Forms.CheckBox mNotifyCheckBox;
      private System.Windows.Forms.Label mNotifylbl;
      private System.Windows.Forms.CheckBox mOverridevSwitchCheckBox;
      private System.Windows.Forms.GroupBox mAdapterDetailsGroupBox;
      private System.Windows.Forms.Label mAdapterDetailsBus;
      private System.Windows.Forms.Label staticBus;
      private System.Windows.Forms.Label mAdapterDetailsDriver;
      private System.Windows.Forms.Label staticDriver;
      private System.Windows.Forms.Label mAdapterDetailsName;
      private System.Windows.Forms.Button mMoveDownButton;
      private System.Windows.Forms.Button mMoveUpButton;
      private EvteTo.CustomControls.ListViewEx mFailoverAdaptersList;
      private EvteTo.CustomControls.ColumnHeaderEx mNameColumnHeader;
      private EvteTo.CustomControls.ColumnHeaderEx mSpeedColumnHeader;
      private EvteTo.CustomControls.ColumnHeaderEx mNetworksColumnHeader;
      private System.Windows.Forms.Label staticFailoverDetails;
      private System.Windows.Forms.Label staticFailoverOrder;
      private System.Windows.Forms.ComboBox mFailureDetectionComboBox;
      private System.Windows.Forms.CheckBox mFailureDetectionCheckBox;
      private System.Windows.Forms.Label staticFailureDetection;
      private System.Windows.Forms.ComboBox mLoadBalancingComboBox;
      private System.Windows.Forms.CheckBox mLoadBalancingCheckBox;
      private System.Windows.Forms.Label staticLoadBalancing;
      private System.Windows.Forms.ColumnHeader columnHeader1;

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;
      #endregion

      #region General tab editors (one set, chosen by the edited kind)
      private vSwitchProperties mVSwitchProperties;
      private PortPropertiesEdit mServiceConsolePortPropertiesEdit;
      private PortPropertiesEdit mVirtualMachinePortPropertiesEdit;
      private VMotionPortGroupPropertiesEdit mVMotionPropertiesEdit;
      private ServiceConsoleIPEdit mServiceConsoleIPEdit;
      private VMotionIPEdit mVMotionIPEdit;
      #endregion

      private NetworkSystem mNetworkSystem;
      private VMotionSystem mVmotionSystem;
      private NetworkInfo mNetworkInfo;
      private PortListItemTag mInfo;

      /// <summary>
      /// Load balancing text shown in mLoadBalancingComboBox -> server policy name.
      /// </summary>
      private Hashtable mFailoverPolicies = new Hashtable();

      /// <summary>
      /// Text of the active and standby category rows of mFailoverAdaptersList.
      /// </summary>
      private string mActiveAdapter;
      private string mStandbyAdapter;

      /// <summary>
      /// Edits the switch or port group described by info. vmotionSystem may be null unless a
      /// vMotion port group is edited.
      /// </summary>
      public FormEditVSwitch(NetworkSystem networkSystem, VMotionSystem vmotionSystem,
                             PortListItemTag info, NetworkInfo networkInfo)
      {
         InitializeComponent();

         mNetworkSystem = networkSystem;
         mVmotionSystem = vmotionSystem;
         mInfo = info;
         mNetworkInfo = networkInfo;

         InitGeneralTabPage();
         InitSecurityTabPage();
         InitTrafficTabPage();
         InitPerformanceTabPage();
         InitFailoverTabPage();
         // The failover boxes are filled above; the list and the move buttons follow them.
         mFailoverAdaptersList.Enabled = mOverridevSwitchCheckBox.Checked;
         mLoadBalancingComboBox.Enabled = mLoadBalancingCheckBox.Checked;
         mFailureDetectionComboBox.Enabled = mFailureDetectionCheckBox.Checked;
         mNotifyComboBox.Enabled = mNotifyCheckBox.Checked;
         mRollComboBox.Enabled = mRollCheckBox.Checked;
      }

      /// <summary>
      /// Name of the host whose switch is edited, shown in the caption.
      /// </summary>
      public string HostName
      {
         set
         {
            Text = value + " - " + Text;
         }
      }

      private string NetworkLabel
      {
         get { return GetNetworkLabel(); }
      }

      private string VlanId
      {
         get { return GetVlanId(); }
      }

      private bool Dhcp
      {
         get { return GetDhcp(); }
      }

      private string IpAddress
      {
         get { return GetIpAddress(); }
      }

      private string SubnetMask
      {
         get { return GetSubnetMask(); }
      }

      /// <summary>
      /// Stacks the editors of the edited kind on the General tab, 5 pixels apart.
      /// </summary>
      private void InitGeneralTabPage()
      {
         Control first = null;
         Control second = null;

         switch (mInfo.mType)
         {
            case Util.PortGroupType.None:
               mVSwitchProperties = new vSwitchProperties(mInfo.mVSwitch);
               // The spec counts 8 ports more than the dialog shows; the setter takes the spec count.
               mVSwitchProperties.NumPorts = mInfo.mVSwitch.Spec.NumPorts;
               first = mVSwitchProperties;
               break;

            case Util.PortGroupType.ServiceConsole:
               mServiceConsolePortPropertiesEdit = new PortPropertiesEdit(mInfo.mPortGroup);
               mServiceConsoleIPEdit = new ServiceConsoleIPEdit();
               mServiceConsoleIPEdit.SetIpConfig(mNetworkSystem, mInfo.mVNic.Spec.Ip, mNetworkInfo.ConsoleIpRouteConfig);
               first = mServiceConsolePortPropertiesEdit;
               second = mServiceConsoleIPEdit;
               break;

            case Util.PortGroupType.VirtualMachine:
               mVirtualMachinePortPropertiesEdit = new PortPropertiesEdit(mInfo.mPortGroup);
               first = mVirtualMachinePortPropertiesEdit;
               break;

            case Util.PortGroupType.vMotion:
               mVMotionPropertiesEdit = new VMotionPortGroupPropertiesEdit(mVmotionSystem, mInfo.mPortGroup, mInfo.mVNic);
               mVMotionIPEdit = new VMotionIPEdit();
               mVMotionIPEdit.SetIpConfig(mNetworkSystem, mNetworkInfo.Vnic, mInfo.mVNic.Spec.Ip, mNetworkInfo.IpRouteConfig);
               first = mVMotionPropertiesEdit;
               second = mVMotionIPEdit;
               break;
         }

         if (first != null)
         {
            first.Location = new Point(5, 5);
            mGeneralTabPage.Controls.Add(first);
         }
         if (second != null)
         {
            second.Location = new Point(5, first.Bottom + 5);
            mGeneralTabPage.Controls.Add(second);
         }
      }

      /// <summary>
      /// Links an override box to its combo box. A switch edit has nothing to override, so its
      /// boxes are checked and hidden and every value is written; a port group box is checked
      /// when the port group sets that value itself.
      /// </summary>
      private void InitOverride(CheckBox checkBox, ComboBox comboBox, bool overridden)
      {
         checkBox.Tag = comboBox;
         checkBox.CheckedChanged += new EventHandler(CheckBoxChanged);
         if (mInfo.mType == Util.PortGroupType.None)
         {
            checkBox.Checked = true;
            checkBox.Visible = false;
         }
         else
         {
            checkBox.Checked = overridden;
         }
         comboBox.Enabled = checkBox.Checked;
      }

      /// <summary>
      /// The port group's policy, or null when a switch is edited.
      /// </summary>
      private NetworkPolicy PortGroupPolicy
      {
         get
         {
            if (mInfo.mType == Util.PortGroupType.None || mInfo.mPortGroup == null)
               return null;
            return mInfo.mPortGroup.Spec.Policy;
         }
      }

      /// <summary>
      /// Selects Accept (index 0) or Reject (index 1) from the port group value, else from the
      /// switch value.
      /// </summary>
      private void InitSecurityTabPage()
      {
         string accept = Resource.GetString("EthernetVSwitches.FormEditVSwitch.Accept");
         string reject = Resource.GetString("EthernetVSwitches.PoliciesReadOnly.Reject");
         ComboBox[] combos = { mPromiscuousModeComboBox, mMACAddressChangesComboBox, mForgedTransmitsComboBox };
         foreach (ComboBox combo in combos)
         {
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.Items.Clear();
            combo.Items.Add(accept);
            combo.Items.Add(reject);
         }

         NetworkPolicy.SecurityPolicy switchSecurity = mInfo.mVSwitch.Spec.Policy.Security;
         NetworkPolicy pgPolicy = PortGroupPolicy;
         NetworkPolicy.SecurityPolicy pgSecurity = (pgPolicy != null) ? pgPolicy.Security : null;

         InitBoolValue(mPromiscuousModeCheckBox, mPromiscuousModeComboBox,
            switchSecurity != null ? switchSecurity.AllowPromiscuous : null,
            pgSecurity != null ? pgSecurity.AllowPromiscuous : null);
         InitBoolValue(mMACAddressChangesCheckBox, mMACAddressChangesComboBox,
            switchSecurity != null ? switchSecurity.MacChanges : null,
            pgSecurity != null ? pgSecurity.MacChanges : null);
         InitBoolValue(mForgedTransmitsCheckBox, mForgedTransmitsComboBox,
            switchSecurity != null ? switchSecurity.ForgedTransmits : null,
            pgSecurity != null ? pgSecurity.ForgedTransmits : null);
      }

      /// <summary>
      /// Index 0 of the combo box is the "true" choice (Accept, Enable), index 1 the "false" one.
      /// </summary>
      private void InitBoolValue(CheckBox checkBox, ComboBox comboBox,
                                 VirtualInfrastructure.BoolOptional switchValue,
                                 VirtualInfrastructure.BoolOptional pgValue)
      {
         VirtualInfrastructure.BoolOptional value = (pgValue != null) ? pgValue : switchValue;
         comboBox.SelectedIndex = (value != null && value == true) ? 0 : 1;
         InitOverride(checkBox, comboBox, pgValue != null);
      }

      /// <summary>
      /// Shows the shaping values in Kbps (average, peak) and KB (burst).
      /// </summary>
      private void InitTrafficTabPage()
      {
         NumericUpDown[] boxes = { mAverageUpDnBox, mPeakUpDnBox, mBurstUpDnBox };
         foreach (NumericUpDown box in boxes)
         {
            box.Maximum = MAX_SHAPING_VALUE;
            box.Value = DEFAULT_SHAPING_VALUE;
         }
         mStatusComboBox.DropDownStyle = ComboBoxStyle.DropDownList;

         NetworkPolicy pgPolicy = PortGroupPolicy;
         NetworkPolicy.TrafficShapingPolicy shaping = mInfo.mVSwitch.Spec.Policy.ShapingPolicy;
         bool overridden = pgPolicy != null && pgPolicy.ShapingPolicy != null;
         if (overridden)
            shaping = pgPolicy.ShapingPolicy;

         bool enabled = shaping != null && shaping.Enabled != null && shaping.Enabled == true;
         if (shaping != null)
         {
            SetShapingValue(mAverageUpDnBox, shaping.AverageBandwidth);
            SetShapingValue(mPeakUpDnBox, shaping.PeakBandwidth);
            SetShapingValue(mBurstUpDnBox, shaping.BurstSize);
         }
         // Selecting an index enables or disables the three boxes.
         mStatusComboBox.SelectedIndex = enabled ? (int)TrafficShaping.Enabled : (int)TrafficShaping.Disabled;
         if (mInfo.mType == Util.PortGroupType.None)
         {
            mStatusCheckBox.Checked = true;
            mStatusCheckBox.Visible = false;
         }
         else
         {
            mStatusCheckBox.Checked = overridden;
         }
         mStatusComboBox.Enabled = mStatusCheckBox.Checked;
      }

      /// <summary>
      /// value is in bytes (per second); the box shows it divided by 1024, at least its minimum.
      /// </summary>
      private void SetShapingValue(NumericUpDown box, VirtualInfrastructure.LongOptional value)
      {
         if (value == null)
            return;
         decimal kb = Util.ConvertBytestoKB((long)value);
         box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, kb));
      }

      /// <summary>
      /// Selects Enable (index 0) or Disable (index 1) for each offload from the port group value,
      /// else from the switch value.
      /// </summary>
      private void InitPerformanceTabPage()
      {
         string enable = Resource.GetString("EthernetVSwitches.FormEditVSwitch.Enable");
         string disable = Resource.GetString("Common.Util.Disabled");
         ComboBox[] combos = { mChecksumComboBox, mTCPSegmentationOffloadComboBox, mZeroCopyXmitComboBox };
         foreach (ComboBox combo in combos)
         {
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.Items.Clear();
            combo.Items.Add(enable);
            combo.Items.Add(disable);
         }

         NetOffloadCapabilities switchOffload = mInfo.mVSwitch.Spec.Policy.OffloadPolicy;
         NetworkPolicy pgPolicy = PortGroupPolicy;
         NetOffloadCapabilities pgOffload = (pgPolicy != null) ? pgPolicy.OffloadPolicy : null;

         InitBoolValue(mChecksumCheckBox, mChecksumComboBox,
            switchOffload != null ? switchOffload.CsumOffload : null,
            pgOffload != null ? pgOffload.CsumOffload : null);
         InitBoolValue(mTCPSegmentationOffloadCheckBox, mTCPSegmentationOffloadComboBox,
            switchOffload != null ? switchOffload.TcpSegmentation : null,
            pgOffload != null ? pgOffload.TcpSegmentation : null);
         InitBoolValue(mZeroCopyXmitCheckBox, mZeroCopyXmitComboBox,
            switchOffload != null ? switchOffload.ZeroCopyXmit : null,
            pgOffload != null ? pgOffload.ZeroCopyXmit : null);
      }

      /// <summary>
      /// Fills mLoadBalancingComboBox and mFailoverPolicies with the four teaming policies.
      /// </summary>
      private void InitFailoverPolicies()
      {
         mFailoverPolicies.Clear();
         mFailoverPolicies[Resource.GetString("EthernetVSwitches.PortGroupPopup.PortID")] = "loadbalance_srcid";
         mFailoverPolicies[Resource.GetString("EthernetVSwitches.PortGroupPopup.IPHash")] = "loadbalance_ip";
         mFailoverPolicies[Resource.GetString("EthernetVSwitches.PortGroupPopup.MACAddressHash")] = "loadbalance_srcmac";
         mFailoverPolicies[Resource.GetString("EthernetVSwitches.PortGroupPopup.FailOverOnly")] = "failover_explicit";

         mLoadBalancingComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
         mLoadBalancingComboBox.Items.Clear();
         mLoadBalancingComboBox.Items.Add(Resource.GetString("EthernetVSwitches.PortGroupPopup.PortID"));
         mLoadBalancingComboBox.Items.Add(Resource.GetString("EthernetVSwitches.PortGroupPopup.IPHash"));
         mLoadBalancingComboBox.Items.Add(Resource.GetString("EthernetVSwitches.PortGroupPopup.MACAddressHash"));
         mLoadBalancingComboBox.Items.Add(Resource.GetString("EthernetVSwitches.PortGroupPopup.FailOverOnly"));
      }

      /// <summary>
      /// Index 0 is link status only, index 1 beacon probing.
      /// </summary>
      private void InitFailureDetection()
      {
         mFailureDetectionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
         mFailureDetectionComboBox.Items.Clear();
         mFailureDetectionComboBox.Items.Add(Resource.GetString("EthernetVSwitches.FormEditVSwitch.LinkStatusOnly"));
         mFailureDetectionComboBox.Items.Add(Resource.GetString("EthernetVSwitches.FormEditVSwitch.BeaconProbingItem"));
      }

      /// <summary>
      /// Index 0 is no, index 1 yes, for both the notify and the rolling order boxes.
      /// </summary>
      private void InitNotifyRoll()
      {
         ComboBox[] combos = { mNotifyComboBox, mRollComboBox };
         foreach (ComboBox combo in combos)
         {
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.Items.Clear();
            combo.Items.Add(Resource.GetString("BWz.Tables.CompliantNo"));
            combo.Items.Add(Resource.GetString("BWz.Tables.CompliantYes"));
         }
         if (mInfo.mType == Util.PortGroupType.None)
         {
            // A switch writes every value, so its boxes are checked before they are hidden.
            mLoadBalancingCheckBox.Checked = true;
            mFailureDetectionCheckBox.Checked = true;
            mOverridevSwitchCheckBox.Checked = true;
            mNotifyCheckBox.Checked = true;
            mRollCheckBox.Checked = true;
         }
      }

      /// <summary>
      /// The combo text of a server teaming policy name, or null for an unknown name.
      /// </summary>
      private string GetKey(string policy)
      {
         foreach (DictionaryEntry entry in mFailoverPolicies)
         {
            if (policy.Equals(entry.Value))
               return (string)entry.Key;
         }
         return null;
      }
   }
}
