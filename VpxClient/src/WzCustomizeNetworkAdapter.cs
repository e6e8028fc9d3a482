/*
 * Shows a dialog that edits one guest adapter's addressing: IP address, gateways and DNS servers
 * on the General tab, an ordered DNS suffix list on the DNS tab and two WINS servers on the WINS
 * tab. The constructor copies a WzCustomizeAdapterData into the controls through the public
 * properties, and the same properties read the edited values back. CheckedChanged handlers and
 * ToggleControls tie the enabled state of the text boxes to the radio buttons, and choosing a
 * manual IP forces manual DNS. SetGuestOS switches the DNS section between the radio buttons and a
 * single Linux checkbox. OK runs the required-field checks and ValidateIPAddresses, and it closes
 * with DialogResult.OK only when all of them pass.
 */
namespace VpxClient
{
   using System;
   using System.Drawing;
   using System.Collections.Specialized;
   using System.ComponentModel;
   using System.Windows.Forms;
   using System.Xml.Serialization;
   using GuestOSType = VpxClient.ImageCustomization.GuestOSType;

   //-----------------------------------------------------------------------------
   /// <summary>
   /// A dialog that lets the user enter the network properties
   /// (IP, DNS and WINS settings) of a guest network adapter.
   /// </summary>
   public class WzCustomizeNetworkAdapter : System.Windows.Forms.Form
   {
      private System.Windows.Forms.TabControl tabControl1;
      private System.Windows.Forms.TabPage mPageGeneral;
      private System.Windows.Forms.Button mButtonCancel;
      private System.Windows.Forms.Button mButtonOK;
      private System.Windows.Forms.GroupBox groupBox1;
      /// <summary>
      /// ToggleControls enables the IP address, subnet mask and both gateway boxes together, only
      /// while mRadioIPManual is checked, and ValidateIPAddresses checks them in that order.
      /// </summary>
      private EvteTo.CustomControls.ValidatingTextBox mTxtIPAddress;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.Label label3;
      private System.Windows.Forms.GroupBox groupBox2;
      private EvteTo.CustomControls.ValidatingTextBox mTxtSubnetMask;
      /// <summary>
      /// Both DNS server boxes follow mRadioDNSManual in ToggleControls and are hidden by
      /// SetGuestOS in Linux mode; mTxtDns1 is the one OK requires.
      /// </summary>
      private EvteTo.CustomControls.ValidatingTextBox mTxtDns2;
      private EvteTo.CustomControls.ValidatingTextBox mTxtDns1;
      /// <summary>
      /// The IP pair sits in groupBox1 and the DNS pair in groupBox2, so WinForms makes each pair
      /// mutually exclusive on its own: checking one radio clears its partner and leaves the other
      /// pair alone.
      /// </summary>
      private System.Windows.Forms.RadioButton mRadioIPDhcp;
      private System.Windows.Forms.RadioButton mRadioIPManual;
      private System.Windows.Forms.RadioButton mRadioDNSDhcp;
      private System.Windows.Forms.RadioButton mRadioDNSManual;
      private System.Windows.Forms.Label label4;
      private EvteTo.CustomControls.ValidatingTextBox mTxtGateway2;
      private EvteTo.CustomControls.ValidatingTextBox mTxtGateway1;
      /// <summary>
      /// Used instead of the DNS radio buttons when SetGuestOS selects Linux; checked means DHCP,
      /// so DNSServerMethod returns useDHCP for it.
      /// </summary>
      private System.Windows.Forms.CheckBox mCheckLinuxDNS;
      private System.Windows.Forms.Label mLabelAlternateDNS;
      private System.Windows.Forms.Label mLabelPrimaryDNS;
      private System.Windows.Forms.TabPage mPageWins;
      private System.Windows.Forms.GroupBox groupBox3;
      private System.Windows.Forms.Label label5;
      private System.Windows.Forms.Label label6;
      /// <summary>
      /// The WINS boxes are plain text boxes: ValidateIPAddresses does not check them and OK never
      /// requires them.
      /// </summary>
      private System.Windows.Forms.TextBox mSecondaryWINSEdit;
      private System.Windows.Forms.TextBox mPrimaryWINSEdit;
      private System.Windows.Forms.TabPage mPageDNS;
      /// <summary>
      /// Holds the suffixes as strings in the order DNSSuffixes returns them; the Up, Down, Add and
      /// Remove handlers keep the selection on the moved or added item.
      /// </summary>
      private System.Windows.Forms.ListBox mListDNSSuffixes;
      private System.Windows.Forms.Button mBtnUp;
      private System.Windows.Forms.Button mBtnDown;
      private System.Windows.Forms.Button mBtnAdd;
      private System.Windows.Forms.Button mBtnRemove;
      private System.Windows.Forms.Label label7;
      /// <summary>
      /// Entry box for a new suffix; it starts with placeholder text that DNSTextBox_Enter clears
      /// on focus.
      /// </summary>
      private System.Windows.Forms.TextBox mDNSTextBox;

      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.Container components = null;

      //-------------------------------------------------------------------------
      public enum IPAddressMethods
      {
         useDHCP,
         manual
      };

      /// <summary>
      /// Has the same two values as IPAddressMethods but is a separate type, read from the DNS
      /// radios or from the Linux checkbox.
      /// </summary>
      public enum DNSServerMethods
      {
         useDHCP,
         manual
      };

      //-------------------------------------------------------------------------
      public WzCustomizeNetworkAdapter(WzCustomizeAdapterData data)
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();

