/*
 * A wizard page where the user names the new port group and picks its VLAN ID, and where vMotion
 * and service console types also enter IP settings. As the user types, the page writes straight
 * into the parent wizard's NewPortGroup and NewVnic and redraws the parent's shared preview
 * control. OnActivate builds the page for the wizard's current port group type and borrows the
 * preview. ValidateData checks the inputs in order, then detaches the preview and the IP editor
 * before the wizard moves on.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using VpxClient.Common;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;

using VpxClient.TocWizard;

namespace VpxClient.HostConfig.EthernetVSwitches.AddNetworkingWizard
{
   /// <summary>
   /// mGroupDepth, mTitle, mSubtitle, mTocEntry and mSummaryOption are inherited from TocWzPage;
   /// this page only assigns them.
   /// </summary>
   public class VMConnectionSettingsPg : TocWzPage
   {
      private PreviewControl mPreviewControl;
      private Panel mTopPanel;
      private Splitter mSplitter;
      private GroupBox mPortGroupPropertiesGroupBox;
      private Label staticVLANID;
      private Label staticNetworkLabel;
      private ComboBox mVLANIDComboBox;
      private Panel mBottomPanel;
      private AddEthernetVSwitchWizard mParent;
      /// <summary>
      /// Created on first use in OnActivate and kept for later visits; at most one of this and
      /// mConsoleIpEdit sits on mTopPanel at a time.
      /// </summary>
      private VMotionIPEdit mVmotionIpEdit;
      private EvteTo.CustomControls.ValidatingTextBox mNetworkLabelTextBox;
      private System.Windows.Forms.CheckBox mCheckboxVmotion;
      private ServiceConsoleIPEdit mConsoleIpEdit;

      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Becomes true on the first change to the label text, and from then on
      /// mCheckboxVmotion_CheckedChanged no longer replaces the label.
      /// </summary>
      private bool mNetworkLabelChanged = false;

      public VMConnectionSettingsPg(AddEthernetVSwitchWizard parent)
      {
         InitializeComponent();

         // TextChanged has two handlers. This one copies the label into the new port group and
         // vnic. The one wired in InitializeComponent was subscribed first, so it runs first and
         // sets mNetworkLabelChanged.
         mNetworkLabelTextBox.TextChanged += 
            new System.EventHandler(this.mNetworkLabelTextBox_TextChanged);
         mVLANIDComboBox.TextChanged += new System.EventHandler(this.mVLANIDComboBox_TextChanged);
         mVLANIDComboBox.KeyPress += 
            new System.Windows.Forms.KeyPressEventHandler(this.mVLANIDComboBox_KeyPress);

         mParent = parent;
         mGroupDepth = 0;
         mTitle = Resource.GetString("AddEthernetVSwitch.VMConnectionSettingsPg.Title");
         mSubtitle = Resource.GetString("AddEthernetVSwitch.VMConnectionSettingsPg.SubTitle");
         mTocEntry = Resource.GetString("AddEthernetVSwitch.VMConnectionSettingsPg.TOCentry");

         // Set after InitializeComponent, which assigns empty formats to the same box.
         mNetworkLabelTextBox.FinalFormat = Util.NETWORK_LABEL;
         mNetworkLabelTextBox.InputFormat = Util.NETWORK_LABEL_INPUT;
      }

      /// <summary>
      /// Takes effect only for the vMotion type, because OnActivate overwrites mTitle for the
      /// service console and default types.
      /// </summary>
      public string NewTitle
      {
         set 
         {
            mTitle = value;
         }
      }

      public string NewSubtitle
      {
         set 
         {
            mSubtitle = value;
         }
      }

      /// <summary>
      /// Rebuilds the page for the wizard's current port group type each time it is shown. It
      /// removes the previous IP editor, attaches the shared preview and seeds the label. It then
      /// places the editor for the type and refills the VLAN list.
      /// </summary>
      public override void OnActivate()
      {
         // The page can be activated more than once, so any IP editor added on an earlier visit is
         // taken out before the one for the current type is added again.
         if (mTopPanel.Controls.Contains(mVmotionIpEdit))
         {
            mTopPanel.Controls.Remove(mVmotionIpEdit);
         }
         else if (mTopPanel.Controls.Contains(mConsoleIpEdit))
         {
            mTopPanel.Controls.Remove(mConsoleIpEdit);
         }

         // The preview is the parent's control; it is added on each visit and removed again in
         // ValidateData.
         mPreviewControl = mParent.Preview;
         mBottomPanel.Controls.Add(mPreviewControl);
         
         // The label is seeded from the first port group of the preview switch, so typing here and
         // in the preview start from the same name.
         string portLabel = ((PortGroupControl)mPreviewControl.CurrentSwitch.PortGroups[0]).Name;
         // Setting Text to a new value raises TextChanged, which writes the name into the spec and
         // also sets mNetworkLabelChanged.
         mNetworkLabelTextBox.Text = portLabel;

         // Places the IP editor just below the group box with an 8 px gap; the -8 lines its left
         // edge up with the box's outer margin.
         Point point = new Point(mPortGroupPropertiesGroupBox.Location.X - 8, 
            mPortGroupPropertiesGroupBox.Location.Y + mPortGroupPropertiesGroupBox.Height + 8);
         // The wizard's Type decides which IP editor, panel height and title this visit gets.
         switch (mParent.Type)
         {
            case Util.PortGroupType.vMotion:
               if (mVmotionIpEdit == null)
               {
                  mVmotionIpEdit = new VMotionIPEdit();
               }
               // IpSettingsChanged copies the editor's values into NewVnic and redraws the
               // preview.
               mVmotionIpEdit.IpSettingsChanged += 
                  new System.EventHandler(this.IpSettingsChanged);
               // Both editors are handed the new vnic's Ip object and a route config; the vMotion
               // editor also receives the host's existing Vnic list.
               mVmotionIpEdit.SetIpConfig(mParent.NetworkSystem, mParent.NetworkInfo.Vnic, 
                                          mParent.NewVnic.Spec.Ip, mParent.NetworkInfo.IpRouteConfig);
               mVmotionIpEdit.Location = point;
               // Added after the group box, so it becomes control index 1 of mTopPanel, which is
               // the index that ValidateData's RemoveAt(1) removes.
               mTopPanel.Controls.Add(mVmotionIpEdit);
               // height of panel is the value of the vmotion combo box + extra 8 px 
               mTopPanel.Height = mVmotionIpEdit.Bottom + 8;
               break;
               
            case Util.PortGroupType.ServiceConsole:
               if (mConsoleIpEdit == null)
               {
                  mConsoleIpEdit = new ServiceConsoleIPEdit();
               }
               mConsoleIpEdit.IpSettingsChanged += 
                  new System.EventHandler(this.IpSettingsChanged);
               mConsoleIpEdit.SetIpConfig(mParent.NetworkSystem, mParent.NewVnic.Spec.Ip, 
                                           mParent.NetworkInfo.ConsoleIpRouteConfig);
               mConsoleIpEdit.Location = point;
               mTopPanel.Controls.Add(mConsoleIpEdit);
               // height of panel is the value of the mgmt combo box + extra 8 px 
               mTopPanel.Height = mConsoleIpEdit.Bottom + 8;
               // The vMotion case leaves mTitle as the constructor or NewTitle set it, while this
               // case and the default one replace it.
               mTitle = Resource.GetString("AddEthernetVSwitch.ServiceConsoleAccessMethodPg.Title");
               mSubtitle = Resource.GetString("AddEthernetVSwitch.ServiceConsoleAccessMethodPg.SubTitle");
               break;

            default:
               // height of panel is the grpbox extent plus fudge factor
               mTopPanel.Height = mPortGroupPropertiesGroupBox.Bottom + 8;
               mTitle = Resource.GetString("AddEthernetVSwitch.VMAccessMethodPg.Title");
               mSubtitle = Resource.GetString("AddEthernetVSwitch.VMAccessMethodPg.SubTitle");
               break;
         }

         // The checkbox is hidden, not removed, for other types, and ValidateData reads it only
         // for vMotion.
         mCheckboxVmotion.Visible = (mParent.Type == Util.PortGroupType.vMotion);

         // populate the VLAN ID combo box with all the existing id's on all vswitches
         mVLANIDComboBox.Items.Clear();
         int i = 0;

         // usedIdList tracks the IDs already added on this visit; the combo box was cleared just
         // before, so repeated visits do not stack entries.
         ArrayList usedIdList = new ArrayList();
      
         foreach (Vmomi.Host.VirtualSwitch sw in mParent.NetworkInfo.Vswitch)
         {
            for (i=0; i<sw.Portgroup.Count; i++)
            {
               // ArrayList.Contains compares with Equals, so each VLAN ID appears once even when
               // several port groups on several switches share it.
               if (!usedIdList.Contains(sw.Portgroup[i].Spec.VlanId))
               {
                  mVLANIDComboBox.Items.Add(sw.Portgroup[i].Spec.VlanId);
                  usedIdList.Add(sw.Portgroup[i].Spec.VlanId);
                  // ComboBox sorting orders items by their text, so IDs 5, 20 and 100 are listed
                  // as 100, 20, 5.
                  mVLANIDComboBox.Sorted = true;
               }
            }
         }
      }

      /// <summary>
      /// Returns false when any dot-separated part is empty, as in "10.0..1", "10.0.0." or an empty
      /// string, which splits into one empty part; the content of non-empty parts is not examined.
      /// </summary>
      private bool CheckIp(string ip)
      {
         foreach (string s in ip.Split('.'))
         {
            if (s == "")
            {
               return false;
            }
         }
         return true;
      }

      /// <summary>
      /// Checks run in a fixed order: label format, IP address and mask, VLAN ID, then label
      /// uniqueness. The first failure shows its message and returns InValidateData(), leaving the
      /// preview and IP editor attached so the page stays usable.
      /// </summary>
      public override TocWizard.TocWizard.PageValidationResult ValidateData()
      {
         // remove white spaces from network label
         mNetworkLabelTextBox.Text = mNetworkLabelTextBox.Text.Trim();

         // check to see if the network label is an acceptable string
         if (!mNetworkLabelTextBox.FormatValid())
         {
            Dialogs.ShowError(Resource.GetString(
               "AddNetworkingWizard.VMConnectionSettingsPg.InputNetworkLabel"));
            return InValidateData();
         }

         // Copies the editor's current IP values into the new vnic spec so the checks below read
         // what is on screen.
         DoIpSettingsChanged();
         // check to see the ip address is correct format
         if (mParent.Type == Util.PortGroupType.vMotion || 
            (mParent.Type == Util.PortGroupType.ServiceConsole && !mConsoleIpEdit.Dhcp) )
         {
            // With DHCP chosen for the console, the address and mask are not checked.
            if (!CheckIp(mParent.NewVnic.Spec.Ip.IpAddress))
            {
               Dialogs.ShowError(Resource.GetString(
                  "AddNetworkingWizard.VMConnectionSettingsPg.InputIP"));
               return InValidateData();
            }
            if (!CheckIp(mParent.NewVnic.Spec.Ip.SubnetMask))
            {
               Dialogs.ShowError(Resource.GetString(
                  "AddNetworkingWizard.VMConnectionSettingsPg.InputSubnet"));
               return InValidateData();
            }
         }
         
         // For non-empty text, the port group's VlanId is the value VLANIDChanged wrote while the
         // user typed; the branches below only check it.
         double vlanIdDouble;
         int vlanId;

         // check to see vlan id is valid
         if (this.mVLANIDComboBox.Text == "")
         {
            // An empty VLAN field stands for VLAN 0.
            mParent.NewPortGroup.Spec.VlanId = 0;
         }
         else if (!double.TryParse(mVLANIDComboBox.Text, 
                           System.Globalization.NumberStyles.Any,
                           System.Globalization.NumberFormatInfo.InvariantInfo, 
                           out vlanIdDouble))
            {
               // Pasted text such as "12a" fails this parse and shows the VLAN message with the
               // common error caption.
               Dialogs.ShowError(Resource.GetString(
                                    "AddNetworkingWizard.VMConnectionSettingsPg.VLAN"),
                                 Resource.GetString(
                                    "Common.Util.Error"));
               return InValidateData();
            }
            else
            {
               try
               {
                  // Text can pass the double parse but still fail here, for example "1.5" or
                  // "1e3". That case goes to the catch and is rejected without a message.
                  vlanId = Convert.ToInt32(mVLANIDComboBox.Text);
                  // Only 0 to 4095 are accepted, since a VLAN ID is a 12-bit value.
                  if (vlanId > 4095 || vlanId < 0)
                  {
                     // For example, "4096" parses and converts but is refused here.
                     Dialogs.ShowError(Resource.GetString(
                                          "AddNetworkingWizard.VlanId"));
                     return InValidateData();
                  }
               }
               catch
               {
                  return InValidateData();
               }
            }

         //enable of disable vmotion
         if (mParent.Type == Util.PortGroupType.vMotion)
         {
            // Stored on the parent only for the vMotion type; for other types EnableVmotion is
            // left as it was.
            mParent.EnableVmotion = mCheckboxVmotion.Checked;      
         }

         // check if the network label is unique
         string label = this.mNetworkLabelTextBox.Text;
         int i = 0;

         base.ValidateData();

         string name;
         // Every port group on every vswitch in NetworkInfo is compared with the trimmed label.
         foreach (Vmomi.Host.VirtualSwitch sw in mParent.NetworkInfo.Vswitch)
         {
            for (i=0; i<sw.Portgroup.Count; i++)
            {
               name = sw.Portgroup[i].Spec.Name;
               // The comparison ignores case under the current culture, so "VM Network" clashes
               // with an existing "vm network".
               if (String.Compare(name, label, true, System.Globalization.CultureInfo.CurrentCulture) == 0)
               {
                  Dialogs.ShowError(Resource.GetString(
                     "AddNetworkingWizard.VMConnectionSettingsPg.UniqueNetworkLabel"),
                     Resource.GetString("Common.Util.Error"));
                  return InValidateData();
               }
            }
         }

         // The preview belongs to the parent wizard and is handed from page to page, so it is
         // detached before leaving this page.
         mBottomPanel.Controls.Remove(mPreviewControl);

         // The group box is control 0 of the top panel. Any later control is the IP editor added
         // on activation.
         if (mTopPanel.Controls.Count > 1)
         {
            mTopPanel.Controls.RemoveAt(1);
         }

         // When every check passes, the base class result becomes the page's result.
         return base.ValidateData();
      }

      public override void AddSummaryItems(ListView list)
      {
         // Assigned before base.AddSummaryItems runs, so the value is in place for that call.
         mSummaryOption = Resource.GetString("AddEthernetVSwitch.Summary.VMConnectionSettings");
         base.AddSummaryItems(list);
      }

      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            // Nothing in InitializeComponent assigns components, so it stays null and only
            // base.Dispose runs.
            if (components != null) 
            {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }
      #region Component Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = 
            new System.Resources.ResourceManager(typeof(VMConnectionSettingsPg));
         this.mTopPanel = new System.Windows.Forms.Panel();
         this.mPortGroupPropertiesGroupBox = new System.Windows.Forms.GroupBox();
         this.mCheckboxVmotion = new System.Windows.Forms.CheckBox();
         this.mVLANIDComboBox = new System.Windows.Forms.ComboBox();
         this.staticVLANID = new System.Windows.Forms.Label();
         this.staticNetworkLabel = new System.Windows.Forms.Label();
         this.mNetworkLabelTextBox = new EvteTo.CustomControls.ValidatingTextBox();
         this.mSplitter = new System.Windows.Forms.Splitter();
         this.mBottomPanel = new System.Windows.Forms.Panel();
         this.mTopPanel.SuspendLayout();
         this.mPortGroupPropertiesGroupBox.SuspendLayout();
         this.SuspendLayout();
         // 
         // mTopPanel
         // 
         this.mTopPanel.AccessibleDescription = resources.GetString("mTopPanel.AccessibleDescription");
         this.mTopPanel.AccessibleName = resources.GetString("mTopPanel.AccessibleName");
         this.mTopPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mTopPanel.Anchor")));
         this.mTopPanel.AutoScroll = ((bool)(resources.GetObject("mTopPanel.AutoScroll")));
         this.mTopPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mTopPanel.AutoScrollMargin")));
         this.mTopPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mTopPanel.AutoScrollMinSize")));
         this.mTopPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mTopPanel.BackgroundImage")));
         this.mTopPanel.Controls.Add(this.mPortGroupPropertiesGroupBox);
         this.mTopPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mTopPanel.Dock")));
         this.mTopPanel.Enabled = ((bool)(resources.GetObject("mTopPanel.Enabled")));
         this.mTopPanel.Font = ((System.Drawing.Font)(resources.GetObject("mTopPanel.Font")));
         this.mTopPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mTopPanel.ImeMode")));
         this.mTopPanel.Location = ((System.Drawing.Point)(resources.GetObject("mTopPanel.Location")));
         this.mTopPanel.Name = "mTopPanel";
         this.mTopPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mTopPanel.RightToLeft")));
         this.mTopPanel.Size = ((System.Drawing.Size)(resources.GetObject("mTopPanel.Size")));
         this.mTopPanel.TabIndex = ((int)(resources.GetObject("mTopPanel.TabIndex")));
         this.mTopPanel.Text = resources.GetString("mTopPanel.Text");
         this.mTopPanel.Visible = ((bool)(resources.GetObject("mTopPanel.Visible")));
         // 
         // mPortGroupPropertiesGroupBox
         // 
         this.mPortGroupPropertiesGroupBox.AccessibleDescription = resources.GetString("mPortGroupPropertiesGroupBox.AccessibleDescription");
         this.mPortGroupPropertiesGroupBox.AccessibleName = resources.GetString("mPortGroupPropertiesGroupBox.AccessibleName");
         this.mPortGroupPropertiesGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPortGroupPropertiesGroupBox.Anchor")));
         this.mPortGroupPropertiesGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mPortGroupPropertiesGroupBox.BackgroundImage")));
         this.mPortGroupPropertiesGroupBox.Controls.Add(this.mCheckboxVmotion);
         this.mPortGroupPropertiesGroupBox.Controls.Add(this.mVLANIDComboBox);
         this.mPortGroupPropertiesGroupBox.Controls.Add(this.staticVLANID);
         this.mPortGroupPropertiesGroupBox.Controls.Add(this.staticNetworkLabel);
         this.mPortGroupPropertiesGroupBox.Controls.Add(this.mNetworkLabelTextBox);
         this.mPortGroupPropertiesGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPortGroupPropertiesGroupBox.Dock")));
         this.mPortGroupPropertiesGroupBox.Enabled = ((bool)(resources.GetObject("mPortGroupPropertiesGroupBox.Enabled")));
         this.mPortGroupPropertiesGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("mPortGroupPropertiesGroupBox.Font")));
         this.mPortGroupPropertiesGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPortGroupPropertiesGroupBox.ImeMode")));
         this.mPortGroupPropertiesGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("mPortGroupPropertiesGroupBox.Location")));
         this.mPortGroupPropertiesGroupBox.Name = "mPortGroupPropertiesGroupBox";
         this.mPortGroupPropertiesGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPortGroupPropertiesGroupBox.RightToLeft")));
         this.mPortGroupPropertiesGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("mPortGroupPropertiesGroupBox.Size")));
         this.mPortGroupPropertiesGroupBox.TabIndex = ((int)(resources.GetObject("mPortGroupPropertiesGroupBox.TabIndex")));
         this.mPortGroupPropertiesGroupBox.TabStop = false;
         this.mPortGroupPropertiesGroupBox.Text = resources.GetString("mPortGroupPropertiesGroupBox.Text");
         this.mPortGroupPropertiesGroupBox.Visible = ((bool)(resources.GetObject("mPortGroupPropertiesGroupBox.Visible")));
         // 
         // mCheckboxVmotion
         // 
         this.mCheckboxVmotion.AccessibleDescription = resources.GetString("mCheckboxVmotion.AccessibleDescription");
         this.mCheckboxVmotion.AccessibleName = resources.GetString("mCheckboxVmotion.AccessibleName");
         this.mCheckboxVmotion.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mCheckboxVmotion.Anchor")));
         this.mCheckboxVmotion.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("mCheckboxVmotion.Appearance")));
         this.mCheckboxVmotion.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mCheckboxVmotion.BackgroundImage")));
         this.mCheckboxVmotion.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckboxVmotion.CheckAlign")));
         this.mCheckboxVmotion.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mCheckboxVmotion.Dock")));
         this.mCheckboxVmotion.Enabled = ((bool)(resources.GetObject("mCheckboxVmotion.Enabled")));
         this.mCheckboxVmotion.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("mCheckboxVmotion.FlatStyle")));
         this.mCheckboxVmotion.Font = ((System.Drawing.Font)(resources.GetObject("mCheckboxVmotion.Font")));
         this.mCheckboxVmotion.Image = ((System.Drawing.Image)(resources.GetObject("mCheckboxVmotion.Image")));
         this.mCheckboxVmotion.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckboxVmotion.ImageAlign")));
         this.mCheckboxVmotion.ImageIndex = ((int)(resources.GetObject("mCheckboxVmotion.ImageIndex")));
         this.mCheckboxVmotion.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mCheckboxVmotion.ImeMode")));
         this.mCheckboxVmotion.Location = ((System.Drawing.Point)(resources.GetObject("mCheckboxVmotion.Location")));
         this.mCheckboxVmotion.Name = "mCheckboxVmotion";
         this.mCheckboxVmotion.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mCheckboxVmotion.RightToLeft")));
         this.mCheckboxVmotion.Size = ((System.Drawing.Size)(resources.GetObject("mCheckboxVmotion.Size")));
         this.mCheckboxVmotion.TabIndex = ((int)(resources.GetObject("mCheckboxVmotion.TabIndex")));
         this.mCheckboxVmotion.Text = resources.GetString("mCheckboxVmotion.Text");
         this.mCheckboxVmotion.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mCheckboxVmotion.TextAlign")));
         this.mCheckboxVmotion.Visible = ((bool)(resources.GetObject("mCheckboxVmotion.Visible")));
         this.mCheckboxVmotion.CheckedChanged += new System.EventHandler(this.mCheckboxVmotion_CheckedChanged);
         // 
         // mVLANIDComboBox
         // 
         this.mVLANIDComboBox.AccessibleDescription = resources.GetString("mVLANIDComboBox.AccessibleDescription");
         this.mVLANIDComboBox.AccessibleName = resources.GetString("mVLANIDComboBox.AccessibleName");
         this.mVLANIDComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mVLANIDComboBox.Anchor")));
         this.mVLANIDComboBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mVLANIDComboBox.BackgroundImage")));
         this.mVLANIDComboBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mVLANIDComboBox.Dock")));
         this.mVLANIDComboBox.Enabled = ((bool)(resources.GetObject("mVLANIDComboBox.Enabled")));
         this.mVLANIDComboBox.Font = ((System.Drawing.Font)(resources.GetObject("mVLANIDComboBox.Font")));
         this.mVLANIDComboBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mVLANIDComboBox.ImeMode")));
         this.mVLANIDComboBox.IntegralHeight = ((bool)(resources.GetObject("mVLANIDComboBox.IntegralHeight")));
         this.mVLANIDComboBox.ItemHeight = ((int)(resources.GetObject("mVLANIDComboBox.ItemHeight")));
         this.mVLANIDComboBox.Location = ((System.Drawing.Point)(resources.GetObject("mVLANIDComboBox.Location")));
         this.mVLANIDComboBox.MaxDropDownItems = ((int)(resources.GetObject("mVLANIDComboBox.MaxDropDownItems")));
         this.mVLANIDComboBox.MaxLength = ((int)(resources.GetObject("mVLANIDComboBox.MaxLength")));
         this.mVLANIDComboBox.Name = "mVLANIDComboBox";
         this.mVLANIDComboBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mVLANIDComboBox.RightToLeft")));
         this.mVLANIDComboBox.Size = ((System.Drawing.Size)(resources.GetObject("mVLANIDComboBox.Size")));
         this.mVLANIDComboBox.TabIndex = ((int)(resources.GetObject("mVLANIDComboBox.TabIndex")));
         this.mVLANIDComboBox.Text = resources.GetString("mVLANIDComboBox.Text");
         this.mVLANIDComboBox.Visible = ((bool)(resources.GetObject("mVLANIDComboBox.Visible")));
         // 
         // staticVLANID
         // 
         this.staticVLANID.AccessibleDescription = resources.GetString("staticVLANID.AccessibleDescription");
         this.staticVLANID.AccessibleName = resources.GetString("staticVLANID.AccessibleName");
         this.staticVLANID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticVLANID.Anchor")));
         this.staticVLANID.AutoSize = ((bool)(resources.GetObject("staticVLANID.AutoSize")));
         this.staticVLANID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticVLANID.Dock")));
         this.staticVLANID.Enabled = ((bool)(resources.GetObject("staticVLANID.Enabled")));
         this.staticVLANID.Font = ((System.Drawing.Font)(resources.GetObject("staticVLANID.Font")));
         this.staticVLANID.Image = ((System.Drawing.Image)(resources.GetObject("staticVLANID.Image")));
         this.staticVLANID.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticVLANID.ImageAlign")));
         this.staticVLANID.ImageIndex = ((int)(resources.GetObject("staticVLANID.ImageIndex")));
         this.staticVLANID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticVLANID.ImeMode")));
         this.staticVLANID.Location = ((System.Drawing.Point)(resources.GetObject("staticVLANID.Location")));
         this.staticVLANID.Name = "staticVLANID";
         this.staticVLANID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticVLANID.RightToLeft")));
         this.staticVLANID.Size = ((System.Drawing.Size)(resources.GetObject("staticVLANID.Size")));
         this.staticVLANID.TabIndex = ((int)(resources.GetObject("staticVLANID.TabIndex")));
         this.staticVLANID.Text = resources.GetString("staticVLANID.Text");
         this.staticVLANID.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticVLANID.TextAlign")));
         this.staticVLANID.Visible = ((bool)(resources.GetObject("staticVLANID.Visible")));
         // 
         // staticNetworkLabel
         // 
         this.staticNetworkLabel.AccessibleDescription = resources.GetString("staticNetworkLabel.AccessibleDescription");
         this.staticNetworkLabel.AccessibleName = resources.GetString("staticNetworkLabel.AccessibleName");
         this.staticNetworkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticNetworkLabel.Anchor")));
         this.staticNetworkLabel.AutoSize = ((bool)(resources.GetObject("staticNetworkLabel.AutoSize")));
         this.staticNetworkLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticNetworkLabel.Dock")));
         this.staticNetworkLabel.Enabled = ((bool)(resources.GetObject("staticNetworkLabel.Enabled")));
         this.staticNetworkLabel.Font = ((System.Drawing.Font)(resources.GetObject("staticNetworkLabel.Font")));
         this.staticNetworkLabel.Image = ((System.Drawing.Image)(resources.GetObject("staticNetworkLabel.Image")));
         this.staticNetworkLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticNetworkLabel.ImageAlign")));
         this.staticNetworkLabel.ImageIndex = ((int)(resources.GetObject("staticNetworkLabel.ImageIndex")));
         this.staticNetworkLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticNetworkLabel.ImeMode")));
         this.staticNetworkLabel.Location = ((System.Drawing.Point)(resources.GetObject("staticNetworkLabel.Location")));
         this.staticNetworkLabel.Name = "staticNetworkLabel";
         this.staticNetworkLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticNetworkLabel.RightToLeft")));
         this.staticNetworkLabel.Size = ((System.Drawing.Size)(resources.GetObject("staticNetworkLabel.Size")));
         this.staticNetworkLabel.TabIndex = ((int)(resources.GetObject("staticNetworkLabel.TabIndex")));
         this.staticNetworkLabel.Text = resources.GetString("staticNetworkLabel.Text");
         this.staticNetworkLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticNetworkLabel.TextAlign")));
         this.staticNetworkLabel.Visible = ((bool)(resources.GetObject("staticNetworkLabel.Visible")));
         // 
         // mNetworkLabelTextBox
         // 
         this.mNetworkLabelTextBox.AccessibleDescription = resources.GetString("mNetworkLabelTextBox.AccessibleDescription");
         this.mNetworkLabelTextBox.AccessibleName = resources.GetString("mNetworkLabelTextBox.AccessibleName");
         this.mNetworkLabelTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mNetworkLabelTextBox.Anchor")));
         this.mNetworkLabelTextBox.AutoSize = ((bool)(resources.GetObject("mNetworkLabelTextBox.AutoSize")));
         this.mNetworkLabelTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mNetworkLabelTextBox.BackgroundImage")));
         this.mNetworkLabelTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mNetworkLabelTextBox.Dock")));
         this.mNetworkLabelTextBox.Enabled = ((bool)(resources.GetObject("mNetworkLabelTextBox.Enabled")));
         this.mNetworkLabelTextBox.FinalFormat = "";
         this.mNetworkLabelTextBox.Font = ((System.Drawing.Font)(resources.GetObject("mNetworkLabelTextBox.Font")));
         this.mNetworkLabelTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mNetworkLabelTextBox.ImeMode")));
         this.mNetworkLabelTextBox.InputFormat = "";
         this.mNetworkLabelTextBox.Location = ((System.Drawing.Point)(resources.GetObject("mNetworkLabelTextBox.Location")));
         this.mNetworkLabelTextBox.MaxLength = ((int)(resources.GetObject("mNetworkLabelTextBox.MaxLength")));
         this.mNetworkLabelTextBox.Multiline = ((bool)(resources.GetObject("mNetworkLabelTextBox.Multiline")));
         this.mNetworkLabelTextBox.Name = "mNetworkLabelTextBox";
         this.mNetworkLabelTextBox.PasswordChar = ((char)(resources.GetObject("mNetworkLabelTextBox.PasswordChar")));
         this.mNetworkLabelTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mNetworkLabelTextBox.RightToLeft")));
         this.mNetworkLabelTextBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("mNetworkLabelTextBox.ScrollBars")));
         this.mNetworkLabelTextBox.Size = ((System.Drawing.Size)(resources.GetObject("mNetworkLabelTextBox.Size")));
         this.mNetworkLabelTextBox.TabIndex = ((int)(resources.GetObject("mNetworkLabelTextBox.TabIndex")));
         this.mNetworkLabelTextBox.Text = resources.GetString("mNetworkLabelTextBox.Text");
         this.mNetworkLabelTextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("mNetworkLabelTextBox.TextAlign")));
         this.mNetworkLabelTextBox.Visible = ((bool)(resources.GetObject("mNetworkLabelTextBox.Visible")));
         this.mNetworkLabelTextBox.WordWrap = ((bool)(resources.GetObject("mNetworkLabelTextBox.WordWrap")));
         this.mNetworkLabelTextBox.TextChanged += new System.EventHandler(this.mNetworkLabelTextBox_TextChanged_1);
         // 
         // mSplitter
         // 
         this.mSplitter.AccessibleDescription = resources.GetString("mSplitter.AccessibleDescription");
         this.mSplitter.AccessibleName = resources.GetString("mSplitter.AccessibleName");
         this.mSplitter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mSplitter.Anchor")));
         this.mSplitter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mSplitter.BackgroundImage")));
         this.mSplitter.Cursor = System.Windows.Forms.Cursors.HSplit;
         this.mSplitter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mSplitter.Dock")));
         this.mSplitter.Enabled = ((bool)(resources.GetObject("mSplitter.Enabled")));
         this.mSplitter.Font = ((System.Drawing.Font)(resources.GetObject("mSplitter.Font")));
         this.mSplitter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mSplitter.ImeMode")));
         this.mSplitter.Location = ((System.Drawing.Point)(resources.GetObject("mSplitter.Location")));
         this.mSplitter.MinExtra = ((int)(resources.GetObject("mSplitter.MinExtra")));
         this.mSplitter.MinSize = ((int)(resources.GetObject("mSplitter.MinSize")));
         this.mSplitter.Name = "mSplitter";
         this.mSplitter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mSplitter.RightToLeft")));
         this.mSplitter.Size = ((System.Drawing.Size)(resources.GetObject("mSplitter.Size")));
         this.mSplitter.TabIndex = ((int)(resources.GetObject("mSplitter.TabIndex")));
         this.mSplitter.TabStop = false;
         this.mSplitter.Visible = ((bool)(resources.GetObject("mSplitter.Visible")));
         // 
         // mBottomPanel
         // 
         this.mBottomPanel.AccessibleDescription = resources.GetString("mBottomPanel.AccessibleDescription");
         this.mBottomPanel.AccessibleName = resources.GetString("mBottomPanel.AccessibleName");
         this.mBottomPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mBottomPanel.Anchor")));
         this.mBottomPanel.AutoScroll = ((bool)(resources.GetObject("mBottomPanel.AutoScroll")));
         this.mBottomPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mBottomPanel.AutoScrollMargin")));
         this.mBottomPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mBottomPanel.AutoScrollMinSize")));
         this.mBottomPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mBottomPanel.BackgroundImage")));
         this.mBottomPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mBottomPanel.Dock")));
         this.mBottomPanel.Enabled = ((bool)(resources.GetObject("mBottomPanel.Enabled")));
         this.mBottomPanel.Font = ((System.Drawing.Font)(resources.GetObject("mBottomPanel.Font")));
         this.mBottomPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mBottomPanel.ImeMode")));
         this.mBottomPanel.Location = ((System.Drawing.Point)(resources.GetObject("mBottomPanel.Location")));
         this.mBottomPanel.Name = "mBottomPanel";
         this.mBottomPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mBottomPanel.RightToLeft")));
         this.mBottomPanel.Size = ((System.Drawing.Size)(resources.GetObject("mBottomPanel.Size")));
         this.mBottomPanel.TabIndex = ((int)(resources.GetObject("mBottomPanel.TabIndex")));
         this.mBottomPanel.Text = resources.GetString("mBottomPanel.Text");
         this.mBottomPanel.Visible = ((bool)(resources.GetObject("mBottomPanel.Visible")));
         // 
         // VMConnectionSettingsPg
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mBottomPanel);
         this.Controls.Add(this.mTopPanel);
         this.Controls.Add(this.mSplitter);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "VMConnectionSettingsPg";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.mTopPanel.ResumeLayout(false);
         this.mPortGroupPropertiesGroupBox.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion

      private void mNetworkLabelTextBox_TextChanged(object sender, System.EventArgs e)
      {
         NetworkLabelChanged();
      }

      private void mVLANIDComboBox_TextChanged(object sender, System.EventArgs e)
      {
         VLANIDChanged();
      }

      private void mVLANIDComboBox_KeyPress(object sender, 
         System.Windows.Forms.KeyPressEventArgs e)
      {
         // Only digits and control keys such as Backspace get through, so no minus sign or
         // separator can be typed. Pasted text is still checked in ValidateData.
         if(!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
         {
            e.Handled = true;
         }
      }

      /// <summary>
      /// The spec and the preview are kept in step with every keystroke. Any exception, for example
      /// before a preview is attached, is swallowed so typing is never interrupted.
      /// </summary>
      private void NetworkLabelChanged()
      {
         try
         {
            mParent.NewPortGroup.Spec.Name = mNetworkLabelTextBox.Text;
            // The new vnic exists only for types that carry IP settings. When it does, it must
            // name the same port group.
            if (mParent.NewVnic != null)
            {
               mParent.NewVnic.Portgroup = mNetworkLabelTextBox.Text;
            }

            mPreviewControl.RefreshDiagram();
            mPreviewControl.CurrentSwitch.Invalidate();
         }
         catch
         {
         }
      }

      /// <summary>
      /// No range check is made here, and text that is not a number leaves the old VLAN ID in
      /// place. The real check is in ValidateData.
      /// </summary>
      private void VLANIDChanged()
      {
         try
         {
            if (mVLANIDComboBox.Text == "")
            {
               // Matches ValidateData, where an empty field also means VLAN 0.
               mParent.NewPortGroup.Spec.VlanId = 0;
            }
            else
            {
               // Typed text is digits only, but a value such as 99999999999 exceeds Int32, and the
               // catch drops it, keeping the old VlanId.
               mParent.NewPortGroup.Spec.VlanId = Convert.ToInt32(mVLANIDComboBox.Text);
            }

            // No null check guards the preview here; before activation the exception goes to the
            // catch after the spec has already been updated.
            mPreviewControl.RefreshDiagram();
            mPreviewControl.CurrentSwitch.Invalidate();
         }
         catch
         {
         }
      }

      /// <summary>
      /// Called from both editors' change events and directly by ValidateData; exceptions are
      /// swallowed as in the other change handlers.
      /// </summary>
      private void DoIpSettingsChanged()
      {
         try
         {
            // Service console traffic may use DHCP, but vMotion is always given a static address.
            if (mParent.Type == Util.PortGroupType.ServiceConsole)
            {
               // The address and mask are copied whether or not DHCP is on.
               if (mConsoleIpEdit.Dhcp)
               {
                  mParent.NewVnic.Spec.Ip.Dhcp = true;
               }
               else
               {
                  mParent.NewVnic.Spec.Ip.Dhcp = false;
               }
               mParent.NewVnic.Spec.Ip.IpAddress = mConsoleIpEdit.IpAddress;
               mParent.NewVnic.Spec.Ip.SubnetMask = mConsoleIpEdit.SubnetMask;
            }
            else if (mParent.Type == Util.PortGroupType.vMotion)
            {
               mParent.NewVnic.Spec.Ip.Dhcp = false;
               mParent.NewVnic.Spec.Ip.IpAddress = mVmotionIpEdit.IpAddress;
               mParent.NewVnic.Spec.Ip.SubnetMask = mVmotionIpEdit.SubnetMask;
            }

            // IP editors can raise change events before the preview has been attached.
            if (mPreviewControl != null)
            {
               mPreviewControl.RefreshDiagram();
               mPreviewControl.CurrentSwitch.Invalidate();
            }
         }
         catch
         {
         }
      }

      /// <summary>
      /// Handler subscribed in OnActivate to whichever IP editor is shown.
      /// </summary>
      private void IpSettingsChanged(object sender, System.EventArgs e)
      {
         DoIpSettingsChanged();
      }

      private void mCheckboxVmotion_CheckedChanged(object sender, System.EventArgs e)
      {
         // The suggested name follows the checkbox only while the user has not edited the label.
         // GetUniquePortGroupName keeps the suggestion from clashing with existing names.
         if (!mNetworkLabelChanged)
         {
            // When checked, the suggestion is built from the VMotion resource string; when
            // unchecked, from the VMkernel one.
            if (mCheckboxVmotion.Checked)
            {
               mNetworkLabelTextBox.Text = 
                  mParent.GetUniquePortGroupName(Resource.GetString(
                  "AddNetworkingWizard.VMConnectionSettingsPg.VMotion"));
            }
            else
            {
               mNetworkLabelTextBox.Text = 
                  mParent.GetUniquePortGroupName(Resource.GetString(
                  "AddNetworkingWizard.VMConnectionSettingsPg.VMkernel"));
            }
         }
      }

      /// <summary>
      /// This is a separate handler from mNetworkLabelTextBox_TextChanged. This one only records
      /// that the label text has changed.
      /// </summary>
      private void mNetworkLabelTextBox_TextChanged_1(object sender, System.EventArgs e)
      {
         mNetworkLabelChanged = true;
      }
   }
}
