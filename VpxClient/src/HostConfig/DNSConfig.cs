/*
 * Shows a host's DNS settings and default gateways and opens an edit dialog for them. SetObject
 * casts the object to a host, keeps its network system and registers a filter on three of its
 * properties through CreateFilter. OnUpdates receives filter updates, stores each non-null tracked
 * value in a cached field and calls UpdatePage, which copies the cached values into the summary
 * rows. The same three cached fields, with the network system, are handed to FormDNSConfig when
 * the edit link is clicked. The link's enabled state is recomputed from the network-config
 * privilege on each redraw.
 */
namespace VpxClient.HostConfig {
   using System;
   using System.Drawing;
   using System.ComponentModel;
   using System.Windows.Forms;

   using VirtualInfrastructure;
   using EvteTo.CustomControls;

   using VpxClient.Common;
   using VpxClient.Common.Localization;
   using VpxClient.Common.Util;

   using Vmomi.Core;
   using Vmomi.Host;
   using PropertyCollector = Vmomi.Core.PropertyCollector;
   using VmomiSupport;

   /// <summary>
   /// Summary description for DNSConfig.
   /// </summary>
   public class DNSConfig : HostConfigPage
   {
      /// <summary>
      /// This is false whenever no object is set, so the edit link cannot stay enabled for an empty
      /// page.
      /// </summary>
      public bool HasModifyPrivilege
      {
         get
         {
            // The && short-circuits, so the privilege helper is never called while no object is
            // set.
            return (ManagedObject != null && Helper.CheckPrivilegeOnEntity(ManagedObject as Vmomi.ManagedEntity,
                                                                           VmomiSupport.PrivilegeIds.Host.Config.Network));
         }
      }

      /// <summary>
      /// Opens the edit dialog; UpdatePage sets its Enabled state, overriding the designer value.
      /// </summary>
      LinkButton mPropertiesLinkButton;
      HeaderLabel headerLabel1;
      /// <summary>
      /// Set in SetObject and used both as the filter target and as the object the dialog edits.
      /// Clearing the page to null leaves it, and the cached configs, at their previous values.
      /// </summary>
      NetworkSystem mNetworkSystem;
      HeaderLabel headerLabel4;
      /// <summary>
      /// Each summary row pairs a localized name, set in the constructor, with a value that
      /// UpdatePage writes.
      /// </summary>
      ConfigSummaryRow mRowName;
      ConfigSummaryRow mRowDomain;
      HeaderLabel headerLabel2;
      ConfigSummaryRow mRowDNS1;
      ConfigSummaryRow mRowDNSMethod;
      ConfigSummaryRow mRowDNS2;
      HeaderLabel headerLabel5;
      ConfigSummaryRow mRowVmkGateway;
      ConfigSummaryRow mRowConsoleGateway;

      HeaderLabel headerLabel3;
      /// <summary>
      /// Holds the search domains as one comma-separated string built in UpdatePage.
      /// </summary>
      EvteTo.CustomControls.LabelEx mLabelSearchDomains;
   

      /// <summary>
      /// Last non-null DNS config received; while it is still null, UpdatePage leaves the
      /// identification, DNS server and search domain values as they are.
      /// </summary>
      Vmomi.Host.DnsConfig     mDnsConfig;
      /// <summary>
      /// The console and host route configs each feed one gateway row and stay null until their
      /// property first arrives.
      /// </summary>
      Vmomi.Host.IpRouteConfig mConsoleRouteConfig;
      Vmomi.Host.IpRouteConfig mHostRouteConfig;

      /// <summary>
      /// InitializeComponent must run first, because it creates every control the following lines
      /// assign to.
      /// </summary>
      public DNSConfig()
      {
         // This call is required by the Windows.Forms Designer.
         InitializeComponent();

         // init name
         headerLabel1.Caption = Resource.GetString("HostConfig.DNSConfig.HostIdentification");
         // These localized strings replace the fixed captions that InitializeComponent set.
         headerLabel4.Caption = Resource.GetString("HostConfig.DNSConfig.DNSandRouting");
         headerLabel2.Caption = Resource.GetString("HostConfig.DNSConfig.DNSServers");
         headerLabel5.Caption = Resource.GetString("HostConfig.DNSConfig.SearchDomains");
         headerLabel3.Caption = Resource.GetString("HostConfig.DNSConfig.DefaultGateways");
         
         mRowName.RowName = Resource.GetString("HostConfig.DNSConfig.DNSName");
         mRowDomain.RowName = Resource.GetString("HostConfig.DNSConfig.Domain");
         mRowDNS1.RowName = Resource.GetString("HostConfig.DNSConfig.PrefDNSServer");
         mRowDNSMethod.RowName = Resource.GetString("HostConfig.DNSConfig.Method");
         mRowDNS2.RowName = Resource.GetString("HostConfig.DNSConfig.AltDNSServer");
         mRowConsoleGateway.RowName = Resource.GetString("HostConfig.DNSConfig.ServiceConsole");
         mRowVmkGateway.RowName = Resource.GetString("HostConfig.DNSConfig.VMkernel");
         
         // The clickable area spans the whole resource text, whatever its length in a given
         // language.
         mPropertiesLinkButton.LinkArea = new LinkArea(0, mPropertiesLinkButton.Text.Length);
         // This is taken after InitializeComponent, so it records the designed size.
         mMinSize = this.Size;
      }