         // One shared handler serves both radios of each pair, because CheckedChanged fires for
         // the radio that clears as well as for the one that becomes checked.
         mRadioIPDhcp.CheckedChanged += new EventHandler(this.Radio_CheckedChanged);
         mRadioIPManual.CheckedChanged += new EventHandler(this.Radio_CheckedChanged);
         // Handlers run in the order they are added, so ToggleControls runs before the forced DNS
         // switch in mRadioIPManual_CheckedChanged. That switch raises mRadioDNSManual's own
         // CheckedChanged, which calls ToggleControls again, so the DNS fields end up enabled.
         mRadioIPManual.CheckedChanged += new EventHandler(this.mRadioIPManual_CheckedChanged);
         mRadioDNSDhcp.CheckedChanged += new EventHandler(this.Radio_CheckedChanged);
         mRadioDNSManual.CheckedChanged += new EventHandler(this.Radio_CheckedChanged);
         // TextChanged keeps Add in step with whether the suffix box holds any text.
         mDNSTextBox.TextChanged += new EventHandler(this.DNSTextBox_TextChanged);
         mDNSTextBox.Enter += new EventHandler(this.DNSTextBox_Enter);
         // Add starts disabled because the placeholder text is assigned in InitializeComponent
         // before DNSTextBox_TextChanged is attached. The list has no selection yet, so Remove and
         // the move buttons are off too.
         mBtnRemove.Enabled = false;
         mBtnUp.Enabled = false;
         mBtnDown.Enabled = false;
         mBtnAdd.Enabled = false;

         // These are applied after the handlers are attached, so the setters trigger the same
         // enabling logic as a click. The IP method comes first; data.dnsMethod is applied
         // afterwards and overrides the manual DNS choice that a manual IP forces.
         this.IPAddressMethod = data.ipMethod;
         // The address strings go straight into the text boxes even when ToggleControls has just
         // disabled them, so a DHCP adapter still shows its stored values.
         this.IPAddress = data.ipAddress;
         this.SubnetMask = data.subnetMask;
         this.Gateway1 = data.gateway1;
         this.Gateway2 = data.gateway2;
         this.DNSServerMethod = data.dnsMethod;
         this.DNSServer1 = data.dns1;
         this.DNSServer2 = data.dns2;
         // WINS values are copied as given; no handler reacts to them.
         this.WINSServer1 = data.wins1;
         this.WINSServer2 = data.wins2;
         // Applied last; data.dnsSuffixes must not be null, because the setter reads its Count.
         this.DNSSuffixes = data.dnsSuffixes;
      }

      //-------------------------------------------------------------------------
      public IPAddressMethods IPAddressMethod
      {
         get
         {
            // Anything other than DHCP counts as manual, including neither radio being checked.
            if (mRadioIPDhcp.Checked)
            {
               return IPAddressMethods.useDHCP;
            }
            else
            {
               return IPAddressMethods.manual;
            }
         }
         set
         {
            // A value outside the enum leaves the radios as they are but still refreshes the
            // fields.
            switch (value)
            {
               case IPAddressMethods.useDHCP:
                  mRadioIPDhcp.Checked = true;
                  break;
               case IPAddressMethods.manual:
                  mRadioIPManual.Checked = true;
                  break;
               default:
                  break;
            }

            // Needed even though the radios' CheckedChanged handlers call it: assigning true to an
            // already-checked radio raises no event, so nothing else would refresh the fields.
            ToggleControls();
         }
      }

      //-------------------------------------------------------------------------
      public DNSServerMethods DNSServerMethod
      {
         get
         {
            // For Linux guests the radio buttons are hidden, so the checkbox decides the DNS
            // method.
            if (mIsLinux)
            {
               if (mCheckLinuxDNS.Checked)
               {
                  // Example: with mIsLinux true and the box checked, this returns useDHCP whatever
                  // the hidden DNS radios show.
                  return DNSServerMethods.useDHCP;
               }
               else
               {
                  return DNSServerMethods.manual;
               }
            }
            else
            {
               // Outside Linux mode, having neither DNS radio checked also reads as manual.
               if (mRadioDNSDhcp.Checked)
               {
                  return DNSServerMethods.useDHCP;
               }
               else
               {
                  return DNSServerMethods.manual;
               }
            }
         }
         set
         {
            switch (value)
            {
               // Both the radio buttons and the Linux checkbox are set, so the value reads back
               // the same whichever guest type SetGuestOS selects.
               case DNSServerMethods.useDHCP:
                  mRadioDNSDhcp.Checked = true;
                  // The Linux checkbox is set even while a manual IP keeps it disabled, since
                  // setting Checked from code does not depend on Enabled.
                  mCheckLinuxDNS.Checked = true;
                  break;
               case DNSServerMethods.manual:
                  mRadioDNSManual.Checked = true;
                  mCheckLinuxDNS.Checked = false;
                  break;
               default:
                  break;
            }

            // Same reason as in IPAddressMethod: a radio whose state does not change raises no
            // CheckedChanged.
            ToggleControls();
         }
      }

      //-------------------------------------------------------------------------
      public string IPAddress
      {
         get
         {
            // Returns the raw text whatever its format and whether or not the box is enabled; only
            // OK validates it.
            return mTxtIPAddress.Text;
         }
         set
         {
            mTxtIPAddress.Text = value;
         }
      }

      //-------------------------------------------------------------------------
      public string SubnetMask
      {
         get
         {
            return mTxtSubnetMask.Text;
         }
         set
         {
            mTxtSubnetMask.Text = value;
         }
      }

      //-------------------------------------------------------------------------
      public string Gateway1
      {
         get
         {
            return mTxtGateway1.Text;
         }
         set
         {
            mTxtGateway1.Text = value;
         }
      }

      //-------------------------------------------------------------------------
      public string Gateway2
      {
         get
         {
            return mTxtGateway2.Text;
         }
         set
         {
            mTxtGateway2.Text = value;
         }
      }

      //-------------------------------------------------------------------------
      public string DNSServer1
      {
         get
         {
            return mTxtDns1.Text;
         }
         set
         {
            mTxtDns1.Text = value;
         }
      }

      //-------------------------------------------------------------------------
      public string DNSServer2
      {
         get
         {
            return mTxtDns2.Text;
         }
         set
         {
            mTxtDns2.Text = value;
         }
      }

      //-------------------------------------------------------------------------
      public string WINSServer1
      {
         get
         {
            return mPrimaryWINSEdit.Text;
         }
         set
         {
            mPrimaryWINSEdit.Text = value;
         }
      }

