/*
 * Runs a guest customization wizard as a fixed-size form. SetGuestOS maps an OS string to a
 * GuestOSType, and AddPages then queues only the pages that type needs, so SetGuestOS must run
 * before AddPages. While the wizard runs, the Next handler picks the page after the network page
 * from the TypicalNetworkSettings parameter. GetXML turns the named wizard parameters the pages
 * collect into an autoprep XML document with a sysprep or linux-global section and one adapter
 * block per NIC. Importing a spec through XMLFromFile wraps older documents in the namespaced root
 * and gives the SelectCustNode helpers a document to query.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using EvteTo;
using Version = EvteTo.Version;
using GuestOSType = VpxClient.ImageCustomization.GuestOSType;

namespace VpxClient
{
	public class WzCustomize : System.Windows.Forms.Form
	{
		/// <summary>
		/// Hosts the pages and holds the named parameters that GetXML, the Next handler and
		/// SetGuestOS read and write.
		/// </summary>
		private VpxClient.WzView mWzView;

		private VpxClient.WzInfoPage mPageStart;
		private VpxClient.WzCustomizeNameOrg mPageNameOrg;
		private VpxClient.WzCustomizeCpuName mPageCpuName;
		private VpxClient.WzCustomizeAdminPassword mPageAdminPassword;
		private VpxClient.WzCustomizeTimezone mPageTimeZone;
		private VpxClient.WzCustomizeNetwork mPageNetwork;
		private VpxClient.WzCustomizeDomain mPageDomain;
		private VpxClient.WzCustomizeNetworkCustom mPageNetworkCustom;
		private VpxClient.WzCustomizeLinuxDNS mPageLinuxDNS;
		private VpxClient.WzCustomizeOptions mPageOptions;
		private VpxClient.WzCustomizeXMLExport mPageExport;
		private VpxClient.WzCustomizeProductLicense mPageLicense;
		private VpxClient.WzInfoPage mPageEnd;
		private VpxClient.WzCustomizeRunOnce mRunOnce;

		/// <summary>
		/// Set only through the OwnerPage setter, which also reads the NIC count from the owner's
		/// wizard view.
		/// </summary>
		private WzPage mOwnerPage = null;

		/// <summary>
		/// Number of adapters; GetXML emits exactly this many adapter blocks, numbered from 0.
		/// </summary>
		private int mNumNICs;

		private GuestOSType mGuestOS;

		private string mImportXML;

		/// <summary>
		/// Both stay null until XMLFromFile is assigned, so the SelectCustNode and SelectCustNodes
		/// overloads without a root have nothing to query before then.
		/// </summary>
		private System.Xml.XmlNamespaceManager mXmlNsMgr = null;
		private System.Xml.XmlNode mXmlDoc = null;

		/// <summary>
		/// Turns true once an imported spec has parsed; exposed through InitFormsFromXml.
		/// </summary>
		private bool mInitFormsFromXml = false;

		// Used to generate an XML document for the given customization spec.
		private const string mXmlHeader = "<?xml version=\"1.0\" ?>\r\n<autoprep\r\n   xmlns=\"urn:sysimage-evteto-com:autoprep1\"\r\n   xsi:type=\"Autoprep\"\r\n   xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">";
		private const string mXmlFooter = "</autoprep>";
		/// <summary>
		/// The namespace that marks an already upgraded spec in UpgradeXmlSpec, and the one bound
		/// to the "ap" prefix for XPath queries.
		/// </summary>
		private const string mDocUrn = "urn:sysimage-evteto-com:autoprep1";

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Pages are only created here; they are not added to the view until AddPages runs, because
		/// the set of pages depends on the guest OS.
		/// </summary>
		public WzCustomize()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Hooked up before any page exists so that routing out of the network page is decided
			// each time Next is clicked.
			mWzView.WzNextClicked += new WzNextClickedEventHandler(mWzView_WzNextClicked);

			//
			// Initialize the individual sections
			//

			// Set the title and the overview text
			string wizTitle = Version.ProductName + " Guest Customization Wizard";

			// Set the title
			this.Text = wizTitle;

			mPageStart = new WzInfoPage();
			mPageStart.InfoTitle = "Welcome to the " + wizTitle;
			mPageStart.InfoText = "The guest customization wizard allows you to adjust some administration and network settings before deploying a virtual machine.\n\n" +
						"To continue, click Next.";

			mPageNameOrg = new WzCustomizeNameOrg();
			mPageCpuName = new WzCustomizeCpuName();
			mPageLicense = new WzCustomizeProductLicense();

			mPageAdminPassword = new WzCustomizeAdminPassword();
			mPageTimeZone = new WzCustomizeTimezone();

			mPageNetwork = new WzCustomizeNetwork();
			mPageDomain = new WzCustomizeDomain();
			mPageNetworkCustom = new WzCustomizeNetworkCustom();
			mPageLinuxDNS = new WzCustomizeLinuxDNS();

			mPageExport = new WzCustomizeXMLExport();

			mPageOptions = new WzCustomizeOptions();

			mRunOnce = new WzCustomizeRunOnce();

			mPageEnd = new WzInfoPage();

			mPageEnd.InfoTitle = "Completing the " + wizTitle;
			mPageEnd.InfoText = "You have finished entering customization information.\n\n" +
						"To complete the wizard, click Finish.";
		}

		public WzView WzView
		{
			get { return mWzView; }
		}

		/// <summary>
		/// Page order matters. For Linux the order is Start, CpuName, Network, LinuxDNS,
		/// NetworkCustom, Export, End. Any other type, UnsupportedWindows included, gets Start,
		/// NameOrg, CpuName, License, AdminPassword, TimeZone, RunOnce, Network, NetworkCustom,
		/// Domain, Options, Export, End.
		/// </summary>
		public void AddPages()
		{
			//
			// Add the pages to the viewer in the right order:
			//
			mWzView.AddPage(mPageStart);
			
			// Linux doesn't set the name here
			if (mGuestOS != GuestOSType.Linux)
				mWzView.AddPage(mPageNameOrg);


			// The CPU name page is told the OS before it is added, so it can adapt to Linux or
			// Windows.
			mPageCpuName.SetGuestOS(mGuestOS);

			mWzView.AddPage(mPageCpuName);
			
			// Linux doesn't set this either
			if (mGuestOS != GuestOSType.Linux)
			{
				mWzView.AddPage(mPageLicense);
				mWzView.AddPage(mPageAdminPassword);
				mWzView.AddPage(mPageTimeZone);
				mWzView.AddPage(mRunOnce);
			}

			mWzView.AddPage(mPageNetwork);
			
			// Add the LinuxDNS page only for Linux customizations
			if (mGuestOS == GuestOSType.Linux)
				mWzView.AddPage(mPageLinuxDNS);

			// Add the rest
			mWzView.AddPage(mPageNetworkCustom);
			
			// Linux doesn't really set up domain info yet
			if (mGuestOS != GuestOSType.Linux)
			{
				mWzView.AddPage(mPageDomain);

				mPageOptions.SetGuestOS(mGuestOS);
				mWzView.AddPage(mPageOptions);
			}
			
			mWzView.AddPage(mPageExport);

			// Set last page
			mWzView.AddPage(mPageEnd);
			// Marks the closing info page as the wizard's final page.
			mWzView.LastPage = mPageEnd;
		}

		public GuestOSType GuestOS
		{
			get { return mGuestOS; }
		}

		/// <summary>
		/// Matching is case-insensitive, so "WinXPPro" maps to WindowsXP. Any string not listed,
		/// such as "redhat", falls through to Linux. A null string throws at ToLower.
		/// </summary>
		public void SetGuestOS(string os)
		{
			switch(os.ToLower())
			{
				case "win31":
				case "win95":
				case "win98":
				case "winme":
				case "winnt":
				case "nt4":
				case "winxphome":
					mGuestOS = GuestOSType.UnsupportedWindows;
					break;

				case "win2000pro":
				case "win2000":
				case "win2000serv":
				case "win2000advserv":
					mGuestOS = GuestOSType.Windows2000;
					break;

				case "winxppro":
					mGuestOS = GuestOSType.WindowsXP;
					break;

				case "winnetweb":
				case "winnetstandard":
				case "winnetenterprise":
					mGuestOS = GuestOSType.Windows2003;
					break;

				default:
					mGuestOS = GuestOSType.Linux;
					break;
			}

			// The lowercased name is also stored as the "os" parameter so the pages can read it.
			WzView.AddParameter("os", os.ToLower());
		}

		public WzPage OwnerPage
		{
			set
			{
				mOwnerPage = value;
				// Convert.ToInt32 turns a missing (null) "numNics" parameter into 0, which means
				// no adapter blocks; a non-numeric value throws FormatException.
				mNumNICs = Convert.ToInt32(mOwnerPage.WzView.GetParameter("numNics"));

				// Pass information along
				mPageNetworkCustom.NumNICs = mNumNICs;
			}
		}

		public int NumNICs
		{
			get { return mNumNICs; }
		}

		/// <summary>
		/// Acts only when leaving the network page. With typical settings, Linux jumps to Export
		/// and Windows to Domain. Otherwise Linux goes to LinuxDNS and Windows to NetworkCustom.
		/// </summary>
		private void mWzView_WzNextClicked(object sender, WzNextClickedEventArgs e)
		{
			WzPage currentPage = e.CurrentPage;

			if (currentPage == mPageNetwork)
			{
				if( mWzView.GetParameter("TypicalNetworkSettings") == "true" )
				{
					if (mGuestOS == GuestOSType.Linux)
						mPageNetwork.NextPage = mPageExport;
					else
						mPageNetwork.NextPage = mPageDomain;
				}
				else
				{
					if (mGuestOS == GuestOSType.Linux)
						mPageNetwork.NextPage = mPageLinuxDNS;
					else
						mPageNetwork.NextPage = mPageNetworkCustom;
				}
			}
		}

		public string XMLFromFile
		{
			get { return mImportXML; }
			set
			{
				// First, we need to convert the file into the new
				// spec
				System.Xml.XmlDocument workDoc = new System.Xml.XmlDocument();
				// With no resolver, external DTDs and entities referenced by the imported text are
				// not fetched.
				workDoc.XmlResolver = null;
				workDoc.LoadXml(value);

				// If LoadXml throws on malformed text, this line is never reached, so the flag
				// stays false.
				mInitFormsFromXml = true;

				// Upgrade it
				UpgradeXmlSpec(workDoc);

				// Create the namespace
				mXmlNsMgr = new System.Xml.XmlNamespaceManager(workDoc.NameTable);
				// The "ap" prefix is needed because elements in a default namespace cannot be
				// matched by unprefixed XPath names.
				mXmlNsMgr.AddNamespace("ap", mDocUrn);
				mXmlDoc = workDoc.DocumentElement;

				// The stored text is the upgraded document, not the string that was assigned.
				mImportXML = mXmlDoc.OuterXml;
			}
			
		}

		public bool InitFormsFromXml
		{
			get { return mInitFormsFromXml; }
		}

		// Internal helper functions

		// Adds the extra URN to the XPath
		private string AddNS(string xpath)
		{
			// Each slash-separated segment gets the prefix, so "sysprep/UserData/FullName" becomes
			// "ap:sysprep/ap:UserData/ap:FullName". Segments are taken as plain element names.
			string[] xpathParts = xpath.Split('/');
			string newXPath = "";
			long index;
			for (index = 0; index < (xpathParts.Length - 1); index++)
			{
				newXPath += "ap:" + xpathParts[index] + "/";
			}
			newXPath += "ap:" + xpathParts[index];
			return newXPath;
		}

		// Functions to select a node in the XML tree.
		// The root is assumed to be <autoprep>; only paths
		// in my doc are valid

		public System.Xml.XmlNode SelectCustNode(System.Xml.XmlNode root, string xpath)
		{
			// The path is evaluated relative to the given root, using the "ap" namespace binding.
			return root.SelectSingleNode(AddNS(xpath), mXmlNsMgr);
		}

		public System.Xml.XmlNode SelectCustNode(string xpath)
		{
			// Queries from the imported document element.
			return SelectCustNode(mXmlDoc, xpath);
		}

		// Selects a node list
		public System.Xml.XmlNodeList SelectCustNodes(System.Xml.XmlNode root, string xpath)
		{
			return root.SelectNodes(AddNS(xpath), mXmlNsMgr);
		}

		public System.Xml.XmlNodeList SelectCustNodes(string xpath)
		{
			return SelectCustNodes(mXmlDoc, xpath);
		}

		// Generates the XML for the customization spec
		public string GetXML()
		{
			// Output is built by string concatenation, so the element order here is the order in
			// the output. Guest types for which IsWindows is false, UnsupportedWindows included,
			// take the linux-global branch.
			string ret = "";
			string NL = Environment.NewLine;
			int i;

			ret += mXmlHeader + NL;

			// Add the options tag
			ret += "   <options>" + NL;
			if (IsWindows())
			{
				ret +=
							"      <changeSID>" + mWzView.GetParameter("changeSID") + "</changeSID>" + NL;
			}

			// Windows 2000 unsupported sysprep version
			if (mGuestOS == GuestOSType.Windows2000)
			{
				// deleteAccounts is written only for Windows 2000 guests.
				ret += 
							"      <deleteAccounts>" + mWzView.GetParameter("deleteAccounts") + "</deleteAccounts>" + NL;
			}

			ret += "   </options>" + NL;

			// Now go through and add the rest
			if (IsWindows())
			{
				ret += GetSysprepXML();
			}
			else
			{
				ret += GetLinuxGlobalXML();

			}
			
			ret += "   <adapters>" + NL;
			// With zero NICs, an empty adapters element is still written.
			for (i = 0; i < mNumNICs; i++)
			{
				ret += GetXMLAdapterTag(i);
			}
			ret += "   </adapters>" + NL;

			ret += mXmlFooter + NL;

			// Done
			return ret;
		}

		/// <summary>
		/// A missing key is returned as null, not as an empty string, so that callers such as the
		/// RunOnce loop can tell where the numbered keys end.
		/// </summary>
		private string GetXMLParameter(string key)
		{
			string ret = mWzView.GetParameter(key);
			if (ret == null)
				return ret;

			// Replace & first so we don't screw up the other ones....
			ret = ret.Replace("&", "&amp;");
			// Because "&" is handled first, "a<b&c" becomes "a&lt;b&amp;c", not
			// "a&amp;lt;b&amp;c".
			ret = ret.Replace("<", "&lt;");
			ret = ret.Replace(">", "&gt;");
			ret = ret.Replace("\"", "&quot;");
			// Apostrophes become the numeric character reference, which works in both XML and
			// HTML.
			ret = ret.Replace("'", "&#39;");
			return ret;
		}

		private string GetSysprepXML()
		{
			string ret = "";
			string NL = Environment.NewLine;
			string val;
			int i;

			ret += "   <sysprep>" + NL;

			// GuiUnattended
			ret +=
					"      <GuiUnattended>" + NL;

			// Put this in...
			string adminPass = mWzView.GetParameter("AdminPassword");
			// Only an empty string is replaced with "*"; a null password is written as empty text.
			if( adminPass == "" )
				adminPass = "*";
			ret += 
					"         <AdminPassword plainText=\"false\">" + NL +
					"            " + adminPass + NL +
					"         </AdminPassword>" + NL;


			ret +=
					"         <TimeZone>" + mWzView.GetParameter("TimeZone") + "</TimeZone>" + NL;
			ret +=
					"         <AutoLogon>" + mWzView.GetParameter("AutoLogon") + "</AutoLogon>" + NL;
			ret +=
					"         <AutoLogonCount>" + mWzView.GetParameter("AutoLogonCount") + "</AutoLogonCount>" + NL;

			ret +=
					"      </GuiUnattended>" + NL;


			// Put in the fields from the organization sheet
			ret +=
					"      <UserData>" + NL;
			ret +=
					"         <FullName>" + GetXMLParameter("FullName") + "</FullName>" + NL;
			ret +=
					"         <OrgName>" + GetXMLParameter("OrgName") + "</OrgName>" + NL;
			ret +=
					"         <ComputerName>" + mWzView.GetParameter("ComputerName") + "</ComputerName>" + NL;

			// ProductID is left out only when it is the empty string. A null value still produces
			// an empty ProductID element.
			if( mWzView.GetParameter("ProductID") != "" )
			{
				ret +=
					"         <ProductID>" + mWzView.GetParameter("ProductID") + "</ProductID>" + NL;
			}

			ret +=
					"      </UserData>" + NL;

			// Save the RunOnce Command strings
			if((val = GetXMLParameter("GuiRunOnceCommand0")) != null)
			{
				i=0;
				ret += "      <GuiRunOnce>" + NL;

				while(val != null)
				{
					ret +=
						"         <Command>" + val + "</Command>" + NL;
					i++;

					string valKey = "GuiRunOnceCommand" + i.ToString();
					val = GetXMLParameter(valKey);

				}
				ret += "      </GuiRunOnce>" + NL;
			}

			// Identification section
			ret += GetXMLIdentTag();

			// The licensing block appears only when a licensing mode was recorded; AutoUsers is
			// added only for the "PerServer" mode.
			if( mWzView.GetParameter("ProductLicense") != null)
			{
				ret +=
					"      <LicenseFilePrintData>" + NL +
					"         <AutoMode>" + mWzView.GetParameter("ProductLicense") + "</AutoMode>" + NL;
				if( mWzView.GetParameter("ProductLicense") == "PerServer" )
				{
					ret +=
					"         <AutoUsers>" + mWzView.GetParameter("PerServerMaxConnections") + "</AutoUsers>" + NL;
				}
				ret +=
					"      </LicenseFilePrintData>" + NL;
			}

			// Done with this section
			ret += "   </sysprep>" + NL;

			return ret;
		}

		/// <summary>
		/// Holds the machine-wide Linux settings; per-adapter Linux DNS data does not go into the
		/// adapter blocks.
		/// </summary>
		private string GetLinuxGlobalXML()
		{
			string ret = "";
			string NL = Environment.NewLine;
			int i;

			// Add the open tag
			ret += "   <linux-global>" + NL;

			// Add the common things

			// Comptuer name, domain
			ret +=
					"      <ComputerName>" + mWzView.GetParameter("ComputerName") + "</ComputerName>" + NL;
			ret +=
					"      <Domain>" + mWzView.GetParameter("LinuxDomain") + "</Domain>" + NL;

			// DNS
			if( mWzView.GetParameter("TypicalNetworkSettings") == "false" )
			{
				ret +=
						"      <DNS>" + NL;
				ret +=
							"         <PrimaryDNS>" + mWzView.GetParameter("LinuxDNS1") + "</PrimaryDNS>" + NL;
				ret +=
							"         <SecondaryDNS>" + mWzView.GetParameter("LinuxDNS2") + "</SecondaryDNS>" + NL;
				ret +=
							"         <TertiaryDNS>" + mWzView.GetParameter("LinuxDNS3") + "</TertiaryDNS>" + NL;
				ret +=
							"         <DNSSearchPaths>" + NL;
				// Search paths are read from index 0 up to the first missing key, so a gap ends
				// the list.
				for( i=0;
				     mWzView.GetParameter("LinuxDNSSearch"+i) != null;
				     i++ )
				{
					ret +=
							"           <DNSSearchPath>" + mWzView.GetParameter("LinuxDNSSearch"+i) + "</DNSSearchPath>" + NL;
				}
				ret +=
							"         </DNSSearchPaths>" + NL;
				ret +=
						"      </DNS>" + NL;
			}
			

			// Add the close tag
			ret += "   </linux-global>" + NL;

			return ret;
		}

		private string GetXMLIdentTag()
		{
			string ret = "";
			string NL = Environment.NewLine;

			ret += 
					"      <Identification>" + NL;

			// Whether JoinDomain is present decides between the domain form and the workgroup
			// form.
			if( mWzView.GetParameter("JoinDomain") != null )
			{
				ret += 
					"         <JoinDomain>" + mWzView.GetParameter("JoinDomain") + "</JoinDomain>" + NL +
					"         <DomainAdmin>" + mWzView.GetParameter("DomainAdmin") + "</DomainAdmin>" + NL;
				ret += 
					"         <DomainAdminPassword plainText=\"false\">" + NL +
					"            " + mWzView.GetParameter("DomainAdminPassword") + NL +
					"         </DomainAdminPassword>" + NL;
			}
			else
			{
				ret += 
					"         <JoinWorkgroup>" + mWzView.GetParameter("JoinWorkgroup") + "</JoinWorkgroup>" + NL;
			}
			ret += 
					"      </Identification>" + NL;

			return ret;
		}

		private string GetXMLAdapterTag(int index)
		{
			string ret = "";
			string NL = Environment.NewLine;
			int i;
			// Index 0 reads keys such as "Adapter0.UseDHCP" and writes MAC00.
			string adapter = "Adapter" + index;

			ret += "      <adapter>" + NL;

			// The "00" format pads to two digits, so index 3 gives "MAC03" and index 12 gives
			// "MAC12".
			ret += "         <MACAddress>MAC" + index.ToString("00") + "</MACAddress>" + NL;

			
			// Typical settings force DHCP for both addressing and DNS, whatever the per-adapter
			// keys hold.
			if( mWzView.GetParameter("TypicalNetworkSettings") == "true" )
			{
				ret +=
					"         <UseDHCP>true</UseDHCP>" + NL;
			}
			else
			{
				ret +=
					"         <UseDHCP>" + mWzView.GetParameter(adapter + ".UseDHCP") + "</UseDHCP>" + NL;
				// Static address, mask and gateways are written only when UseDHCP is exactly
				// "false".
				if( mWzView.GetParameter(adapter + ".UseDHCP") == "false" )
				{
					ret +=
					"         <IPAddress>" + mWzView.GetParameter(adapter + ".IPAddress") + "</IPAddress> " + NL +
					"         <SubnetMask>" + mWzView.GetParameter(adapter + ".SubnetMask") + "</SubnetMask>" + NL;
					ret +=
					"         <Gateways>" + NL +
						"            <Gateway CostMetric=\"1\">" + mWzView.GetParameter(adapter + ".Gateway1") + "</Gateway>" + NL;
					// A second gateway, with cost metric 2, is added only when it is non-empty.
					if( mWzView.GetParameter(adapter + ".Gateway2") != "" )
					{
						ret +=
						"            <Gateway CostMetric=\"2\">" + mWzView.GetParameter(adapter + ".Gateway2") + "</Gateway>" + NL;
					}
					ret +=
					"         </Gateways>" + NL;
				}
			}
			if( mWzView.GetParameter("TypicalNetworkSettings") == "true" )
			{
				ret +=
					"         <DNSFromDHCP>true</DNSFromDHCP>" + NL;
			}
			else
			{
				ret +=
					"         <DNSFromDHCP>" + mWzView.GetParameter(adapter + ".GetDNSFromDHCP") + "</DNSFromDHCP>" + NL;

				// DNS servers, WINS and DNS suffixes are written only for supported Windows
				// guests.
				if( IsWindows() )
				{
					if( mWzView.GetParameter(adapter + ".GetDNSFromDHCP") == "false" )
					{
						ret +=
						"         <DNSServers>" + NL +
						"            <DNSServer>" + mWzView.GetParameter(adapter + ".DNSServer1") + "</DNSServer>" + NL;
						if( mWzView.GetParameter(adapter + ".DNSServer2") != "" )
						{
							ret +=
						"            <DNSServer>" + mWzView.GetParameter(adapter + ".DNSServer2") + "</DNSServer>" + NL;
						}
						ret +=
						"         </DNSServers>" + NL;
					}
					// Each WINS server is written only when its value is non-empty.
					if( mWzView.GetParameter(adapter + ".WINSServer1") != "" )
					{
						ret +=
						"         <PrimaryWINS>" + mWzView.GetParameter(adapter + ".WINSServer1") + "</PrimaryWINS>" + NL;
					}
					if( mWzView.GetParameter(adapter + ".WINSServer2") != "" )
					{
						ret +=
						"         <SecondaryWINS>" + mWzView.GetParameter(adapter + ".WINSServer2") + "</SecondaryWINS>" + NL;
					}

					ret +=
						"         <DNSSuffixes>" + NL;
					// Suffixes are read from index 0 up to the first missing key.
					for( i=0; mWzView.GetParameter(adapter+".DNSSuffix"+i) != null; i++ )
					{
						ret +=
						"            <DNSSuffix>" + mWzView.GetParameter(adapter+".DNSSuffix"+i) + "</DNSSuffix>" + NL;
					}
					ret +=
						"         </DNSSuffixes>" + NL;
				}
			}
			// Every adapter block gets the same NetBIOS setting, whatever the other options are.
			ret +=
					"         <NetBIOS>EnableNetbiosViaDhcp</NetBIOS>" + NL;

			ret += "      </adapter>" + NL;

			return ret;
		}


		/// <summary>
		/// Converts the XML to the latest specification. This consists of
		/// pulling the elements inside the document element out, and surrounding them
		/// with the namespaced autoprep element.
		/// </summary>
		private void UpgradeXmlSpec(System.Xml.XmlDocument doc)
		{
			// See if it's the new form; the document element will
			// have the namespaces; search through them

			foreach (System.Xml.XmlAttribute attr in doc.DocumentElement.Attributes)
			{
				// Any xmlns attribute, default or prefixed, whose value is the autoprep URN marks
				// the document as current, and it is left unchanged.
				if (attr.Name.StartsWith("xmlns"))
				{
					if (attr.Value == mDocUrn)
					{
						// This must be a new type of document...
						return;
					}
				}
			}

			// Doesn't have the elements - add them

			// Create the new body
			string newBody = mXmlHeader;

			// Run through the elements inside the doc element and add them to the body
			foreach (System.Xml.XmlNode node in doc.DocumentElement.ChildNodes)
			{
				// Only element children are copied into the new autoprep root. Text, comments and
				// the old root's own name and attributes are dropped.
				if (node.GetType().FullName == "System.Xml.XmlElement")
				{
					newBody += node.OuterXml;
				}
			}

			newBody += mXmlFooter;

			// Reload the document with the new body
			doc.LoadXml(newBody);
		}

		/// <summary>
		/// The comparison ignores case, so "Yes", "TRUE" and "1" are true and anything else is
		/// false. A null value throws.
		/// </summary>
		public bool IsXsdBoolTrue(string val)
		{
			val = val.ToLower();
			return (val == "yes" || val == "true" || val == "1");
		}


		/// <summary>
		/// Both UnsupportedWindows and Linux return false, which is why GetXML sends unsupported
		/// Windows guests down the Linux path.
		/// </summary>
		public bool IsWindows()
		{
			return (mGuestOS == GuestOSType.Windows2000 ||
				mGuestOS == GuestOSType.WindowsXP ||
				mGuestOS == GuestOSType.Windows2003);
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on an explicit Dispose call, not during
			// finalization.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mWzView = new VpxClient.WzView();
			this.SuspendLayout();
			// 
			// mWzView
			// 
			this.mWzView.BackButtonEnabled = false;
			this.mWzView.LastPage = null;
			this.mWzView.Location = new System.Drawing.Point(-1, -2);
			this.mWzView.Name = "mWzView";
			this.mWzView.NextButtonEnabled = true;
			this.mWzView.Size = new System.Drawing.Size(496, 368);
			this.mWzView.TabIndex = 1;
			// 
			// WzCustomize
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(494, 364);
			this.Controls.Add(this.mWzView);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WzCustomize";
			this.ShowInTaskbar = false;
			this.Text = EvteTo.Version.ProductName + " Guest Customization Wizard";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
