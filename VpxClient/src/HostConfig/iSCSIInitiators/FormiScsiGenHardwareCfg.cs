/*
 * Edits a hardware iSCSI adapter's name, alias and IP settings in a dialog. The caller sets
 * iScsiName, iScsiAlias and iSCSIHba; setting the adapter fills the IP fields. After OK the caller
 * reads the trimmed name and alias and the IPProperties object built from the fields. The DHCP
 * check box enables the five address fields only for a fixed configuration, and ValidateForm
 * refuses a blank name or alias.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VmomiHost = Vmomi.Host;
using VpxClient.Common.Util;
using EvteTo.CustomControls;

namespace VpxClient.HostConfig.iSCSIInitiators
{
   /// <summary>
   /// General properties of a hardware iSCSI initiator: its iSCSI name and alias, and the IP
   /// settings of the adapter (DHCP, or a fixed address, mask, gateway and DNS servers). The
   /// caller reads the values back after OK and sends the ones that changed.
   /// </summary>
   public class FormiScsiGenHardwareCfg : FormPropertiesBase
   {
      private System.Windows.Forms.Panel mPanel;
      private System.Windows.Forms.GroupBox mPropertiesGroup;
      private System.Windows.Forms.Label staticiScsiName;
      private System.Windows.Forms.TextBox miScsiName;
      private System.Windows.Forms.Label staticiScsiAlias;
      private System.Windows.Forms.TextBox miScsiAlias;
      private System.Windows.Forms.GroupBox mIPGroup;
      private System.Windows.Forms.CheckBox mDhcpCheckBox;
      private System.Windows.Forms.Label staticAddress;
      private IPAddressEdit mAddressEdit;
      private System.Windows.Forms.Label staticSubnetMask;
      private IPAddressEdit mSubnetMaskEdit;
      private System.Windows.Forms.Label staticGateway;
      private IPAddressEdit mGatewayEdit;
      private System.Windows.Forms.Label staticPrimaryDns;
      private IPAddressEdit mPrimaryDnsEdit;
      private System.Windows.Forms.Label staticAlternateDns;
      private IPAddressEdit mAlternateDnsEdit;

      /// <summary>
      /// Null until the caller sets iSCSIHba; while it is null the IPProperties getter has no MAC
      /// to copy.
      /// </summary>
      private VmomiHost.InternetScsiHba miScsiHba = null;

      public FormiScsiGenHardwareCfg()
      {
         InitializeComponent();
         // Puts the Fill-docked panel first in the form's z-order, so it is docked last and takes
         // the space left by any other docked controls.
         Controls.SetChildIndex(mPanel, 0);
         // Hooked after InitializeComponent, so the designer's own setup of the check box does not
         // run the handler.
         mDhcpCheckBox.CheckedChanged += new EventHandler(mDhcpCheckBox_CheckedChanged);
      }

      public string iScsiName
      {
         // Surrounding white space is dropped here, so the caller gets the same value that
         // ValidateForm checked.
         get { return miScsiName.Text.Trim(); }
         set { miScsiName.Text = value; }
      }

      public string iScsiAlias
      {
         get { return miScsiAlias.Text.Trim(); }
         set { miScsiAlias.Text = value; }
      }

      /// <summary>
      /// Setting the adapter fills the IP settings from it.
      /// </summary>
      public VmomiHost.InternetScsiHba iSCSIHba
      {
         get { return miScsiHba; }
         set
         {
            miScsiHba = value;
            // With no adapter or no IP properties the fields keep what they held, but the enabling
            // step below still runs.
            if (miScsiHba != null && miScsiHba.IpProperties != null)
            {
               VmomiHost.InternetScsiHba.IPProperties ip = miScsiHba.IpProperties;
               mDhcpCheckBox.Checked = ip.DhcpConfigurationEnabled;
               mAddressEdit.AddressString = ip.Address;
               mSubnetMaskEdit.AddressString = ip.SubnetMask;
               mGatewayEdit.AddressString = ip.DefaultGateway;
               mPrimaryDnsEdit.AddressString = ip.PrimaryDnsServerAddress;
               mAlternateDnsEdit.AddressString = ip.AlternateDnsServerAddress;
            }
            // Setting Checked fires the handler only when the value changes, so this direct call
            // makes the fields' enabled state match even when the box was already in that state.
            mDhcpCheckBox_CheckedChanged(null, null);
         }
      }

      /// <summary>
      /// The IP settings as shown, in a new object that also keeps the adapter's MAC address.
      /// </summary>
      public VmomiHost.InternetScsiHba.IPProperties IPProperties
      {
         get
         {
            VmomiHost.InternetScsiHba.IPProperties ip = VmomiHost.InternetScsiHba.IPProperties.NewInstance();
            // Only the MAC comes from the adapter; every other value comes from the fields, so the
            // returned object carries the user's edits.
            if (miScsiHba != null && miScsiHba.IpProperties != null)
            {
               ip.Mac = miScsiHba.IpProperties.Mac;
            }
            ip.DhcpConfigurationEnabled = mDhcpCheckBox.Checked;
            ip.Address = mAddressEdit.AddressString;
            ip.SubnetMask = mSubnetMaskEdit.AddressString;
            ip.DefaultGateway = mGatewayEdit.AddressString;
            ip.PrimaryDnsServerAddress = mPrimaryDnsEdit.AddressString;
            ip.AlternateDnsServerAddress = mAlternateDnsEdit.AddressString;
            return ip;
         }
      }

      /// <summary>
      /// Name and alias may not be blank, the same rule as the software initiator's dialog.
      /// </summary>
      protected override bool ValidateForm()
      {
         // The name is checked first, so when both are blank only the name error is shown.
         if (miScsiName.Text.Trim().Length == 0)
         {
            Dialogs.ShowError("Please specify an iSCSI name");
            return false;
         }
         if (miScsiAlias.Text.Trim().Length == 0)
         {
            Dialogs.ShowError("Please specify an iSCSI alias");
            return false;
         }
         return true;
      }

      private void mDhcpCheckBox_CheckedChanged(object sender, EventArgs e)
      {
         // For example, with DHCP checked all five address fields are disabled, yet IPProperties
         // still returns whatever they hold.
         bool fixedIp = !mDhcpCheckBox.Checked;
         mAddressEdit.Enabled = fixedIp;
         mSubnetMaskEdit.Enabled = fixedIp;
         mGatewayEdit.Enabled = fixedIp;
         mPrimaryDnsEdit.Enabled = fixedIp;
         mAlternateDnsEdit.Enabled = fixedIp;
      }

      #region Windows Form Designer generated code
      /// <summary>
      /// Places a caption 3 px below the top of its edit so the text lines up, both inside the IP
      /// group; the rows here are 26 px apart, starting at y 46.
      /// </summary>
      private void AddRow(System.Windows.Forms.Label label, Control edit, string text, int y)
      {
         label.Location = new System.Drawing.Point(12, y + 3);
         label.Size = new System.Drawing.Size(150, 16);
         label.Text = text;
         edit.Location = new System.Drawing.Point(170, y);
         edit.Size = new System.Drawing.Size(190, 20);
         mIPGroup.Controls.Add(label);
         mIPGroup.Controls.Add(edit);
      }

      private void InitializeComponent()
      {
         this.mPanel = new System.Windows.Forms.Panel();
         this.mPropertiesGroup = new System.Windows.Forms.GroupBox();
         this.staticiScsiName = new System.Windows.Forms.Label();
         this.miScsiName = new System.Windows.Forms.TextBox();
         this.staticiScsiAlias = new System.Windows.Forms.Label();
         this.miScsiAlias = new System.Windows.Forms.TextBox();
         this.mIPGroup = new System.Windows.Forms.GroupBox();
         this.mDhcpCheckBox = new System.Windows.Forms.CheckBox();
         this.staticAddress = new System.Windows.Forms.Label();
         this.mAddressEdit = new EvteTo.CustomControls.IPAddressEdit();
         this.staticSubnetMask = new System.Windows.Forms.Label();
         this.mSubnetMaskEdit = new EvteTo.CustomControls.IPAddressEdit();
         this.staticGateway = new System.Windows.Forms.Label();
         this.mGatewayEdit = new EvteTo.CustomControls.IPAddressEdit();
         this.staticPrimaryDns = new System.Windows.Forms.Label();
         this.mPrimaryDnsEdit = new EvteTo.CustomControls.IPAddressEdit();
         this.staticAlternateDns = new System.Windows.Forms.Label();
         this.mAlternateDnsEdit = new EvteTo.CustomControls.IPAddressEdit();
         this.mPanel.SuspendLayout();
         this.mPropertiesGroup.SuspendLayout();
         this.mIPGroup.SuspendLayout();
         this.SuspendLayout();
         //
         // mPanel
         //
         this.mPanel.Controls.Add(this.mIPGroup);
         this.mPanel.Controls.Add(this.mPropertiesGroup);
         this.mPanel.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mPanel.Name = "mPanel";
         //
         // mPropertiesGroup
         //
         this.mPropertiesGroup.Controls.Add(this.miScsiAlias);
         this.mPropertiesGroup.Controls.Add(this.staticiScsiAlias);
         this.mPropertiesGroup.Controls.Add(this.miScsiName);
         this.mPropertiesGroup.Controls.Add(this.staticiScsiName);
         this.mPropertiesGroup.Location = new System.Drawing.Point(12, 8);
         this.mPropertiesGroup.Name = "mPropertiesGroup";
         this.mPropertiesGroup.Size = new System.Drawing.Size(376, 80);
         this.mPropertiesGroup.TabStop = false;
         this.mPropertiesGroup.Text = "iSCSI Properties";
         //
         // staticiScsiName
         //
         this.staticiScsiName.Location = new System.Drawing.Point(12, 23);
         this.staticiScsiName.Name = "staticiScsiName";
         this.staticiScsiName.Size = new System.Drawing.Size(150, 16);
         this.staticiScsiName.Text = "iSCSI name:";
         //
         // miScsiName
         //
         this.miScsiName.Location = new System.Drawing.Point(170, 20);
         this.miScsiName.Name = "miScsiName";
         this.miScsiName.Size = new System.Drawing.Size(190, 20);
         this.miScsiName.TabIndex = 0;
         //
         // staticiScsiAlias
         //
         this.staticiScsiAlias.Location = new System.Drawing.Point(12, 51);
         this.staticiScsiAlias.Name = "staticiScsiAlias";
         this.staticiScsiAlias.Size = new System.Drawing.Size(150, 16);
         this.staticiScsiAlias.Text = "iSCSI alias:";
         //
         // miScsiAlias
         //
         this.miScsiAlias.Location = new System.Drawing.Point(170, 48);
         this.miScsiAlias.Name = "miScsiAlias";
         this.miScsiAlias.Size = new System.Drawing.Size(190, 20);
         this.miScsiAlias.TabIndex = 1;
         //
         // mIPGroup
         //
         this.mIPGroup.Controls.Add(this.mDhcpCheckBox);
         this.mIPGroup.Location = new System.Drawing.Point(12, 96);
         this.mIPGroup.Name = "mIPGroup";
         this.mIPGroup.Size = new System.Drawing.Size(376, 180);
         this.mIPGroup.TabStop = false;
         this.mIPGroup.Text = "IP Settings";
         //
         // mDhcpCheckBox
         //
         this.mDhcpCheckBox.Location = new System.Drawing.Point(12, 20);
         this.mDhcpCheckBox.Name = "mDhcpCheckBox";
         this.mDhcpCheckBox.Size = new System.Drawing.Size(350, 20);
         this.mDhcpCheckBox.TabIndex = 2;
         this.mDhcpCheckBox.Text = "Obtain IP settings automatically (DHCP)";
         this.AddRow(this.staticAddress, this.mAddressEdit, "IP address:", 46);
         this.AddRow(this.staticSubnetMask, this.mSubnetMaskEdit, "Subnet mask:", 72);
         this.AddRow(this.staticGateway, this.mGatewayEdit, "Default gateway:", 98);
         this.AddRow(this.staticPrimaryDns, this.mPrimaryDnsEdit, "Preferred DNS server:", 124);
         this.AddRow(this.staticAlternateDns, this.mAlternateDnsEdit, "Alternate DNS server:", 150);
         //
         // FormiScsiGenHardwareCfg
         //
         this.ClientSize = new System.Drawing.Size(400, 330);
         this.Controls.Add(this.mPanel);
         this.Name = "FormiScsiGenHardwareCfg";
         this.Text = "General Properties";
         this.mPanel.ResumeLayout(false);
         this.mPropertiesGroup.ResumeLayout(false);
         this.mIPGroup.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      #endregion
   }
}