      //-------------------------------------------------------------------------
      public string WINSServer2
      {
         get
         {
            return mSecondaryWINSEdit.Text;
         }
         set
         {
            mSecondaryWINSEdit.Text = value;
         }
      }

      //-------------------------------------------------------------------------
      public StringCollection DNSSuffixes
      {
         get
         {
            // Builds a new collection in list order on each call; changing it does not change the
            // list.
            StringCollection col = new StringCollection();
            for (int i=0;i<mListDNSSuffixes.Items.Count;i++)
            {
               // Every item was added as a string, so ToString returns the suffix itself.
               col.Add(mListDNSSuffixes.Items[i].ToString());
            }
            return col;
         }
         set
         {
            // Replaces the whole list and keeps the given order, which is the order the suffixes
            // are appended in.
            mListDNSSuffixes.Items.Clear();
            // Duplicates in value are kept as separate entries.
            for (int i=0;i<value.Count;i++)
            {
               mListDNSSuffixes.Items.Add(value[i]);
            }
         }
      }
      
      //-------------------------------------------------------------------------
      private void ToggleControls()
      {
         // The DNS fields follow only the DNS radio buttons; in Linux mode they are hidden anyway.
         bool IPNetManual = mRadioIPManual.Checked;
         // Example: a manual IP with DNS on DHCP enables the four IP boxes and leaves both DNS
         // boxes disabled; with neither IP radio checked, the IP boxes are disabled.
         bool DNSNetManual = mRadioDNSManual.Checked;

         mTxtIPAddress.Enabled = IPNetManual;
         mTxtSubnetMask.Enabled = IPNetManual;
         mTxtGateway1.Enabled = IPNetManual;
         mTxtGateway2.Enabled = IPNetManual;

         mTxtDns1.Enabled = DNSNetManual;
         mTxtDns2.Enabled = DNSNetManual;
      }

