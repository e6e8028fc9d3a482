using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using ServerStandIn;
using VpxClient.Common;
using VpxClient.Common.Util;
using EvteTo.CustomControls;
using static VpxClient.Tests.ClientHarness;

namespace VpxClient.Tests
{
   /// <summary>
   /// The host, cluster and resource pool jobs, started from the context menus of the inventory
   /// tree against the server stand-in. Each test works on a cluster, host or pool it makes under
   /// its own name; J16 moves host2 into its cluster, J24 lets host1 report an older version.
   /// </summary>
   [TestFixture]
   public class HostsTests
   {
      /// <summary>The moid of the object of that type and name on the server, or null.</summary>
      static string Moid(string type, string name)
      {
         lock (Core.Lock)
            foreach (MoObject mo in ((IDictionary<string, MoObject>)typeof(ServerCore).GetField("mById", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Core)).Values)
               if (mo.Type == type && mo.Props.GetText("name") == name)
                  return mo.Moid;
         return null;
      }

      /// <summary>The client's proxy of a server object ("type:moid"), once the client knows it.</summary>
      static VirtualInfrastructure.ManagedObject Mo(string type, string moid)
      {
         return ClientHarness.Ui(() => Globals.Vmomi.mData.GetObjectFromSuid(type + ":" + moid));
      }

      /// <summary>
      /// Right-clicks the object's node in the inventory tree and returns the item of the menu shown
      /// with that text (by default the text the program gives the item), or null.
      /// </summary>
      static MenuItem MenuItem(VirtualInfrastructure.ManagedObject mo, string item, string text = null)
      {
         Menu menu = ClientHarness.ContextMenu(ClientHarness.Ui(() => Globals.TheNavView.GetNode(mo.Suid)));
         text = text ?? ClientHarness.Ui(() => ((MenuItem)Field(new InventoryContextMenus(new ArrayList()), item)).Text);
         return ClientHarness.Ui(() =>
         {
            foreach (MenuItem mi in menu.MenuItems)
               if (mi.Text == text && mi.Visible)
                  return mi;
            return null;
         });
      }

      /// <summary>Clicks the item of the object's context menu without waiting (it may open a modal dialog).</summary>
      static void Menu(VirtualInfrastructure.ManagedObject mo, string item, string text = null)
      {
         MenuItem mi = MenuItem(mo, item, text);
         Assert.IsNotNull(mi, item);
         Assert.IsTrue(ClientHarness.Ui(() => mi.Enabled), item + " enabled");
         ClientHarness.UiPost(() => mi.PerformClick());
      }

      static string Res(string key)
      {
         return VpxClient.Common.Localization.Resource.GetString(key);
      }

      static void SetText(object owner, string box, string text)
      {
         ClientHarness.Ui(() => Use<Control>(owner, box).Text = text);
      }

      static VpxClient.Common.InventoryData.HostSystemNode HostNode(string moid)
      {
         return ClientHarness.Ui(() => (VpxClient.Common.InventoryData.HostSystemNode)Globals.Vmomi.InventoryData.GetNodeFromObject(Mo("vim.HostSystem", moid)));
      }

      /// <summary>The text of the object's node in the inventory tree, or null.</summary>
      static string TreeText(string type, string moid)
      {
         return ClientHarness.Ui(() => { TreeNode n = Globals.TheNavView.GetNode(type + ":" + moid); return n == null ? null : n.Text; });
      }

      static VirtualInfrastructure.ManagedObject Datacenter { get { return Mo("vim.Datacenter", "datacenter-2"); } }

      /// <summary>J17: Add Host of the datacenter (or a cluster) opens the wizard; Finish adds the host it names.</summary>
      static string AddHost(string name, string item, VirtualInfrastructure.ManagedObject target)
      {
         Menu(target, item);
         Form wizard = WaitForm("NWz");
         object page = Field(wizard, "mPageConnection");
         SetText(page, "mTextHost", name);
         SetText(page, "mTextUsername", ClientHarness.User);
         SetText(page, "mTextPassword", ClientHarness.Password);
         Finish(wizard);
         string host = null;
         ClientHarness.WaitFor(() => (host = Moid("vim.HostSystem", name)) != null && Mo("vim.HostSystem", host) != null
            && HostNode(host) != null && HostNode(host).Capability != null, "the added host");
         return host;
      }

      static string AddHost(string name)
      {
         return AddHost(name, "miDatacenterAddHost", Datacenter);
      }

      /// <summary>J14: the datacenter's New Cluster opens the wizard; Finish creates the cluster with the chosen features.</summary>
      static string NewCluster(string name, bool drs, bool ha, Action<object> onPage = null)
      {
         Menu(Datacenter, "miDatacenterNewCluster");
         Form wizard = WaitForm("NewClusterWizard");
         object features = Field(wizard, "mClusterFeaturesPage");
         SetText(features, "mTextClusterName", name);
         ClientHarness.Ui(() => Use<CheckBox>(features, "mDistributedWorkloadManagementCheckBox").Checked = drs);
         ClientHarness.Ui(() => Use<CheckBox>(features, "mHighAvailabilityCheckBox").Checked = ha);
         Finish(wizard, onPage);
         string moid = null;
         ClientHarness.WaitFor(() => (moid = Moid("vim.ClusterComputeResource", name)) != null && Mo("vim.ClusterComputeResource", moid) != null, "the new cluster");
         return moid;
      }

