using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using ServerStandIn;
using VpxClient.Common;
using VpxClient.Common.Util;

namespace VpxClient.Tests
{
   /// <summary>
   /// The host, cluster and resource pool jobs, started from the inventory's context menus of the
   /// main window against the server stand-in. Each test works on a cluster or host it makes and
   /// removes again.
   /// </summary>
   [TestFixture]
   public class HostsTests
   {
      static ServerCore Core { get { return ClientHarness.Server.Core; } }

      static Val Prop(string moid, string path)
      {
         lock (Core.Lock)
         {
            MoObject mo = Core.Find(moid);
            return mo == null ? null : mo.Props.Resolve(path);
         }
      }

      static string Text(string moid, string path)
      {
         Val v = Prop(moid, path);
         return v == null ? null : v.Text;
      }

      /// <summary>The moid of the object of that type and name on the server, or null.</summary>
      static string Moid(string type, string name)
      {
         lock (Core.Lock)
            foreach (MoObject mo in ((IDictionary<string, MoObject>)typeof(ServerCore).GetField("mById", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Core)).Values)
               if (mo.Type == type && mo.Props.GetText("name") == name)
                  return mo.Moid;
         return null;
      }

      static List<string> Events()
      {
         List<string> texts = new List<string>();
         lock (Core.Lock)
            foreach (Val ev in Core.Find("EventManager").Props.Get("events").Items)
               texts.Add(ev.GetText("fullFormattedMessage"));
         return texts;
      }

      /// <summary>The client's proxy of a server object ("type:moid"), once the client knows it.</summary>
      static VirtualInfrastructure.ManagedObject Mo(string type, string moid)
      {
         return ClientHarness.Ui(() => Globals.Vmomi.mData.GetObjectFromSuid(type + ":" + moid));
      }

      static object Field(object o, string name)
      {
         for (Type t = o.GetType(); t != null; t = t.BaseType)
         {
            FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            if (f != null)
               return f.GetValue(o);
         }
         throw new MissingFieldException(o.GetType().Name, name);
      }

      /// <summary>
      /// Computes a context menu of the inventory for the objects (as a right click does) and
      /// clicks the item; returns whether it was enabled. The click runs without waiting.
      /// </summary>
      static bool Menu(string compute, string item, params VirtualInfrastructure.ManagedObject[] objects)
      {
         MenuItem mi = MenuItem(compute, item, objects);
         bool enabled = ClientHarness.Ui(() => mi.Enabled && mi.Visible);
         if (enabled)
            ClientHarness.UiPost(() => mi.PerformClick());
         return enabled;
      }

      static MenuItem MenuItem(string compute, string item, params VirtualInfrastructure.ManagedObject[] objects)
      {
         return ClientHarness.Ui(() =>
         {
            InventoryContextMenus menus = new InventoryContextMenus(new ArrayList(objects));
            typeof(InventoryContextMenus).GetMethod(compute).Invoke(menus, null);
            return (MenuItem)Field(menus, item);
         });
      }

      static Form WaitForm(string typeName)
      {
         Form f = null;
         ClientHarness.WaitFor(() => (f = ClientHarness.FindForm(typeName)) != null, typeName);
         return f;
      }

      /// <summary>Clicks a button without waiting for what it opens (a modal box runs its own loop).</summary>
      static void Click(object owner, string button)
      {
         ClientHarness.UiPost(() => ((Button)Field(owner, button)).PerformClick());
         ClientHarness.Ui(() => 0);
      }

      static void SetText(object owner, string box, string text)
      {
         ClientHarness.Ui(() => ((Control)Field(owner, box)).Text = text);
      }

      /// <summary>Clicks the wizard's Next (Finish on the last page) until it closes.</summary>
      static void Finish(Form wizard)
      {
         while (ClientHarness.Ui(() => wizard.Visible))
         {
            object page = ClientHarness.Ui(() => ((TocWizard.PageList)Field(wizard, "mPages")).CurrentPage);
            Click(wizard, "btnNext");
            ClientHarness.WaitFor(() => !wizard.Visible || ((TocWizard.PageList)Field(wizard, "mPages")).CurrentPage != page, "the next page");
         }
      }

      /// <summary>Clicks the button of the message box that answers result; returns the box's text.</summary>
      static string Answer(DialogResult result)
      {
         Form box = WaitForm("MessageBoxForm");
         return ClientHarness.Ui(() =>
         {
            foreach (Control b in box.Controls)
               if (b is Button && (((Button)b).DialogResult == result || b.Text.Replace("&", "") == result.ToString()))
                  ((Button)b).PerformClick();
            return (string)Field(box, "msgbox_text");
         });
      }

      static VpxClient.Common.InventoryData.HostSystemNode HostNode(string moid)
      {
         return ClientHarness.Ui(() => (VpxClient.Common.InventoryData.HostSystemNode)Globals.Vmomi.InventoryData.GetNodeFromObject(Mo("vim.HostSystem", moid)));
      }

      /// <summary>J17: Add Host of the datacenter (or a cluster): the wizard queries the host, Finish adds it.</summary>
      static string AddHost(string name, string compute, string item, VirtualInfrastructure.ManagedObject target)
      {
         Assert.IsTrue(Menu(compute, item, target));
         Form wizard = WaitForm("NWz");
         object page = Field(wizard, "mPageConnection");
         SetText(page, "mTextHost", name);
         SetText(page, "mTextUsername", ClientHarness.User);
         SetText(page, "mTextPassword", "wrong");
         Click(wizard, "btnNext");
         StringAssert.Contains("incorrect user name or password", ClientHarness.CloseMessageBox());
         Assert.AreSame(page, ClientHarness.Ui(() => ((TocWizard.PageList)Field(wizard, "mPages")).CurrentPage));
         SetText(page, "mTextPassword", ClientHarness.Password);
         Finish(wizard);
         string host = null;
         ClientHarness.WaitFor(() => (host = Moid("vim.HostSystem", name)) != null && Mo("vim.HostSystem", host) != null
            && HostNode(host) != null, "the added host");
         return host;
      }

