/*
 * Shows one list row per network adapter and keeps a WzCustomizeAdapterData record for each, so
 * the wizard can collect per-adapter IP, DNS, WINS and DNS-suffix settings. Setting NumNICs
 * creates the rows and fresh default records. InitControls can then fill those records from the
 * "adapters" node of the customization XML, matching each adapter by its MACAddress text.
 * CustomizeNetwork edits one record through a WzCustomizeNetworkAdapter dialog, and AddParameters
 * writes every record out as "AdapterN.*" parameters through WzView. NumNICs must be set first,
 * because the other methods loop over mNumNICs and index the records it creates.
 */
using System;
using System.Drawing;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

using EvteTo.CustomControls;
using Vpx.Util;

namespace VpxClient
{
    ///
    /// <summary>
    /// This adapter data structure will hold the network adapter information.
    /// </summary>
    public class WzCustomizeAdapterData
    {
        public String id = "";
        /// <summary>
        /// Both methods start as DHCP, which is why NumNICs can label every new row "Use DHCP"
        /// without consulting the record.
        /// </summary>
        public WzCustomizeNetworkAdapter.IPAddressMethods ipMethod = WzCustomizeNetworkAdapter.IPAddressMethods.useDHCP;
        public WzCustomizeNetworkAdapter.DNSServerMethods dnsMethod =WzCustomizeNetworkAdapter.DNSServerMethods.useDHCP;
        public String ipAddress = "";
        public String subnetMask = "";
        public String gateway1 = "";
        public String gateway2 = "";
        public String dns1 = "";
        public String dns2 = "";
        public String wins1 = "";
        public String wins2 = "";
        /// <summary>
        /// Order is kept: AddParameters numbers the suffixes DNSSuffix0, DNSSuffix1 and so on in
        /// this order.
        /// </summary>
        public StringCollection dnsSuffixes = new StringCollection();
    }
    public class WzCustomizeNetworkCustom : WzPage
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button mButtonCustomize;
        private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx1;
        private EvteTo.CustomControls.ListViewEx mList;
        private EvteTo.CustomControls.ColumnHeaderEx columnHeaderEx2;

        /// <summary>
        /// Count of adapters in use; only the first mNumNICs entries of mAdapterData are created
        /// and read.
        /// </summary>
        int mNumNICs;
        WzCustomizeAdapterData[] mAdapterData;

        // Required designer variable.
        private System.ComponentModel.Container components = null;

        public WzCustomizeNetworkCustom()
        {
            InitializeComponent();

            mList.DoubleClick += new EventHandler(mList_DoubleClick);
            mList.SelectedIndexChanged +=new EventHandler(mList_SelectedIndexChanged);

            // Fixed length of 16, so NumNICs must not exceed 16 or its setter throws
            // IndexOutOfRangeException.
            mAdapterData = new WzCustomizeAdapterData[16];
            mDefaultControl = mList;

        }