      /// <summary>The node of a host in the tree: its own, or its compute resource's for a standalone host.</summary>
      static VirtualInfrastructure.ManagedObject HostInTree(string host)
      {
         Val parent = Value(host, "parent");
         return parent.Type == "vim.ComputeResource" ? Mo(parent.Type, parent.Moid) : Mo("vim.HostSystem", host);
      }

      /// <summary>The text of the maintenance item: Enter or Exit.</summary>
      static string Maintenance(string enterOrExit)
      {
         return Res("vpxClient.InventoryContextMenus." + enterOrExit + "MaintenanceMode");
      }

      static void HostMenu(string host, string item, string text = null)
      {
         Menu(HostInTree(host), item, text);
      }

      [OneTimeSetUp]
      public void StartClient()
      {
         ClientHarness.Start();
      }

      [Test]
      public void J14_NewCluster()
      {
         string cluster = NewCluster("HostsTests-J14", true, false);
         Assert.AreEqual("true", Text(cluster, "configuration.drsConfig.enabled"));
         Assert.AreEqual("false", Text(cluster, "configuration.dasConfig.enabled"));
         ClientHarness.WaitFor(() => TreeText("vim.ClusterComputeResource", cluster) == "HostsTests-J14", "the cluster in the tree");
      }

      [Test]
      public void J15_EditClusterSettings()
      {
         string cluster = NewCluster("HostsTests-J15", false, false);
         Menu(Mo("vim.ClusterComputeResource", cluster), "miClusterSettings");
         Form editor = WaitForm("ClusterEditorForm");
         object general = Field(editor, "mGeneralControl");
         ClientHarness.Ui(() => Use<CheckBox>(general, "mEnableDasCheckBox").Checked = true);
         ClientHarness.Ui(() => Use<CheckBox>(general, "mEnableDrsCheckBox").Checked = true);
         SetText(general, "mClusterNameTextBox", "HostsTests-J15b");
         // The Rules page of DRS: Add... opens the rule editor, closed with Cancel.
         TreeNode rules = (TreeNode)Field(editor, "mNodeClusterDrsRules");
         ClientHarness.Ui(() => rules.TreeView.SelectedNode = rules);
         Click(rules.Tag, "mButtonAdd");
         Click(WaitForm("ClusterDrsRuleEditControl"), "mButtonCancel");
         // Resource Scheduling > Advanced Options...: an option, whose value the server keeps untyped;
         // all ten pairs in reach, each option box left of its value box.
         Func<Form, Form> advanced = e =>
         {
            TreeNode drs = (TreeNode)Field(e, "mNodeClusterDrs");
            ClientHarness.Ui(() => drs.TreeView.SelectedNode = drs);
            Click(drs.Tag, "mAdvancedOptionsButton");
            return WaitForm("ClusterDrsAdvancedOptionsForm");
         };
         Form options = advanced(editor);
         foreach (TextBox key in (System.Collections.ArrayList)Field(options, "mTextBoxesOptionKeys"))
         {
            ClientHarness.Reachable(key);
            ClientHarness.Reachable((TextBox)key.Tag);
            Assert.Less(ClientHarness.Ui(() => key.Right), ClientHarness.Ui(() => ((TextBox)key.Tag).Left), "the option left of its value");
         }
         SetText(options, "mTextBoxValue", "12");
         SetText(options, "mTextBoxOption", "MinGoodness");
         Click(options, "mButtonOK");
         // The editor takes the options once the form's modal loop has returned, as before a user's next click.
         ClientHarness.WaitFor(() => !options.IsHandleCreated, "the options form closed");
         Click(editor, "mButtonOK");
         ClientHarness.WaitFor(() => Text(cluster, "name") == "HostsTests-J15b" && Text(cluster, "configuration.dasConfig.enabled") == "true", "the reconfigured cluster");
         Assert.AreEqual("true", Text(cluster, "configuration.drsConfig.enabled"));
         ClientHarness.WaitFor(() => TreeText("vim.ClusterComputeResource", cluster) == "HostsTests-J15b", "the new name in the tree");
         // Reopened, the settings show the option again.
         Menu(Mo("vim.ClusterComputeResource", cluster), "miClusterSettings");
         editor = WaitForm("ClusterEditorForm");
         options = advanced(editor);
         Assert.AreEqual("MinGoodness 12", ClientHarness.Ui(() => Use<TextBox>(options, "mTextBoxOption").Text + " " + Use<TextBox>(options, "mTextBoxValue").Text));
         Click(options, "mButtonCancel");
         Click(editor, "mButtonCancel");
         // DRS turned on: the cluster shows its Migrations tab.
         ClientHarness.Ui(() => Globals.TheNavView.NavTree.SelectedNode = Globals.TheNavView.GetNode("vim.ClusterComputeResource:" + cluster));
         PropView prop = Globals.TheApp.MainView.InventoryView.PropView;
         ClientHarness.WaitFor(() => ClientHarness.Ui(() => prop.ContainedView != null && prop.ContainedView.ManagedObject == Mo("vim.ClusterComputeResource", cluster)
            && prop.ContainedView.Controls.Cast<Control>().Any(c => c.Text == Res("ClusterPropView.AddTab.Migrations"))), "the Migrations tab");
         // The machines of Cluster1 carry their settings: with DRS ticked, Virtual Machine Options lists them.
         Menu(Mo("vim.ClusterComputeResource", "domain-c5"), "miClusterSettings");
         Form settings = WaitForm("ClusterEditorForm");
         ClientHarness.Ui(() => Use<CheckBox>(Field(settings, "mGeneralControl"), "mEnableDrsCheckBox").Checked = true);
         TreeNode vms = (TreeNode)Field(settings, "mNodeClusterDrsVms");
         ClientHarness.Ui(() => vms.TreeView.SelectedNode = vms);
         Func<Control, ListView> listIn = null;
         listIn = c => c as ListView ?? c.Controls.Cast<Control>().Select(listIn).FirstOrDefault(l => l != null);
         ClientHarness.WaitFor(() => listIn((Control)vms.Tag).Items.Cast<ListViewItem>().Any(i => i.Text == "vm1"), "vm1 in Virtual Machine Options");
         Click(settings, "mButtonCancel");
      }