      //-------------------------------------------------------------------------
      private bool mIsLinux;
      /// <summary>
      /// Any GuestOSType other than Linux selects the radio-button layout.
      /// </summary>
      public void SetGuestOS(GuestOSType type)
      {
         // Besides switching visibility, this decides which control DNSServerMethod reads and
         // whether OK demands a preferred DNS server.
         mIsLinux = (type == GuestOSType.Linux);

         // mIsLinux starts false and the designer leaves the checkbox visible, so before the first
         // call the radios and the checkbox both show.
         mRadioDNSDhcp.Visible = !mIsLinux;
         mRadioDNSManual.Visible = !mIsLinux;
         mTxtDns1.Visible = !mIsLinux;
         mTxtDns2.Visible = !mIsLinux;
         mLabelPrimaryDNS.Visible = !mIsLinux;
         mLabelAlternateDNS.Visible = !mIsLinux;
         mCheckLinuxDNS.Visible = mIsLinux;
      }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing && (components != null) )
         {
            components.Dispose();
         }
         // base.Dispose also disposes the child controls the form owns.
         base.Dispose( disposing );
      }

      #region Windows Form Designer generated code
      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.tabControl1 = new System.Windows.Forms.TabControl();
         this.mPageGeneral = new System.Windows.Forms.TabPage();
         this.groupBox2 = new System.Windows.Forms.GroupBox();
         this.mCheckLinuxDNS = new System.Windows.Forms.CheckBox();
         this.mLabelAlternateDNS = new System.Windows.Forms.Label();
         this.mTxtDns2 = new EvteTo.CustomControls.ValidatingTextBox();
         this.mLabelPrimaryDNS = new System.Windows.Forms.Label();
         this.mTxtDns1 = new EvteTo.CustomControls.ValidatingTextBox();
         this.mRadioDNSManual = new System.Windows.Forms.RadioButton();
         this.mRadioDNSDhcp = new System.Windows.Forms.RadioButton();
         this.groupBox1 = new System.Windows.Forms.GroupBox();
         this.label4 = new System.Windows.Forms.Label();
         this.mTxtGateway2 = new EvteTo.CustomControls.ValidatingTextBox();
         this.label3 = new System.Windows.Forms.Label();
         this.mTxtGateway1 = new EvteTo.CustomControls.ValidatingTextBox();
         this.label2 = new System.Windows.Forms.Label();
         this.mTxtSubnetMask = new EvteTo.CustomControls.ValidatingTextBox();
         this.label1 = new System.Windows.Forms.Label();
         this.mTxtIPAddress = new EvteTo.CustomControls.ValidatingTextBox();
         this.mRadioIPManual = new System.Windows.Forms.RadioButton();
         this.mRadioIPDhcp = new System.Windows.Forms.RadioButton();
         this.mPageDNS = new System.Windows.Forms.TabPage();
         this.mBtnUp = new System.Windows.Forms.Button();
         this.mListDNSSuffixes = new System.Windows.Forms.ListBox();
         this.label7 = new System.Windows.Forms.Label();
         this.mBtnDown = new System.Windows.Forms.Button();
         this.mBtnAdd = new System.Windows.Forms.Button();
         this.mBtnRemove = new System.Windows.Forms.Button();
         this.mPageWins = new System.Windows.Forms.TabPage();
         this.groupBox3 = new System.Windows.Forms.GroupBox();
         this.label5 = new System.Windows.Forms.Label();
         this.label6 = new System.Windows.Forms.Label();
         this.mPrimaryWINSEdit = new System.Windows.Forms.TextBox();
         this.mSecondaryWINSEdit = new System.Windows.Forms.TextBox();
         this.mButtonCancel = new System.Windows.Forms.Button();
         this.mButtonOK = new System.Windows.Forms.Button();
         this.mDNSTextBox = new System.Windows.Forms.TextBox();
         this.tabControl1.SuspendLayout();
         this.mPageGeneral.SuspendLayout();
         this.groupBox2.SuspendLayout();
         this.groupBox1.SuspendLayout();
         this.mPageDNS.SuspendLayout();
         this.mPageWins.SuspendLayout();
         this.groupBox3.SuspendLayout();
         this.SuspendLayout();
         // 
         // tabControl1
         // 
         this.tabControl1.Controls.Add(this.mPageGeneral);
         this.tabControl1.Controls.Add(this.mPageDNS);
         this.tabControl1.Controls.Add(this.mPageWins);
         this.tabControl1.Location = new System.Drawing.Point(10, 9);
         this.tabControl1.Name = "tabControl1";
         this.tabControl1.SelectedIndex = 0;
         this.tabControl1.Size = new System.Drawing.Size(470, 453);
         this.tabControl1.TabIndex = 0;
         // 
         // mPageGeneral
         // 
         this.mPageGeneral.Controls.Add(this.groupBox2);
         this.mPageGeneral.Controls.Add(this.groupBox1);
         this.mPageGeneral.Location = new System.Drawing.Point(4, 25);
         this.mPageGeneral.Name = "mPageGeneral";
         this.mPageGeneral.Size = new System.Drawing.Size(462, 424);
         this.mPageGeneral.TabIndex = 0;
         this.mPageGeneral.Text = "General";
         // 
         // groupBox2
         // 
         this.groupBox2.Controls.Add(this.mCheckLinuxDNS);
         this.groupBox2.Controls.Add(this.mLabelAlternateDNS);
         this.groupBox2.Controls.Add(this.mTxtDns2);
         this.groupBox2.Controls.Add(this.mLabelPrimaryDNS);
         this.groupBox2.Controls.Add(this.mTxtDns1);
         this.groupBox2.Controls.Add(this.mRadioDNSManual);
         this.groupBox2.Controls.Add(this.mRadioDNSDhcp);
         this.groupBox2.Location = new System.Drawing.Point(10, 258);
         this.groupBox2.Name = "groupBox2";
         this.groupBox2.Size = new System.Drawing.Size(441, 157);
         this.groupBox2.TabIndex = 1;
         this.groupBox2.TabStop = false;
         this.groupBox2.Text = "DNS Server";
         // 
         // mCheckLinuxDNS
         // 
         this.mCheckLinuxDNS.Location = new System.Drawing.Point(19, 37);
         this.mCheckLinuxDNS.Name = "mCheckLinuxDNS";
         this.mCheckLinuxDNS.Size = new System.Drawing.Size(317, 18);
         this.mCheckLinuxDNS.TabIndex = 8;
         this.mCheckLinuxDNS.Text = "Obtain DNS information from DHCP server";
         // 
         // mLabelAlternateDNS
         // 
         this.mLabelAlternateDNS.Location = new System.Drawing.Point(38, 120);
         this.mLabelAlternateDNS.Name = "mLabelAlternateDNS";
         this.mLabelAlternateDNS.Size = new System.Drawing.Size(144, 18);
         this.mLabelAlternateDNS.TabIndex = 7;
         this.mLabelAlternateDNS.Text = "Alternate DNS server:";
         // 
         // mTxtDns2
         // 
         this.mTxtDns2.FinalFormat = "^((((25[0-5])|(2[0-4][0-9])|(1[0-9][0-9])|([1-9]?[0-9]))\\.){3}((25[0-5])|(2[0-4][" +
             "0-9])|(1[0-9][0-9])|([1-9]?[0-9])))$";
         this.mTxtDns2.InputFormat = "^([0-9\\.]*)$";
         this.mTxtDns2.Location = new System.Drawing.Point(192, 120);
         this.mTxtDns2.Name = "mTxtDns2";
         this.mTxtDns2.Size = new System.Drawing.Size(163, 22);
         this.mTxtDns2.TabIndex = 6;
         this.mTxtDns2.Text = "";
         // 
         // mLabelPrimaryDNS
         // 
         this.mLabelPrimaryDNS.Location = new System.Drawing.Point(38, 92);
         this.mLabelPrimaryDNS.Name = "mLabelPrimaryDNS";
         this.mLabelPrimaryDNS.Size = new System.Drawing.Size(144, 19);
         this.mLabelPrimaryDNS.TabIndex = 5;
         this.mLabelPrimaryDNS.Text = "Preferred DNS server:";
         // 
         // mTxtDns1
         // 
         this.mTxtDns1.FinalFormat = "^((((25[0-5])|(2[0-4][0-9])|(1[0-9][0-9])|([1-9]?[0-9]))\\.){3}((25[0-5])|(2[0-4][" +
             "0-9])|(1[0-9][0-9])|([1-9]?[0-9])))$";
         this.mTxtDns1.InputFormat = "^([0-9\\.]*)$";
         this.mTxtDns1.Location = new System.Drawing.Point(192, 92);
         this.mTxtDns1.Name = "mTxtDns1";
         this.mTxtDns1.Size = new System.Drawing.Size(163, 22);
         this.mTxtDns1.TabIndex = 4;
         this.mTxtDns1.Text = "";
         // 
         // mRadioDNSManual
         // 
         this.mRadioDNSManual.Location = new System.Drawing.Point(10, 55);
         this.mRadioDNSManual.Name = "mRadioDNSManual";
         this.mRadioDNSManual.Size = new System.Drawing.Size(316, 19);
         this.mRadioDNSManual.TabIndex = 3;
         this.mRadioDNSManual.Text = "Use the following DNS server addresses:";
         // 
         // mRadioDNSDhcp
         // 
         this.mRadioDNSDhcp.Location = new System.Drawing.Point(10, 28);
         this.mRadioDNSDhcp.Name = "mRadioDNSDhcp";
         this.mRadioDNSDhcp.Size = new System.Drawing.Size(326, 18);
         this.mRadioDNSDhcp.TabIndex = 2;
         this.mRadioDNSDhcp.Text = "Use DHCP to obtain DNS address automatically";
         // 
         // groupBox1
         // 
         this.groupBox1.Controls.Add(this.label4);
         this.groupBox1.Controls.Add(this.mTxtGateway2);
         this.groupBox1.Controls.Add(this.label3);
         this.groupBox1.Controls.Add(this.mTxtGateway1);
         this.groupBox1.Controls.Add(this.label2);
         this.groupBox1.Controls.Add(this.mTxtSubnetMask);
         this.groupBox1.Controls.Add(this.label1);
         this.groupBox1.Controls.Add(this.mTxtIPAddress);
         this.groupBox1.Controls.Add(this.mRadioIPManual);
         this.groupBox1.Controls.Add(this.mRadioIPDhcp);
         this.groupBox1.Location = new System.Drawing.Point(10, 9);
         this.groupBox1.Name = "groupBox1";
         this.groupBox1.Size = new System.Drawing.Size(441, 240);
         this.groupBox1.TabIndex = 0;
         this.groupBox1.TabStop = false;
         this.groupBox1.Text = "IP Address";
         // 
         // label4
         // 
         this.label4.Location = new System.Drawing.Point(38, 205);
         this.label4.Name = "label4";
         this.label4.Size = new System.Drawing.Size(144, 19);
         this.label4.TabIndex = 11;
         this.label4.Text = "Alternate gateway:";
         // 
         // mTxtGateway2
         // 
         this.mTxtGateway2.FinalFormat = "^((((25[0-5])|(2[0-4][0-9])|(1[0-9][0-9])|([1-9]?[0-9]))\\.){3}((25[0-5])|(2[0-4][" +
             "0-9])|(1[0-9][0-9])|([1-9]?[0-9])))$";
         this.mTxtGateway2.InputFormat = "^([0-9\\.]*)$";
         this.mTxtGateway2.Location = new System.Drawing.Point(192, 203);
         this.mTxtGateway2.Name = "mTxtGateway2";
         this.mTxtGateway2.Size = new System.Drawing.Size(163, 22);
         this.mTxtGateway2.TabIndex = 10;
         this.mTxtGateway2.Text = "";
         // 
         // label3
         // 
         this.label3.Location = new System.Drawing.Point(38, 178);
         this.label3.Name = "label3";
         this.label3.Size = new System.Drawing.Size(144, 18);
         this.label3.TabIndex = 9;
         this.label3.Text = "Default gateway:";
         // 
         // mTxtGateway1
         // 
         this.mTxtGateway1.FinalFormat = "^((((25[0-5])|(2[0-4][0-9])|(1[0-9][0-9])|([1-9]?[0-9]))\\.){3}((25[0-5])|(2[0-4][" +
             "0-9])|(1[0-9][0-9])|([1-9]?[0-9])))$";
         this.mTxtGateway1.InputFormat = "^([0-9\\.]*)$";
         this.mTxtGateway1.Location = new System.Drawing.Point(192, 175);
         this.mTxtGateway1.Name = "mTxtGateway1";
         this.mTxtGateway1.Size = new System.Drawing.Size(163, 22);
         this.mTxtGateway1.TabIndex = 8;
         this.mTxtGateway1.Text = "";
         // 
         // label2
         // 
         this.label2.Location = new System.Drawing.Point(38, 129);
         this.label2.Name = "label2";
         this.label2.Size = new System.Drawing.Size(135, 19);
         this.label2.TabIndex = 7;
         this.label2.Text = "Subnet mask:";
         // 
         // mTxtSubnetMask
         // 
         this.mTxtSubnetMask.FinalFormat = "^((((25[0-5])|(2[0-4][0-9])|(1[0-9][0-9])|([1-9]?[0-9]))\\.){3}((25[0-5])|(2[0-4][" +
             "0-9])|(1[0-9][0-9])|([1-9]?[0-9])))$";
         this.mTxtSubnetMask.InputFormat = "^([0-9\\.]*)$";
         this.mTxtSubnetMask.Location = new System.Drawing.Point(192, 129);
         this.mTxtSubnetMask.Name = "mTxtSubnetMask";
         this.mTxtSubnetMask.Size = new System.Drawing.Size(163, 22);
         this.mTxtSubnetMask.TabIndex = 6;
         this.mTxtSubnetMask.Text = "";
         // 
         // label1
         // 
         this.label1.Location = new System.Drawing.Point(38, 102);
         this.label1.Name = "label1";
         this.label1.Size = new System.Drawing.Size(135, 18);
         this.label1.TabIndex = 5;
         this.label1.Text = "IP Address:";
         // 
         // mTxtIPAddress
         // 
         this.mTxtIPAddress.FinalFormat = "^((((25[0-5])|(2[0-4][0-9])|(1[0-9][0-9])|([1-9]?[0-9]))\\.){3}((25[0-5])|(2[0-4][" +
             "0-9])|(1[0-9][0-9])|([1-9]?[0-9])))$";
         this.mTxtIPAddress.InputFormat = "^([0-9\\.]*)$";
         this.mTxtIPAddress.Location = new System.Drawing.Point(192, 102);
         this.mTxtIPAddress.Name = "mTxtIPAddress";
         this.mTxtIPAddress.Size = new System.Drawing.Size(163, 22);
         this.mTxtIPAddress.TabIndex = 4;
         this.mTxtIPAddress.Text = "";
         // 
         // mRadioIPManual
         // 
         this.mRadioIPManual.Location = new System.Drawing.Point(10, 55);
         this.mRadioIPManual.Name = "mRadioIPManual";
         this.mRadioIPManual.Size = new System.Drawing.Size(422, 19);
         this.mRadioIPManual.TabIndex = 3;
         this.mRadioIPManual.Text = "Use the following IP address:";
         // 
         // mRadioIPDhcp
         // 
         this.mRadioIPDhcp.Location = new System.Drawing.Point(10, 28);
         this.mRadioIPDhcp.Name = "mRadioIPDhcp";
         this.mRadioIPDhcp.Size = new System.Drawing.Size(422, 18);
         this.mRadioIPDhcp.TabIndex = 2;
         this.mRadioIPDhcp.Text = "Use DHCP to obtain an IP address automatically";
         // 
         // mPageDNS
         // 
         this.mPageDNS.Controls.Add(this.mDNSTextBox);
         this.mPageDNS.Controls.Add(this.mBtnUp);
         this.mPageDNS.Controls.Add(this.mListDNSSuffixes);
         this.mPageDNS.Controls.Add(this.label7);
         this.mPageDNS.Controls.Add(this.mBtnDown);
         this.mPageDNS.Controls.Add(this.mBtnAdd);
         this.mPageDNS.Controls.Add(this.mBtnRemove);
         this.mPageDNS.Location = new System.Drawing.Point(4, 25);
         this.mPageDNS.Name = "mPageDNS";
         this.mPageDNS.Size = new System.Drawing.Size(462, 424);
         this.mPageDNS.TabIndex = 1;
         this.mPageDNS.Text = "DNS";
         // 
         // mBtnUp
         // 
         this.mBtnUp.Location = new System.Drawing.Point(16, 120);
         this.mBtnUp.Name = "mBtnUp";
         this.mBtnUp.Size = new System.Drawing.Size(102, 24);
         this.mBtnUp.TabIndex = 4;
         this.mBtnUp.Text = "Move &Up";
         this.mBtnUp.Click += new System.EventHandler(this.UpButton_Click);
         // 
         // mListDNSSuffixes
         // 
         this.mListDNSSuffixes.HorizontalScrollbar = true;
         this.mListDNSSuffixes.Location = new System.Drawing.Point(130, 88);
         this.mListDNSSuffixes.Name = "mListDNSSuffixes";
         this.mListDNSSuffixes.Size = new System.Drawing.Size(312, 102);
         this.mListDNSSuffixes.TabIndex = 6;
         this.mListDNSSuffixes.SelectedIndexChanged += new System.EventHandler(this.DNSSuffixesList_SelectedIndexChanged);
         // 
         // label7
         // 
         this.label7.Location = new System.Drawing.Point(16, 16);
         this.label7.Name = "label7";
         this.label7.Size = new System.Drawing.Size(426, 40);
         this.label7.TabIndex = 0;
         this.label7.Text = "For all connections with TCP/IP enabled, append these DNS suffixes (in order) for " +
             "resolution of unqualified names.";
         // 
         // mBtnDown
         // 
         this.mBtnDown.Location = new System.Drawing.Point(16, 152);
         this.mBtnDown.Name = "mBtnDown";
         this.mBtnDown.Size = new System.Drawing.Size(102, 24);
         this.mBtnDown.TabIndex = 5;
         this.mBtnDown.Text = "Move &Down";
         this.mBtnDown.Click += new System.EventHandler(this.DownButton_Click);
         // 
         // mBtnAdd
         // 
         this.mBtnAdd.Location = new System.Drawing.Point(16, 56);
         this.mBtnAdd.Name = "mBtnAdd";
         this.mBtnAdd.Size = new System.Drawing.Size(102, 24);
         this.mBtnAdd.TabIndex = 1;
         this.mBtnAdd.Text = "&Add";
         this.mBtnAdd.Click += new System.EventHandler(this.AddButton_Click);
         // 
         // mBtnRemove
         // 
         this.mBtnRemove.Location = new System.Drawing.Point(16, 88);
         this.mBtnRemove.Name = "mBtnRemove";
         this.mBtnRemove.Size = new System.Drawing.Size(102, 24);
         this.mBtnRemove.TabIndex = 3;
         this.mBtnRemove.Text = "&Remove";
         this.mBtnRemove.Click += new System.EventHandler(this.RemoveButton_Click);
         // 
         // mPageWins
         // 
         this.mPageWins.Controls.Add(this.groupBox3);
         this.mPageWins.Location = new System.Drawing.Point(4, 25);
         this.mPageWins.Name = "mPageWins";
         this.mPageWins.Size = new System.Drawing.Size(462, 424);
         this.mPageWins.TabIndex = 2;
         this.mPageWins.Text = "WINS";
         // 
         // groupBox3
         // 
         this.groupBox3.Controls.Add(this.label5);
         this.groupBox3.Controls.Add(this.label6);
         this.groupBox3.Controls.Add(this.mPrimaryWINSEdit);
         this.groupBox3.Controls.Add(this.mSecondaryWINSEdit);
         this.groupBox3.Location = new System.Drawing.Point(8, 16);
         this.groupBox3.Name = "groupBox3";
         this.groupBox3.Size = new System.Drawing.Size(448, 112);
         this.groupBox3.TabIndex = 11;
         this.groupBox3.TabStop = false;
         this.groupBox3.Text = "WINS addresses:";
         // 
         // label5
         // 
         this.label5.Location = new System.Drawing.Point(16, 32);
         this.label5.Name = "label5";
         this.label5.Size = new System.Drawing.Size(64, 23);
         this.label5.TabIndex = 0;
         this.label5.Text = "Primary:";
         this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // label6
         // 
         this.label6.Location = new System.Drawing.Point(8, 72);
         this.label6.Name = "label6";
         this.label6.Size = new System.Drawing.Size(72, 16);
         this.label6.TabIndex = 0;
         this.label6.Text = "Secondary:";
         this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         // 
         // mPrimaryWINSEdit
         // 
         this.mPrimaryWINSEdit.Location = new System.Drawing.Point(88, 32);
         this.mPrimaryWINSEdit.Name = "mPrimaryWINSEdit";
         this.mPrimaryWINSEdit.Size = new System.Drawing.Size(352, 22);
         this.mPrimaryWINSEdit.TabIndex = 4;
         this.mPrimaryWINSEdit.Text = "";
         // 
         // mSecondaryWINSEdit
         // 
         this.mSecondaryWINSEdit.Location = new System.Drawing.Point(88, 72);
         this.mSecondaryWINSEdit.Name = "mSecondaryWINSEdit";
         this.mSecondaryWINSEdit.Size = new System.Drawing.Size(352, 22);
         this.mSecondaryWINSEdit.TabIndex = 5;
         this.mSecondaryWINSEdit.Text = "";
         // 
         // mButtonCancel
         // 
         this.mButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         this.mButtonCancel.Location = new System.Drawing.Point(317, 471);
         this.mButtonCancel.Name = "mButtonCancel";
         this.mButtonCancel.Size = new System.Drawing.Size(96, 27);
         this.mButtonCancel.TabIndex = 2;
         this.mButtonCancel.Text = "Cancel";
         // 
         // mButtonOK
         // 
         this.mButtonOK.Location = new System.Drawing.Point(211, 471);
         this.mButtonOK.Name = "mButtonOK";
         this.mButtonOK.Size = new System.Drawing.Size(96, 27);
         this.mButtonOK.TabIndex = 1;
         this.mButtonOK.Text = "OK";
         this.mButtonOK.Click += new System.EventHandler(this.mButtonOK_Click);
         // 
         // mDNSTextBox
         // 
         this.mDNSTextBox.Location = new System.Drawing.Point(130, 56);
         this.mDNSTextBox.Name = "mDNSTextBox";
         this.mDNSTextBox.Size = new System.Drawing.Size(312, 20);
         this.mDNSTextBox.TabIndex = 2;
         this.mDNSTextBox.Text = "<enter a new DNS suffix>";
         // 
         // WzCustomizeNetworkAdapter
         // 
         this.AcceptButton = this.mButtonOK;
         this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
         this.CancelButton = this.mButtonCancel;
         this.ClientSize = new System.Drawing.Size(492, 507);
         this.Controls.Add(this.mButtonOK);
         this.Controls.Add(this.mButtonCancel);
         this.Controls.Add(this.tabControl1);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "WzCustomizeNetworkAdapter";
         this.ShowInTaskbar = false;
         this.Text = "Network Properties";
         this.tabControl1.ResumeLayout(false);
         this.mPageGeneral.ResumeLayout(false);
         this.groupBox2.ResumeLayout(false);
         this.groupBox1.ResumeLayout(false);
         this.mPageDNS.ResumeLayout(false);
         this.mPageWins.ResumeLayout(false);
         this.groupBox3.ResumeLayout(false);
         this.ResumeLayout(false);

      }
      #endregion

      //--------------------------------------------
      private void Radio_CheckedChanged(object sender, EventArgs e)
      {
         // Refreshes the text boxes after any radio change, whether it came from a click or from a
         // property setter.
         ToggleControls();
      }

      //--------------------------------------------
      private void mRadioIPManual_CheckedChanged(object sender, EventArgs e)
      {
         // A fixed IP address forces manual DNS: both DNS-from-DHCP choices are switched off and
         // disabled. Going back to DHCP re-enables them but leaves DNS on manual.
         if (mRadioIPManual.Checked)
         {
            mRadioDNSManual.Checked = true;
            mCheckLinuxDNS.Checked = false;
         }
         // mRadioDNSManual is never disabled, so manual DNS always stays selectable.
         mRadioDNSDhcp.Enabled = !mRadioIPManual.Checked;      
         mCheckLinuxDNS.Enabled = !mRadioIPManual.Checked;
      }

      //--------------------------------------------
      private void mButtonOK_Click(object sender, EventArgs e)
      {
         // Only the first gateway is required; an empty alternate gateway passes here.
         if (mRadioIPManual.Checked)
         {
            // Only an empty string fails here; text of spaces or a malformed address is left to
            // ValidateIPAddresses.
            if ( mTxtIPAddress.Text == "")
            {
               Vpx.Util.Dialogs.ShowError("You must enter an IP address", "Error");
               return;
            }
            if ( mTxtSubnetMask.Text == "")
            {
               Vpx.Util.Dialogs.ShowError("You must enter a subnet mask", "Error");
               return;
            }
            if ( mTxtGateway1.Text == "")
            {
               Vpx.Util.Dialogs.ShowError("You must enter a gateway", "Error");
               return;
            }
         }

         // Runs after the emptiness checks so a blank required field gets its own message rather
         // than a format error.
         if (!ValidateIPAddresses())
         {
            // ValidateIPAddresses has already shown its message and focused the bad field.
            return;
         }

         // The DNS fields are hidden for Linux guests, so no preferred server is demanded there.
         if (!mIsLinux && mRadioDNSManual.Checked && mTxtDns1.Text == "")
         {
            Vpx.Util.Dialogs.ShowError("You must specify a preferred DNS server", "Error");
            return;
         }

         // Set explicitly because mButtonOK has no DialogResult of its own; each early return
         // above leaves the dialog open for correction.
         DialogResult = DialogResult.OK;
         // Close ends the dialog with the OK result set just above.
         Close();
      }

      //--------------------------------------------
      private void UpButton_Click(object sender, EventArgs e)
      {
         int index = mListDNSSuffixes.SelectedIndex;
         // The item is captured before RemoveAt, because after the removal it can no longer be
         // read from the selection.
         object item = mListDNSSuffixes.SelectedItem;
         // Relies on Up being enabled only when SelectedIndex > 0. Example: [a, b, c] with c
         // selected (2) becomes [a, c, b] with index 1 selected.
         mListDNSSuffixes.Items.RemoveAt(index);
         mListDNSSuffixes.Items.Insert(index-1,item);
         // Reselecting raises SelectedIndexChanged, which refreshes the Up and Down buttons for
         // the new position.
         mListDNSSuffixes.SelectedIndex = index-1;
      }

      //--------------------------------------------
      private void DownButton_Click(object sender, EventArgs e)
      {
         int index = mListDNSSuffixes.SelectedIndex;
         object item = mListDNSSuffixes.SelectedItem;
         // Down is enabled only when the selection is not the last item, so index+1 stays within
         // the list.
         mListDNSSuffixes.Items.RemoveAt(index);
         // Example: [a, b, c] with a selected (index 0) becomes [b, a, c] with index 1 selected.
         mListDNSSuffixes.Items.Insert(index+1,item);
         mListDNSSuffixes.SelectedIndex = index+1;
      }

      //--------------------------------------------
      private void AddButton_Click(object sender, EventArgs e)
      {
         string newItem = mDNSTextBox.Text;
         if (newItem.Length > 0)
         {
            // No duplicate check is made, so the same suffix can be added twice.
            mListDNSSuffixes.Items.Add(newItem);
         }
         // Clearing the text raises TextChanged, which disables Add until something new is typed.
         mDNSTextBox.Text = "";
         // Selecting the new last item enables Remove and Up for it; on an empty list this is -1,
         // meaning no selection.
         mListDNSSuffixes.SelectedIndex = mListDNSSuffixes.Items.Count-1;
      }

      //--------------------------------------------
      private void RemoveButton_Click(object sender, EventArgs e)
      {
         // The position is saved first, because removing the selected item changes the selection.
         int index = mListDNSSuffixes.SelectedIndex;
         mListDNSSuffixes.Items.Remove(mListDNSSuffixes.SelectedItem);
         // Keeps the selection at the same position, or moves it to the new last item. Example:
         // removing c at index 2 from [a, b, c] leaves two items, so index 1 (b) is selected.
         // Removing the only item gives -1, which clears the selection and disables the buttons.
         index = index<mListDNSSuffixes.Items.Count?index:mListDNSSuffixes.Items.Count-1;
         mListDNSSuffixes.SelectedIndex = index;
      }

      //--------------------------------------------
      private void DNSTextBox_TextChanged(object sender, EventArgs e)
      {
         // Any non-empty text enables Add, spaces included, and AddButton_Click adds exactly the
         // text given.
         mBtnAdd.Enabled = mDNSTextBox.Text.Length > 0;
      }

      //--------------------------------------------
      private void DNSTextBox_Enter(object sender, EventArgs e)
      {
         // Only the exact placeholder is cleared, so text the user typed survives refocusing.
         // Clearing it also disables Add through TextChanged.
         if (mDNSTextBox.Text.Equals("<enter a new DNS suffix>"))
         {
            mDNSTextBox.Text = "";
         }
      }

      //--------------------------------------------
      private void DNSSuffixesList_SelectedIndexChanged(object sender, EventArgs e)
      {
         // With nothing selected (-1), none of the three buttons has an item to act on.
         if (mListDNSSuffixes.SelectedIndex == -1)
         {
            mBtnRemove.Enabled = false;
            mBtnUp.Enabled = false;
            mBtnDown.Enabled = false;
         }
         else
         {
            mBtnRemove.Enabled = true;
            // Example: in a list of three, index 0 enables only Down, index 2 only Up, and index 1
            // both.
            mBtnUp.Enabled = mListDNSSuffixes.SelectedIndex > 0;
            mBtnDown.Enabled = mListDNSSuffixes.SelectedIndex < mListDNSSuffixes.Items.Count-1;
         }
      }

      //---------------------------------------------------------------------
      protected override bool ProcessDialogKey(Keys keyData)
      {
         // Without this, Enter would fire the AcceptButton and run the OK checks while the user is
         // adding a suffix. When Add is disabled, Enter falls through to the base and acts as OK.
         if (keyData == Keys.Enter)
         {
            // Enter counts here only while the suffix box or the Add button itself has focus.
            if (mDNSTextBox.Focused || mBtnAdd.Focused)
            {
               if (mBtnAdd.Enabled)
               {
                  AddButton_Click(null, null);
                  // Returning true marks the key as handled, so the base class does not also press
                  // the AcceptButton.
                  return true;
               }
            }
         }
         else if (keyData == Keys.Delete)
         {
            // Delete removes only when the list has focus and a selection, so Delete in a text box
            // still edits text.
            if (mBtnRemove.Enabled && mListDNSSuffixes.Focused)
            {
               // Reuses the button handler, so keyboard and mouse removal share the same selection
               // logic.
               RemoveButton_Click(null, null);
               return true;
            }
         }
         // All other keys, and any Enter or Delete not handled above, get the normal dialog
         // processing.
         return base.ProcessDialogKey (keyData);
      }

      //--------------------------------------------
      public bool ValidateIPAddresses()
      {
         // Checks stop at the first failing field, which gets its text selected and the focus so
         // the user can retype it.
         if (!mTxtIPAddress.FormatValid())
         {
            // The subnet mask, gateways and DNS servers below share this message, so only the
            // focused field tells the user which one failed.
            Vpx.Util.Dialogs.ShowError("Invalid IP Address", "Guest Customization Wizard");
            mTxtIPAddress.SelectAll();
            mTxtIPAddress.Focus();
            return false;
         }

         if (!mTxtSubnetMask.FormatValid())
         {
            Vpx.Util.Dialogs.ShowError("Invalid IP Address", "Guest Customization Wizard");
            mTxtSubnetMask.SelectAll();
            mTxtSubnetMask.Focus();
            return false;
         }

         if (!mTxtGateway1.FormatValid())
         {
            Vpx.Util.Dialogs.ShowError("Invalid IP Address", "Guest Customization Wizard");
            mTxtGateway1.SelectAll();
            mTxtGateway1.Focus();
            return false;
         }

         // These checks do not depend on the IP or DNS method; the FormatValid result of each
         // field alone decides.
         if (!mTxtGateway2.FormatValid())
         {
            Vpx.Util.Dialogs.ShowError("Invalid IP Address", "Guest Customization Wizard");
            mTxtGateway2.SelectAll();
            mTxtGateway2.Focus();
            return false;
         }

         if (!mTxtDns1.FormatValid())
         {
            Vpx.Util.Dialogs.ShowError("Invalid IP Address", "Guest Customization Wizard");
            mTxtDns1.SelectAll();
            mTxtDns1.Focus();
            return false;
         }

         if (!mTxtDns2.FormatValid())
         {
            Vpx.Util.Dialogs.ShowError("Invalid IP Address", "Guest Customization Wizard");
            mTxtDns2.SelectAll();
            mTxtDns2.Focus();
            return false;
         }

         // Reached only when all six fields pass, after which mButtonOK_Click goes on to the
         // preferred DNS check.
         return true;
      }
   }
}