        public override void InitControls()
        {

            WzCustomize c = (WzCustomize)WzView.ParentForm;
            // XML is read only when the parent form asks for it; otherwise the records keep their
            // current values.
            if( false == c.InitFormsFromXml )
                return;

            try
            {
                XmlNode nicNode = c.SelectCustNode("adapters"); 

                for (int i = 0; i < mNumNICs; ++i)
                {
                    // Expected MAC tag is zero-padded to two digits: index 3 gives "MAC03", index
                    // 12 gives "MAC12".
                    string expMacAddress = (i < 10 ? "MAC0" : "MAC") + i;

                    // Every adapter node is scanned for each index, and nodes with no MACAddress
                    // or a different one are skipped; if several nodes match, the last one
                    // processed sets the final values.
                    foreach (XmlNode node in nicNode.ChildNodes)
                    {
                        XmlNode macNode = c.SelectCustNode(node, "MACAddress");

                        if (macNode == null)
                            continue;
                        if (macNode.InnerText != expMacAddress)
                            continue;

                        XmlNode dhcpNode = c.SelectCustNode(node, "UseDHCP");
                        // UseDHCP is expected on every matching node; if it is absent the
                        // resulting exception lands in the catch below and ends the whole parse.
                        if (c.IsXsdBoolTrue(dhcpNode.InnerText))
                        {
                            mAdapterData[i].ipMethod = WzCustomizeNetworkAdapter.IPAddressMethods.useDHCP;
                        }
                        else
                        {
                            mAdapterData[i].ipMethod = WzCustomizeNetworkAdapter.IPAddressMethods.manual;
                            mAdapterData[i].ipAddress = c.SelectCustNode(node, "IPAddress").InnerText;
                            mAdapterData[i].subnetMask = c.SelectCustNode(node, "SubnetMask").InnerText;

                            XmlNodeList gateways = c.SelectCustNodes(node, "Gateways/Gateway");
                            // XmlNodeList returns null for an index past its end, so one Gateway
                            // fills only gateway1 and any beyond the second are ignored; an absent
                            // gateway leaves the field's earlier value.
                            if (gateways != null)
                            {
                                if (gateways[0] != null)
                                    mAdapterData[i].gateway1 = gateways[0].InnerText;
                                if (gateways[1] != null)
                                    mAdapterData[i].gateway2 = gateways[1].InnerText;
                            }

                            // DNS mode is only read when the IP is manual; a DHCP adapter keeps
                            // its current dnsMethod.
                            XmlNode dnsDhcpNode = c.SelectCustNode(node, "DNSFromDHCP");
                            if (c.IsXsdBoolTrue(dnsDhcpNode.InnerText))
                            {
                                mAdapterData[i].dnsMethod = WzCustomizeNetworkAdapter.DNSServerMethods.useDHCP;
                            }
                            else
                            {
                                mAdapterData[i].dnsMethod = WzCustomizeNetworkAdapter.DNSServerMethods.manual;
                                // DNS server addresses are read only for Windows guests; for
                                // others dnsMethod still becomes manual while dns1 and dns2 keep
                                // their earlier values.
                                if (c.IsWindows())
                                {
                                    XmlNodeList dnsNodes = c.SelectCustNodes(node, "DNSServers/DNSServer");
                                    if (dnsNodes != null)
                                    {
                                        if (dnsNodes[0] != null)
                                            mAdapterData[i].dns1 = dnsNodes[0].InnerText;
                                        if (dnsNodes[1] != null)
                                            mAdapterData[i].dns2 = dnsNodes[1].InnerText;
                                    }
                                }
                            }
                        }

                        // WINS entries are optional and read for both IP modes; a missing node
                        // becomes an empty string.
                        XmlNode pwins = c.SelectCustNode(node, "PrimaryWINS");
                        mAdapterData[i].wins1 = (pwins == null) ? "" : pwins.InnerText;
                        XmlNode swins = c.SelectCustNode(node, "SecondaryWINS");
                        mAdapterData[i].wins2 = (swins == null) ? "" : swins.InnerText;

                        // Cleared before refilling so that running InitControls again does not
                        // duplicate suffixes.
                        mAdapterData[i].dnsSuffixes.Clear();
                        XmlNodeList searchDomains = c.SelectCustNodes(node, "DNSSuffixes/DNSSuffix");
                        foreach (XmlNode searchDomain in searchDomains)
                        {
                            mAdapterData[i].dnsSuffixes.Add(searchDomain.InnerText);
                        }

                        // Row i matches record i because NumNICs adds rows and records in the same
                        // order.
                        mList.Items[i].SubItems[1].Text = PrettyPrintIP(mAdapterData[i]);
                    }
                }
            }
            catch (Exception)
            {
                // Adapters handled before the failure keep their parsed values; the rest keep what
                // they had.
                Dialogs.ShowError("Error parsing customization file: ", "Error");
            }

        }

        /// <summary>
        /// Write-only: each assignment rebuilds all rows and replaces every record with defaults,
        /// discarding earlier edits. Row labels count from 1 ("nic1") while records and MAC tags
        /// count from 0.
        /// </summary>
        public int NumNICs
        {
            set
            {
                mNumNICs = value;

                mList.Items.Clear();

                for (int i = 0; i < mNumNICs; ++i)
                {
                    mAdapterData[i] = new WzCustomizeAdapterData();
                    mList.Items.Add("nic" + (i+1));
                    mList.Items[i].SubItems.Add("Use DHCP");
                    mList.Items[i].Tag = new ItemInfo(mAdapterData[i]);
                }

                // Clearing the items drops any selection, so the button state is recomputed.
                ToggleControls();
            }
        }

