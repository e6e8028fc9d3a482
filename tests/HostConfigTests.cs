using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvteTo.CustomControls;
using NUnit.Framework;
using ServerStandIn;
using VpxClient.Common;

namespace VpxClient.Tests
{
   /// <summary>
   /// The host configuration jobs (the host's Configuration tab and the host report), run from the
   /// main window against the server stand-in on host1 (host-6).
   /// </summary>
   [TestFixture]
   public class HostConfigTests
   {
      const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

      static ServerCore Core { get { return ClientHarness.Server.Core; } }

      static Val Prop(string moid, string path)
      {
         lock (Core.Lock)
            return Core.Find(moid).Props.Resolve(path);
      }

      static object Field(object o, string name)
      {
         for (Type t = o.GetType(); t != null; t = t.BaseType)
         {
            FieldInfo f = t.GetField(name, Any | BindingFlags.DeclaredOnly);
            if (f != null)
               return f.GetValue(o);
         }
         throw new MissingFieldException(o.GetType().Name, name);
      }

      /// <summary>The texts of a control and of all controls in it.</summary>
      static List<string> Texts(Control c)
      {
         List<string> texts = new List<string> { c.Text };
         foreach (Control k in c.Controls)
            texts.AddRange(Texts(k));
         return texts;
      }