      /// <summary>
      /// Returning early for the same object keeps the existing filter and cached values untouched.
      /// </summary>
      public override void SetObject(VirtualInfrastructure.ManagedObject obj)
      {
         // Setting the same object again returns before the base call, so no second filter is
         // created for it.
         if (obj == ManagedObject)
         {
            return;
         }

         // The base call runs before the null check, so clearing the object to null still reaches
         // the base class.
         base.SetObject(obj);
         if (obj == null)
         {
            return;
         }

         try
         {
            // A non-host object makes this cast throw. The exception is shown to the user and no
            // filter is created.
            Vmomi.Host.ConfigManager configManager = ((Vmomi.HostSystem)obj).GetConfigManager();


            // The network system is kept before the filter is made, so the dialog later edits the
            // same object the page watches.
            mNetworkSystem = configManager.NetworkSystem;
            PropertyPathArray ppathArray = new PropertyPathArray();

            // These three paths are the only changes OnUpdates reacts to. Keep both lists in step.
            ppathArray.Append(VmomiSupport.MetaTypes.Vmomi.Host.NetworkSystem.PropertyPath.NetworkInfo.DnsConfig);
            ppathArray.Append(VmomiSupport.MetaTypes.Vmomi.Host.NetworkSystem.PropertyPath.ConsoleIpRouteConfig);
            ppathArray.Append(VmomiSupport.MetaTypes.Vmomi.Host.NetworkSystem.PropertyPath.IpRouteConfig);

            // The filter targets the network system, not the host, so change names arrive as these
            // network-system property paths.
            CreateFilter(mNetworkSystem, ppathArray);
         }
         catch (System.Exception e)
         {
            // The exception is not rethrown; the page keeps whatever values it showed before.
            Dialogs.ShowException(e); 
         }

      }


      /// <summary>
      /// Walks every change in every object of every filter update and picks out the three tracked
      /// properties.
      /// </summary>
      protected override void OnUpdates(PropertyCollector.FilterUpdateArray fUpdates)
      {
         // A single batch may carry several filters, objects and changes. Each change is tested
         // against all three paths in turn, and anything else is ignored.
         foreach (PropertyCollector.FilterUpdate fUpdate in fUpdates)
         {
            PropertyCollector.ObjectUpdateArray objUpdates = fUpdate.ObjectSet; 

            for (int i = 0; i < objUpdates.Count; i++)
            {
               PropertyCollector.ObjectUpdate objUpdate = objUpdates[i];

               foreach (PropertyCollector.Change change in objUpdate.ChangeSet)
               {
                  // Null values are skipped, so the last received value stays on screen instead of
                  // being cleared.
                  if (change.Name == VmomiSupport.MetaTypes.Vmomi.Host.NetworkSystem.PropertyPath.NetworkInfo.DnsConfig
                     && change.Val != null )
                  {
                     // The stored object replaces the previous one whole; nothing is merged field
                     // by field.
                     mDnsConfig = (Vmomi.Host.DnsConfig)change.Val;
                     // Every matching change redraws the whole page, so one batch with all three
                     // properties redraws three times.
                     UpdatePage();
                  }
                  else if (change.Name == VmomiSupport.MetaTypes.Vmomi.Host.NetworkSystem.PropertyPath.ConsoleIpRouteConfig
                     && change.Val != null )
                  {
                     mConsoleRouteConfig = (IpRouteConfig)change.Val; 
                     UpdatePage();                 
                  }
                  else if (change.Name == VmomiSupport.MetaTypes.Vmomi.Host.NetworkSystem.PropertyPath.IpRouteConfig
                     && change.Val != null )
                  {
                     mHostRouteConfig = (IpRouteConfig)change.Val;
                     UpdatePage();
                  }
               }
            }
         }
      }

