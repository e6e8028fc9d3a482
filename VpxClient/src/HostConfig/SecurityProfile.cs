/*
 * Shows a host's enabled firewall rulesets, split into incoming and outgoing open ports, and the
 * datastore principal user name, with links that edit firewall rulesets and that user name.
 * SetObject subscribes to the host's inventory node and registers a property collector filter, and
 * OnUpdates stores each FirewallInfo, ServiceInfo and user name it receives before calling
 * RefreshPage. SetPortInfo rebuilds mHashServices and mHashFirewall and lays out label rows
 * through AddPortListings, using mPortOffset as a running y position that RefreshPage resets
 * first. Those two tables are handed to the firewall properties dialog, and are pushed into it
 * again while it is open, which is while mForm is non-null.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using EvteTo.CustomControls;
using VpxClient.Common.InventoryData;
using VpxClient.Common.Localization;
using VpxClient.Common.Util;
using static VpxClient.Common.Globals;
using VirtualInfrastructure;
using Globals = VpxClient.Common.Globals;

namespace VpxClient.HostConfig
{
  public class SecurityProfile : HostConfigPage
  {
    private ViewIDObject viewIDObject1;
    /// <summary>
    /// Fetched in SetObject for each new host; while it is null, SetPortInfo leaves the port panel
    /// untouched and the delegate edit skips the host call.
    /// </summary>
    private Vmomi.Host.ConfigManager mConfigManager = null;
    /// <summary>
    /// Latest value delivered by OnUpdates; SetPortInfo builds nothing until both this and
    /// mServiceInfo are non-null.
    /// </summary>
    private Vmomi.Host.FirewallInfo mFirewallInfo = null;
    private Vmomi.Host.ServiceInfo mServiceInfo = null;
    /// <summary>
    /// Copied from the host's inventory node in OnHostNodeChanged and read by CanChangeDelegate.
    /// </summary>
    private bool mInMaintenanceMode = false;
    /// <summary>
    /// True only when an object is set and the user holds the NetService privilege on it;
    /// RefreshPage uses it to enable the firewall properties link.
    /// </summary>
    public  bool HasModifyPrivilege
    {
      get
      {
        return ManagedObject != null &&
          Helper.CheckPrivilegeOnEntity(ManagedObject as Vmomi.ManagedEntity,
                                        VmomiSupport.PrivilegeIds.Host.Config.NetService);
      }
    }
    private LinkLabelEx mlinkFirewallProperties;
    private System.Windows.Forms.Panel panelFirewallOpenPorts;
    private HeaderLabel headerLabel2;
    /// <summary>
    /// Y position in pixels of the next row in the port panel, advanced 16 per row; its final value
    /// becomes the panel height.
    /// </summary>
    private int mPortOffset;
    /// <summary>
    /// Service key to Service, rebuilt by every SetPortInfo call and passed to the firewall
    /// properties dialog.
    /// </summary>
    private Hashtable mHashServices;
    /// <summary>
    /// Ruleset key to Ruleset for every ruleset, enabled or not, rebuilt with mHashServices.
    /// </summary>
    private Hashtable mHashFirewall;
    private HeaderLabel staticHeader;
    private HeaderLabel staticFirewallHeader;
    private EvteTo.CustomControls.LinkLabelEx mlinkEditDelegate;
    private System.Windows.Forms.Label staticVMDelegate;
    private System.Windows.Forms.Label staticVMDelegateLabel;
    private System.Windows.Forms.Panel panelDelegate;
    private ConfigSummaryRow mRowUserName;
    /// <summary>
    /// Set only while the firewall properties dialog is shown, so OnUpdates can refresh its tables.
    /// </summary>
    private FormSecurityProfile mForm;
    private System.ComponentModel.Container components = null;

    public SecurityProfile()
    {
      // This call is required by the Windows.Forms Designer.
      InitializeComponent();

      //usually set in the sheet, but these are user controls, not sheets, so....
      mMinSize = Size;

      // Designer captions are replaced with localized strings here.
      staticHeader.Caption = Resource.GetString("HostConfig.SecurityProfile.SecurityProfile");
      staticFirewallHeader.Caption = Resource.GetString("HostConfig.SecurityProfile.Firewall");
      mRowUserName.RowName = Resource.GetString("HostConfig.SecurityProfile.UserName");

      // The link text comes from resources, so the clickable area is set to its full length,
      // whatever that length turns out to be.
      mlinkFirewallProperties.LinkArea = new LinkArea(0, mlinkFirewallProperties.Text.Length);
      mlinkEditDelegate.LinkArea = new LinkArea(0, mlinkEditDelegate.Text.Length);

      mlinkEditDelegate.LinkClicked += new LinkLabelLinkClickedEventHandler(mlinkEditDelegate_LinkClicked);
      mlinkFirewallProperties.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mlinkFirewallProperties_LinkClicked);
    }

    /// <summary>
    /// Creates a non-antialiased label 16 pixels tall, the same as the mPortOffset step, places it
    /// at the given point and adds it to conHost.
    /// </summary>
    private LabelEx AddLabel(Control conHost, string sLabelText, int nWidth, Point ptLocation)
    {
      LabelEx lbl = new LabelEx();
      lbl.AntiAliasedText = false;
      lbl.Text = sLabelText;
      lbl.Size = new Size(nWidth, 16);
      lbl.Location = ptLocation;
      
      conHost.Controls.Add(lbl);
      return lbl;
    }

    /// <summary>
    /// Handler for inventory node changes; nodes that are not host nodes are ignored, otherwise the
    /// maintenance flag and the delegate link state are updated.
    /// </summary>
    private void OnHostNodeChanged(InventoryTreeNode node)
    {
      HostSystemNode hostNode = node as HostSystemNode;
      if(hostNode != null)
      {
        mInMaintenanceMode = hostNode.InMaintenanceMode;
        mlinkEditDelegate.Enabled = CanChangeDelegate();
      }
    }

    public override void SetObject(VirtualInfrastructure.ManagedObject obj)
    {
      // Same object: keep the existing filter and node subscription rather than subscribing twice.
      if (obj == ManagedObject)
        return;

      // Unsubscribe from the previous host's node before base.SetObject replaces ManagedObject,
      // otherwise its changes would still reach this page.
      InventoryTreeNode oldNode = Globals.Vmomi.InventoryData.GetNodeFromObject(ManagedObject);
      if (oldNode != null)
      {
        oldNode.InventoryTreeNodeChanged -= new InventoryNodeDataChangeHandler(OnHostNodeChanged);
      }
      base.SetObject(obj);
      if (obj == null)
        return;

      InventoryTreeNode newNode = Globals.Vmomi.InventoryData.GetNodeFromObject(mManagedObject);
      // The cast requires obj to be a HostSystem.
      mConfigManager = ((Vmomi.HostSystem)obj).GetConfigManager();

      newNode.InventoryTreeNodeChanged += new InventoryNodeDataChangeHandler(OnHostNodeChanged);
      // Called once directly so maintenance mode and the delegate link reflect the host before any
      // change event arrives.
      OnHostNodeChanged(newNode);

      // Placeholder until the DatastorePrincipal update arrives through OnUpdates.
      mRowUserName.RowValue = Resource.GetString("HostConfig.SecurityProfile.NotSpecified");

      CreateServiceFilter();
    }

    /// <summary>
    /// Builds a property collector filter rooted at the host that also reaches its firewall and
    /// service systems, and asks for three properties; CreateFilter registers it, and results come
    /// back through OnUpdates.
    /// </summary>
    private void CreateServiceFilter()
    {
      //--- Create Traversal List
      Vmomi.Core.PropertyCollector.FilterSpec filterSpec = Vmomi.Core.PropertyCollector.FilterSpec.NewInstance();

      //-----------------
      Vmomi.Core.PropertyCollector.ObjectSpec objSpec = Vmomi.Core.PropertyCollector.ObjectSpec.NewInstance();
      objSpec.Obj = mManagedObject as ManagedObject;
      objSpec.Skip = false;

      // Setup a Traversal list for service object
      Vmomi.Core.PropertyCollector.TraversalSpec traversalSpec = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
      // Both traversals start at the host and follow configManager, so the firewall and service
      // system objects are included and their properties below are reported.
      traversalSpec.Type = typeof(Vmomi.HostSystem);
      traversalSpec.Path = VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.ConfigManager.FirewallSystem;
      objSpec.SelectSet.Append(traversalSpec);

      traversalSpec = Vmomi.Core.PropertyCollector.TraversalSpec.NewInstance();
      traversalSpec.Type = typeof(Vmomi.HostSystem);
      traversalSpec.Path = VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.ConfigManager.ServiceSystem;
      objSpec.SelectSet.Append(traversalSpec);

      filterSpec.ObjectSet.Append(objSpec);

      //----------------
      Vmomi.Core.PropertyCollector.PropertySpec propSpec;
      // A property is reported only for an object whose type is listed in a PropertySpec, so each
      // of the three object types gets its own spec.
      propSpec = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
      propSpec.Type = typeof(Vmomi.HostSystem);
      propSpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Config.DatastorePrincipal);
      filterSpec.PropSet.Append(propSpec);

      propSpec = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
      propSpec.Type = typeof(Vmomi.Host.FirewallSystem);
      propSpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.Host.FirewallSystem.PropertyPath.FirewallInfo);
      filterSpec.PropSet.Append(propSpec);

      propSpec = Vmomi.Core.PropertyCollector.PropertySpec.NewInstance();
      propSpec.Type = typeof(Vmomi.Host.ServiceSystem);
      propSpec.PathSet.Append(VmomiSupport.MetaTypes.Vmomi.Host.ServiceSystem.PropertyPath.ServiceInfo);
      filterSpec.PropSet.Append(propSpec);

      CreateFilter(filterSpec);
    }

    /// <summary>
    /// Visits every change of every object update, choosing by value type first and then by
    /// property name for the datastore principal. A FirewallInfo change alone does not re-feed an
    /// open dialog; only a ServiceInfo change does. RefreshPage runs once after all changes.
    /// </summary>
    protected override void OnUpdates(Vmomi.Core.PropertyCollector.FilterUpdateArray fUpdates)
    {
      foreach (Vmomi.Core.PropertyCollector.FilterUpdate fu in fUpdates)
      {
        foreach (Vmomi.Core.PropertyCollector.ObjectUpdate objUpdate in fu.ObjectSet)
        {
          foreach (Vmomi.Core.PropertyCollector.Change change in objUpdate.ChangeSet)
          {
            if (change.Val is Vmomi.Host.FirewallInfo)
            {
              mFirewallInfo = change.Val as Vmomi.Host.FirewallInfo;
            }
            else if (change.Val is Vmomi.Host.ServiceInfo)
            {
              mServiceInfo = change.Val as Vmomi.Host.ServiceInfo;

              // The service info is not refreshed unless the form is updated
              if (mForm != null)
              {
                SetPortInfo();
                mForm.Init(mHashServices, mHashFirewall);
              }
            }
            else if (change.Name == VmomiSupport.MetaTypes.Vmomi.HostSystem.PropertyPath.Config.DatastorePrincipal)
            {
              // Overwrites the placeholder string; the delegate dialog compares against that
              // placeholder to tell "not set" from a real name.
              mRowUserName.RowValue = (string)change.Val;
            }
          }
        }
      }
      RefreshPage();
      // Processes pending window messages so the rebuilt page is painted.
      Application.DoEvents ();
    }

    /// <summary>
    /// Called from both OnHostNodeChanged and RefreshPage, so the delegate link follows maintenance
    /// mode changes and data updates.
    /// </summary>
    private bool CanChangeDelegate()
    {
      // Changing the datastore user requires the host in maintenance mode and the Maintenance
      // privilege, not the NetService privilege used for the firewall link.
      return ManagedObject != null && mInMaintenanceMode &&
             Helper.CheckPrivilegeOnEntity(ManagedObject as Vmomi.ManagedEntity, VmomiSupport.PrivilegeIds.Host.Config.Maintenance);
    }

    /// <summary>
    /// Recomputes both link states, rebuilds the port panel when the object is a host, then has the
    /// parent, which must be a HostConfig, resize. Any exception is shown in a dialog instead of
    /// propagating.
    /// </summary>
    protected override void RefreshPage()
    {
      try
      {
        mlinkFirewallProperties.Enabled = HasModifyPrivilege;
        mlinkEditDelegate.Enabled = CanChangeDelegate();
        Vmomi.HostSystem host = mManagedObject as Vmomi.HostSystem;
        // Reset before rebuilding because AddPortListings advances mPortOffset by 16 per row and
        // SetPortInfo sizes the panel from its final value.
        mPortOffset = 0;
        if (host != null)
        {
          SetPortInfo();
        }
        if (Parent != null)
        {
          ((HostConfig)Parent).DoResize();
        }
      }
      catch (Exception e)
      {
        Dialogs.ShowException(e);
      }
    }

    /// <summary>
    /// The tables are replaced before the null check, so until both FirewallInfo and ServiceInfo
    /// have arrived, callers see empty tables rather than stale ones.
    /// </summary>
    private void SetPortInfo()
    {
      mHashServices = new Hashtable();
      mHashFirewall = new Hashtable();
      Hashtable hashIncoming = new Hashtable();
      Hashtable hashOutgoing = new Hashtable();

      // Process Ports
      if (mFirewallInfo == null || mServiceInfo == null)
        return;

      if (mConfigManager != null)
      {
        // Earlier rows are removed because every call adds all rows again.
        panelFirewallOpenPorts.Controls.Clear();

        Vmomi.Host.ServiceSystem servSys = mConfigManager.ServiceSystem;
        Vmomi.Host.FirewallSystem fireSys = mConfigManager.FirewallSystem;

        // The service system is only checked for null; the listed services come from mServiceInfo.
        if (servSys != null)
        {
          Vmomi.Host.ServiceArray services = mServiceInfo.Service;
          foreach (Vmomi.Host.Service svc in services)
          {
            // Services with a repeated key keep the first one seen.
            if (!mHashServices.Contains(svc.Key))
              mHashServices.Add(svc.Key, svc);
          }
        }

        if (fireSys != null)
        {
          foreach (Vmomi.Host.Ruleset rule in mFirewallInfo.Ruleset)
          {
            // Indexer assignment rather than Add, so a repeated ruleset key replaces the earlier
            // entry instead of throwing. Every ruleset is kept here, enabled or not, for the
            // properties dialog.
            mHashFirewall[(string)rule.Key] = rule;
            // Only enabled rulesets reach the open-port listing.
            if (rule.Enabled)
              SortInOutPorts(rule, ref hashIncoming, ref hashOutgoing);
          }
        }

        // Incoming rows are laid out first, then outgoing, both advancing the same mPortOffset.
        AddPortListings(Resource.GetString("HostConfig.SecurityProfile.Incoming"), hashIncoming);
        AddPortListings(Resource.GetString("HostConfig.SecurityProfile.OutGoing"), hashOutgoing);

        // Panel height is the row total: a header plus one row per ruleset, or a header plus a
        // "None" row; e.g. two incoming rulesets and no outgoing gives 16*3 + 16*2 = 80.
        panelFirewallOpenPorts.Size = new System.Drawing.Size(panelFirewallOpenPorts.Width, mPortOffset);
        // The delegate panel sits 8 pixels below the resized port panel, and the page minimum
        // height follows its bottom edge.
        panelDelegate.Location = new Point(panelDelegate.Location.X, panelFirewallOpenPorts.Location.Y + panelFirewallOpenPorts.Size.Height + 8);

        // The page's minimum height grows or shrinks with the number of port rows.
        mMinSize.Height = panelDelegate.Bottom;
      }
    }

    /// <summary>
    /// Splits one ruleset's rules by direction; the tables are keyed by the Ruleset object itself.
    /// </summary>
    private void SortInOutPorts(Vmomi.Host.Ruleset rule, ref Hashtable hashIncoming, ref Hashtable hashOutgoing)
    {
      ArrayList arrIn = GetPorts(rule, true);
      ArrayList arrOut = GetPorts(rule, false);
      // A ruleset is listed under a direction only if it has at least one rule in that direction;
      // a ruleset with both appears in both lists.
      if (0 < arrIn.Count)
        hashIncoming[rule] = arrIn;
      if (0 < arrOut.Count)
        hashOutgoing[rule] = arrOut;
    }

    /// <summary>
    /// Joins the rules' ports with commas, adding "-EndPort" when an end port is set; e.g. ports
    /// 443 and then 902 with end port 903 give "443,902-903".
    /// </summary>
    public static string MakePortString(ArrayList arrPorts)
    {
      string sPorts = "";
      /// We need to filter dups
      for (int i=0; i < arrPorts.Count; i++)
      {
        Vmomi.Host.Ruleset.Rule rule = arrPorts[i] as Vmomi.Host.Ruleset.Rule;
        // The check is a substring match on the text built so far, so a port is skipped whenever
        // its digits already appear anywhere in it: with 8080 listed, a later 80 is dropped. A
        // skipped rule also loses its EndPort range.
        if (-1 == sPorts.IndexOf(rule.Port.ToString()))
        {
          if (0 < sPorts.Length)
            sPorts += ",";
          sPorts += rule.Port;
          if (null != (object)rule.EndPort)
            sPorts += "-" + rule.EndPort;
        }
      }
      return sPorts;
    }

    /// <summary>
    /// Joins protocol names with commas and upper-cases the result; the duplicate test runs before
    /// upper-casing and is case-sensitive, so "tcp", "udp", "tcp" give "TCP,UDP" but "tcp" then
    /// "TCP" give "TCP,TCP".
    /// </summary>
    public static string MakeProtocolString(ArrayList arrPorts)
    {
      string sProtocols = "";
      for (int i=0; i < arrPorts.Count; i++)
      {
        Vmomi.Host.Ruleset.Rule rule = arrPorts[i] as Vmomi.Host.Ruleset.Rule;
        // Same substring test as the port list: a protocol whose name is contained in an earlier
        // one is left out, and protocols keep first-seen order.
        if (-1 == sProtocols.IndexOf(rule.Protocol_))
        {
          if (0 < sProtocols.Length)
            sProtocols += ",";
          sProtocols += rule.Protocol_;
        }
      }
      return sProtocols.ToUpper();
    }

    /// <summary>
    /// Returns, in their original order, the ruleset's rules whose direction is inbound when
    /// bInPorts is true, or outbound when it is false; other directions are never returned.
    /// </summary>
    public static ArrayList GetPorts(Vmomi.Host.Ruleset ruleSet, bool bInPorts)
    {
      ArrayList arrAccepted = new ArrayList();
      foreach (Vmomi.Host.Ruleset.Rule rule in ruleSet.Rule_)
      {
        if (bInPorts && rule.Direction_ == Vmomi.Host.Ruleset.Rule.Direction.Inbound)
        {
          arrAccepted.Add(rule);
        }
        else if (!bInPorts && rule.Direction_ == Vmomi.Host.Ruleset.Rule.Direction.Outbound)
        {
          arrAccepted.Add(rule);
        }
      }
      return arrAccepted;
    }

    /// <summary>
    /// Adds a full-width header row, then one row per ruleset or a single "None" row, each 16
    /// pixels tall; e.g. two rulesets add 48 to mPortOffset and an empty table adds 32.
    /// </summary>
    private void AddPortListings(string sLabel, Hashtable hashPorts)
    {
      // Doubled to 16 to indent the rows under the header.
      const int XOffset = 8;
      bool bNoPorts = true;

      LabelEx lblIncoming = AddLabel(panelFirewallOpenPorts, sLabel, panelFirewallOpenPorts.Width, new Point(0, mPortOffset));
      lblIncoming.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      mPortOffset += 16;
      // hashPorts is a Hashtable keyed by ruleset, so row order is not the server's order and can
      // vary between refreshes.
      if (0 < hashPorts.Keys.Count)
      {
        bNoPorts = false;
        foreach (Vmomi.Host.Ruleset rule in hashPorts.Keys)
        {
          ArrayList arrPorts = hashPorts[rule] as ArrayList;

          string sPorts = "";
          string sProtocol = "";

          sPorts = MakePortString(arrPorts);
          sProtocol = MakeProtocolString(arrPorts);

          // Two columns: name from x=16, width 176, and ports from x=192, taking the remaining
          // width.
          LabelEx lblPort = AddLabel(panelFirewallOpenPorts, rule.Label, 192 - (XOffset * 2), new Point(XOffset * 2, mPortOffset));
          lblPort.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
          lblPort = AddLabel(panelFirewallOpenPorts, sPorts + " (" + sProtocol + ")",
                                                     panelFirewallOpenPorts.Width - (192 - (XOffset * 2)), new Point(192, mPortOffset));
          lblPort.Anchor = AnchorStyles.Top | AnchorStyles.Right;
          mPortOffset += 16;
        }
      }

      if (bNoPorts)
      {
        // Uses the same indent and width as a ruleset name, in gray text.
        LabelEx lblNoPorts = AddLabel(panelFirewallOpenPorts, Resource.GetString("HostConfig.SecurityProfile.None"), 192-(XOffset*2), new Point(XOffset*2, mPortOffset));
        lblNoPorts.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        lblNoPorts.ForeColor = SystemColors.GrayText;
        mPortOffset += 16;
      }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if( disposing )
      {
        if (components != null)
          components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SecurityProfile));
		this.viewIDObject1 = new EvteTo.CustomControls.ViewIDObject();
		this.mlinkFirewallProperties = new EvteTo.CustomControls.LinkLabelEx();
		this.panelFirewallOpenPorts = new System.Windows.Forms.Panel();
		this.headerLabel2 = new VpxClient.HeaderLabel();
		this.mlinkEditDelegate = new EvteTo.CustomControls.LinkLabelEx();
		this.staticVMDelegate = new System.Windows.Forms.Label();
		this.staticVMDelegateLabel = new System.Windows.Forms.Label();
		this.panelDelegate = new System.Windows.Forms.Panel();
		this.mRowUserName = new VpxClient.HostConfig.ConfigSummaryRow();
		this.staticHeader = new VpxClient.HeaderLabel();
		this.staticFirewallHeader = new VpxClient.HeaderLabel();
		this.panelDelegate.SuspendLayout();
		this.SuspendLayout();
		// 
		// viewIDObject1
		// 
		this.viewIDObject1.ViewID = EvteTo.CustomControls.ViewID.None;
		// 
		// mlinkFirewallProperties
		// 
		this.mlinkFirewallProperties.AccessibleDescription = ((string)(resources.GetObject("mlinkFirewallProperties.AccessibleDescription")));
		this.mlinkFirewallProperties.AccessibleName = ((string)(resources.GetObject("mlinkFirewallProperties.AccessibleName")));
		this.mlinkFirewallProperties.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mlinkFirewallProperties.Anchor")));
		this.mlinkFirewallProperties.AntiAliasedText = false;
		this.mlinkFirewallProperties.AutoSize = ((bool)(resources.GetObject("mlinkFirewallProperties.AutoSize")));
		this.mlinkFirewallProperties.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mlinkFirewallProperties.Dock")));
		this.mlinkFirewallProperties.Enabled = ((bool)(resources.GetObject("mlinkFirewallProperties.Enabled")));
		this.mlinkFirewallProperties.Font = ((System.Drawing.Font)(resources.GetObject("mlinkFirewallProperties.Font")));
		this.mlinkFirewallProperties.Image = ((System.Drawing.Image)(resources.GetObject("mlinkFirewallProperties.Image")));
		this.mlinkFirewallProperties.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mlinkFirewallProperties.ImageAlign")));
		this.mlinkFirewallProperties.ImageIndex = ((int)(resources.GetObject("mlinkFirewallProperties.ImageIndex")));
		this.mlinkFirewallProperties.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mlinkFirewallProperties.ImeMode")));
		this.mlinkFirewallProperties.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mlinkFirewallProperties.LinkArea")));
		this.mlinkFirewallProperties.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
		this.mlinkFirewallProperties.LinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(102)), ((System.Byte)(255)));
		this.mlinkFirewallProperties.Location = ((System.Drawing.Point)(resources.GetObject("mlinkFirewallProperties.Location")));
		this.mlinkFirewallProperties.Name = "mlinkFirewallProperties";
		this.mlinkFirewallProperties.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mlinkFirewallProperties.RightToLeft")));
		this.mlinkFirewallProperties.Size = ((System.Drawing.Size)(resources.GetObject("mlinkFirewallProperties.Size")));
		this.mlinkFirewallProperties.TabIndex = ((int)(resources.GetObject("mlinkFirewallProperties.TabIndex")));
		this.mlinkFirewallProperties.TabStop = true;
		this.mlinkFirewallProperties.Text = resources.GetString("mlinkFirewallProperties.Text");
		this.mlinkFirewallProperties.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mlinkFirewallProperties.TextAlign")));
		this.mlinkFirewallProperties.Visible = ((bool)(resources.GetObject("mlinkFirewallProperties.Visible")));
		this.mlinkFirewallProperties.VisitedLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(102)), ((System.Byte)(255)));
		// 
		// panelFirewallOpenPorts
		// 
		this.panelFirewallOpenPorts.AccessibleDescription = ((string)(resources.GetObject("panelFirewallOpenPorts.AccessibleDescription")));
		this.panelFirewallOpenPorts.AccessibleName = ((string)(resources.GetObject("panelFirewallOpenPorts.AccessibleName")));
		this.panelFirewallOpenPorts.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelFirewallOpenPorts.Anchor")));
		this.panelFirewallOpenPorts.AutoScroll = ((bool)(resources.GetObject("panelFirewallOpenPorts.AutoScroll")));
		this.panelFirewallOpenPorts.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelFirewallOpenPorts.AutoScrollMargin")));
		this.panelFirewallOpenPorts.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelFirewallOpenPorts.AutoScrollMinSize")));
		this.panelFirewallOpenPorts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelFirewallOpenPorts.BackgroundImage")));
		this.panelFirewallOpenPorts.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelFirewallOpenPorts.Dock")));
		this.panelFirewallOpenPorts.Enabled = ((bool)(resources.GetObject("panelFirewallOpenPorts.Enabled")));
		this.panelFirewallOpenPorts.Font = ((System.Drawing.Font)(resources.GetObject("panelFirewallOpenPorts.Font")));
		this.panelFirewallOpenPorts.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelFirewallOpenPorts.ImeMode")));
		this.panelFirewallOpenPorts.Location = ((System.Drawing.Point)(resources.GetObject("panelFirewallOpenPorts.Location")));
		this.panelFirewallOpenPorts.Name = "panelFirewallOpenPorts";
		this.panelFirewallOpenPorts.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelFirewallOpenPorts.RightToLeft")));
		this.panelFirewallOpenPorts.Size = ((System.Drawing.Size)(resources.GetObject("panelFirewallOpenPorts.Size")));
		this.panelFirewallOpenPorts.TabIndex = ((int)(resources.GetObject("panelFirewallOpenPorts.TabIndex")));
		this.panelFirewallOpenPorts.Text = resources.GetString("panelFirewallOpenPorts.Text");
		this.panelFirewallOpenPorts.Visible = ((bool)(resources.GetObject("panelFirewallOpenPorts.Visible")));
		// 
		// headerLabel2
		// 
		this.headerLabel2.AccessibleDescription = ((string)(resources.GetObject("headerLabel2.AccessibleDescription")));
		this.headerLabel2.AccessibleName = ((string)(resources.GetObject("headerLabel2.AccessibleName")));
		this.headerLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("headerLabel2.Anchor")));
		this.headerLabel2.AutoScroll = ((bool)(resources.GetObject("headerLabel2.AutoScroll")));
		this.headerLabel2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("headerLabel2.AutoScrollMargin")));
		this.headerLabel2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("headerLabel2.AutoScrollMinSize")));
		this.headerLabel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("headerLabel2.BackgroundImage")));
		this.headerLabel2.BorderStyle = VpxClient.HeaderLabel.Style.DottedLine;
		this.headerLabel2.Caption = null;
		this.headerLabel2.Closed = false;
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
		// mlinkEditDelegate
		// 
		this.mlinkEditDelegate.AccessibleDescription = ((string)(resources.GetObject("mlinkEditDelegate.AccessibleDescription")));
		this.mlinkEditDelegate.AccessibleName = ((string)(resources.GetObject("mlinkEditDelegate.AccessibleName")));
		this.mlinkEditDelegate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mlinkEditDelegate.Anchor")));
		this.mlinkEditDelegate.AntiAliasedText = false;
		this.mlinkEditDelegate.AutoSize = ((bool)(resources.GetObject("mlinkEditDelegate.AutoSize")));
		this.mlinkEditDelegate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mlinkEditDelegate.Dock")));
		this.mlinkEditDelegate.Enabled = ((bool)(resources.GetObject("mlinkEditDelegate.Enabled")));
		this.mlinkEditDelegate.Font = ((System.Drawing.Font)(resources.GetObject("mlinkEditDelegate.Font")));
		this.mlinkEditDelegate.Image = ((System.Drawing.Image)(resources.GetObject("mlinkEditDelegate.Image")));
		this.mlinkEditDelegate.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mlinkEditDelegate.ImageAlign")));
		this.mlinkEditDelegate.ImageIndex = ((int)(resources.GetObject("mlinkEditDelegate.ImageIndex")));
		this.mlinkEditDelegate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mlinkEditDelegate.ImeMode")));
		this.mlinkEditDelegate.LinkArea = ((System.Windows.Forms.LinkArea)(resources.GetObject("mlinkEditDelegate.LinkArea")));
		this.mlinkEditDelegate.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
		this.mlinkEditDelegate.LinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(102)), ((System.Byte)(255)));
		this.mlinkEditDelegate.Location = ((System.Drawing.Point)(resources.GetObject("mlinkEditDelegate.Location")));
		this.mlinkEditDelegate.Name = "mlinkEditDelegate";
		this.mlinkEditDelegate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mlinkEditDelegate.RightToLeft")));
		this.mlinkEditDelegate.Size = ((System.Drawing.Size)(resources.GetObject("mlinkEditDelegate.Size")));
		this.mlinkEditDelegate.TabIndex = ((int)(resources.GetObject("mlinkEditDelegate.TabIndex")));
		this.mlinkEditDelegate.TabStop = true;
		this.mlinkEditDelegate.Text = resources.GetString("mlinkEditDelegate.Text");
		this.mlinkEditDelegate.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("mlinkEditDelegate.TextAlign")));
		this.mlinkEditDelegate.Visible = ((bool)(resources.GetObject("mlinkEditDelegate.Visible")));
		this.mlinkEditDelegate.VisitedLinkColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(102)), ((System.Byte)(255)));
		// 
		// staticVMDelegate
		// 
		this.staticVMDelegate.AccessibleDescription = ((string)(resources.GetObject("staticVMDelegate.AccessibleDescription")));
		this.staticVMDelegate.AccessibleName = ((string)(resources.GetObject("staticVMDelegate.AccessibleName")));
		this.staticVMDelegate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticVMDelegate.Anchor")));
		this.staticVMDelegate.AutoSize = ((bool)(resources.GetObject("staticVMDelegate.AutoSize")));
		this.staticVMDelegate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticVMDelegate.Dock")));
		this.staticVMDelegate.Enabled = ((bool)(resources.GetObject("staticVMDelegate.Enabled")));
		this.staticVMDelegate.Font = ((System.Drawing.Font)(resources.GetObject("staticVMDelegate.Font")));
		this.staticVMDelegate.Image = ((System.Drawing.Image)(resources.GetObject("staticVMDelegate.Image")));
		this.staticVMDelegate.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticVMDelegate.ImageAlign")));
		this.staticVMDelegate.ImageIndex = ((int)(resources.GetObject("staticVMDelegate.ImageIndex")));
		this.staticVMDelegate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticVMDelegate.ImeMode")));
		this.staticVMDelegate.Location = ((System.Drawing.Point)(resources.GetObject("staticVMDelegate.Location")));
		this.staticVMDelegate.Name = "staticVMDelegate";
		this.staticVMDelegate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticVMDelegate.RightToLeft")));
		this.staticVMDelegate.Size = ((System.Drawing.Size)(resources.GetObject("staticVMDelegate.Size")));
		this.staticVMDelegate.TabIndex = ((int)(resources.GetObject("staticVMDelegate.TabIndex")));
		this.staticVMDelegate.Text = resources.GetString("staticVMDelegate.Text");
		this.staticVMDelegate.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticVMDelegate.TextAlign")));
		this.staticVMDelegate.Visible = ((bool)(resources.GetObject("staticVMDelegate.Visible")));
		// 
		// staticVMDelegateLabel
		// 
		this.staticVMDelegateLabel.AccessibleDescription = ((string)(resources.GetObject("staticVMDelegateLabel.AccessibleDescription")));
		this.staticVMDelegateLabel.AccessibleName = ((string)(resources.GetObject("staticVMDelegateLabel.AccessibleName")));
		this.staticVMDelegateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticVMDelegateLabel.Anchor")));
		this.staticVMDelegateLabel.AutoSize = ((bool)(resources.GetObject("staticVMDelegateLabel.AutoSize")));
		this.staticVMDelegateLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticVMDelegateLabel.Dock")));
		this.staticVMDelegateLabel.Enabled = ((bool)(resources.GetObject("staticVMDelegateLabel.Enabled")));
		this.staticVMDelegateLabel.Font = ((System.Drawing.Font)(resources.GetObject("staticVMDelegateLabel.Font")));
		this.staticVMDelegateLabel.Image = ((System.Drawing.Image)(resources.GetObject("staticVMDelegateLabel.Image")));
		this.staticVMDelegateLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticVMDelegateLabel.ImageAlign")));
		this.staticVMDelegateLabel.ImageIndex = ((int)(resources.GetObject("staticVMDelegateLabel.ImageIndex")));
		this.staticVMDelegateLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticVMDelegateLabel.ImeMode")));
		this.staticVMDelegateLabel.Location = ((System.Drawing.Point)(resources.GetObject("staticVMDelegateLabel.Location")));
		this.staticVMDelegateLabel.Name = "staticVMDelegateLabel";
		this.staticVMDelegateLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticVMDelegateLabel.RightToLeft")));
		this.staticVMDelegateLabel.Size = ((System.Drawing.Size)(resources.GetObject("staticVMDelegateLabel.Size")));
		this.staticVMDelegateLabel.TabIndex = ((int)(resources.GetObject("staticVMDelegateLabel.TabIndex")));
		this.staticVMDelegateLabel.Text = resources.GetString("staticVMDelegateLabel.Text");
		this.staticVMDelegateLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("staticVMDelegateLabel.TextAlign")));
		this.staticVMDelegateLabel.Visible = ((bool)(resources.GetObject("staticVMDelegateLabel.Visible")));
		// 
		// panelDelegate
		// 
		this.panelDelegate.AccessibleDescription = ((string)(resources.GetObject("panelDelegate.AccessibleDescription")));
		this.panelDelegate.AccessibleName = ((string)(resources.GetObject("panelDelegate.AccessibleName")));
		this.panelDelegate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelDelegate.Anchor")));
		this.panelDelegate.AutoScroll = ((bool)(resources.GetObject("panelDelegate.AutoScroll")));
		this.panelDelegate.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelDelegate.AutoScrollMargin")));
		this.panelDelegate.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelDelegate.AutoScrollMinSize")));
		this.panelDelegate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelDelegate.BackgroundImage")));
		this.panelDelegate.Controls.Add(this.headerLabel2);
		this.panelDelegate.Controls.Add(this.staticVMDelegate);
		this.panelDelegate.Controls.Add(this.staticVMDelegateLabel);
		this.panelDelegate.Controls.Add(this.mlinkEditDelegate);
		this.panelDelegate.Controls.Add(this.mRowUserName);
		this.panelDelegate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelDelegate.Dock")));
		this.panelDelegate.Enabled = ((bool)(resources.GetObject("panelDelegate.Enabled")));
		this.panelDelegate.Font = ((System.Drawing.Font)(resources.GetObject("panelDelegate.Font")));
		this.panelDelegate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelDelegate.ImeMode")));
		this.panelDelegate.Location = ((System.Drawing.Point)(resources.GetObject("panelDelegate.Location")));
		this.panelDelegate.Name = "panelDelegate";
		this.panelDelegate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelDelegate.RightToLeft")));
		this.panelDelegate.Size = ((System.Drawing.Size)(resources.GetObject("panelDelegate.Size")));
		this.panelDelegate.TabIndex = ((int)(resources.GetObject("panelDelegate.TabIndex")));
		this.panelDelegate.Text = resources.GetString("panelDelegate.Text");
		this.panelDelegate.Visible = ((bool)(resources.GetObject("panelDelegate.Visible")));
		// 
		// mRowUserName
		// 
		this.mRowUserName.AccessibleDescription = ((string)(resources.GetObject("mRowUserName.AccessibleDescription")));
		this.mRowUserName.AccessibleName = ((string)(resources.GetObject("mRowUserName.AccessibleName")));
		this.mRowUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("mRowUserName.Anchor")));
		this.mRowUserName.AutoScroll = ((bool)(resources.GetObject("mRowUserName.AutoScroll")));
		this.mRowUserName.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("mRowUserName.AutoScrollMargin")));
		this.mRowUserName.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("mRowUserName.AutoScrollMinSize")));
		this.mRowUserName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mRowUserName.BackgroundImage")));
		this.mRowUserName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("mRowUserName.Dock")));
		this.mRowUserName.Enabled = ((bool)(resources.GetObject("mRowUserName.Enabled")));
		this.mRowUserName.Font = ((System.Drawing.Font)(resources.GetObject("mRowUserName.Font")));
		this.mRowUserName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("mRowUserName.ImeMode")));
		this.mRowUserName.Location = ((System.Drawing.Point)(resources.GetObject("mRowUserName.Location")));
		this.mRowUserName.Name = "mRowUserName";
		this.mRowUserName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mRowUserName.RightToLeft")));
		this.mRowUserName.RowName = "User Name:";
		this.mRowUserName.RowValue = "";
		this.mRowUserName.Size = ((System.Drawing.Size)(resources.GetObject("mRowUserName.Size")));
		this.mRowUserName.TabIndex = ((int)(resources.GetObject("mRowUserName.TabIndex")));
		this.mRowUserName.Visible = ((bool)(resources.GetObject("mRowUserName.Visible")));
		// 
		// staticHeader
		// 
		this.staticHeader.AccessibleDescription = ((string)(resources.GetObject("staticHeader.AccessibleDescription")));
		this.staticHeader.AccessibleName = ((string)(resources.GetObject("staticHeader.AccessibleName")));
		this.staticHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticHeader.Anchor")));
		this.staticHeader.AutoScroll = ((bool)(resources.GetObject("staticHeader.AutoScroll")));
		this.staticHeader.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("staticHeader.AutoScrollMargin")));
		this.staticHeader.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("staticHeader.AutoScrollMinSize")));
		this.staticHeader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticHeader.BackgroundImage")));
		this.staticHeader.BorderStyle = VpxClient.HeaderLabel.Style.Line;
		this.staticHeader.Caption = "Security Profile";
		this.staticHeader.Closed = false;
		this.staticHeader.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticHeader.Dock")));
		this.staticHeader.Enabled = ((bool)(resources.GetObject("staticHeader.Enabled")));
		this.staticHeader.Font = ((System.Drawing.Font)(resources.GetObject("staticHeader.Font")));
		this.staticHeader.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticHeader.ImeMode")));
		this.staticHeader.Location = ((System.Drawing.Point)(resources.GetObject("staticHeader.Location")));
		this.staticHeader.Name = "staticHeader";
		this.staticHeader.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticHeader.RightToLeft")));
		this.staticHeader.Size = ((System.Drawing.Size)(resources.GetObject("staticHeader.Size")));
		this.staticHeader.TabIndex = ((int)(resources.GetObject("staticHeader.TabIndex")));
		this.staticHeader.Visible = ((bool)(resources.GetObject("staticHeader.Visible")));
		// 
		// staticFirewallHeader
		// 
		this.staticFirewallHeader.AccessibleDescription = ((string)(resources.GetObject("staticFirewallHeader.AccessibleDescription")));
		this.staticFirewallHeader.AccessibleName = ((string)(resources.GetObject("staticFirewallHeader.AccessibleName")));
		this.staticFirewallHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("staticFirewallHeader.Anchor")));
		this.staticFirewallHeader.AutoScroll = ((bool)(resources.GetObject("staticFirewallHeader.AutoScroll")));
		this.staticFirewallHeader.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("staticFirewallHeader.AutoScrollMargin")));
		this.staticFirewallHeader.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("staticFirewallHeader.AutoScrollMinSize")));
		this.staticFirewallHeader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("staticFirewallHeader.BackgroundImage")));
		this.staticFirewallHeader.BorderStyle = VpxClient.HeaderLabel.Style.DottedLine;
		this.staticFirewallHeader.Caption = "Firewall";
		this.staticFirewallHeader.Closed = false;
		this.staticFirewallHeader.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("staticFirewallHeader.Dock")));
		this.staticFirewallHeader.Enabled = ((bool)(resources.GetObject("staticFirewallHeader.Enabled")));
		this.staticFirewallHeader.Font = ((System.Drawing.Font)(resources.GetObject("staticFirewallHeader.Font")));
		this.staticFirewallHeader.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("staticFirewallHeader.ImeMode")));
		this.staticFirewallHeader.Location = ((System.Drawing.Point)(resources.GetObject("staticFirewallHeader.Location")));
		this.staticFirewallHeader.Name = "staticFirewallHeader";
		this.staticFirewallHeader.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("staticFirewallHeader.RightToLeft")));
		this.staticFirewallHeader.Size = ((System.Drawing.Size)(resources.GetObject("staticFirewallHeader.Size")));
		this.staticFirewallHeader.TabIndex = ((int)(resources.GetObject("staticFirewallHeader.TabIndex")));
		this.staticFirewallHeader.Visible = ((bool)(resources.GetObject("staticFirewallHeader.Visible")));
		// 
		// SecurityProfile
		// 
		this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
		this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
		this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
		this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
		this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
		this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
		this.Controls.Add(this.staticHeader);
		this.Controls.Add(this.panelDelegate);
		this.Controls.Add(this.panelFirewallOpenPorts);
		this.Controls.Add(this.mlinkFirewallProperties);
		this.Controls.Add(this.staticFirewallHeader);
		this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
		this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
		this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
		this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
		this.Name = "SecurityProfile";
		this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
		this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
		this.panelDelegate.ResumeLayout(false);
		this.ResumeLayout(false);

	}
    #endregion

    /// <summary>
    /// Opens the user name dialog prefilled with the current name. On OK with a different name, it
    /// sets the datastore principal on the host, passing null as the second argument. The row
    /// itself changes only when OnUpdates delivers the new principal.
    /// </summary>
    private void mlinkEditDelegate_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      /// Pop a dialog here.
      try
      {
        FormVMDelegate dlg = new FormVMDelegate();
        // The placeholder text is not passed to the dialog as a user name.
        if (mRowUserName.RowValue != Resource.GetString("HostConfig.SecurityProfile.NotSpecified"))
          dlg.UserName = mRowUserName.RowValue;
        DialogResult result = dlg.ShowDialog(this);
        // An unchanged name sends nothing to the host.
        if (result == DialogResult.OK && mRowUserName.RowValue != dlg.UserName)
        {
          // Lets the closed dialog's area repaint before the wait cursor and the host call.
          Application.DoEvents();
          Cursor.Current = Cursors.WaitCursor;

          Vmomi.HostSystem host = mManagedObject as Vmomi.HostSystem;
          // Skipped when no host or config manager is set; the page is still refreshed.
          if (host != null && mConfigManager != null)
            mConfigManager.DatastoreSystem.ConfigureDatastorePrincipal(dlg.UserName, null);

          RefreshPage();
          Cursor.Current = Cursors.Default;
        }
      }
      catch (Exception ecx)
      {
        Dialogs.ShowException(ecx);
      }
    }

    /// <summary>
    /// Completion callback for each asynchronous enable or disable call; the invocation is passed
    /// to AsyncError.Handler.
    /// </summary>
    private void OnRulesetChanged(MethodInvocation method)
    {
      AsyncError.Handler(method);
    }

    /// <summary>
    /// Opens the firewall properties dialog on the current tables and, on OK, sends one
    /// asynchronous call per ruleset key the dialog reports as disabled or enabled.
    /// </summary>
    private void mlinkFirewallProperties_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      try
      {
        // Stored in the field before the modal ShowDialog, so service updates that arrive while
        // the dialog is open re-Init it.
        mForm = new FormSecurityProfile();
        mForm.Init(mHashServices, mHashFirewall);
        mForm.ServiceSystem = mConfigManager.ServiceSystem;
        DialogResult result = mForm.ShowDialog(this);
        if (result == DialogResult.OK)
        {
          Application.DoEvents();
          Cursor.Current = Cursors.WaitCursor;
          // Disables are issued before enables. Both calls are asynchronous; failures are reported
          // by OnRulesetChanged, not by the catch below.
          ArrayList disableArray = mForm.DisabledServices;
          ArrayList enableArray = mForm.EnabledServices;

          foreach (Vmomi.Host.Ruleset rs in disableArray)
          {
            // Each ruleset is addressed by its key, one call per ruleset.
            mConfigManager.FirewallSystem.DisableRuleset(rs.Key, new MethodInvocationReturnHandler(OnRulesetChanged));
          }
          foreach (Vmomi.Host.Ruleset rs in enableArray)
          {
            mConfigManager.FirewallSystem.EnableRuleset(rs.Key, new MethodInvocationReturnHandler(OnRulesetChanged));
          }

          // Refreshes from the state already held; the ruleset changes show up only once the
          // property collector sends new FirewallInfo.
          RefreshPage();
          Cursor.Current = Cursors.Default;
        }
      }
      catch (Exception ecx)
      {
        Dialogs.ShowException(ecx);
      }
      finally
      {
        // Cleared in finally so service updates stop feeding a dialog that has closed, even if an
        // exception was thrown.
        mForm = null;
      }
    }
  }
}
