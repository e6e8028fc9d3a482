/*
 * Edits the addressing of one guest adapter in a modal form. The constructor loads a
 * WzCustomizeAdapterData into the controls, choosing the radio button from the runtime type of its
 * IP generator, and the caller reads the results through the read-only properties after the form
 * closes with OK. ToggleControls runs after loading and on every radio, suffix-text and selection
 * change, keeping the fixed-address fields and the Add and Remove buttons enabled only when they
 * apply. OK closes the form only when ValidateAddresses accepts every checked field, while Cancel
 * closes it through its own DialogResult with no check.
 */
namespace VpxClient.ImageCustomization
{
   using System;
   using System.Collections.Specialized;
   using System.Drawing;
   using System.Windows.Forms;
   using Vmomi.Vm.Customization;
   using VpxClient.Common.Localization;
   using VpxClient.Common.Util;

   /// <summary>
   /// Dialog for the network properties of one guest adapter in a customization spec: how it gets
   /// its IP address (DHCP, asked when the spec is used, or fixed), the gateways, the DNS and WINS
   /// servers (Windows guests), and the DNS suffixes, which apply to all adapters.
   /// </summary>
   public class WzCustomizeNetworkAdapter : System.Windows.Forms.Form
   {
      private System.Windows.Forms.GroupBox mGroupIP;
      private System.Windows.Forms.RadioButton mRadioIPDhcp;
      private System.Windows.Forms.RadioButton mRadioIPPrompt;
      private System.Windows.Forms.RadioButton mRadioIPManual;
      private System.Windows.Forms.Label staticIPAddress;
      private System.Windows.Forms.TextBox mTxtIPAddress;
      private System.Windows.Forms.Label staticSubnetMask;
      private System.Windows.Forms.TextBox mTxtSubnetMask;
      private System.Windows.Forms.Label staticGateway;
      private System.Windows.Forms.TextBox mTxtGateway1;
      private System.Windows.Forms.Label staticAltGateway;
      private System.Windows.Forms.TextBox mTxtGateway2;
      private System.Windows.Forms.GroupBox mGroupServers;
      private System.Windows.Forms.Label staticDns1;
      private System.Windows.Forms.TextBox mTxtDns1;
      private System.Windows.Forms.Label staticDns2;
      private System.Windows.Forms.TextBox mTxtDns2;
      private System.Windows.Forms.Label staticWins1;
      private System.Windows.Forms.TextBox mTxtWins1;
      private System.Windows.Forms.Label staticWins2;
      private System.Windows.Forms.TextBox mTxtWins2;
      private System.Windows.Forms.GroupBox mGroupSuffixes;
      private System.Windows.Forms.TextBox mTxtSuffix;
      private System.Windows.Forms.Button mBtnAdd;
      private System.Windows.Forms.ListBox mListSuffixes;
      private System.Windows.Forms.Button mBtnRemove;
      private System.Windows.Forms.Button mButtonOK;
      private System.Windows.Forms.Button mButtonCancel;

      private System.ComponentModel.Container components = null;

      public WzCustomizeNetworkAdapter(WzCustomizeAdapterData data)
      {
         InitializeComponent();

         // A FixedIp selects the manual radio and fills the address, and an UnknownIpGenerator
         // selects prompt. Any other generator, including null, falls back to DHCP.
         if (data.ipAddress is FixedIp)
         {
            mRadioIPManual.Checked = true;
            mTxtIPAddress.Text = ((FixedIp)data.ipAddress).IpAddress;
         }
         else if (data.ipAddress is UnknownIpGenerator)
         {
            mRadioIPPrompt.Checked = true;
         }
         else
         {
            mRadioIPDhcp.Checked = true;
         }
         // Mask and gateways are loaded in every mode, so they stay in the disabled boxes under
         // DHCP or prompt and reappear if the user switches to a fixed address.
         mTxtSubnetMask.Text = data.subnetMask;
         mTxtGateway1.Text = data.gateway1;
         mTxtGateway2.Text = data.gateway2;
         mTxtDns1.Text = data.dns1;
         mTxtDns2.Text = data.dns2;
         mTxtWins1.Text = data.wins1;
         mTxtWins2.Text = data.wins2;
         // Suffixes are copied in their given order, without the duplicate check that
         // mBtnAdd_Click applies.
         foreach (string suffix in data.dnsSuffixes)
         {
            mListSuffixes.Items.Add(suffix);
         }
         // Sets the starting enabled state, including Add and Remove, which none of the events
         // fired above have updated.
         ToggleControls();
      }