      /// <summary>Clicks a control as the user does (a link label's link, or the control).</summary>
      static void Click(Control c)
      {
         LinkLabel link = c as LinkLabel;
         if (link != null && link.Links.Count > 0)
            typeof(LinkLabel).GetMethod("OnLinkClicked", Any).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
         else
            typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty });
      }

      /// <summary>The Configuration tab of host1, opened from the inventory.</summary>
      static HostConfig.HostConfig Config()
      {
         HostConfig.HostConfig config = null;
         ClientHarness.WaitFor(() => (config = Globals.TheApp.NavigateTo("vim.HostSystem:host-6", ViewID.ConfigurationView) as HostConfig.HostConfig) != null, "the Configuration tab");
         return config;
      }

      /// <summary>
      /// Opens a page of the Configuration tab by clicking its link; returns the page and, in
      /// boxes, the texts of the message boxes that came up (closed here).
      /// </summary>
      static HostConfig.HostConfigPage Page(string linkKey, List<string> boxes = null)
      {
         HostConfig.HostConfig config = Config();
         string text = VpxClient.Common.Localization.Resource.GetString(linkKey);
         object before = ClientHarness.Ui(() => Field(config, "mCurrentVisiblePage"));
         Label link = ClientHarness.Ui(() =>
         {
            foreach (Label l in (System.Collections.ArrayList)Field(config, "mLinkLabelList"))
               if (l.Text.Trim() == text)
                  return l;
            return null;
         });
         Assert.IsNotNull(link, "no link " + text);
         ClientHarness.UiPost(() => Click(link));
         DateTime end = DateTime.Now.AddSeconds(30);
         while (true)
         {
            string box = NoBox();
            if (box != null && boxes != null)
               boxes.Add(box);
            else if (box != null)
               Assert.Fail(text + ": " + box);
            object now = ClientHarness.Ui(() => Field(config, "mCurrentVisiblePage"));
            if (now != before && now != null && box == null && ClientHarness.FindForm("MessageBoxForm") == null)
               return (HostConfig.HostConfigPage)now;
            Assert.Less(DateTime.Now, end, "the page " + text);
            System.Threading.Thread.Sleep(50);
         }
      }

      static string NoBox()
      {
         Form box = ClientHarness.FindForm("MessageBoxForm");
         return box == null ? null : ClientHarness.CloseMessageBox();
      }

      static void Shot(string name)
      {
         System.Threading.Thread.Sleep(1500);
         System.Diagnostics.Process.Start("import", "-window root /tmp/hc/shots/" + name + ".png").WaitForExit();
      }


      /// <summary>Clicks a control (its Click event, as LinkButtons wired to Click need).</summary>
      static void Press(Control c)
      {
         typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty });
      }

      /// <summary>
      /// Once the link (or, with press, the control's Click) is enabled, clicks it without waiting
      /// and returns the dialog it opens.
      /// </summary>
      static Form Dialog(object owner, string control, string formType, bool press = false)
      {
         if (owner != null)
         {
            Control c = ClientHarness.Ui(() => (Control)Field(owner, control));
            ClientHarness.WaitFor(() => c.Enabled, control + " enabled");
            ClientHarness.UiPost(() => { if (press) Press(c); else Click(c); });
         }
         DateTime end = DateTime.Now.AddSeconds(30);
         Form form;
         while ((form = ClientHarness.FindForm(formType)) == null)
         {
            string box = NoBox();
            Assert.IsNull(box, "instead of " + formType);
            Assert.Less(DateTime.Now, end, "the dialog " + formType);
            System.Threading.Thread.Sleep(50);
         }
         return form;
      }

      /// <summary>Clicks OK (the accept button); returns the text of a message box that came up, or null once the dialog closed.</summary>
      static string Ok(Form form)
      {
         ClientHarness.UiPost(() => ((Button)form.AcceptButton).PerformClick());
         DateTime end = DateTime.Now.AddSeconds(30);
         while (ClientHarness.Ui(() => form.Visible))
         {
            string box = NoBox();
            if (box != null)
               return box;
            Assert.Less(DateTime.Now, end, "the dialog to close");
            System.Threading.Thread.Sleep(50);
         }
         return NoBox();
      }

      /// <summary>Waits until the stand-in's inventory shows what a job changed.</summary>
      static void Until(Func<bool> condition, string what)
      {
         DateTime end = DateTime.Now.AddSeconds(30);
         while (true)
         {
            bool done;
            lock (Core.Lock)
               done = condition();
            if (done)
               return;
            Assert.Less(DateTime.Now, end, what);
            System.Threading.Thread.Sleep(50);
         }
      }

      static string Text(string moid, string path)
      {
         Val v = Prop(moid, path);
         return v == null ? null : v.Text;
      }

      [OneTimeSetUp]
      public void StartClient()
      {
         ClientHarness.Start();
         VirtualInfrastructure.Utils.Log.FileName = "/tmp/hc/shots/client.log";
      }


      [Test, Ignore("in progress")]
      public void ProcessorsDialogTurnsHyperthreadingOffAndOn()
      {
         HostConfig.HostConfigPage page = Page("HostConfig.HostConfig.Processor");
         foreach (bool on in new[] { false, true })
         {
            Form form = Dialog(page, "mLinkProperties", "FormProcessors");
            ClientHarness.Ui(() => ((CheckBox)Field(form, "mHyperThreadingCheckBox")).Checked = on);
            Assert.IsNull(Ok(form));
            Until(() => Text("cpuSchedulerSystem-6", "hyperthreadInfo.config") == (on ? "true" : "false"), "hyperthreading " + on);
            ClientHarness.WaitFor(() => ((VpxClient.HostConfig.ConfigSummaryRow)Field(page, "mRowHT")).RowValue.StartsWith(
               VpxClient.Common.Localization.Resource.GetString(on ? "HostConfig.Processors.Enabled" : "HostConfig.Processors.Disabled")), "the page");
         }
      }

      [Test]
      public void MemoryDialogSetsTheServiceConsoleReservation()
      {
         HostConfig.HostConfigPage page = Page("HostConfig.HostConfig.Memory");
         string before = Text("memoryManagerSystem-6", "consoleReservationInfo.serviceConsoleReservedCfg");
         foreach (long mb in new[] { 384L, long.Parse(before) / (1024 * 1024) })
         {
            Form form = Dialog(page, "mButtonProperties", "FormMemory");
            ClientHarness.Ui(() => ((NumericUpDown)Field(form, "mConsoleUpDown")).Value = mb);
            Assert.IsNull(Ok(form));
            Until(() => Text("memoryManagerSystem-6", "consoleReservationInfo.serviceConsoleReservedCfg") == (mb * 1024 * 1024).ToString(), "the reservation");
         }
      }

      [Test]
      public void DnsDialogChangesTheDomainName()
      {
         HostConfig.HostConfigPage page = Page("HostConfig.HostConfig.DNSRouting");
         ClientHarness.WaitFor(() => Texts(page).Contains("host1"), "the host name");
         foreach (string domain in new[] { "lab.example.test", "example.test" })
         {
            Form form = Dialog(page, "mPropertiesLinkButton", "FormDNSConfig");
            ClientHarness.Ui(() => ((Control)Field(form, "mTextDomain")).Text = domain);
            Assert.IsNull(Ok(form));
            Until(() => Text("networkSystem-6", "networkInfo.dnsConfig.domainName") == domain, "the domain name");
         }
      }

      [Test]
      public void LicensedFeaturesReachTheLicenceSourceAndShowItsRefusal()
      {
         List<string> boxes = new List<string>();
         Page("HostConfig.HostConfig.LicFeatures", boxes);
         Assert.That(boxes, Has.Some.Contains("127.0.0.1"));
      }

      [Test, Ignore("in progress")]
      public void SecurityProfileListsOpenPortsAndTurnsARulesetOff()
      {
         HostConfig.HostConfigPage page = Page("HostConfig.HostConfig.SecurityProfile");
         ClientHarness.WaitFor(() => Texts(page).Contains("22 (TCP)"), "the SSH port");
         foreach (bool on in new[] { false, true })
         {
            Form form = Dialog(page, "mlinkFirewallProperties", "FormSecurityProfile");
            ClientHarness.Ui(() =>
            {
               ListView list = (ListView)Field(form, "listServices");
               foreach (ListViewItem item in list.Items)
               {
                  ItemInfo info = item.Tag as ItemInfo;
                  Vmomi.Host.Ruleset rs = info == null ? null : info.Tag as Vmomi.Host.Ruleset;
                  if (rs != null && rs.Key == "sshServer")
                     foreach (object cell in ((System.Collections.Hashtable)Field(info, "Objects")).Values)
                        if (cell is ImageObject)
                           typeof(ImageObject).GetMethod("DoClick", Any).Invoke(cell, null);
               }
            });
            Assert.IsNull(Ok(form));
            Until(() => Prop("firewallSystem-6", "firewallInfo").Get("ruleset").Items.Find(r => r.GetText("key") == "sshServer").GetText("enabled") == (on ? "true" : "false"), "the ruleset");
         }
      }

      [Test]
      public void StartupShutdownDialogSetsTheDefaultStopAction()
      {
         HostConfig.HostConfigPage page = Page("HostConfig.HostConfig.VMStartShut");
         // index 0 is shut down the guest, 1 power off (the host's value when the dialog opens)
         foreach (int index in new[] { 0, 1 })
         {
            Form form = Dialog(page, "mPropertiesLinkButton", "FormVMStartupShutdown");
            ComboBox action = ClientHarness.Ui(() => (ComboBox)Field(form, "mDefaultShutdownAction"));
            Assert.AreEqual(1 - index, ClientHarness.Ui(() => action.SelectedIndex), "the host's stop action shown");
            ClientHarness.Ui(() => action.SelectedIndex = index);
            Assert.IsNull(Ok(form));
            Until(() => Text("autoStartManager-6", "config.defaults.stopAction") == (index == 0 ? "guestShutdown" : "powerOff"), "the stop action");
         }
      }

      [Test]
      public void SystemResourceDialogSetsTheMemoryReservation()
      {
         HostConfig.HostConfigPage page = Page("HostConfig.HostConfig.SystemResAlloc");
         ClientHarness.WaitFor(() => Texts(page).Contains("256 MB"), "the reservation");
         foreach (int mb in new[] { 300, 256 })
         {
            Form form = Dialog(page, "mEditSystemReservation", "FormEditCpuResAlloc", true);
            ClientHarness.Ui(() => ((VpxClient.ResAlloc)Field(form, "mMemResources")).MinBarValue = mb);
            Assert.IsNull(Ok(form));
            Until(() => Text("host-6", "systemResources.config.memoryAllocation.reservation") == mb.ToString(), "the reservation");
         }
      }

      [Test]
      public void AdvancedSettingsDialogChangesAValueAndKeepsThePage()
      {
         HostConfig.HostConfigPage page = Page("HostConfig.HostConfig.Memory");
         HostConfig.HostConfig config = Config();
         Label link = ClientHarness.Ui(() => ((System.Collections.ArrayList)Field(config, "mLinkLabelList")).Cast<Label>().First(
            l => l.Text.Trim() == VpxClient.Common.Localization.Resource.GetString("HostConfig.HostConfig.AdvSetting")));
         foreach (string value in new[] { "64", "128" })
         {
            ClientHarness.UiPost(() => Press(link));
            Form form = Dialog(null, null, "FormHostAdvancedSettings");
            ClientHarness.Ui(() =>
            {
               TreeView categories = (TreeView)Field(form, "mCategories");
               categories.SelectedNode = categories.Nodes.Cast<TreeNode>().First(n => n.Text == "Disk");
               foreach (VpxClient.Common.Controls.AdvancedSetting row in ((Control)Field(form, "mSettingsPanel")).Controls)
                  if (((Label)Field(row, "mPropertyLbl")).Text == "Disk.MaxLUN")
                     row.NumTxt.Text = value;
            });
            Assert.IsNull(Ok(form));
            Until(() => Prop("EsxHostAdvSettings-6", "setting").Items.Find(o => o.GetText("key") == "Disk.MaxLUN").Get("value").Text == value, "the setting");
         }
         // The page that was open stays on the tab.
         Assert.IsTrue(ClientHarness.Ui(() => Field(config, "mCurrentVisiblePage") == page && !page.IsDisposed && config.Controls.Contains(page)));
      }

      [Test, Ignore("in progress")]
      public void Explore()
      {
         System.IO.Directory.CreateDirectory("/tmp/hc/shots");
         ClientHarness.Ui(() => { Globals.TheApp.WindowState = FormWindowState.Maximized; });
         foreach (string key in new[] { "HostConfig.HostConfig.Processor", "HostConfig.HostConfig.Memory", "HostConfig.HostConfig.StoageAdapter",
            "HostConfig.HostConfig.StorageSCSISANNFS", "HostConfig.HostConfig.NetworkAdapter", "HostConfig.HostConfig.Networking",
            "HostConfig.HostConfig.LicFeatures", "HostConfig.HostConfig.DNSRouting", "HostConfig.HostConfig.VMStartShut",
            "HostConfig.HostConfig.SecurityProfile", "HostConfig.HostConfig.SystemResAlloc" })
         {
            List<string> boxes = new List<string>();
            HostConfig.HostConfigPage page = Page(key, boxes);
            Shot(key);
            foreach (string box in boxes)
               Console.WriteLine(key + ": BOX " + box);
            Console.WriteLine(key + " -> " + (page == null ? "null" : page.GetType().Name));
         }
      }
   }
}