        /// <summary>
        /// Example: adapter 0 with a manual IP and DNS from DHCP emits Adapter0.UseDHCP=false,
        /// IPAddress, SubnetMask, Gateway1, Gateway2, Adapter0.GetDNSFromDHCP=true, then both
        /// WINSServer entries (possibly empty) and any DNSSuffix entries. The prefix index is not
        /// zero-padded, unlike the MAC tags.
        /// </summary>
        public override void AddParameters()
        {
            for (int i = 0; i < mNumNICs; ++i)
            {
                WzCustomizeAdapterData d = mAdapterData[i];
                String prefix = "Adapter" + i;

                switch (d.ipMethod)
                {
                    case WzCustomizeNetworkAdapter.IPAddressMethods.useDHCP:
                        WzView.AddParameter(prefix + ".UseDHCP", "true");
                        break;
                    case WzCustomizeNetworkAdapter.IPAddressMethods.manual:
                        WzView.AddParameter(prefix + ".UseDHCP", "false");
                        WzView.AddParameter(prefix + ".IPAddress", d.ipAddress);
                        WzView.AddParameter(prefix + ".SubnetMask", d.subnetMask);
                        WzView.AddParameter(prefix + ".Gateway1", d.gateway1);
                        WzView.AddParameter(prefix + ".Gateway2", d.gateway2);
                        break;
                }

                // GetDNSFromDHCP is emitted for every adapter; the server entries follow only in
                // manual mode.
                WzView.AddParameter(prefix + ".GetDNSFromDHCP", (d.dnsMethod == WzCustomizeNetworkAdapter.DNSServerMethods.useDHCP) ? "true" : "false");
                if (d.dnsMethod == WzCustomizeNetworkAdapter.DNSServerMethods.manual)
                {
                    WzView.AddParameter(prefix + ".DNSServer1", d.dns1);
                    WzView.AddParameter(prefix + ".DNSServer2", d.dns2);
                }

                WzView.AddParameter(prefix + ".WINSServer1", d.wins1);
                WzView.AddParameter(prefix + ".WINSServer2", d.wins2);

                for (int j = 0; j < d.dnsSuffixes.Count; j++)
                {
                    WzView.AddParameter(prefix + ".DNSSuffix" + j, d.dnsSuffixes[j]);
                }
            }
        }

        private void CustomizeNetwork(ListViewItem item)
        {
            // The row's Tag holds an ItemInfo whose Tag is the adapter record set up in NumNICs.
            WzCustomizeAdapterData d = (WzCustomizeAdapterData)((ItemInfo)item.Tag).Tag;

            WzCustomizeNetworkAdapter wzCustomizeAdapter = new WzCustomizeNetworkAdapter(d);
            wzCustomizeAdapter.SetGuestOS(((WzCustomize)this.ParentForm).GuestOS);

            // The record changes only on OK; cancelling leaves it and the row text untouched.
            if (wzCustomizeAdapter.ShowDialog(this) == DialogResult.OK)
            {
                d.ipMethod = wzCustomizeAdapter.IPAddressMethod; 
                d.ipAddress = wzCustomizeAdapter.IPAddress;
                d.subnetMask = wzCustomizeAdapter.SubnetMask;
                d.gateway1 = wzCustomizeAdapter.Gateway1;
                d.gateway2 = wzCustomizeAdapter.Gateway2;
                d.dnsMethod = wzCustomizeAdapter.DNSServerMethod;
                d.dns1 = wzCustomizeAdapter.DNSServer1;
                d.dns2 = wzCustomizeAdapter.DNSServer2;
                d.wins1 = wzCustomizeAdapter.WINSServer1;
                d.wins2 = wzCustomizeAdapter.WINSServer2;
                // DNS suffixes are applied to every adapter's record, not just the one edited, so
                // editing any adapter sets the suffix list for all of them.
                for (int i = 0; i < mList.Items.Count; i++)
                {
                    ListViewItem item2 = mList.Items[i];
                    WzCustomizeAdapterData dc = (WzCustomizeAdapterData)((ItemInfo)item2.Tag).Tag;
                    dc.dnsSuffixes = wzCustomizeAdapter.DNSSuffixes;
                }

                // Only the edited row's text is refreshed, since suffixes are not shown in the
                // list.
                item.SubItems[1].Text = PrettyPrintIP(d);
            }

        }

        /// <summary>
        /// Gives the text for the IP Address column: the address itself for manual setup, otherwise
        /// "Use DHCP", matching the initial row text.
        /// </summary>
        private String PrettyPrintIP(WzCustomizeAdapterData data)
        {
            switch (data.ipMethod)
            {
                case WzCustomizeNetworkAdapter.IPAddressMethods.manual:
                    return data.ipAddress;
                case WzCustomizeNetworkAdapter.IPAddressMethods.useDHCP:
                    return "Use DHCP";
                default:
                    // We should never get here
                    return "--";
            }
        }