      /// <summary>
      /// Whether the address may be left to be asked when the spec is used; a scheduled task
      /// cannot ask.
      /// </summary>
      public bool AllowPrompt
      {
         get { return mRadioIPPrompt.Enabled; }
         set
         {
            mRadioIPPrompt.Enabled = value;
            // Disabling the prompt option while it is selected moves the choice to DHCP, so
            // IPAddress never reports a prompt from a disabled button.
            if (!value && mRadioIPPrompt.Checked)
            {
               mRadioIPDhcp.Checked = true;
            }
         }
      }

      /// <summary>
      /// Linux guests take their DNS servers from the global settings and have no WINS.
      /// </summary>
      public void SetGuestOS(GuestOSType type)
      {
         // Hiding the group also makes ValidateAddresses skip the DNS and WINS boxes; their
         // properties still return whatever text the boxes hold.
         mGroupServers.Visible = (type != GuestOSType.Linux);
      }

      public IpGenerator IPAddress
      {
         get
         {
            // Builds a new generator on each read, with manual taking precedence over prompt and
            // DHCP as the fallback. The address text is checked only by ValidateAddresses when OK
            // is pressed.
            if (mRadioIPManual.Checked)
            {
               FixedIp ip = FixedIp.NewInstance();
               ip.IpAddress = mTxtIPAddress.Text.Trim();
               return ip;
            }
            if (mRadioIPPrompt.Checked)
            {
               return UnknownIpGenerator.NewInstance();
            }
            return DhcpIpGenerator.NewInstance();
         }
      }

      /// <summary>
      /// Each getter returns the trimmed box text, so a blank box gives an empty string, and boxes
      /// disabled by a non-manual mode still return their text.
      /// </summary>
      public string SubnetMask { get { return mTxtSubnetMask.Text.Trim(); } }
      public string Gateway1 { get { return mTxtGateway1.Text.Trim(); } }
      public string Gateway2 { get { return mTxtGateway2.Text.Trim(); } }
      public string DNSServer1 { get { return mTxtDns1.Text.Trim(); } }
      public string DNSServer2 { get { return mTxtDns2.Text.Trim(); } }
      public string WINSServer1 { get { return mTxtWins1.Text.Trim(); } }
      public string WINSServer2 { get { return mTxtWins2.Text.Trim(); } }

      public StringCollection DNSSuffixes
      {
         get
         {
            // Returns a new collection in list order on each read, so changes the caller makes to
            // it do not reach the list box.
            StringCollection suffixes = new StringCollection();
            foreach (string suffix in mListSuffixes.Items)
            {
               suffixes.Add(suffix);
            }
            return suffixes;
         }
      }

      /// <summary>
      /// The address fields apply to a fixed address only.
      /// </summary>
      private void ToggleControls()
      {
         bool manual = mRadioIPManual.Checked;
         mTxtIPAddress.Enabled = manual;
         mTxtSubnetMask.Enabled = manual;
         mTxtGateway1.Enabled = manual;
         mTxtGateway2.Enabled = manual;
         // Add needs non-blank text and Remove needs a selection; typing only spaces leaves Add
         // disabled.
         mBtnAdd.Enabled = (mTxtSuffix.Text.Trim().Length > 0);
         mBtnRemove.Enabled = (mListSuffixes.SelectedIndex >= 0);
      }

      private void Radio_CheckedChanged(object sender, EventArgs e)
      {
         ToggleControls();
      }

      private void mTxtSuffix_TextChanged(object sender, EventArgs e)
      {
         ToggleControls();
      }

      private void mListSuffixes_SelectedIndexChanged(object sender, EventArgs e)
      {
         ToggleControls();
      }

      private void mBtnAdd_Click(object sender, EventArgs e)
      {
         string suffix = mTxtSuffix.Text.Trim();
         // Blank or already listed suffixes are dropped, and Contains compares the strings
         // exactly, so "Example.com" and "example.com" are both kept.
         if (suffix.Length > 0 && !mListSuffixes.Items.Contains(suffix))
         {
            mListSuffixes.Items.Add(suffix);
         }
         // Clearing the box fires TextChanged, which runs ToggleControls and disables Add again.
         mTxtSuffix.Text = String.Empty;
      }