      /// <summary>
      /// Rebuilds every row from the cached fields, so a page with only some configs received still
      /// fills in what it has.
      /// </summary>
      private void UpdatePage()
      {
         try
         {
            // The link follows the privilege check on every update, so it can turn on again
            // when the privilege is granted later.
            mPropertiesLinkButton.Enabled = HasModifyPrivilege;

            if (mDnsConfig != null)
            {
               this.mRowName.RowValue = mDnsConfig.HostName;
               this.mRowDomain.RowValue = mDnsConfig.DomainName;
               if (mDnsConfig.Dhcp)
               {
                  this.mRowDNSMethod.RowValue = "DHCP";
               }
               else
               {
                  this.mRowDNSMethod.RowValue = Resource.GetString("HostConfig.DNSConfig.Static");
               }

               StringArray addr = mDnsConfig.Address;

               // Only the first two addresses are shown. Any further entries are ignored, and
               // missing ones blank their rows.
               switch (addr.Count)
               {
                  case 0:
                     this.mRowDNS1.RowValue = "";
                     this.mRowDNS2.RowValue = "";
                     break;
                  case 1:
                     this.mRowDNS1.RowValue = addr[0];
                     this.mRowDNS2.RowValue = "";
                     break;
                  case 2:
                  default:
                     this.mRowDNS1.RowValue = addr[0];
                     this.mRowDNS2.RowValue = addr[1];
                     break;
               }

               //update searchdomains
               this.mLabelSearchDomains.Text = "";
               // Joined with ", ", so ["a.com", "b.com"] shows as "a.com, b.com". An empty list
               // leaves the label blank.
               foreach (string domain in mDnsConfig.SearchDomain)
               {
                  // The first domain is appended without a separator; each later one is preceded
                  // by ", ".
                  if (this.mLabelSearchDomains.Text != "")
                  {
                     this.mLabelSearchDomains.Text += ", ";
                  }

                  this.mLabelSearchDomains.Text += domain;
               }
            }

            // Until a route config arrives, the gateway rows keep the designer placeholder "--".
            if (mConsoleRouteConfig != null)
            {
               // The gateway string is shown as received, without formatting or checks.
               this.mRowConsoleGateway.RowValue = mConsoleRouteConfig.DefaultGateway;
            }

            if (mHostRouteConfig != null)
            {
               this.mRowVmkGateway.RowValue = this.mHostRouteConfig.DefaultGateway;
            }

         }

         catch (System.Exception e)
         {
            // Any exception while filling rows is shown to the user, and the rows set before it
            // keep their new values.
            Dialogs.ShowException(e);
         }
      }

      	#region Windows Designer generated code

      /// <summary>
      /// Designer container; it stays null here, and Dispose only disposes it when it is non-null.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
            // Owned components are disposed only on an explicit Dispose call, never from the
            // finalizer path.
            if( disposing )
            {
                  if( components != null )
                        components.Dispose();
            }
            base.Dispose( disposing );
      }