      /// <summary>J15: the server holds eleven advanced options; OK on the form, which shows ten, keeps the eleventh's value.</summary>
      [Test]
      public void J15_AdvancedOptionsPastTheTenthKeepTheirValues()
      {
         string cluster = NewCluster("HostsTests-J15c", true, false);
         lock (Core.Lock)
            Core.Set(Core.Find(cluster), "configuration.drsConfig.option", Val.Arr("vim.option.OptionValue[]", Enumerable.Range(1, 11).Select(i =>
               Val.Data("vim.option.OptionValue", "key", Val.Str("Option" + i), "value", Val.AnyOf(Val.Str(i.ToString()))))));
         Menu(Mo("vim.ClusterComputeResource", cluster), "miClusterSettings");
         Form editor = WaitForm("ClusterEditorForm");
         TreeNode drs = (TreeNode)Field(editor, "mNodeClusterDrs");
         ClientHarness.Ui(() => drs.TreeView.SelectedNode = drs);
         Click(drs.Tag, "mAdvancedOptionsButton");
         Form options = WaitForm("ClusterDrsAdvancedOptionsForm");
         Click(options, "mButtonOK");
         ClientHarness.WaitFor(() => !options.IsHandleCreated, "the options form closed");
         Click(editor, "mButtonOK");
         ClientHarness.WaitFor(() => Events().Contains("Reconfigured cluster HostsTests-J15c"), "the reconfigured cluster");
         Val option = Value(cluster, "configuration.drsConfig.option").Items[10];
         Assert.AreEqual("Option11 11", option.GetText("key") + " " + option.GetText("value"));
      }

      /// <summary>J15: an HA entry of the server names neither restart priority nor isolation response; Virtual Machine Options shows vm1 with the defaults.</summary>
      [Test]
      public void J15_HaEntryWithoutSettingsShowsTheDefaults()
      {
         lock (Core.Lock)
            Core.Set(Core.Find("domain-c5"), "configuration.dasVmConfig", Val.Arr("vim.cluster.DasVmConfigInfo[]",
               new[] { Val.Data("vim.cluster.DasVmConfigInfo", "key", Val.Mo("vim.VirtualMachine", "vm-20")) }));
         try
         {
            Menu(Mo("vim.ClusterComputeResource", "domain-c5"), "miClusterSettings");
            Form settings = WaitForm("ClusterEditorForm");
            ClientHarness.Ui(() => Use<CheckBox>(Field(settings, "mGeneralControl"), "mEnableDasCheckBox").Checked = true);
            TreeNode vms = (TreeNode)Field(settings, "mNodeClusterDasVms");
            ClientHarness.Ui(() => vms.TreeView.SelectedNode = vms);
            ListView list = Field<ListView>(vms.Tag, "mListViewVmOptions");
            string medium = ServerEnumsList.mDasVmConfigInfo.Val(Vmomi.Cluster.DasVmConfigInfo.Priority.Medium);
            ClientHarness.WaitFor(() => ClientHarness.Ui(() => list.Items.Cast<ListViewItem>().Any(i => i.Text == "vm1"
               && i.SubItems[1].Text == medium && i.SubItems[2].Text == Res("DAS.ClusterDasPerVmControl.PowerOff"))), "vm1 with the defaults");
            Click(settings, "mButtonCancel");
         }
         finally
         {
            lock (Core.Lock)
               Core.Set(Core.Find("domain-c5"), "configuration.dasVmConfig", null);
         }
      }