      private void mBtnRemove_Click(object sender, EventArgs e)
      {
         if (mListSuffixes.SelectedIndex >= 0)
         {
            mListSuffixes.Items.RemoveAt(mListSuffixes.SelectedIndex);
         }
      }

      /// <summary>
      /// A fixed address needs the address and the subnet mask; every other server field must be
      /// empty or an address.
      /// </summary>
      private bool ValidateAddresses()
      {
         // Fields are checked in form order, and the first bad one stops the check, so at most one
         // error is shown. The address and mask are required here, and the gateways may be blank.
         if (mRadioIPManual.Checked)
         {
            if (!IsAddress(mTxtIPAddress, false) || !IsAddress(mTxtSubnetMask, false) ||
                !IsAddress(mTxtGateway1, true) || !IsAddress(mTxtGateway2, true))
            {
               return false;
            }
         }
         // Servers are checked only while their group is visible, so hidden DNS and WINS boxes for
         // a Linux guest never block OK.
         if (mGroupServers.Visible)
         {
            if (!IsAddress(mTxtDns1, true) || !IsAddress(mTxtDns2, true) ||
                !IsAddress(mTxtWins1, true) || !IsAddress(mTxtWins2, true))
            {
               return false;
            }
         }
         return true;
      }

      private bool IsAddress(TextBox box, bool mayBeEmpty)
      {
         string text = box.Text.Trim();
         System.Net.IPAddress address;
         // Blank text passes only when mayBeEmpty is set. Any other text must parse with
         // IPAddress.TryParse, which accepts both IPv4 and IPv6 forms.
         if ((mayBeEmpty && text.Length == 0) || System.Net.IPAddress.TryParse(text, out address))
         {
            return true;
         }
         Dialogs.ShowError(Resource.GetString("NWz.CustomizeInputPage.InvalidAddress"), this.Text);
         // Selecting and focusing the rejected box lets the user retype it at once.
         box.SelectAll();
         box.Focus();
         return false;
      }

      private void mButtonOK_Click(object sender, EventArgs e)
      {
         if (ValidateAddresses())
         {
            // Setting DialogResult closes the modal form; on failure the form stays open with the
            // bad field focused. This button has no DialogResult of its own, so Enter through
            // AcceptButton also goes through this check.
            DialogResult = DialogResult.OK;
         }
      }

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code
      /// <summary>
      /// Places one label and its box in a row at the given top, giving the label tab index tab and
      /// the box tab+1. The calls below therefore step tab by two: 3, 5, 7, 9 after the three
      /// radios, and 0, 2, 4, 6 in the server group.
      /// </summary>
      private void AddField(Control parent, Label label, string text, TextBox box, int top, int tab)
      {
         label.Location = new Point(12, top + 3);
         label.Size = new Size(140, 16);
         label.Text = text;
         label.TabIndex = tab;
         box.Location = new Point(156, top);
         box.Size = new Size(150, 20);
         box.TabIndex = tab + 1;
         parent.Controls.Add(label);
         parent.Controls.Add(box);
      }