      [OneTimeSetUp]
      public void StartClient()
      {
         ClientHarness.Start();
      }

      [TearDown]
      public void PopupsBack()
      {
         Dialogs.PopupMessagesEnabled = true;
      }

      [Test]
      public void StandaloneHostLifeCycle()
      {
         string host = AddHost("hoststests-h1", "ComputeDatacenterMenu", "miDatacenterAddHost", Mo("vim.Datacenter", "datacenter-2"));
         string compute = Prop(host, "parent").Moid;
         Assert.AreEqual("vim.ComputeResource", Prop(host, "parent").Type);
         VirtualInfrastructure.ManagedObject mo = Mo("vim.HostSystem", host);
         Dialogs.PopupMessagesEnabled = false;

         // J18: disconnect (confirmed), then connect again.
         Assert.IsTrue(Menu("ComputeHostMenu", "miHostDisconnect", mo));
         ClientHarness.WaitFor(() => HostNode(host).ConnectionState == Vmomi.HostSystem.ConnectionState.Disconnected, "the disconnected host");
         Assert.IsTrue(Menu("ComputeHostMenu", "miHostConnect", mo));
         ClientHarness.WaitFor(() => HostNode(host).ConnectionState == Vmomi.HostSystem.ConnectionState.Connected, "the connected host");

         // J19: one item enters maintenance mode (asked first) and, then labelled to exit, leaves it.
         Assert.IsTrue(Menu("ComputeHostMenu", "miMaintainHost", mo));
         StringAssert.Contains("maintenance mode", Answer(DialogResult.Yes));
         ClientHarness.WaitFor(() => HostNode(host).InMaintenanceMode, "maintenance mode");
         string exit = VpxClient.Common.Localization.Resource.GetString("vpxClient.InventoryContextMenus.ExitMaintenanceMode");
         ClientHarness.WaitFor(() => MenuItem("ComputeHostMenu", "miMaintainHost", mo).Text == exit, "the item to exit maintenance mode");
         Assert.IsTrue(Menu("ComputeHostMenu", "miMaintainHost", mo));
         ClientHarness.WaitFor(() => !HostNode(host).InMaintenanceMode, "the end of maintenance mode");

         // J20: reboot and shut down ask for a reason, logged before the operation.
         foreach (string item in new string[] { "miHostReboot", "miHostShutdown" })
         {
            Assert.IsTrue(Menu("ComputeHostMenu", item, mo));
            Form reason = WaitForm("FormHostShutdownReboot");
            SetText(reason, "mTextReason", "HostsTests " + item);
            Click(reason, "mButtonOK");
            ClientHarness.WaitFor(() => Events().Contains("HostsTests " + item), "the reason as an event");
         }
         ClientHarness.WaitFor(() => HostNode(host).ConnectionState == Vmomi.HostSystem.ConnectionState.NotResponding, "the host shut down");

         // J21: removing the host removes its compute resource.
         Assert.IsTrue(Menu("ComputeHostMenu", "miHostRemove", mo));
         ClientHarness.WaitFor(() => Prop(compute, "name") == null && Mo("vim.ComputeResource", compute) == null, "the removed host");
      }

      /// <summary>J14: the datacenter's New Cluster opens the wizard; Finish creates the cluster with the chosen features.</summary>
      static string NewCluster(string name, bool drs, bool ha)
      {
         Assert.IsTrue(Menu("ComputeDatacenterMenu", "miDatacenterNewCluster", Mo("vim.Datacenter", "datacenter-2")));
         Form wizard = WaitForm("NewClusterWizard");
         object features = Field(wizard, "mClusterFeaturesPage");
         SetText(features, "mTextClusterName", name);
         ClientHarness.Ui(() => ((CheckBox)Field(features, "mDistributedWorkloadManagementCheckBox")).Checked = drs);
         ClientHarness.Ui(() => ((CheckBox)Field(features, "mHighAvailabilityCheckBox")).Checked = ha);
         Finish(wizard);
         string moid = null;
         ClientHarness.WaitFor(() => (moid = Moid("vim.ClusterComputeResource", name)) != null && Mo("vim.ClusterComputeResource", moid) != null, "the new cluster");
         return moid;
      }

      [Test]
      public void NewClusterAndEditItsSettings()
      {
         string cluster = NewCluster("HostsTests-C1", true, false);
         Assert.AreEqual("true", Text(cluster, "configuration.drsConfig.enabled"));
         Assert.AreEqual("false", Text(cluster, "configuration.dasConfig.enabled"));

         // J15: Cluster settings opens the editor on the cluster's configuration; OK reconfigures and renames it.
         Assert.IsTrue(Menu("ComputeClusterMenu", "miClusterSettings", Mo("vim.ClusterComputeResource", cluster)));
         Form editor = WaitForm("ClusterEditorForm");
         object general = Field(editor, "mGeneralControl");
         ClientHarness.Ui(() => ((CheckBox)Field(general, "mEnableDasCheckBox")).Checked = true);
         SetText(general, "mClusterNameTextBox", "HostsTests-C1b");
         Click(editor, "mButtonOK");
         ClientHarness.WaitFor(() => Text(cluster, "name") == "HostsTests-C1b" && Text(cluster, "configuration.dasConfig.enabled") == "true", "the reconfigured cluster");
         Assert.AreEqual("true", Text(cluster, "configuration.drsConfig.enabled"));
      }
   }
}