        private void ToggleControls()
        {
            // Enabled only with exactly one selected row, because the click handler edits
            // SelectedItems[0].
            mButtonCustomize.Enabled = (mList.SelectedItems.Count == 1);
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer components are released only on an explicit dispose; the base class handles
            // the rest.
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mList = new EvteTo.CustomControls.ListViewEx();
            this.columnHeaderEx1 = new EvteTo.CustomControls.ColumnHeaderEx();
            this.label1 = new System.Windows.Forms.Label();
            this.mButtonCustomize = new System.Windows.Forms.Button();
            this.columnHeaderEx2 = new EvteTo.CustomControls.ColumnHeaderEx();
            this.SuspendLayout();
            // 
            // mHeader
            // 
            this.mHeader.Header = "Network Interface Customizations";
            this.mHeader.Name = "mHeader";
            this.mHeader.Subheader = "Customize the settings for each network interface.";
            // 
            // mList
            // 
            this.mList.AntiAliasedText = false;
            this.mList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderEx1,
            this.columnHeaderEx2});
            this.mList.ColumnsEx.Add(this.columnHeaderEx1);
            this.mList.ColumnsEx.Add(this.columnHeaderEx2);
            this.mList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.mList.FullRowSelect = true;
            this.mList.HeaderColumnsWidthProp = "";
            this.mList.HeaderControlHeight = 17;
            this.mList.InsertItems = false;
            this.mList.Location = new System.Drawing.Point(48, 104);
            this.mList.Name = "mList";
            this.mList.Size = new System.Drawing.Size(400, 136);
            this.mList.SortedColumnProp = "";
            this.mList.TabIndex = 13;
            this.mList.UseHeaderFont = true;
            this.mList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderEx1
            // 
            this.columnHeaderEx1.AntiAliasedText = false;
            this.columnHeaderEx1.CanDrag = true;
            this.columnHeaderEx1.CanEdit = false;
            this.columnHeaderEx1.CanResize = true;
            this.columnHeaderEx1.CanSort = true;
            this.columnHeaderEx1.ColumnImage = null;
            this.columnHeaderEx1.ColumnImageCount = 1;
            this.columnHeaderEx1.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
            this.columnHeaderEx1.HeaderImage = null;
            this.columnHeaderEx1.Hidden = false;
            this.columnHeaderEx1.SortOrder = System.Windows.Forms.SortOrder.None;
            this.columnHeaderEx1.Tag = null;
            this.columnHeaderEx1.Text = "Description";
            this.columnHeaderEx1.TransparentColor = System.Drawing.Color.Empty;
            this.columnHeaderEx1.Width = 250;
            this.columnHeaderEx1.WidthEx = 250;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(40, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(304, 16);
            this.label1.TabIndex = 14;
            this.label1.Text = "Select a network interface to customize:";
            // 
            // mButtonCustomize
            // 
            this.mButtonCustomize.Location = new System.Drawing.Point(352, 248);
            this.mButtonCustomize.Name = "mButtonCustomize";
            this.mButtonCustomize.Size = new System.Drawing.Size(96, 24);
            this.mButtonCustomize.TabIndex = 15;
            this.mButtonCustomize.Text = "Customize...";
            this.mButtonCustomize.Click += new System.EventHandler(this.mButtonCustomize_Click);
            // 
            // columnHeaderEx2
            // 
            this.columnHeaderEx2.AntiAliasedText = false;
            this.columnHeaderEx2.CanDrag = true;
            this.columnHeaderEx2.CanEdit = false;
            this.columnHeaderEx2.CanResize = true;
            this.columnHeaderEx2.CanSort = true;
            this.columnHeaderEx2.ColumnImage = null;
            this.columnHeaderEx2.ColumnImageCount = 1;
            this.columnHeaderEx2.ColumnStyle = EvteTo.CustomControls.ColumnStyle.Text;
            this.columnHeaderEx2.HeaderImage = null;
            this.columnHeaderEx2.Hidden = false;
            this.columnHeaderEx2.SortOrder = System.Windows.Forms.SortOrder.None;
            this.columnHeaderEx2.Tag = null;
            this.columnHeaderEx2.Text = "IP Address";
            this.columnHeaderEx2.TransparentColor = System.Drawing.Color.Empty;
            this.columnHeaderEx2.Width = 150;
            this.columnHeaderEx2.WidthEx = 150;
            // 
            // WzCustomizeNetworkCustom
            // 
            this.Controls.Add(this.mButtonCustomize);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mList);
            this.Description = "Customize the settings for each network interface.";
            this.Name = "WzCustomizeNetworkCustom";
            this.Title = "Network Interface Customizations";
            this.Controls.SetChildIndex(this.mList, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.mButtonCustomize, 0);
            this.Controls.SetChildIndex(this.mHeader, 0);
            this.ResumeLayout(false);

        }
        #endregion

        private void mList_DoubleClick(object sender, EventArgs e)
        {
            // Opens the editor for the first selected row, the same path as the Customize button.
            CustomizeNetwork(mList.SelectedItems[0]);
        }

        private void mButtonCustomize_Click(object sender, System.EventArgs e)
        {
            CustomizeNetwork(mList.SelectedItems[0]);
        }

        private void mList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Keeps the Customize button in step with the current selection count.
            ToggleControls();
        }

    }
}