      /// <summary>
      /// A host with a running machine enters maintenance mode in a manual DRS cluster: the
      /// cluster's Migrations tab lists the recommendation to move the machine; Apply moves it,
      /// the host enters maintenance mode and the history lists the migration.
      /// </summary>
      [Test]
      public void J16_ApplyDrsRecommendation()
      {
         string cluster = NewCluster("HostsTests-J16", true, false, page =>
         {
            if (page.GetType().Name == "DRSPg")
               Use<RadioButton>(page, "mFullyManualRadioButton").Checked = true;
         });
         Vmomi.ClusterComputeResource mo = (Vmomi.ClusterComputeResource)Mo("vim.ClusterComputeResource", cluster);
         string target = AddHost("hoststests-j16", "miAddHost", mo);
         // host2 with its running vm2 joins the cluster as a drop on it does.
         Vmomi.HostSystemArray hosts = new Vmomi.HostSystemArray();
         hosts.Append((Vmomi.HostSystem)Mo("vim.HostSystem", "host-9"));
         ClientHarness.UiPost(() => VpxClient.Common.UiCommands.Cluster.MoveInto(mo, hosts));
         Finish(WaitForm("NWz"));
         ClientHarness.WaitFor(() => Value("host-9", "parent").Moid == cluster && HostNode("host-9").ParentNode.ManagedObject == mo, "host2 in the cluster");
         HostMenu("host-9", "miMaintainHost", Maintenance("Enter"));
         Answer(DialogResult.Yes);
         ClientHarness.WaitFor(() => Value(cluster, "drsRecommendation").Items.Count == 1, "the recommendation");

         ClientHarness.Ui(() => Globals.TheNavView.NavTree.SelectedNode = Globals.TheNavView.GetNode("vim.ClusterComputeResource:" + cluster));
         PropView prop = Globals.TheApp.MainView.InventoryView.PropView;
         ClientHarness.WaitFor(() => prop.ContainedView != null && prop.ContainedView.ManagedObject == mo, "the cluster's views");
         // The Summary's Recommendations link opens the Migrations tab.
         LinkLabel link = null;
         ClientHarness.WaitFor(() => (link = (LinkLabel)prop.ContainedView.GetActiveView().Controls.Find("mLinkLabelRecommendations", true)[0]).LinkArea.Length > 0, "the Recommendations link");
         // The count stands beside it, its panel (HA is off) at the top of its column.
         Control summary = prop.ContainedView.GetActiveView();
         ClientHarness.Reachable(link);
         Assert.AreEqual(ClientHarness.Ui(() => link.Top), ClientHarness.Ui(() => Use<Label>(summary, "mNumRecommendations").Top), "the count beside its link");
         Assert.AreEqual(ClientHarness.Ui(() => Field<Control>(summary, "slideGeneral").Top), ClientHarness.Ui(() => link.Parent.Top), "the panel at the top");
         ClientHarness.Ui(() => typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) }));
         object view = null;
         ClientHarness.WaitFor(() => (view = prop.ContainedView.GetActiveView()) is VpxClient.Cluster.Migration.MigrationView, "the Migrations tab");
         ListView list = Use<ListView>(Field(view, "mRecommendationsView"), "mRecommendationsList");
         ClientHarness.WaitFor(() => list.Items.Count == 1, "the listed recommendation");
         Assert.AreEqual("vm2", ClientHarness.Ui(() => list.Items[0].SubItems[2].Text));
         ClientHarness.Ui(() =>
         {
            list.Items[0].Selected = true;
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
         });
         Button apply = (Button)Field(view, "mApplyButton");
         Assert.IsTrue(ClientHarness.Ui(() => apply.Enabled));
         ClientHarness.Click(apply);
         ClientHarness.WaitFor(() => HostNode("host-9").InMaintenanceMode, "host2 in maintenance mode");
         Assert.AreEqual(target, Value("vm-21", "runtime.host").Moid);
         ListView history = (ListView)Field(Field(view, "mMigrationHistoryView"), "mMigrationHistoryList");
         ClientHarness.WaitFor(() => history.Items.Count == 1 && list.Items.Count == 0, "the migration in the history");
      }

      [Test]
      public void J17_AddHost()
      {
         string host = AddHost("hoststests-j17");
         Assert.AreEqual("vim.ComputeResource", Value(host, "parent").Type);
         Assert.AreEqual(Vmomi.HostSystem.ConnectionState.Connected, HostNode(host).ConnectionState);
         ClientHarness.WaitFor(() => TreeText("vim.ComputeResource", Value(host, "parent").Moid) == "hoststests-j17", "the host in the tree");
      }

      /// <summary>Opens the Add Host wizard, fills its connection page for the test user and clicks Next; returns the wizard.</summary>
      Form AddHostConnection(string host, string password)
      {
         Menu(Datacenter, "miDatacenterAddHost");
         Form wizard = WaitForm("NWz");
         object page = Field(wizard, "mPageConnection");
         SetText(page, "mTextHost", host);
         SetText(page, "mTextUsername", ClientHarness.User);
         SetText(page, "mTextPassword", password);
         Click(wizard, "btnNext");
         return wizard;
      }

      /// <summary>J17: a host name ending in a colon with no port is refused with the host name warning, on its page.</summary>
      [Test]
      public void J17_AddHostRefusesAColonWithoutAPort()
      {
         Form wizard = AddHostConnection("hoststests-j17b:", ClientHarness.Password);
         object page = Field(wizard, "mPageConnection");
         Assert.AreEqual(Res("AddHostWizard.NWzConnectionSettings.InvalidHostName"), ClientHarness.CloseMessageBox());
         Assert.AreSame(page, ClientHarness.Ui(() => Field<TocWizard.PageList>(wizard, "mPages").CurrentPage));
         Click(wizard, "BtnCancel");
         ClientHarness.WaitFor(() => !wizard.Visible, "the wizard to close");
      }

      [Test]
      public void J18_DisconnectAndConnectHost()
      {
         string host = AddHost("hoststests-j18");
         // The open Summary's commands follow the host's state, and its node where that comes after the summary.
         ViewEx summary = ClientHarness.Ui(() => Main.NavigateTo("vim.HostSystem:" + host, ViewID.Summary));
         Func<string, bool> offers = item => Field<CommandListItem>(summary, item).Visible;
         HostMenu(host, "miHostDisconnect");
         Assert.AreEqual(Res("Common.UiCommands.DisconnectHost"), Answer(DialogResult.Yes));
         ClientHarness.WaitFor(() => HostNode(host).ConnectionState == Vmomi.HostSystem.ConnectionState.Disconnected, "the disconnected host");
         Assert.AreEqual("disconnected", Text(host, "runtime.connectionState"));
         ClientHarness.WaitFor(() => !offers("mRebootCommandItem"), "no Reboot on the disconnected host's Summary", 5000);
         HostMenu(host, "miHostConnect");
         ClientHarness.WaitFor(() => HostNode(host).ConnectionState == Vmomi.HostSystem.ConnectionState.Connected, "the connected host");
         ClientHarness.WaitFor(() => offers("mRebootCommandItem"), "Reboot on the connected host's Summary", 5000);
         ClientHarness.WaitFor(() => offers("mNewVmCommandItem"), "New Virtual Machine on the connected host's Summary", 5000);
         // The host's disabled methods come from the server on their own, also after its node's state: the Summary follows them.
         Val disabled;
         lock (Core.Lock)
         {
            disabled = Core.Find(host).Props.Get("disabledMethod");
            Core.Set(Core.Find(host), "disabledMethod", Val.Arr("vmodl.MethodName[]", new[] { Val.Prim("vmodl.MethodName", "vim.HostSystem.enterMaintenanceMode"), Val.Prim("vmodl.MethodName", "vim.HostSystem.exitMaintenanceMode") }));
         }
         ClientHarness.WaitFor(() => !offers("mNewVmCommandItem"), "no New Virtual Machine while the server disables both maintenance methods", 5000);
         lock (Core.Lock)
            Core.Set(Core.Find(host), "disabledMethod", disabled);
         ClientHarness.WaitFor(() => offers("mNewVmCommandItem"), "New Virtual Machine again once the server enables them", 5000);
         Assert.AreEqual("connected", Text(host, "runtime.connectionState"));
         lock (Core.Lock)
            Core.Set(Core.Find(host), "capability.recursiveResourcePoolsSupported", Val.Bool(false));
         ClientHarness.WaitFor(() => !offers("mNewResPoolCommandItem"), "no New Resource Pool on a host without nested pools");
      }

      /// <summary>One item enters maintenance mode (asked first) and, then labelled to exit, leaves it.</summary>
      [Test]
      public void J19_MaintenanceMode()
      {
         string host = AddHost("hoststests-j19");
         HostMenu(host, "miMaintainHost", Maintenance("Enter"));
         StringAssert.Contains("maintenance mode", Answer(DialogResult.Yes));
         ClientHarness.WaitFor(() => HostNode(host).InMaintenanceMode, "maintenance mode");
         Assert.AreEqual("true", Text(host, "runtime.inMaintenanceMode"));
         for (int i = 0; MenuItem(HostInTree(host), "miMaintainHost", Maintenance("Exit")) == null; i++)
            Assert.Less(i, 100, "the item to exit maintenance mode");
         HostMenu(host, "miMaintainHost", Maintenance("Exit"));
         ClientHarness.WaitFor(() => !HostNode(host).InMaintenanceMode, "the end of maintenance mode");
         Assert.AreEqual("false", Text(host, "runtime.inMaintenanceMode"));
      }

      /// <summary>Reboot and shut down of a host out of maintenance mode ask first, then for a reason, logged before the operation.</summary>
      [Test]
      public void J20_RebootAndShutDownHost()
      {
         string host = AddHost("hoststests-j20");
         // A host with machines (template1 and vm1, powered on, here): the tree takes the machine's state and the host's.
         lock (Core.Lock)
            Core.Set(Core.Find(host), "vm", Val.Arr("ManagedObjectReference[]", new[] { Val.Mo("vim.VirtualMachine", "vm-22"), Val.Mo("vim.VirtualMachine", "vm-20") }));
         MenuOf("miVmPowerOn", "vim.VirtualMachine:vm-20");
         WaitState("vm-20", "runtime.powerState", "poweredOn");
         foreach (string item in new string[] { "miHostReboot", "miHostShutdown" })
         {
            HostMenu(host, item);
            StringAssert.Contains("hoststests-j20", Answer(DialogResult.Yes));
            Form reason = WaitForm("FormHostShutdownReboot");
            SetText(reason, "mTextReason", "HostsTests " + item);
            Click(reason, "mButtonOK");
            ClientHarness.WaitFor(() => Events().Contains("HostsTests " + item), "the reason as an event");
         }
         ClientHarness.WaitFor(() => HostNode(host).ConnectionState == Vmomi.HostSystem.ConnectionState.NotResponding, "the host shut down");
         // vm1, powered off by the reboot, offers Power On once the host is connected again.
         HostMenu(host, "miHostConnect");
         ClientHarness.WaitFor(() => HostNode(host).ConnectionState == Vmomi.HostSystem.ConnectionState.Connected, "the connected host");
         MenuOf("miVmPowerOn", "vim.VirtualMachine:vm-20");
         WaitState("vm-20", "runtime.powerState", "poweredOn");
      }

      /// <summary>Removing a standalone host removes its compute resource.</summary>
      [Test]
      public void J21_RemoveHost()
      {
         string host = AddHost("hoststests-j21");
         string compute = Value(host, "parent").Moid;
         HostMenu(host, "miHostRemove");
         Assert.AreEqual(Res("UICommand.ComputeResource.RemoveWarning"), Answer(DialogResult.Yes));
         ClientHarness.WaitFor(() => Value(compute, "name") == null && Mo("vim.ComputeResource", compute) == null, "the removed host");
         Assert.IsNull(TreeText("vim.ComputeResource", compute));
      }

      static bool RemoveEnabled(string host)
      {
         MenuItem mi = MenuItem(HostInTree(host), "miHostRemove");
         return ClientHarness.Ui(() => mi.Enabled);
      }

      /// <summary>A host of a cluster can be removed only in maintenance mode; the cluster stays.</summary>
      [Test]
      public void ClusteredHostIsRemovedOnlyInMaintenanceMode()
      {
         string cluster = NewCluster("HostsTests-Rm", false, false);
         string host = AddHost("hoststests-rm", "miAddHost", Mo("vim.ClusterComputeResource", cluster));
         Assert.IsFalse(RemoveEnabled(host));
         HostMenu(host, "miMaintainHost", Maintenance("Enter"));
         Answer(DialogResult.Yes);
         ClientHarness.WaitFor(() => HostNode(host).InMaintenanceMode, "maintenance mode");
         for (int i = 0; !RemoveEnabled(host); i++)
            Assert.Less(i, 100, "Remove enabled");
         HostMenu(host, "miHostRemove");
         Answer(DialogResult.Yes);
         ClientHarness.WaitFor(() => Mo("vim.HostSystem", host) == null, "the removed host");
         Assert.AreEqual(0, Value(cluster, "host").Items.Count);
      }

      /// <summary>Reconfigure HA of a host of a cluster with HA on runs the server's task for it.</summary>
      [Test]
      public void J22_ReconfigureHaAgent()
      {
         string cluster = NewCluster("HostsTests-J22", false, true);
         string host = AddHost("hoststests-j22", "miAddHost", Mo("vim.ClusterComputeResource", cluster));
         Assert.AreEqual(cluster, Value(host, "parent").Moid);
         HostMenu(host, "miReconfigureDas");
         ClientHarness.WaitFor(() => Events().Contains("HA agent on hoststests-j22 is configured"), "the configured HA agent");
         // A host outside a cluster has no HA agent to reconfigure: its menu offers none.
         Assert.IsNull(MenuItem(HostInTree(AddHost("hoststests-j22b")), "miReconfigureDas"));
      }

      [Test]
      public void J23_RelocateVmFiles()
      {
         // A host added in the session has its storage system as host1 has.
         string host = AddHost("hoststests-j23");
         HostMenu(host, "miRelocateVmFiles");
         ClientHarness.WaitFor(() => Events().Contains("Files of the virtual machines on hoststests-j23 relocated"), "the relocated files");
      }

      /// <summary>
      /// Runs body while host1 reports an older host agent (a legacy host, whose context menu
      /// offers Properties for VMotion), and opens that dialog.
      /// </summary>
      static void WithVMotionDialog(Action<Form> body)
      {
         Action<string> version = v =>
         {
            lock (Core.Lock)
               Core.Set(Core.Find("host-6"), "summary.config.product.version", Val.Str(v));
            ClientHarness.WaitFor(() => HostNode("host-6").ProductVersion == v, "host1's version " + v);
         };
         version("2.5.0");
         try
         {
            HostMenu("host-6", "miHostProperties");
            Form form = WaitForm("FormVMotionConfig");
            Form box = ClientHarness.FindForm("MessageBoxForm");
            Assert.IsNull(box, box == null ? "" : (string)Field(box, "msgbox_text"));
            try
            {
               body(form);
            }
            finally
            {
               if (ClientHarness.Ui(() => form.Visible))
                  Click(form, "mBtnCancel");
            }
         }
         finally
         {
            version("3.0.0");
         }
      }

      /// <summary>The VMotion dialog shows host1's VMotion NIC; OK sets its new address and gateway on the host.</summary>
      [Test]
      public void J24_VMotionOfALegacyHost()
      {
         WithVMotionDialog(form =>
         {
            Assert.AreEqual("192.0.2.20", ClientHarness.Ui(() => ((IPAddressEdit)Field(form, "mIPAddressEdit")).AddressString));
            Assert.AreEqual("VMkernel", ClientHarness.Ui(() => ((ComboBox)Field(form, "mPortGroups")).Text));
            ClientHarness.Ui(() => Use<IPAddressEdit>(form, "mIPAddressEdit").AddressString = "192.0.2.25");
            ClientHarness.Ui(() => Use<IPAddressEdit>(form, "mGatewayEdit").AddressString = "192.0.2.254");
            Click(form, "mBtnOK");
            ClientHarness.WaitFor(() => !form.Visible, "the dialog to close");
            Assert.AreEqual("192.0.2.25", Text("vmotionSystem-6", "ipConfig.ipAddress"));
            Assert.AreEqual("192.0.2.254", Text("networkSystem-6", "networkInfo.ipRouteConfig.defaultGateway"));
            WaitForRecentTask(0, "Update VMotion IP configuration");
         });
      }

      /// <summary>With VMotion on, the dialog refuses an empty gateway with its message and changes nothing.</summary>
      [Test]
      public void VMotionDialogRefusesAnEmptyGateway()
      {
         string gateway = Text("networkSystem-6", "networkInfo.ipRouteConfig.defaultGateway");
         WithVMotionDialog(form =>
         {
            ClientHarness.Ui(() => Use<IPAddressEdit>(form, "mGatewayEdit").AddressString = "");
            Click(form, "mBtnOK");
            Assert.AreEqual(Res("HostConfig.Escher.FormVMotionConfigGetewayError"), ClientHarness.CloseMessageBox());
         });
         Assert.AreEqual(gateway, Text("networkSystem-6", "networkInfo.ipRouteConfig.defaultGateway"));
      }

      /// <summary>J63: New Resource Pool of a cluster opens the pool dialog; OK creates the pool under the cluster's root pool.</summary>
      static Form NewPoolDialog(string name)
      {
         Menu(Mo("vim.ClusterComputeResource", "domain-c5"), "miClusterNewResPool");
         Form dialog = WaitForm("ResPoolEditDlg");
         SetText(dialog, "mTxtName", name);
         Click(dialog, "mBtnOk");
         return dialog;
      }

      static string NewPool(string name)
      {
         NewPoolDialog(name);
         string pool = null;
         ClientHarness.WaitFor(() => (pool = Moid("vim.ResourcePool", name)) != null && Mo("vim.ResourcePool", pool) != null, "the new pool");
         return pool;
      }

      [Test]
      public void J63_NewResourcePool()
      {
         // An empty name is refused with its message, and the dialog stays open for the name.
         Form dialog = NewPoolDialog("");
         Assert.AreEqual(Res("vpxClient.ResPoolEditDlg.ResourcePoolName"), ClientHarness.CloseMessageBox());
         Assert.IsTrue(ClientHarness.Ui(() => dialog.Visible));
         SetText(dialog, "mTxtName", "HostsTests-J63");
         Click(dialog, "mBtnOk");
         string pool = null;
         ClientHarness.WaitFor(() => (pool = Moid("vim.ResourcePool", "HostsTests-J63")) != null, "the new pool");
         Assert.AreEqual("resgroup-7", Value(pool, "parent").Moid);
         ClientHarness.WaitFor(() => TreeText("vim.ResourcePool", pool) == "HostsTests-J63", "the pool in the tree");
      }

      [Test]
      public void J64_EditResourcePoolSettings()
      {
         string pool = NewPool("HostsTests-J64");
         Menu(Mo("vim.ResourcePool", pool), "miResourceGroupSettings");
         Form dialog = WaitForm("ResPoolEditDlg");
         SetText(dialog, "mTxtName", "HostsTests-J64b");
         ComboBox shares = Use<ComboBox>(Field(dialog, "mCPUResAllocControl"), "mCbxShares");
         ClientHarness.Ui(() => shares.SelectedIndex = shares.FindString("High"));
         Click(dialog, "mBtnOk");
         ClientHarness.WaitFor(() => Text(pool, "name") == "HostsTests-J64b", "the renamed pool");
         Assert.AreEqual("high", Text(pool, "config.cpuAllocation.shares.level"));
         ClientHarness.WaitFor(() => Text(pool, "config.cpuAllocation.shares.shares") == "8000", "the shares of the high level");
         ClientHarness.WaitFor(() => TreeText("vim.ResourcePool", pool) == "HostsTests-J64b", "the new name in the tree");
         // The cluster's Resource Allocation tab: an edit of the pool's CPU reservation cell changes that field alone.
         ResourceAllocationList cpu = (ResourceAllocationList)ClientHarness.Ui(() => Field(Main.NavigateTo("vim.ClusterComputeResource:domain-c5", ViewID.RESOURCE_ALLOCATION_VIEW, ViewID.CPUAllocationViewId), "m_cpuList"));
         ListViewItem row = null;
         ClientHarness.WaitFor(() => (row = cpu.FindItemWithText("HostsTests-J64b")) != null, "the pool's row");
         ClientHarness.Ui(() => { cpu.CreateTextBox(row, 1); Use<TextBox>(cpu, "mEditor").Text = "100"; cpu.FinishPendingInlineEditing(); });
         ClientHarness.WaitFor(() => Text(pool, "config.cpuAllocation.reservation") == "100", "the new reservation");
         Assert.AreEqual("high", Text(pool, "config.cpuAllocation.shares.level"));
         // The limit cell's editor offers "Unlimited" beside the value; a typed limit reaches the server.
         ClientHarness.Ui(() => { cpu.CreateTextBox(row, 2); Use<ComboBox>(cpu, "mEditor").Text = "3000"; cpu.FinishPendingInlineEditing(); });
         ClientHarness.WaitFor(() => Text(pool, "config.cpuAllocation.limit") == "3000", "the new limit");
         // The selected row adds the pool's toolbar; the cluster's Summary tab takes it away again.
         Control toolbars = ClientHarness.Ui(() => Main.MainView.InventoryView.Controls.Find("m_toolbarContainer", false)[0]);
         ClientHarness.Ui(() => row.Selected = true);
         ClientHarness.WaitFor(() => toolbars.Controls.OfType<Toolbars.ResourcePoolToolbar>().Any(), "the pool's toolbar");
         ClientHarness.Click(ClientHarness.Ui(() => Main.MainView.InventoryView.PropView.ContainedView.GetButton(Res("ClusterPropView.AddTab.Summary"))));
         ClientHarness.WaitFor(() => !toolbars.Controls.OfType<Toolbars.ResourcePoolToolbar>().Any(), "the Summary tab without the pool's toolbar");
      }

      /// <summary>The pool dialog refuses a blank name with its message; no pool is created.</summary>
      [Test]
      public void NewResourcePoolRefusesABlankName()
      {
         Form dialog = NewPoolDialog(" ");
         Assert.AreEqual(Res("vpxClient.ResPoolEditDlg.ResourcePoolName"), ClientHarness.CloseMessageBox());
         if (ClientHarness.Ui(() => dialog.Visible))
            Click(dialog, "mBtnCancel");
         Assert.IsNull(Moid("vim.ResourcePool", " "));
      }

      /// <summary>The server refuses a second pool named as one beside it; the client shows the fault.</summary>
      [Test]
      public void NewResourcePoolWithATakenNameShowsTheFault()
      {
         NewPoolDialog("Pool1");
         Assert.AreEqual("The name 'Pool1' already exists.", ClientHarness.CloseMessageBox());
         lock (Core.Lock)
            Assert.AreEqual(1, Core.Find("resgroup-7").Props.Get("resourcePool").Items.FindAll(v => Text(v.Moid, "name") == "Pool1").Count);
      }

      /// <summary>The wizard refuses wrong credentials with the server's message and stays on its page.</summary>
      [Test]
      public void AddHostWizardRefusesAWrongPassword()
      {
         Form wizard = AddHostConnection("hoststests-wrong", "wrong");
         object page = Field(wizard, "mPageConnection");
         StringAssert.Contains("incorrect user name or password", ClientHarness.CloseMessageBox());
         Assert.AreSame(page, ClientHarness.Ui(() => ((TocWizard.PageList)Field(wizard, "mPages")).CurrentPage));
         ClientHarness.Ui(() => wizard.Close());
         Assert.IsNull(Moid("vim.HostSystem", "hoststests-wrong"));
      }
   }
}