      /// <summary>
      /// Most layout values come from the resource set for this class. Captions and row names
      /// written here are later replaced in the constructor, and each row value starts as the
      /// placeholder "--". The link's click handler is also attached here.
      /// </summary>
      private void InitializeComponent()
      {
         System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DNSConfig));
         this.mPropertiesLinkButton = new LinkButton();
         this.headerLabel1 = new HeaderLabel();
         this.headerLabel4 = new HeaderLabel();
         this.mRowName = new ConfigSummaryRow();
         this.mRowDomain = new ConfigSummaryRow();
         this.headerLabel2 = new HeaderLabel();
         this.mRowDNS1 = new ConfigSummaryRow();
         this.mRowDNSMethod = new ConfigSummaryRow();
         this.mRowDNS2 = new ConfigSummaryRow();
         this.headerLabel5 = new HeaderLabel();
         this.mRowVmkGateway = new ConfigSummaryRow();
         this.mRowConsoleGateway = new ConfigSummaryRow();
         this.headerLabel3 = new HeaderLabel();
         this.mLabelSearchDomains = new EvteTo.CustomControls.LabelEx();
         this.SuspendLayout();
         // 
         // mPropertiesLinkButton
         // 
         this.mPropertiesLinkButton.AccessibleDescription = resources.GetString("mPropertiesLinkButton.AccessibleDescription");
         this.mPropertiesLinkButton.AccessibleName = resources.GetString("mPropertiesLinkButton.AccessibleName");
         this.mPropertiesLinkButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mPropertiesLinkButton.Anchor")));
         this.mPropertiesLinkButton.AutoSize = ((bool)(resources.GetObject("mPropertiesLinkButton.AutoSize")));
         this.mPropertiesLinkButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mPropertiesLinkButton.Dock")));
         this.mPropertiesLinkButton.Enabled = ((bool)(resources.GetObject("mPropertiesLinkButton.Enabled")));
         this.mPropertiesLinkButton.Font = ((System.Drawing.Font)(resources.GetObject("mPropertiesLinkButton.Font")));
         this.mPropertiesLinkButton.Image = ((System.Drawing.Image)(resources.GetObject("mPropertiesLinkButton.Image")));
         this.mPropertiesLinkButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPropertiesLinkButton.ImageAlign")));
         this.mPropertiesLinkButton.ImageIndex = ((int)(resources.GetObject("mPropertiesLinkButton.ImageIndex")));
         this.mPropertiesLinkButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mPropertiesLinkButton.ImeMode")));
         this.mPropertiesLinkButton.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mPropertiesLinkButton.LinkArea")));
         this.mPropertiesLinkButton.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
         this.mPropertiesLinkButton.LinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(102)), ((System.Byte)(255)));
         this.mPropertiesLinkButton.Location = ((System.Drawing.Point)(resources.GetObject("mPropertiesLinkButton.Location")));
         this.mPropertiesLinkButton.Name = "mPropertiesLinkButton";
         this.mPropertiesLinkButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mPropertiesLinkButton.RightToLeft")));
         this.mPropertiesLinkButton.Size = ((System.Drawing.Size)(resources.GetObject("mPropertiesLinkButton.Size")));
         this.mPropertiesLinkButton.TabIndex = ((int)(resources.GetObject("mPropertiesLinkButton.TabIndex")));
         this.mPropertiesLinkButton.TabStop = true;
         this.mPropertiesLinkButton.Text = resources.GetString("mPropertiesLinkButton.Text");
         this.mPropertiesLinkButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mPropertiesLinkButton.TextAlign")));
         this.mPropertiesLinkButton.Visible = ((bool)(resources.GetObject("mPropertiesLinkButton.Visible")));
         this.mPropertiesLinkButton.VisitedLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(102)), ((System.Byte)(255)));
         this.mPropertiesLinkButton.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mPropertiesLinkButton_LinkClicked);
         // 
         // headerLabel1
         // 
         this.headerLabel1.AccessibleDescription = resources.GetString("headerLabel1.AccessibleDescription");
         this.headerLabel1.AccessibleName = resources.GetString("headerLabel1.AccessibleName");
         this.headerLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("headerLabel1.Anchor")));
         this.headerLabel1.AutoScroll = ((bool)(resources.GetObject("headerLabel1.AutoScroll")));
         this.headerLabel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("headerLabel1.AutoScrollMargin")));
         this.headerLabel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("headerLabel1.AutoScrollMinSize")));
         this.headerLabel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("headerLabel1.BackgroundImage")));
         this.headerLabel1.BorderStyle = VpxClient.HeaderLabel.Style.DottedLine;
         this.headerLabel1.Caption = "Host Identification";
         this.headerLabel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("headerLabel1.Dock")));
         this.headerLabel1.Enabled = ((bool)(resources.GetObject("headerLabel1.Enabled")));
         this.headerLabel1.Font = ((System.Drawing.Font)(resources.GetObject("headerLabel1.Font")));
         this.headerLabel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("headerLabel1.ImeMode")));
         this.headerLabel1.Location = ((System.Drawing.Point)(resources.GetObject("headerLabel1.Location")));
         this.headerLabel1.Name = "headerLabel1";
         this.headerLabel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("headerLabel1.RightToLeft")));
         this.headerLabel1.Size = ((System.Drawing.Size)(resources.GetObject("headerLabel1.Size")));
         this.headerLabel1.TabIndex = ((int)(resources.GetObject("headerLabel1.TabIndex")));
         this.headerLabel1.Visible = ((bool)(resources.GetObject("headerLabel1.Visible")));
         // 
         // headerLabel4
         // 
         this.headerLabel4.AccessibleDescription = resources.GetString("headerLabel4.AccessibleDescription");
         this.headerLabel4.AccessibleName = resources.GetString("headerLabel4.AccessibleName");
         this.headerLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("headerLabel4.Anchor")));
         this.headerLabel4.AutoScroll = ((bool)(resources.GetObject("headerLabel4.AutoScroll")));
         this.headerLabel4.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("headerLabel4.AutoScrollMargin")));
         this.headerLabel4.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("headerLabel4.AutoScrollMinSize")));
         this.headerLabel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("headerLabel4.BackgroundImage")));
         this.headerLabel4.BorderStyle = VpxClient.HeaderLabel.Style.Line;
         this.headerLabel4.Caption = "DNS and Routing";
         this.headerLabel4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("headerLabel4.Dock")));
         this.headerLabel4.Enabled = ((bool)(resources.GetObject("headerLabel4.Enabled")));
         this.headerLabel4.Font = ((System.Drawing.Font)(resources.GetObject("headerLabel4.Font")));
         this.headerLabel4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("headerLabel4.ImeMode")));
         this.headerLabel4.Location = ((System.Drawing.Point)(resources.GetObject("headerLabel4.Location")));
         this.headerLabel4.Name = "headerLabel4";
         this.headerLabel4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("headerLabel4.RightToLeft")));
         this.headerLabel4.Size = ((System.Drawing.Size)(resources.GetObject("headerLabel4.Size")));
         this.headerLabel4.TabIndex = ((int)(resources.GetObject("headerLabel4.TabIndex")));
         this.headerLabel4.Visible = ((bool)(resources.GetObject("headerLabel4.Visible")));
         // 
         // mRowName
         // 
         this.mRowName.AccessibleDescription = resources.GetString("mRowName.AccessibleDescription");
         this.mRowName.AccessibleName = resources.GetString("mRowName.AccessibleName");
         this.mRowName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRowName.Anchor")));
         this.mRowName.AutoScroll = ((bool)(resources.GetObject("mRowName.AutoScroll")));
         this.mRowName.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mRowName.AutoScrollMargin")));
         this.mRowName.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mRowName.AutoScrollMinSize")));
         this.mRowName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRowName.BackgroundImage")));
         this.mRowName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRowName.Dock")));
         this.mRowName.Enabled = ((bool)(resources.GetObject("mRowName.Enabled")));
         this.mRowName.Font = ((System.Drawing.Font)(resources.GetObject("mRowName.Font")));
         this.mRowName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRowName.ImeMode")));
         this.mRowName.Location = ((System.Drawing.Point)(resources.GetObject("mRowName.Location")));
         this.mRowName.Name = "mRowName";
         this.mRowName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRowName.RightToLeft")));
         this.mRowName.RowName = "Name";
         this.mRowName.RowValue = "--";
         this.mRowName.Size = ((System.Drawing.Size)(resources.GetObject("mRowName.Size")));
         this.mRowName.TabIndex = ((int)(resources.GetObject("mRowName.TabIndex")));
         this.mRowName.Visible = ((bool)(resources.GetObject("mRowName.Visible")));
         // 
         // mRowDomain
         // 
         this.mRowDomain.AccessibleDescription = resources.GetString("mRowDomain.AccessibleDescription");
         this.mRowDomain.AccessibleName = resources.GetString("mRowDomain.AccessibleName");
         this.mRowDomain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRowDomain.Anchor")));
         this.mRowDomain.AutoScroll = ((bool)(resources.GetObject("mRowDomain.AutoScroll")));
         this.mRowDomain.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mRowDomain.AutoScrollMargin")));
         this.mRowDomain.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mRowDomain.AutoScrollMinSize")));
         this.mRowDomain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRowDomain.BackgroundImage")));
         this.mRowDomain.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRowDomain.Dock")));
         this.mRowDomain.Enabled = ((bool)(resources.GetObject("mRowDomain.Enabled")));
         this.mRowDomain.Font = ((System.Drawing.Font)(resources.GetObject("mRowDomain.Font")));
         this.mRowDomain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRowDomain.ImeMode")));
         this.mRowDomain.Location = ((System.Drawing.Point)(resources.GetObject("mRowDomain.Location")));
         this.mRowDomain.Name = "mRowDomain";
         this.mRowDomain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRowDomain.RightToLeft")));
         this.mRowDomain.RowName = "Domain";
         this.mRowDomain.RowValue = "--";
         this.mRowDomain.Size = ((System.Drawing.Size)(resources.GetObject("mRowDomain.Size")));
         this.mRowDomain.TabIndex = ((int)(resources.GetObject("mRowDomain.TabIndex")));
         this.mRowDomain.Visible = ((bool)(resources.GetObject("mRowDomain.Visible")));
         // 
         // headerLabel2
         // 
         this.headerLabel2.AccessibleDescription = resources.GetString("headerLabel2.AccessibleDescription");
         this.headerLabel2.AccessibleName = resources.GetString("headerLabel2.AccessibleName");
         this.headerLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("headerLabel2.Anchor")));
         this.headerLabel2.AutoScroll = ((bool)(resources.GetObject("headerLabel2.AutoScroll")));
         this.headerLabel2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("headerLabel2.AutoScrollMargin")));
         this.headerLabel2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("headerLabel2.AutoScrollMinSize")));
         this.headerLabel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("headerLabel2.BackgroundImage")));
         this.headerLabel2.BorderStyle = VpxClient.HeaderLabel.Style.DottedLine;
         this.headerLabel2.Caption = "DNS Servers";
         this.headerLabel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("headerLabel2.Dock")));
         this.headerLabel2.Enabled = ((bool)(resources.GetObject("headerLabel2.Enabled")));
         this.headerLabel2.Font = ((System.Drawing.Font)(resources.GetObject("headerLabel2.Font")));
         this.headerLabel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("headerLabel2.ImeMode")));
         this.headerLabel2.Location = ((System.Drawing.Point)(resources.GetObject("headerLabel2.Location")));
         this.headerLabel2.Name = "headerLabel2";
         this.headerLabel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("headerLabel2.RightToLeft")));
         this.headerLabel2.Size = ((System.Drawing.Size)(resources.GetObject("headerLabel2.Size")));
         this.headerLabel2.TabIndex = ((int)(resources.GetObject("headerLabel2.TabIndex")));
         this.headerLabel2.Visible = ((bool)(resources.GetObject("headerLabel2.Visible")));
         // 
         // mRowDNS1
         // 
         this.mRowDNS1.AccessibleDescription = resources.GetString("mRowDNS1.AccessibleDescription");
         this.mRowDNS1.AccessibleName = resources.GetString("mRowDNS1.AccessibleName");
         this.mRowDNS1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRowDNS1.Anchor")));
         this.mRowDNS1.AutoScroll = ((bool)(resources.GetObject("mRowDNS1.AutoScroll")));
         this.mRowDNS1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mRowDNS1.AutoScrollMargin")));
         this.mRowDNS1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mRowDNS1.AutoScrollMinSize")));
         this.mRowDNS1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRowDNS1.BackgroundImage")));
         this.mRowDNS1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRowDNS1.Dock")));
         this.mRowDNS1.Enabled = ((bool)(resources.GetObject("mRowDNS1.Enabled")));
         this.mRowDNS1.Font = ((System.Drawing.Font)(resources.GetObject("mRowDNS1.Font")));
         this.mRowDNS1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRowDNS1.ImeMode")));
         this.mRowDNS1.Location = ((System.Drawing.Point)(resources.GetObject("mRowDNS1.Location")));
         this.mRowDNS1.Name = "mRowDNS1";
         this.mRowDNS1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRowDNS1.RightToLeft")));
         this.mRowDNS1.RowName = "Preferred DNS Server";
         this.mRowDNS1.RowValue = "--";
         this.mRowDNS1.Size = ((System.Drawing.Size)(resources.GetObject("mRowDNS1.Size")));
         this.mRowDNS1.TabIndex = ((int)(resources.GetObject("mRowDNS1.TabIndex")));
         this.mRowDNS1.Visible = ((bool)(resources.GetObject("mRowDNS1.Visible")));
         // 
         // mRowDNSMethod
         // 
         this.mRowDNSMethod.AccessibleDescription = resources.GetString("mRowDNSMethod.AccessibleDescription");
         this.mRowDNSMethod.AccessibleName = resources.GetString("mRowDNSMethod.AccessibleName");
         this.mRowDNSMethod.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRowDNSMethod.Anchor")));
         this.mRowDNSMethod.AutoScroll = ((bool)(resources.GetObject("mRowDNSMethod.AutoScroll")));
         this.mRowDNSMethod.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mRowDNSMethod.AutoScrollMargin")));
         this.mRowDNSMethod.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mRowDNSMethod.AutoScrollMinSize")));
         this.mRowDNSMethod.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRowDNSMethod.BackgroundImage")));
         this.mRowDNSMethod.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRowDNSMethod.Dock")));
         this.mRowDNSMethod.Enabled = ((bool)(resources.GetObject("mRowDNSMethod.Enabled")));
         this.mRowDNSMethod.Font = ((System.Drawing.Font)(resources.GetObject("mRowDNSMethod.Font")));
         this.mRowDNSMethod.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRowDNSMethod.ImeMode")));
         this.mRowDNSMethod.Location = ((System.Drawing.Point)(resources.GetObject("mRowDNSMethod.Location")));
         this.mRowDNSMethod.Name = "mRowDNSMethod";
         this.mRowDNSMethod.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRowDNSMethod.RightToLeft")));
         this.mRowDNSMethod.RowName = "Method";
         this.mRowDNSMethod.RowValue = "--";
         this.mRowDNSMethod.Size = ((System.Drawing.Size)(resources.GetObject("mRowDNSMethod.Size")));
         this.mRowDNSMethod.TabIndex = ((int)(resources.GetObject("mRowDNSMethod.TabIndex")));
         this.mRowDNSMethod.Visible = ((bool)(resources.GetObject("mRowDNSMethod.Visible")));
         // 
         // mRowDNS2
         // 
         this.mRowDNS2.AccessibleDescription = resources.GetString("mRowDNS2.AccessibleDescription");
         this.mRowDNS2.AccessibleName = resources.GetString("mRowDNS2.AccessibleName");
         this.mRowDNS2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRowDNS2.Anchor")));
         this.mRowDNS2.AutoScroll = ((bool)(resources.GetObject("mRowDNS2.AutoScroll")));
         this.mRowDNS2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mRowDNS2.AutoScrollMargin")));
         this.mRowDNS2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mRowDNS2.AutoScrollMinSize")));
         this.mRowDNS2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRowDNS2.BackgroundImage")));
         this.mRowDNS2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRowDNS2.Dock")));
         this.mRowDNS2.Enabled = ((bool)(resources.GetObject("mRowDNS2.Enabled")));
         this.mRowDNS2.Font = ((System.Drawing.Font)(resources.GetObject("mRowDNS2.Font")));
         this.mRowDNS2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRowDNS2.ImeMode")));
         this.mRowDNS2.Location = ((System.Drawing.Point)(resources.GetObject("mRowDNS2.Location")));
         this.mRowDNS2.Name = "mRowDNS2";
         this.mRowDNS2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRowDNS2.RightToLeft")));
         this.mRowDNS2.RowName = "Alternate DNS Server";
         this.mRowDNS2.RowValue = "--";
         this.mRowDNS2.Size = ((System.Drawing.Size)(resources.GetObject("mRowDNS2.Size")));
         this.mRowDNS2.TabIndex = ((int)(resources.GetObject("mRowDNS2.TabIndex")));
         this.mRowDNS2.Visible = ((bool)(resources.GetObject("mRowDNS2.Visible")));
         // 
         // headerLabel5
         // 
         this.headerLabel5.AccessibleDescription = resources.GetString("headerLabel5.AccessibleDescription");
         this.headerLabel5.AccessibleName = resources.GetString("headerLabel5.AccessibleName");
         this.headerLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("headerLabel5.Anchor")));
         this.headerLabel5.AutoScroll = ((bool)(resources.GetObject("headerLabel5.AutoScroll")));
         this.headerLabel5.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("headerLabel5.AutoScrollMargin")));
         this.headerLabel5.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("headerLabel5.AutoScrollMinSize")));
         this.headerLabel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("headerLabel5.BackgroundImage")));
         this.headerLabel5.BorderStyle = VpxClient.HeaderLabel.Style.DottedLine;
         this.headerLabel5.Caption = "Search Domains";
         this.headerLabel5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("headerLabel5.Dock")));
         this.headerLabel5.Enabled = ((bool)(resources.GetObject("headerLabel5.Enabled")));
         this.headerLabel5.Font = ((System.Drawing.Font)(resources.GetObject("headerLabel5.Font")));
         this.headerLabel5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("headerLabel5.ImeMode")));
         this.headerLabel5.Location = ((System.Drawing.Point)(resources.GetObject("headerLabel5.Location")));
         this.headerLabel5.Name = "headerLabel5";
         this.headerLabel5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("headerLabel5.RightToLeft")));
         this.headerLabel5.Size = ((System.Drawing.Size)(resources.GetObject("headerLabel5.Size")));
         this.headerLabel5.TabIndex = ((int)(resources.GetObject("headerLabel5.TabIndex")));
         this.headerLabel5.Visible = ((bool)(resources.GetObject("headerLabel5.Visible")));
         // 
         // mRowVmkGateway
         // 
         this.mRowVmkGateway.AccessibleDescription = resources.GetString("mRowVmkGateway.AccessibleDescription");
         this.mRowVmkGateway.AccessibleName = resources.GetString("mRowVmkGateway.AccessibleName");
         this.mRowVmkGateway.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRowVmkGateway.Anchor")));
         this.mRowVmkGateway.AutoScroll = ((bool)(resources.GetObject("mRowVmkGateway.AutoScroll")));
         this.mRowVmkGateway.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mRowVmkGateway.AutoScrollMargin")));
         this.mRowVmkGateway.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mRowVmkGateway.AutoScrollMinSize")));
         this.mRowVmkGateway.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRowVmkGateway.BackgroundImage")));
         this.mRowVmkGateway.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRowVmkGateway.Dock")));
         this.mRowVmkGateway.Enabled = ((bool)(resources.GetObject("mRowVmkGateway.Enabled")));
         this.mRowVmkGateway.Font = ((System.Drawing.Font)(resources.GetObject("mRowVmkGateway.Font")));
         this.mRowVmkGateway.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRowVmkGateway.ImeMode")));
         this.mRowVmkGateway.Location = ((System.Drawing.Point)(resources.GetObject("mRowVmkGateway.Location")));
         this.mRowVmkGateway.Name = "mRowVmkGateway";
         this.mRowVmkGateway.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRowVmkGateway.RightToLeft")));
         this.mRowVmkGateway.RowName = "VMkernel";
         this.mRowVmkGateway.RowValue = "--";
         this.mRowVmkGateway.Size = ((System.Drawing.Size)(resources.GetObject("mRowVmkGateway.Size")));
         this.mRowVmkGateway.TabIndex = ((int)(resources.GetObject("mRowVmkGateway.TabIndex")));
         this.mRowVmkGateway.Visible = ((bool)(resources.GetObject("mRowVmkGateway.Visible")));
         // 
         // mRowConsoleGateway
         // 
         this.mRowConsoleGateway.AccessibleDescription = resources.GetString("mRowConsoleGateway.AccessibleDescription");
         this.mRowConsoleGateway.AccessibleName = resources.GetString("mRowConsoleGateway.AccessibleName");
         this.mRowConsoleGateway.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRowConsoleGateway.Anchor")));
         this.mRowConsoleGateway.AutoScroll = ((bool)(resources.GetObject("mRowConsoleGateway.AutoScroll")));
         this.mRowConsoleGateway.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mRowConsoleGateway.AutoScrollMargin")));
         this.mRowConsoleGateway.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mRowConsoleGateway.AutoScrollMinSize")));
         this.mRowConsoleGateway.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRowConsoleGateway.BackgroundImage")));
         this.mRowConsoleGateway.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRowConsoleGateway.Dock")));
         this.mRowConsoleGateway.Enabled = ((bool)(resources.GetObject("mRowConsoleGateway.Enabled")));
         this.mRowConsoleGateway.Font = ((System.Drawing.Font)(resources.GetObject("mRowConsoleGateway.Font")));
         this.mRowConsoleGateway.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRowConsoleGateway.ImeMode")));
         this.mRowConsoleGateway.Location = ((System.Drawing.Point)(resources.GetObject("mRowConsoleGateway.Location")));
         this.mRowConsoleGateway.Name = "mRowConsoleGateway";
         this.mRowConsoleGateway.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRowConsoleGateway.RightToLeft")));
         this.mRowConsoleGateway.RowName = "Service Console";
         this.mRowConsoleGateway.RowValue = "--";
         this.mRowConsoleGateway.Size = ((System.Drawing.Size)(resources.GetObject("mRowConsoleGateway.Size")));
         this.mRowConsoleGateway.TabIndex = ((int)(resources.GetObject("mRowConsoleGateway.TabIndex")));
         this.mRowConsoleGateway.Visible = ((bool)(resources.GetObject("mRowConsoleGateway.Visible")));
         // 
         // headerLabel3
         // 
         this.headerLabel3.AccessibleDescription = resources.GetString("headerLabel3.AccessibleDescription");
         this.headerLabel3.AccessibleName = resources.GetString("headerLabel3.AccessibleName");
         this.headerLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("headerLabel3.Anchor")));
         this.headerLabel3.AutoScroll = ((bool)(resources.GetObject("headerLabel3.AutoScroll")));
         this.headerLabel3.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("headerLabel3.AutoScrollMargin")));
         this.headerLabel3.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("headerLabel3.AutoScrollMinSize")));
         this.headerLabel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("headerLabel3.BackgroundImage")));
         this.headerLabel3.BorderStyle = VpxClient.HeaderLabel.Style.DottedLine;
         this.headerLabel3.Caption = "Default Gateways";
         this.headerLabel3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("headerLabel3.Dock")));
         this.headerLabel3.Enabled = ((bool)(resources.GetObject("headerLabel3.Enabled")));
         this.headerLabel3.Font = ((System.Drawing.Font)(resources.GetObject("headerLabel3.Font")));
         this.headerLabel3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("headerLabel3.ImeMode")));
         this.headerLabel3.Location = ((System.Drawing.Point)(resources.GetObject("headerLabel3.Location")));
         this.headerLabel3.Name = "headerLabel3";
         this.headerLabel3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("headerLabel3.RightToLeft")));
         this.headerLabel3.Size = ((System.Drawing.Size)(resources.GetObject("headerLabel3.Size")));
         this.headerLabel3.TabIndex = ((int)(resources.GetObject("headerLabel3.TabIndex")));
         this.headerLabel3.Visible = ((bool)(resources.GetObject("headerLabel3.Visible")));
         // 
         // mLabelSearchDomains
         // 
         this.mLabelSearchDomains.AccessibleDescription = resources.GetString("mLabelSearchDomains.AccessibleDescription");
         this.mLabelSearchDomains.AccessibleName = resources.GetString("mLabelSearchDomains.AccessibleName");
         this.mLabelSearchDomains.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mLabelSearchDomains.Anchor")));
         this.mLabelSearchDomains.AntiAliasedText = false;
         this.mLabelSearchDomains.AutoSize = ((bool)(resources.GetObject("mLabelSearchDomains.AutoSize")));
         this.mLabelSearchDomains.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mLabelSearchDomains.Dock")));
         this.mLabelSearchDomains.Enabled = ((bool)(resources.GetObject("mLabelSearchDomains.Enabled")));
         this.mLabelSearchDomains.Font = ((System.Drawing.Font)(resources.GetObject("mLabelSearchDomains.Font")));
         this.mLabelSearchDomains.Image = ((System.Drawing.Image)(resources.GetObject("mLabelSearchDomains.Image")));
         this.mLabelSearchDomains.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelSearchDomains.ImageAlign")));
         this.mLabelSearchDomains.ImageIndex = ((int)(resources.GetObject("mLabelSearchDomains.ImageIndex")));
         this.mLabelSearchDomains.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mLabelSearchDomains.ImeMode")));
         this.mLabelSearchDomains.Location = ((System.Drawing.Point)(resources.GetObject("mLabelSearchDomains.Location")));
         this.mLabelSearchDomains.Name = "mLabelSearchDomains";
         this.mLabelSearchDomains.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mLabelSearchDomains.RightToLeft")));
         this.mLabelSearchDomains.Size = ((System.Drawing.Size)(resources.GetObject("mLabelSearchDomains.Size")));
         this.mLabelSearchDomains.TabIndex = ((int)(resources.GetObject("mLabelSearchDomains.TabIndex")));
         this.mLabelSearchDomains.Text = resources.GetString("mLabelSearchDomains.Text");
         this.mLabelSearchDomains.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mLabelSearchDomains.TextAlign")));
         this.mLabelSearchDomains.Visible = ((bool)(resources.GetObject("mLabelSearchDomains.Visible")));
         // 
         // DNSConfig
         // 
         this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
         this.AccessibleName = resources.GetString("$this.AccessibleName");
         this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
         this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
         this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
         this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
         this.Controls.Add(this.mLabelSearchDomains);
         this.Controls.Add(this.mRowVmkGateway);
         this.Controls.Add(this.mRowConsoleGateway);
         this.Controls.Add(this.headerLabel3);
         this.Controls.Add(this.headerLabel5);
         this.Controls.Add(this.mRowDNS2);
         this.Controls.Add(this.mRowDNS1);
         this.Controls.Add(this.mRowDNSMethod);
         this.Controls.Add(this.headerLabel2);
         this.Controls.Add(this.mRowDomain);
         this.Controls.Add(this.mRowName);
         this.Controls.Add(this.headerLabel1);
         this.Controls.Add(this.mPropertiesLinkButton);
         this.Controls.Add(this.headerLabel4);
         this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
         this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
         this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
         this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
         this.Name = "DNSConfig";
         this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
         this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
         this.ResumeLayout(false);

      }
      #endregion

      /// <summary>
      /// Runs only through the link, which UpdatePage disables without the privilege.
      /// </summary>
      private void mPropertiesLinkButton_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         // The dialog needs all three configs, so each property must have arrived through
         // OnUpdates before the link is clicked.
         VpxDebug.Assert(mDnsConfig != null);
         VpxDebug.Assert(mConsoleRouteConfig != null);
         VpxDebug.Assert(mHostRouteConfig != null);

         // Each click builds a fresh dialog from the cached values current at that moment.
         FormDNSConfig dlg = new FormDNSConfig();
         dlg.Init(mNetworkSystem, mDnsConfig, mConsoleRouteConfig, mHostRouteConfig);
         // The dialog is modal; this page is not redrawn afterwards, so any change shows only when
         // OnUpdates delivers new values.
         dlg.ShowDialog();
         
      }



   }
}