      private void InitializeComponent()
      {
         this.mGroupIP = new System.Windows.Forms.GroupBox();
         this.mRadioIPDhcp = new System.Windows.Forms.RadioButton();
         this.mRadioIPPrompt = new System.Windows.Forms.RadioButton();
         this.mRadioIPManual = new System.Windows.Forms.RadioButton();
         this.staticIPAddress = new System.Windows.Forms.Label();
         this.mTxtIPAddress = new System.Windows.Forms.TextBox();
         this.staticSubnetMask = new System.Windows.Forms.Label();
         this.mTxtSubnetMask = new System.Windows.Forms.TextBox();
         this.staticGateway = new System.Windows.Forms.Label();
         this.mTxtGateway1 = new System.Windows.Forms.TextBox();
         this.staticAltGateway = new System.Windows.Forms.Label();
         this.mTxtGateway2 = new System.Windows.Forms.TextBox();
         this.mGroupServers = new System.Windows.Forms.GroupBox();
         this.staticDns1 = new System.Windows.Forms.Label();
         this.mTxtDns1 = new System.Windows.Forms.TextBox();
         this.staticDns2 = new System.Windows.Forms.Label();
         this.mTxtDns2 = new System.Windows.Forms.TextBox();
         this.staticWins1 = new System.Windows.Forms.Label();
         this.mTxtWins1 = new System.Windows.Forms.TextBox();
         this.staticWins2 = new System.Windows.Forms.Label();
         this.mTxtWins2 = new System.Windows.Forms.TextBox();
         this.mGroupSuffixes = new System.Windows.Forms.GroupBox();
         this.mTxtSuffix = new System.Windows.Forms.TextBox();
         this.mBtnAdd = new System.Windows.Forms.Button();
         this.mListSuffixes = new System.Windows.Forms.ListBox();
         this.mBtnRemove = new System.Windows.Forms.Button();
         this.mButtonOK = new System.Windows.Forms.Button();
         this.mButtonCancel = new System.Windows.Forms.Button();
         this.mGroupIP.SuspendLayout();
         this.mGroupServers.SuspendLayout();
         this.mGroupSuffixes.SuspendLayout();
         this.SuspendLayout();
         //
         // mGroupIP
         //
         this.mGroupIP.Location = new System.Drawing.Point(8, 8);
         this.mGroupIP.Name = "mGroupIP";
         this.mGroupIP.Size = new System.Drawing.Size(320, 196);
         this.mGroupIP.TabIndex = 0;
         this.mGroupIP.TabStop = false;
         this.mGroupIP.Text = "IP address";
         //
         // mRadioIPDhcp
         //
         this.mRadioIPDhcp.Location = new System.Drawing.Point(12, 18);
         this.mRadioIPDhcp.Name = "mRadioIPDhcp";
         this.mRadioIPDhcp.Size = new System.Drawing.Size(300, 20);
         this.mRadioIPDhcp.TabIndex = 0;
         this.mRadioIPDhcp.Text = "Use &DHCP";
         this.mRadioIPDhcp.CheckedChanged += new System.EventHandler(this.Radio_CheckedChanged);
         //
         // mRadioIPPrompt
         //
         this.mRadioIPPrompt.Location = new System.Drawing.Point(12, 40);
         this.mRadioIPPrompt.Name = "mRadioIPPrompt";
         this.mRadioIPPrompt.Size = new System.Drawing.Size(300, 20);
         this.mRadioIPPrompt.TabIndex = 1;
         this.mRadioIPPrompt.Text = "&Prompt for the address at deployment";
         this.mRadioIPPrompt.CheckedChanged += new System.EventHandler(this.Radio_CheckedChanged);
         //
         // mRadioIPManual
         //
         this.mRadioIPManual.Location = new System.Drawing.Point(12, 62);
         this.mRadioIPManual.Name = "mRadioIPManual";
         this.mRadioIPManual.Size = new System.Drawing.Size(300, 20);
         this.mRadioIPManual.TabIndex = 2;
         this.mRadioIPManual.Text = "Use the &following address:";
         this.mRadioIPManual.CheckedChanged += new System.EventHandler(this.Radio_CheckedChanged);
         this.mGroupIP.Controls.Add(this.mRadioIPDhcp);
         this.mGroupIP.Controls.Add(this.mRadioIPPrompt);
         this.mGroupIP.Controls.Add(this.mRadioIPManual);
         AddField(this.mGroupIP, this.staticIPAddress, "IP address:", this.mTxtIPAddress, 86, 3);
         AddField(this.mGroupIP, this.staticSubnetMask, "Subnet mask:", this.mTxtSubnetMask, 112, 5);
         AddField(this.mGroupIP, this.staticGateway, "Default gateway:", this.mTxtGateway1, 138, 7);
         AddField(this.mGroupIP, this.staticAltGateway, "Alternate gateway:", this.mTxtGateway2, 164, 9);
         //
         // mGroupServers
         //
         this.mGroupServers.Location = new System.Drawing.Point(8, 210);
         this.mGroupServers.Name = "mGroupServers";
         this.mGroupServers.Size = new System.Drawing.Size(320, 126);
         this.mGroupServers.TabIndex = 1;
         this.mGroupServers.TabStop = false;
         this.mGroupServers.Text = "DNS and WINS servers";
         AddField(this.mGroupServers, this.staticDns1, "Preferred DNS server:", this.mTxtDns1, 18, 0);
         AddField(this.mGroupServers, this.staticDns2, "Alternate DNS server:", this.mTxtDns2, 44, 2);
         AddField(this.mGroupServers, this.staticWins1, "Primary WINS:", this.mTxtWins1, 70, 4);
         AddField(this.mGroupServers, this.staticWins2, "Secondary WINS:", this.mTxtWins2, 96, 6);
         //
         // mGroupSuffixes
         //
         this.mGroupSuffixes.Location = new System.Drawing.Point(336, 8);
         this.mGroupSuffixes.Name = "mGroupSuffixes";
         this.mGroupSuffixes.Size = new System.Drawing.Size(240, 328);
         this.mGroupSuffixes.TabIndex = 2;
         this.mGroupSuffixes.TabStop = false;
         this.mGroupSuffixes.Text = "DNS suffixes (all adapters)";
         //
         // mTxtSuffix
         //
         this.mTxtSuffix.Location = new System.Drawing.Point(12, 20);
         this.mTxtSuffix.Name = "mTxtSuffix";
         this.mTxtSuffix.Size = new System.Drawing.Size(140, 20);
         this.mTxtSuffix.TabIndex = 0;
         this.mTxtSuffix.TextChanged += new System.EventHandler(this.mTxtSuffix_TextChanged);
         //
         // mBtnAdd
         //
         this.mBtnAdd.Location = new System.Drawing.Point(158, 18);
         this.mBtnAdd.Name = "mBtnAdd";
         this.mBtnAdd.Size = new System.Drawing.Size(72, 23);
         this.mBtnAdd.TabIndex = 1;
         this.mBtnAdd.Text = "&Add";
         this.mBtnAdd.Click += new System.EventHandler(this.mBtnAdd_Click);
         //
         // mListSuffixes
         //
         this.mListSuffixes.Location = new System.Drawing.Point(12, 48);
         this.mListSuffixes.Name = "mListSuffixes";
         this.mListSuffixes.Size = new System.Drawing.Size(140, 264);
         this.mListSuffixes.TabIndex = 2;
         this.mListSuffixes.SelectedIndexChanged += new System.EventHandler(this.mListSuffixes_SelectedIndexChanged);
         //
         // mBtnRemove
         //
         this.mBtnRemove.Location = new System.Drawing.Point(158, 48);
         this.mBtnRemove.Name = "mBtnRemove";
         this.mBtnRemove.Size = new System.Drawing.Size(72, 23);
         this.mBtnRemove.TabIndex = 3;
         this.mBtnRemove.Text = "&Remove";
         this.mBtnRemove.Click += new System.EventHandler(this.mBtnRemove_Click);
         this.mGroupSuffixes.Controls.Add(this.mTxtSuffix);
         this.mGroupSuffixes.Controls.Add(this.mBtnAdd);
         this.mGroupSuffixes.Controls.Add(this.mListSuffixes);
         this.mGroupSuffixes.Controls.Add(this.mBtnRemove);
         //
         // mButtonOK
         //
         this.mButtonOK.Location = new System.Drawing.Point(420, 346);
         this.mButtonOK.Name = "mButtonOK";
         this.mButtonOK.Size = new System.Drawing.Size(75, 23);
         this.mButtonOK.TabIndex = 3;
         this.mButtonOK.Text = "OK";
         this.mButtonOK.Click += new System.EventHandler(this.mButtonOK_Click);
         //
         // mButtonCancel
         //
         this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mButtonCancel.Location = new System.Drawing.Point(501, 346);
         this.mButtonCancel.Name = "mButtonCancel";
         this.mButtonCancel.Size = new System.Drawing.Size(75, 23);
         this.mButtonCancel.TabIndex = 4;
         this.mButtonCancel.Text = "Cancel";
         //
         // WzCustomizeNetworkAdapter
         //
         this.AcceptButton = this.mButtonOK;
         this.CancelButton = this.mButtonCancel;
         this.ClientSize = new System.Drawing.Size(584, 377);
         this.Controls.Add(this.mGroupIP);
         this.Controls.Add(this.mGroupServers);
         this.Controls.Add(this.mGroupSuffixes);
         this.Controls.Add(this.mButtonOK);
         this.Controls.Add(this.mButtonCancel);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "WzCustomizeNetworkAdapter";
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "Network Properties";
         this.mGroupIP.ResumeLayout(false);
         this.mGroupServers.ResumeLayout(false);
         this.mGroupSuffixes.ResumeLayout(false);
         this.ResumeLayout(false);
      }
      #endregion
   }
}
