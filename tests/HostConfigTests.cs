/*
 * NUnit tests that drive the running client's host Configuration tab, the host report and related
 * dialogs, then check the change in the server's inventory held in Core. Page clicks a link in the
 * tab and polls until a different page shows. Dialog clicks a control and polls for a form by its
 * type name. Ok presses the accept button and returns any message box text. Until polls a
 * condition under Core.Lock. The test thread reads the UI through ClientHarness.Ui and starts
 * clicks with UiPost, which doesn't wait, so a modal dialog doesn't block the polling. Most tests
 * set a value and then set it back, so later tests find the starting state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvteTo.CustomControls;
using NUnit.Framework;
using VpxClient.Common;
using static VpxClient.Tests.ClientHarness;

namespace VpxClient.Tests
{
   /// <summary>
   /// The host configuration jobs (the host's Configuration tab and the host report), run from the
   /// main window against the server stand-in on host1 (host-6).
   /// </summary>
   [TestFixture]
   public class HostConfigTests
   {
      /// <summary>
      /// Reflection flags that reach the protected OnClick and OnLinkClicked methods used by Click
      /// and Press.
      /// </summary>
      const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

      /// <summary>The texts of a control and of all controls in it.</summary>
      static List<string> Texts(Control c)
      {
         // Recurses depth first, the control's own text first, and keeps empty texts: a panel with
         // text "" holding a label "host1" gives ["", "host1"], so callers test membership, not
         // position.
         List<string> texts = new List<string> { c.Text };
         foreach (Control k in c.Controls)
            texts.AddRange(Texts(k));
         return texts;
      }

      /// <summary>Clicks a control as the user does (a link label's link, or the control).</summary>
      static void Click(Control c)
      {
         // A LinkLabel with at least one link raises OnLinkClicked for its first link, so
         // LinkClicked handlers run. Any other control, or a LinkLabel with no links, gets
         // OnClick.
         LinkLabel link = c as LinkLabel;
         if (link != null && link.Links.Count > 0)
            typeof(LinkLabel).GetMethod("OnLinkClicked", Any).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
         else
            typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty });
      }

      /// <summary>The Configuration tab of the host (host1 unless named), opened from the inventory.</summary>
      static HostConfig.HostConfig Config(string host = "host-6")
      {
         // NavigateTo is retried until its result casts to HostConfig. The "as" cast gives null
         // while another view comes back, so WaitFor keeps trying.
         HostConfig.HostConfig config = null;
         ClientHarness.WaitFor(() => (config = Globals.TheApp.NavigateTo("vim.HostSystem:" + host, ViewID.ConfigurationView) as HostConfig.HostConfig) != null, "the Configuration tab");
         return config;
      }

      /// <summary>
      /// Opens a page of the Configuration tab by clicking its link; returns the page and, in
      /// boxes, the texts of the message boxes that came up (closed here).
      /// </summary>
      static HostConfig.HostConfigPage Page(string linkKey, List<string> boxes = null, string host = "host-6")
      {
         // The host's tab is opened first, so the link list read below belongs to that host.
         HostConfig.HostConfig config = Config(host);
         string text = VpxClient.Common.Localization.Resource.GetString(linkKey);
         // The page shown before the click, so the loop below can tell the new page from the old
         // one.
         object before = ClientHarness.Ui(() => Field(config, "mCurrentVisiblePage"));
         Label link = ClientHarness.Ui(() =>
         {
            // Links are matched on trimmed text against the localized resource string, not on
            // control names.
            foreach (Label l in (System.Collections.ArrayList)Field(config, "mLinkLabelList"))
               if (l.Text.Trim() == text)
                  return l;
            return null;
         });
         Assert.IsNotNull(link, "no link " + text);
         ClientHarness.Reachable(link);
         // Posted, not run synchronously, because the click may raise a modal message box that
         // would hold the UI call until it is closed.
         ClientHarness.UiPost(() => Click(link));
         // All polling loops here share this pattern: a 30-second deadline checked by Assert.Less,
         // with 50 ms sleeps between tries.
         DateTime end = DateTime.Now.AddSeconds(30);
         while (true)
         {
            // NoBox closes any message box. Its text is kept when the caller passed a list, and
            // otherwise fails the test with the link text and the box text.
            string box = NoBox();
            if (box != null && boxes != null)
               boxes.Add(box);
            else if (box != null)
               Assert.Fail(text + ": " + box);
            object now = ClientHarness.Ui(() => Field(config, "mCurrentVisiblePage"));
            // Returns only once the visible page is a different, non-null page and no box was seen
            // or is still open. Clicking the link of the page already shown therefore never
            // returns and fails at the deadline.
            if (now != before && now != null && box == null && ClientHarness.FindForm("MessageBoxForm") == null)
               return (HostConfig.HostConfigPage)now;
            Assert.Less(DateTime.Now, end, "the page " + text);
            System.Threading.Thread.Sleep(50);
         }
      }

      /// <summary>
      /// Returns null when no MessageBoxForm is open, or else the text that CloseMessageBox returns
      /// after closing it.
      /// </summary>
      static string NoBox()
      {
         Form box = ClientHarness.FindForm("MessageBoxForm");
         return box == null ? null : ClientHarness.CloseMessageBox();
      }

      /// <summary>Clicks a control (its Click event, as LinkButtons wired to Click need).</summary>
      static void Press(Control c)
      {
         // Unlike Click, this always raises OnClick, even on a LinkLabel, for controls whose
         // handler is on Click.
         typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty });
      }

      /// <summary>
      /// Once the link (or, with press, the control's Click) is enabled, clicks it without waiting
      /// and returns the dialog it opens.
      /// </summary>
      static Form Dialog(object owner, string control, string formType, bool press = false)
      {
         // A null owner means the caller has already triggered the dialog, and only the wait for
         // the form below is wanted.
         if (owner != null)
         {
            Control c = ClientHarness.Ui(() => Use<Control>(owner, control));
            // Waits for Enabled, since a disabled control's click does nothing and the loop below
            // would only time out.
            ClientHarness.WaitFor(() => c.Enabled, control + " enabled");
            // Posted because the dialog it opens is modal and would hold a synchronous UI call.
            ClientHarness.UiPost(() => { if (press) Press(c); else Click(c); });
         }
         DateTime end = DateTime.Now.AddSeconds(30);
         Form form;
         // Looks the form up by type name. A message box showing first fails the test at once
         // instead of waiting out the deadline.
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
         // The cast assumes the form's AcceptButton is a Button. The click is posted because OK
         // may raise a modal message box.
         ClientHarness.UiPost(() => ((Button)form.AcceptButton).PerformClick());
         DateTime end = DateTime.Now.AddSeconds(30);
         // While the dialog stays visible, the first message box found is returned. The dialog is
         // then still open, as DatastoreLabelRefusesAnEmptyName checks.
         while (ClientHarness.Ui(() => form.Visible))
         {
            string box = NoBox();
            if (box != null)
               return box;
            Assert.Less(DateTime.Now, end, "the dialog to close");
            System.Threading.Thread.Sleep(50);
         }
         // After the dialog closes, a box raised on closing is still reported. Null means the
         // dialog closed without one.
         return NoBox();
      }

      /// <summary>Waits until the stand-in's inventory shows what a job changed.</summary>
      internal static void Until(Func<bool> condition, string what)
      {
         DateTime end = DateTime.Now.AddSeconds(30);
         while (true)
         {
            bool done;
            // The condition reads Core's objects under Core.Lock, so it doesn't see them halfway
            // through an update. The lock is released before each sleep.
            lock (Core.Lock)
               done = condition();
            if (done)
               return;
            Assert.Less(DateTime.Now, end, what);
            System.Threading.Thread.Sleep(50);
         }
      }

      /// <summary>Clicks, without waiting, the item (designer name) of the context menu of an inventory node.</summary>
      static void Menu(string suid, string item)
      {
         // The context menu of the inventory node with that suid.
         Menu menu = ClientHarness.ContextMenu(ClientHarness.Ui(() => Globals.TheNavView.GetNode(suid)));
         // The designer name is turned into its visible text through InventoryContextMenus'
         // resources, key item + ".Text".
         string text = new System.ComponentModel.ComponentResourceManager(typeof(InventoryContextMenus)).GetString(item + ".Text");
         // Only a visible and enabled item counts, so a hidden or greyed-out entry fails the
         // assert instead of being clicked.
         MenuItem mi = ClientHarness.Ui(() => menu.MenuItems.Cast<MenuItem>().FirstOrDefault(m => m.Text == text && m.Visible && m.Enabled));
         Assert.IsNotNull(mi, item);
         ClientHarness.UiPost(() => mi.PerformClick());
      }

      /// <summary>Types a file name into the open save-file dialog and saves.</summary>
      static void SaveAs(string path)
      {
         // A null owner makes Dialog only wait for the save dialog that the caller's click opens.
         Form form = Dialog(null, null, "DialogForm");
         ClientHarness.Ui(() =>
         {
            // The form's "owner" field holds the object that carries the file name box and the
            // save button.
            object dialog = Field(form, "owner");
            Use<ComboBox>(dialog, "fileNameComboBox").Text = path;
            Use<Button>(dialog, "openSaveButton").PerformClick();
         });
      }

      /// <summary>How many tasks of the method (its wire name) the stand-in has completed.</summary>
      static int Done(string method)
      {
         // Counts entries of TaskManager's recentTask whose info has this method name and state
         // "success". Tests compare the count before and after a job.
         lock (Core.Lock)
            return Core.Find("TaskManager").Props.Get("recentTask").Items.Select(t => Core.Find(t).Props.Get("info"))
               .Count(i => i.GetText("name") == method && i.GetText("state") == "success");
      }

      /// <summary>How many property filters in the stand-in watch the path of the object (its moid).</summary>
      internal static int Filters(string moid, string path)
      {
         // Scans every object in Core's mById for filters whose spec watches this moid with this
         // exact path. "config.storageDevice" does not match a filter on "config", so the count is
         // for one path only.
         lock (Core.Lock)
            return ((Dictionary<string, ServerStandIn.MoObject>)Field(Core, "mById")).Values.Count(f => f.Type == ServerStandIn.PropertyCollector.FilterType
               && f.Props.Get("spec").Get("objectSet").Items.Any(o => o.Get("obj").Moid == moid)
               && f.Props.Get("spec").Get("propSet").Items.Any(p => p.Get("pathSet").Items.Any(t => t.Text == path)));
      }

      /// <summary>The moid of the datastore of that name in the stand-in, or null.</summary>
      static string Datastore(string name)
      {
         // Looks only at host1's datastore system. Returns the first datastore whose summary.name
         // matches, or null once it is removed.
         lock (Core.Lock)
            return Value("datastoreSystem-6", "datastore").Items.Select(d => d.Moid).FirstOrDefault(d => Text(d, "summary.name") == name);
      }

      /// <summary>
      /// Adds storage through the Storage page's Add Storage wizard (up to its close or a message box),
      /// an NFS folder or, with vmfs, a datastore on the first free disk; returns the page. The rows
      /// of its summary page go to summary.
      /// </summary>
      static HostConfig.HostConfigPage AddStorage(string name, bool vmfs = false, List<string> summary = null)
      {
         // Opens the Storage page, the Add link's wizard, and the storage type page's NFS or disk
         // radio button.
         HostConfig.HostConfigPage page = Page("HostConfig.HostConfig.StorageSCSISANNFS");
         Form wizard = Dialog(page, "mAddLinkButton", "AddDatastoreWizard");
         ClientHarness.Ui(() => Use<RadioButton>(Field(wizard, "mStorageTypePage"), vmfs ? "mDiskLUNRadioButton" : "mNetworkFileSystemRadioButton").Checked = true);
         // Any visible message box ends the loop. The box is left open for the caller to read and
         // close.
         Func<bool> box = () => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
         // Steps through pages until the wizard hides after finishing, or a box appears. Each pass
         // fills the current page if the code knows it, then presses Next.
         while (ClientHarness.Ui(() => wizard.Visible && !box()))
         {
            object now = ClientHarness.Ui(() => ((TocWizard.PageList)Field(wizard, "mPages")).CurrentPage);
            if (now is HostConfig.DatastoresAndVolumes.SelectDiskPg)
            {
               ListView disks = ClientHarness.Ui(() => ((HostConfig.DatastoresAndVolumes.SelectDiskPg)now).DiskSelector.DeviceList);
               ClientHarness.WaitFor(() => disks.Items.Count > 0, "the disks");
               // The first listed disk is chosen. Later tests expect it to be vmhba0:1:0.
               ClientHarness.Ui(() => { ClientHarness.Reachable(disks); disks.Items[0].Selected = true; });
            }
            else if (now is HostConfig.DatastoresAndVolumes.DiskLunTypicalPropertiesPg)
               ClientHarness.Ui(() => Use<Control>(now, "mTextDatastoreName").Text = name);
            else if (now is HostConfig.DatastoresAndVolumes.NASPg)
               ClientHarness.Ui(() =>
               {
                  // NFS server, folder "/export/<name>", label "<name>-label" and datastore name
                  // are all derived from the given name.
                  Use<Control>(now, "mTextServerName").Text = "nas.example.test";
                  Use<Control>(now, "mTextFolder").Text = "/export/" + name;
                  Use<Control>(now, "mTextVolumeLabel").Text = name + "-label";
                  Use<Control>(now, "mTextDatastoreName").Text = name;
               });
            else if (now is TocWizard.TocSummaryPage && summary != null)
               summary.AddRange(ClientHarness.Ui(() => ((ListView)Field(now, "mSummaryList")).Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text).ToList()));
            // Waits for Next to be enabled, or for a box that will end the loop.
            ClientHarness.WaitFor(() => box() || ((Button)Field(wizard, "btnNext")).Enabled, "Next on " + now.GetType().Name);
            ClientHarness.Click(wizard, "btnNext");
            // Waits until the page changes, the wizard hides or a box shows, so the next pass
            // doesn't fill the same page again.
            ClientHarness.WaitFor(() => !wizard.Visible || box() || ((TocWizard.PageList)Field(wizard, "mPages")).CurrentPage != now, "the next page");
         }
         return page;
      }

      /// <summary>The Storage page with the datastore of that name listed and selected.</summary>
      static HostConfig.HostConfigPage StoragePage(string name, HostConfig.HostConfigPage page = null)
      {
         // An already open page can be passed in, for example the one AddStorage returns, to avoid
         // navigating again.
         page = page ?? Page("HostConfig.HostConfig.StorageSCSISANNFS");
         ListView list = ClientHarness.Ui(() => ((DatastoreView)Field(page, "mDatastoreView")).List);
         // Waits for the row, since the list fills as the server's data arrives.
         ClientHarness.WaitFor(() => list.Items.Cast<ListViewItem>().Any(i => i.Text == name), "the datastore listed");
         ClientHarness.Reachable(list);
         // Selects only the named row and clears the others, so actions act on that datastore
         // alone.
         ClientHarness.Ui(() => { foreach (ListViewItem i in list.Items) i.Selected = i.Text == name; });
         return page;
      }

      [OneTimeSetUp]
      public void StartClient()
      {
         // The client starts once for the whole fixture, and every test reuses it.
         ClientHarness.Start();
      }

      /// <summary>Closes what a failed test left open, so the next test finds the main window free.</summary>
      [TearDown]
      public void CloseDialogs()
      {
         // Newest modal forms close first, so a nested dialog closes before the one that owns it.
         // ToList copies OpenForms so closing doesn't change the collection being iterated.
         ClientHarness.Ui(() => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).Reverse().ToList()) f.Close(); });
      }

      [Test]
      public void HostReportWritesTheHostSummaryPage()
      {
         // A fixed file in the temp folder, deleted first so the wait below can only succeed on a
         // freshly written report. File.Delete does not throw when the file is absent.
         string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "hc-host1-summary.htm");
         System.IO.File.Delete(path);
         Menu("vim.HostSystem:host-6", "miHostReport");
         SaveAs(path);
         ClientHarness.WaitFor(() => System.IO.File.Exists(path) && new System.IO.FileInfo(path).Length > 0, "the report");
         string html = System.IO.File.ReadAllText(path);
         StringAssert.Contains("host1", html);
         // The report must contain the CPU model read from the server's host object.
         StringAssert.Contains(Text("host-6", "summary.hardware.cpuModel"), html);
      }

      [Test]
      public void StorageAdaptersRescanAllAdaptersAndVolumes()
      {
         // The Storage Adapters page. Its list fills asynchronously, so the wait below looks for
         // vmhba0.
         HostConfig.HostConfigPage page = Page("HostConfig.HostConfig.StoageAdapter");
         ClientHarness.WaitFor(() => ((ListView)Field(page, "mSCSIAdaptersList")).Items.Cast<ListViewItem>().Any(i => i.Text == "vmhba0"), "the adapters");
         // An adapter stands below its model's heading, and the first adapter is chosen at the start.
         ListViewEx list = Field<ListViewEx>(page, "mSCSIAdaptersList");
         ListViewItem vmhba0 = ClientHarness.Ui(() => list.FindItemWithText("vmhba0"));
         // The parent item that the list reports for vmhba0 must be the row just above it.
         Assert.AreSame(ClientHarness.Ui(() => list.GetParentItem(vmhba0)), ClientHarness.Ui(() => list.Items[vmhba0.Index - 1]), "vmhba0's heading");
         // SelectedItems[0] must exist and carry a tag, meaning an adapter is selected without a
         // click.
         Assert.IsNotNull(ClientHarness.Ui(() => list.GetItemTag(list.SelectedItems[0])), "the adapter chosen first");
         // Task counts before the rescan. Exactly one more of each must finish.
         int hba = Done("vim.host.StorageSystem.rescanAllHba"), vmfs = Done("vim.host.StorageSystem.rescanVmfs");
         // Null from Ok means the rescan dialog closed without a message box.
         Assert.IsNull(Ok(Dialog(page, "mRescanLinkButton", "FormRescanStorage")));
         Until(() => Done("vim.host.StorageSystem.rescanAllHba") == hba + 1 && Done("vim.host.StorageSystem.rescanVmfs") == vmfs + 1, "the rescans");
      }

      [Test]
      public void AnotherHostsConfigurationMarksTheLinkOfTheOpenPage()
      {
         // Opens Storage Adapters on host2 first, then reads the label marked as current in that
         // tab.
         string text = VpxClient.Common.Localization.Resource.GetString("HostConfig.HostConfig.StoageAdapter");
         Page("HostConfig.HostConfig.StoageAdapter", host: "host-9");
         HostConfig.HostConfig config = Config("host-9");
         Label before = ClientHarness.Ui(() => Field<Label>(config, "mCurrentSelection"));
         // Switching to host1's tab rebuilds the links, and the old marked label loses its parent.
         Config();
         ClientHarness.WaitFor(() => before.Parent == null, "host1's links");
         // The page stays open and its shown link is the marked one.
         ClientHarness.WaitFor(() => ClientHarness.Ui(() => Field<Label>(config, "mCurrentSelection").Parent != null), "a shown link marked");
         // The marked label after the switch must be one that is shown, with the text of the page
         // still open.
         Assert.AreEqual(text, ClientHarness.Ui(() => Field<Label>(config, "mCurrentSelection").Text.Trim()));
      }

      /// <summary>The properties dialog of one of host1's iSCSI adapters, opened from Storage Adapters.</summary>
      static Form IscsiProperties(string device)
      {
         // The adapter row must be selected before its initiator control appears in the details
         // header.
         HostConfig.HostConfigPage page = Page("HostConfig.HostConfig.StoageAdapter");
         ListView list = ClientHarness.Ui(() => Use<ListView>(page, "mSCSIAdaptersList"));
         ClientHarness.WaitFor(() => list.Items.Cast<ListViewItem>().Any(i => i.Text == device), "the iSCSI adapter");
         ClientHarness.Ui(() => list.Items.Cast<ListViewItem>().First(i => i.Text == device).Selected = true);
         Control initiator = null;
         // Several initiator controls may be in the header. The one whose device name label
         // matches the adapter is used.
         ClientHarness.WaitFor(() => (initiator = ((Control)Field(page, "mPanelDetailsHeader")).Controls.OfType<HostConfig.iSCSIInitiators.iSCSIInitiators>()
            .FirstOrDefault(c => ((Control)Field(c, "mDetails_DeviceName")).Text == device)) != null, "the initiator");
         return Dialog(initiator, "mEditLinkButton", "FormiScsiInitiatorProps");
      }

      [Test]
      public void IscsiInitiatorAddsASendTargetServer()
      {
         Form props = IscsiProperties("vmhba40");
         // The dialog takes no clicks and doesn't close while it waits for the host (its wait cursor).
         Func<bool> ready = () => props.Cursor == Cursors.Default;
         ClientHarness.WaitFor(ready, "the initiator's state");
         ClientHarness.Ui(() => Use<TabControl>(props, "miScsiTabHost").SelectedTab = Field<TabPage>(props, "mDynamicDiscTab"));
         // press is true because the Add button reacts to Click, not to a link.
         Form add = Dialog(Field(props, "mDynamicDiscovery"), "mAddSendTargetsButton", "FormEditSendTargets", true);
         ClientHarness.Ui(() => Use<IPAddressEdit>(add, "miScsiServer").AddressString = Core.Address);
         Assert.IsNull(Ok(add));
         // Checks the host bus adapter at index 1 of storageDeviceInfo for a send target with the
         // typed address.
         Until(() => Value("storageSystem-6", "storageDeviceInfo.hostBusAdapter").Items[1].Get("configuredSendTarget").Items.Any(t => t.GetText("address") == Core.Address), "the send target");
         ListView servers = (ListView)Field(Field(props, "mDynamicDiscovery"), "miScsiServerList");
         // StartsWith is used because the list shows "address:port". The exact port is checked
         // after the edit below.
         ClientHarness.WaitFor(() => servers.Items.Cast<ListViewItem>().Any(i => i.Text.StartsWith(Core.Address)) && ready(), "the server listed");
         // Edited, the server keeps the port typed, and the open dialog shows this second change too.
         ClientHarness.Ui(() => servers.Items.Cast<ListViewItem>().First(i => i.Text.StartsWith(Core.Address)).Selected = true);
         Form edit = Dialog(Field(props, "mDynamicDiscovery"), "mEditSendTargetsButton", "FormEditSendTargets", true);
         // 3261 differs from the port already listed, so the row "address:3261" proves the edit
         // reached the open dialog.
         ClientHarness.Ui(() => Use<NumericTextBox>(edit, "miScsiServerPort").Value = 3261);
         Assert.IsNull(Ok(edit));
         ClientHarness.WaitFor(() => servers.Items.Cast<ListViewItem>().Select(i => i.Text).Contains(Core.Address + ":3261") && ready(), "the edited server listed");
         Assert.IsNull(Ok(props));
      }

      [Test]
      public void IscsiPropertiesClosedLeaveNoFilter()
      {
         // Filters on host1's config.storageDevice before the dialog. Opening it must add exactly
         // one, and closing it must remove that one.
         int before = Filters("host-6", "config.storageDevice");
         Form props = IscsiProperties("vmhba40");
         ClientHarness.WaitFor(() => props.Cursor == Cursors.Default, "the initiator's state");
         Assert.AreEqual(before + 1, Filters("host-6", "config.storageDevice"));
         Assert.IsNull(Ok(props));
         Until(() => Filters("host-6", "config.storageDevice") == before, "the dialog's filter gone");
      }

      [Test]
      public void IscsiSoftwareInitiatorNameFollowsTheEnabledBox()
      {
         Form props = IscsiProperties("vmhba40");
         ClientHarness.WaitFor(() => props.Cursor == Cursors.Default, "the initiator's state");
         Form configure = Dialog(Field(props, "miScsiGeneral"), "mConfigButton", "FormiScsiGenSoftwareCfg", true);
         // The name can be edited only while the initiator is ticked on, as the user ticks it.
         ClientHarness.Ui(() => Use<CheckBox>(configure, "mEnabled").Checked = false);
         Assert.IsFalse(ClientHarness.Ui(() => Field<TextBox>(configure, "miScsiName").Enabled), "the name with the initiator off");
         ClientHarness.Ui(() => Use<CheckBox>(configure, "mEnabled").Checked = true);
         Assert.IsTrue(ClientHarness.Ui(() => Field<TextBox>(configure, "miScsiName").Enabled), "the name with the initiator on");
         // Closed without OK, so no configuration is sent. Ok on props then closes the parent
         // dialog.
         ClientHarness.Ui(() => configure.Close());
         Assert.IsNull(Ok(props));
      }

      [Test]
      public void IscsiHardwareInitiatorAddsAStaticTarget()
      {
         Form props = IscsiProperties("vmhba3");
         // Add is ignored while the dialog waits for the host's first update (its wait cursor).
         ClientHarness.WaitFor(() => props.Cursor == Cursors.Default, "the initiator's state");
         ClientHarness.Ui(() => Use<TabControl>(props, "miScsiTabHost").SelectedTab = Field<TabPage>(props, "mStaticDiscTab"));
         Form add = Dialog(Field(props, "mStaticDiscovery"), "mAddButton", "FormAddStaticTarget", true);
         ClientHarness.Ui(() => Use<IPAddressEdit>(add, "miScsiServer").AddressString = Core.Address);
         // A fixed target name. Only the address is checked on the server afterwards.
         ClientHarness.Ui(() => Use<TextBox>(add, "miScsiTargetName").Text = "iqn.2026-12.test.lab:disk1");
         Assert.IsNull(Ok(add));
         // Checks the host bus adapter at index 4 for a static target with the typed address.
         Until(() => Value("storageSystem-6", "storageDeviceInfo.hostBusAdapter").Items[4].Get("configuredStaticTarget").Items.Any(t => t.GetText("address") == Core.Address), "the static target");
         ListView targets = (ListView)Field(Field(props, "mStaticDiscovery"), "mStaticDiscList");
         // No port was typed, yet the list shows the target with port 3260.
         ClientHarness.WaitFor(() => targets.Items.Cast<ListViewItem>().Any(i => i.Text == Core.Address + ":3260"), "the target listed");
         // Edit and Remove wait until a target is picked.
         Assert.IsFalse(ClientHarness.Ui(() => Field<Button>(Field(props, "mStaticDiscovery"), "mEditButton").Enabled || Field<Button>(Field(props, "mStaticDiscovery"), "mRemoveButton").Enabled), "Edit or Remove with no target picked");
         Assert.IsNull(Ok(props));
      }

      [Test]
      public void AddStorageShowsTheServersRefusalOfATakenName()
      {
         // The datastore count before. A refused add must leave it unchanged.
         int before = Value("datastoreSystem-6", "datastore").Items.Count;
         // "storage1" is already taken on host1, so the wizard ends with the server's message box,
         // which is read and closed here.
         AddStorage("storage1");
         Assert.AreEqual("The name 'storage1' already exists.", ClientHarness.CloseMessageBox());
         ClientHarness.WaitFor(() => !Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "AddDatastoreWizard" && f.Visible), "the wizard closed");
         Assert.AreEqual(before, Value("datastoreSystem-6", "datastore").Items.Count);
         // datastore-12 keeps its name after the refusal.
         Assert.AreEqual("storage1", Text("datastore-12", "summary.name"));
      }

      [Test]
      public void AddStorageMakesAVmfsDatastoreOnAFreeDisk()
      {
         List<string> summary = new List<string>();
         HostConfig.HostConfigPage page = AddStorage("hc-vmfs", true, summary);
         // The summary must name the disk that was chosen, vmhba0:1:0, the first disk listed.
         Assert.Contains(VpxClient.Common.Localization.Resource.GetString("AddDatastoreWizard.Summary.DiskLUN") + " vmhba0:1:0", summary);
         // Waits for the server to hold the new datastore, then for the page to list it.
         Until(() => Datastore("hc-vmfs") != null, "the datastore");
         ClientHarness.WaitFor(() => ((DatastoreView)Field(page, "mDatastoreView")).List.Items.Cast<ListViewItem>().Any(i => i.Text == "hc-vmfs"), "the datastore listed");
         // host2 is not offered, as free, the disk that now holds host1's datastore.
         Assert.IsFalse(ClientHarness.Ui(() => ((Vmomi.HostSystem)Globals.Vmomi.mData.GetObjectFromSuid("vim.HostSystem:host-9")).GetConfigManager().DatastoreSystem
            .QueryAvailableDisksForVmfs(null).Cast<Vmomi.Host.ScsiDisk>().Any(d => d.CanonicalName == "vmhba0:1:0")));
      }

      [Test]
      public void StoragePageLeftLeavesNoFilter()
      {
         // Leaving the Storage page by opening Processor first gives a baseline without the
         // Storage page's filter.
         Page("HostConfig.HostConfig.Processor");
         int before = Filters("storageSystem-6", "storageDeviceInfo");
         StoragePage("storage1");
         // Opening the Storage page adds exactly one filter on storageDeviceInfo, and leaving it
         // removes that one.
         Until(() => Filters("storageSystem-6", "storageDeviceInfo") == before + 1, "the page's filter");
         Page("HostConfig.HostConfig.Processor");
         Until(() => Filters("storageSystem-6", "storageDeviceInfo") == before, "the page's filter gone");
      }

      [Test]
      public void RemoveDatastoreUnmountsTheSelectedOne()
      {
         // Adds an NFS datastore to remove, so storage1 and storage2 stay for other tests.
         HostConfig.HostConfigPage page = StoragePage("hc-gone", AddStorage("hc-gone"));
         ListView list = ClientHarness.Ui(() => ((DatastoreView)Field(page, "mDatastoreView")).List);
         // The moid is read before removal, so the check below can confirm the object itself is
         // gone from Core.
         string moid = Datastore("hc-gone");
         Control remove = Use<Control>(page, "mRemoveLinkButton");
         ClientHarness.UiPost(() => Click(remove));
         // Answer confirms the prompt with Yes. The text it returns must contain the NFS removal
         // resource text.
         StringAssert.Contains(VpxClient.Common.Localization.Resource.GetString("Common.UiCommands.RemoveNasDatastore"), Answer(DialogResult.Yes));
         Until(() => Datastore("hc-gone") == null && Core.Find(moid) == null, "the datastore removed");
         ClientHarness.WaitFor(() => !list.Items.Cast<ListViewItem>().Any(i => i.Text == "hc-gone"), "the list without it");
         // storage2 has the older VMFS version: with host1 in maintenance mode, Upgrade makes it current.
         MenuOf("miMaintainHost", "vim.HostSystem:host-6");
         Answer(DialogResult.Yes);
         Until(() => Text("host-6", "runtime.inMaintenanceMode") == "true", "maintenance mode");
         try
         {
            StoragePage("storage2", page);
            ClientHarness.WaitFor(() => ((Control)Field(page, "mUpgradeLink")).Visible, "the Upgrade link");
            Control upgrade = Use<Control>(page, "mUpgradeLink");
            ClientHarness.UiPost(() => Click(upgrade));
            Answer(DialogResult.Yes);
            // Upgrade is done once the server reports major version 3 for datastore-14.
            Until(() => Text("datastore-14", "info.vmfs.majorVersion") == "3", "the upgraded volume");
         }
         finally
         {
            // Runs even if the upgrade steps fail, so later tests don't find host1 in maintenance
            // mode.
            MenuOf("miMaintainHost", "vim.HostSystem:host-6");
            Until(() => Text("host-6", "runtime.inMaintenanceMode") == "false", "maintenance mode left");
         }
         // The datastore's own refresh, from its menu in Inventory > Datastores, is answered.
         ClientHarness.Ui(() => Globals.TheApp.Menu.MenuItems[3].MenuItems[3].PerformClick());
         try
         {
            MenuOf("miDatastoreRefresh", "vim.Datastore:datastore-14");
            // Null means no message box followed the refresh.
            Assert.IsNull(NoBox());
         }
         finally
         {
            ClientHarness.Ui(() => Globals.TheApp.Menu.MenuItems[3].MenuItems[0].PerformClick());
         }
         // A VMFS volume removed on host1 is gone for host2, which mounts it too.
         page = StoragePage("storage2");
         // storage2 is removed on host1. The server must drop the object and host2's datastore
         // list too.
         ClientHarness.UiPost(() => Click(Use<Control>(page, "mRemoveLinkButton")));
         Answer(DialogResult.Yes);
         Until(() => Core.Find("datastore-14") == null && !Value("host-9", "datastore").Items.Any(d => d.Moid == "datastore-14"), "storage2 gone for both hosts");
      }

      [Test]
      public void DatastorePropertiesRenameTheDatastore()
      {
         // host1's Summary lists its datastores, and a renamed one by its new name.
         ListBox summary = ClientHarness.Ui(() => Field<ListBox>(Globals.TheApp.NavigateTo("vim.HostSystem:host-6", ViewID.Summary), "mDatastoreList"));
         ClientHarness.WaitFor(() => summary.Items.Contains("storage1"), "host1's datastores on its Summary");
         Form details = Dialog(StoragePage("storage1"), "mPropertiesLinkButton", "FormDatastoreDetails");
         // Renames to "hc-renamed", then back to "storage1", so the datastore ends with its
         // starting name.
         foreach (string name in new[] { "hc-renamed", "storage1" })
         {
            Form label = Dialog(details, "mChangeButton", "FormChangeDatastoreLabel", true);
            ClientHarness.Ui(() => Use<Control>(label, "mTextName").Text = name);
            Assert.IsNull(Ok(label));
            Until(() => Text("datastore-12", "summary.name") == name, "the name");
            // The open details dialog's name label must follow the server's change.
            Assert.AreEqual(name, ClientHarness.Ui(() => ((Control)Field(details, "mDatastoreNameLabel")).Text));
            ClientHarness.WaitFor(() => summary.Items.Contains(name), "the name on host1's Summary");
         }
         Assert.IsNull(Ok(details));
         // storage2 lies on a LUN with two paths: Manage paths lists them.
         details = Dialog(StoragePage("storage2"), "mPropertiesLinkButton", "FormDatastoreDetails");
         // The dialog lists the extents when the server's first update for the datastore arrives.
         ClientHarness.WaitFor(() => Use<ListView>(details, "mListExtents").Items.Count > 0, "storage2's extents");
         // An extent row must be selected before Manage paths acts on it.
         ClientHarness.Ui(() => Use<ListView>(details, "mListExtents").Items[0].Selected = true);
         Form paths = Dialog(details, "mManagePathsButton", "FormMultipathing", true);
         // Exactly two paths are expected for storage2's LUN.
         ClientHarness.WaitFor(() => ((ListView)Field(paths, "mListPaths")).Items.Count == 2, "the two paths");
         Assert.IsNull(Ok(paths));
         Assert.IsNull(Ok(details));
      }

      [Test]
      public void RemovingADatastoreInUseShowsTheServersRefusal()
      {
         HostConfig.HostConfigPage page = StoragePage("storage1");
         Control remove = Use<Control>(page, "mRemoveLinkButton");
         ClientHarness.UiPost(() => Click(remove));
         // The confirmation text contains the general datastore removal resource, not the NFS one.
         StringAssert.Contains(VpxClient.Common.Localization.Resource.GetString("Common.UiCommands.RemoveDatastore"), Answer(DialogResult.Yes));
         // The server refuses because storage1 is in use. Its message box is read and closed, and
         // datastore-12 stays in the list.
         Assert.AreEqual("The resource 'storage1' is in use.", ClientHarness.CloseMessageBox());
         Assert.That(Value("datastoreSystem-6", "datastore").Items.Select(d => d.Moid), Has.Member("datastore-12"));
      }

      [Test]
      public void DatastoreLabelRefusesAnEmptyName()
      {
         Form details = Dialog(StoragePage("storage1"), "mPropertiesLinkButton", "FormDatastoreDetails");
         Form label = Dialog(details, "mChangeButton", "FormChangeDatastoreLabel", true);
         // A name of one space. Ok then returns the message box text, which must equal the
         // dialog's staticName label text.
         ClientHarness.Ui(() => Use<Control>(label, "mTextName").Text = " ");
         Assert.AreEqual(ClientHarness.Ui(() => ((Control)Field(label, "staticName")).Text), Ok(label));
         // The refused dialog stays open, so both dialogs are closed here by hand.
         Assert.IsTrue(ClientHarness.Ui(() => label.Visible));
         ClientHarness.Ui(() => { label.Close(); details.Close(); });
         Assert.AreEqual("storage1", Text("datastore-12", "summary.name"));
      }

      [Test]
      public void ProcessorsDialogTurnsHyperthreadingOffAndOn()
      {
         // host2 has the processors configuration host1 has.
         HostConfig.HostConfigPage page = Page("HostConfig.HostConfig.Processor", null, "host-9");
         // True when the hyperthreading row's value starts with the localized Enabled text, or
         // with Disabled when on is false.
         Func<bool, bool> shows = on => ((VpxClient.HostConfig.ConfigSummaryRow)Field(page, "mRowHT")).RowValue.StartsWith(
            VpxClient.Common.Localization.Resource.GetString(on ? "HostConfig.Processors.Enabled" : "HostConfig.Processors.Disabled"));
         // The link is live before the host's hyperthreading state is; the dialog takes the page's.
         ClientHarness.WaitFor(() => shows(true), "the state");
         // Off, then back on. Each pass checks the server, the page and a recent task with the
         // matching name.
         foreach (bool on in new[] { false, true })
         {
            Form form = Dialog(page, "mLinkProperties", "FormProcessors");
            ClientHarness.Ui(() => Use<CheckBox>(form, "mHyperThreadingCheckBox").Checked = on);
            Assert.IsNull(Ok(form));
            Until(() => Text("cpuSchedulerSystem-9", "hyperthreadInfo.config") == (on ? "true" : "false"), "hyperthreading " + on);
            ClientHarness.WaitFor(() => shows(on), "the page");
            WaitForRecentTask(0, on ? "Enable hyperthreading" : "Disable hyperthreading");
         }
      }

      [Test]
      public void MemoryDialogSetsTheServiceConsoleReservation()
      {
         // host1's Licensed Features page, left shown, would ask for host2's licences when host2 comes.
         // Its Networking page, scrolled down in a low window, leaves host2's page at its top.
         Page("HostConfig.HostConfig.Networking");
         HostConfig.HostConfig config = Config();
         // Shrinking the main window by 400 and scrolling to y 300 must leave a non-zero scroll
         // position, or the test would prove nothing.
         Assert.AreNotEqual(System.Drawing.Point.Empty, ClientHarness.Ui(() => { Main.Height -= 400; config.AutoScrollPosition = new System.Drawing.Point(0, 300); return config.AutoScrollPosition; }));
         ClientHarness.Ui(() => Main.NavigateTo("vim.HostSystem:host-9", ViewID.Summary));
         // Host2's Configuration tab is the same HostConfig instance as host1's.
         Assert.AreSame(config, Config("host-9"));
         System.Drawing.Point scrolled = ClientHarness.Ui(() => config.AutoScrollPosition);
         // The height is restored before the assert, so a failure doesn't leave the window small.
         ClientHarness.Ui(() => Main.Height += 400);
         Assert.AreEqual(System.Drawing.Point.Empty, scrolled, "host2's page scrolled");
         HostConfig.HostConfigPage page = Page("HostConfig.HostConfig.Memory", null, "host-9");
         string before = Text("memoryManagerSystem-9", "consoleReservationInfo.serviceConsoleReservedCfg");
         // The server holds bytes, the dialog megabytes. For 285212672 bytes the second pass sets
         // 285212672 / 1048576 = 272 MB, restoring the start value.
         foreach (long mb in new[] { 384L, long.Parse(before) / (1024 * 1024) })
         {
            Form form = Dialog(page, "mButtonProperties", "FormMemory");
            ClientHarness.Ui(() => Use<NumericUpDown>(form, "mConsoleUpDown").Value = mb);
            Assert.IsNull(Ok(form));
            // The typed megabytes are turned back into bytes to compare: 384 MB gives 402653184.
            Until(() => Text("memoryManagerSystem-9", "consoleReservationInfo.serviceConsoleReservedCfg") == (mb * 1024 * 1024).ToString(), "the reservation");
         }
      }

      [Test]
      public void DnsDialogChangesTheDomainName()
      {
         HostConfig.HostConfigPage page = Page("HostConfig.HostConfig.DNSRouting");
         ClientHarness.WaitFor(() => Texts(page).Contains("host1"), "the host name");
         // Sets a subdomain, then the original domain again.
         foreach (string domain in new[] { "lab.example.test", "example.test" })
         {
            Form form = Dialog(page, "mPropertiesLinkButton", "FormDNSConfig");
            ClientHarness.Ui(() => Use<Control>(form, "mTextDomain").Text = domain);
            Assert.IsNull(Ok(form));
            Until(() => Text("networkSystem-6", "networkInfo.dnsConfig.domainName") == domain, "the domain name");
         }
         // A search domain with a port after it is refused with a message, and the dialog stays open.
         Form bad = Dialog(page, "mPropertiesLinkButton", "FormDNSConfig");
         // A search domain with a port is refused. Ok returns the format message while the dialog
         // stays open, and Cancel then closes it.
         ClientHarness.Ui(() => Use<Control>(bad, "mTextSearchDomains").Text = "example.test:53");
         Assert.AreEqual(VpxClient.Common.Localization.Resource.GetString("HostConfig.FormDNSConfig.DomainSearchFormat"), Ok(bad));
         ClientHarness.Ui(() => ((Button)bad.CancelButton).PerformClick());
      }

      [Test]
      public void LicensedFeaturesReachTheLicenceSourceAndShowItsRefusal()
      {
         List<string> boxes = new List<string>();
         // The licence source refusal comes as a message box while the page opens. boxes collects
         // it so Page does not fail.
         HostConfig.HostConfigPage page = Page("HostConfig.HostConfig.LicFeatures", boxes);
         Assert.That(boxes, Has.Some.Contains("127.0.0.1"));
         // The refusal does not keep the page from showing the source the usage names.
         ClientHarness.WaitFor(() => Texts(page).Contains("127.0.0.1 (not available)"), "the licence source on the page");
         // An empty licence server is refused with a message, and the dialog stays open.
         Form form = Dialog(page, "mEditSourceLink", "FormSetLicenseSource");
         // An empty server name must give the bad-format message, with the dialog left open for
         // Cancel.
         ClientHarness.Ui(() => Use<Control>(form, "mLicenseServer").Text = "");
         Assert.AreEqual(VpxClient.Common.Localization.Resource.GetString("HostConfig.LicensedFeatures.LicenseServerBadFormat"), Ok(form));
         ClientHarness.Ui(() => ((Button)form.CancelButton).PerformClick());
      }

      [Test]
      public void SecurityProfileListsOpenPortsAndTurnsARulesetOff()
      {
         HostConfig.HostConfigPage page = Page("HostConfig.HostConfig.SecurityProfile");
         ClientHarness.WaitFor(() => Texts(page).Contains("22 (TCP)"), "the SSH port");
         // The headings stand above the page's content; the delegate's heading stands once.
         Assert.Less(ClientHarness.Ui(() => ((Control)Field(page, "staticFirewallHeader")).Bottom), ClientHarness.Ui(() => ((Control)Field(page, "mlinkFirewallProperties")).Top));
         // "VM delegate" must appear exactly once among all texts on the page.
         Assert.AreEqual(1, ClientHarness.Ui(() => Texts(page)).Count(t => t == "VM delegate"));
         // Turns the SSH ruleset off, then on. Each pass toggles the same row.
         foreach (bool on in new[] { false, true })
         {
            Form form = Dialog(page, "mlinkFirewallProperties", "FormSecurityProfile");
            ClientHarness.Ui(() =>
            {
               ListView list = (ListView)Field(form, "listServices");
               foreach (ListViewItem item in list.Items)
               {
                  ItemInfo info = item.Tag as ItemInfo;
                  // Rows without an ItemInfo or a Ruleset tag, such as category rows, are skipped.
                  Vmomi.Host.Ruleset rs = info == null ? null : info.Tag as Vmomi.Host.Ruleset;
                  if (rs != null && rs.Key == "sshServer")
                     Assert.AreSame(info.ParentItem, list.Items[item.Index - 1], "SSH Server listed under its category");
                  if (rs != null && rs.Key == "sshServer")
                     foreach (object cell in ((System.Collections.Hashtable)Field(info, "Objects")).Values)
                        if (cell is ImageObject)
                           typeof(ImageObject).GetMethod("DoClick", Any).Invoke(cell, null);
               }
            });
            Assert.IsNull(Ok(form));
            // The server's sshServer ruleset must report enabled as "true" or "false" to match the
            // pass.
            Until(() => Value("firewallSystem-6", "firewallInfo").Get("ruleset").Items.Find(r => r.GetText("key") == "sshServer").GetText("enabled") == (on ? "true" : "false"), "the ruleset");
            // Port 22 is listed on the page only while the ruleset is on.
            ClientHarness.WaitFor(() => Texts(page).Contains("22 (TCP)") == on, "the page");
         }
      }

      [Test]
      public void StartupShutdownDialogSetsTheDefaultStopAction()
      {
         HostConfig.HostConfigPage page = Page("HostConfig.HostConfig.VMStartShut");
         // The Properties... link shows in the Configuration tab as it opens.
         Control config = Config(), link = ClientHarness.Ui(() => (Control)Field(page, "mPropertiesLinkButton"));
         // The link's rectangle is mapped into the tab's client coordinates and must lie inside
         // them.
         Assert.IsTrue(ClientHarness.Ui(() => config.ClientRectangle.Contains(config.RectangleToClient(link.RectangleToScreen(link.ClientRectangle)))), "the Properties link in view");
         // J38: an emptied default delay is refused once as OK is pressed, and Cancel closes the dialog.
         Form refused = Dialog(page, "mPropertiesLinkButton", "FormVMStartupShutdown");
         ClientHarness.Ui(() => Use<CheckBox>(refused, "mAutoStartStopCheckBox").Checked = true);
         Control delay = Use<Control>(refused, "mDefaultStartDelay");
         // Focuses the delay field and empties it, then presses OK at a point on the button.
         ClientHarness.Ui(() => { delay.Focus(); delay.Text = ""; });
         PressAt(Use<Button>(refused, "mBtnOK"), new System.Drawing.Point(5, 5));
         StringAssert.Contains("between 0 and 65535", ClientHarness.CloseMessageBox());
         ClickAt(Use<Button>(refused, "mBtnCancel"), new System.Drawing.Point(5, 5));
         // Cancel must close the refused dialog within 5000.
         ClientHarness.WaitFor(() => !refused.Visible, "Cancel to close the dialog", 5000);
         // index 0 is shut down the guest, 1 power off (the host's value when the dialog opens)
         foreach (int index in new[] { 0, 1 })
         {
            Form form = Dialog(page, "mPropertiesLinkButton", "FormVMStartupShutdown");
            ComboBox action = ClientHarness.Ui(() => Use<ComboBox>(form, "mDefaultShutdownAction"));
            // First pass: the dialog shows 1 (power off), then 0 is set, giving "guestShutdown".
            // Second pass: 0 is shown, then 1 is set, restoring "powerOff".
            Assert.AreEqual(1 - index, ClientHarness.Ui(() => action.SelectedIndex), "the host's stop action shown");
            // The startup order lists vm1; Edit... on a category row edits nothing.
            ListViewEx order = ClientHarness.Ui(() => ((HostConfig.VMStartupShutdownList)Field(form, "mStartupOrderList")).List);
            Assert.IsTrue(ClientHarness.Ui(() => order.Items.Cast<ListViewItem>().Any(i => i.SubItems.Count > 1 && i.SubItems[1].Text == "vm1")), "vm1 in the startup order");
            ClientHarness.Ui(() =>
            {
               Use<CheckBox>(form, "mAutoStartStopCheckBox").Checked = true;
               // Selects row 0 with auto start on, then presses Edit.
               order.Items[0].Selected = true;
               Use<Button>(form, "mEditButton").PerformClick();
            });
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
         // 300 MB, then back to the 256 MB shown at the start.
         foreach (int mb in new[] { 300, 256 })
         {
            Form form = Dialog(page, "mEditSystemReservation", "FormEditCpuResAlloc", true);
            ClientHarness.Ui(() => Use<VpxClient.ResAlloc>(form, "mMemResources").MinBarValue = mb);
            Assert.IsNull(Ok(form));
            Until(() => Text("host-6", "systemResources.config.memoryAllocation.reservation") == mb.ToString(), "the reservation");
         }
      }

      [Test]
      public void AdvancedSettingsDialogChangesAValueAndKeepsThePage()
      {
         HostConfig.HostConfigPage page = Page("HostConfig.HostConfig.Memory");
         HostConfig.HostConfig config = Config();
         // The Advanced Settings link, found by its localized text in the tab's link list.
         Label link = ClientHarness.Ui(() => ((System.Collections.ArrayList)Field(config, "mLinkLabelList")).Cast<Label>().First(
            l => l.Text.Trim() == VpxClient.Common.Localization.Resource.GetString("HostConfig.HostConfig.AdvSetting")));
         foreach (string value in new[] { "64", "128" })
         {
            // Press raises OnClick, and the dialog then comes up without a page change, so Dialog
            // is called with no owner.
            ClientHarness.UiPost(() => Press(link));
            Form form = Dialog(null, null, "FormHostAdvancedSettings");
            ClientHarness.Ui(() =>
            {
               TreeView categories = Use<TreeView>(form, "mCategories");
               // Picks the Disk category, then writes the value into the row labelled
               // "Disk.MaxLUN".
               categories.SelectedNode = categories.Nodes.Cast<TreeNode>().First(n => n.Text == "Disk");
               foreach (VpxClient.Common.Controls.AdvancedSetting row in ((Control)Field(form, "mSettingsPanel")).Controls)
                  if (((Label)Field(row, "mPropertyLbl")).Text == "Disk.MaxLUN")
                     row.NumTxt.Text = value;
            });
            Assert.IsNull(Ok(form));
            // "64", then "128". The server's Disk.MaxLUN must equal each value in turn.
            Until(() => Value("EsxHostAdvSettings-6", "setting").Items.Find(o => o.GetText("key") == "Disk.MaxLUN").Get("value").Text == value, "the setting");
         }
         // The page that was open stays on the tab.
         Assert.IsTrue(ClientHarness.Ui(() => Field(config, "mCurrentVisiblePage") == page && !page.IsDisposed && config.Controls.Contains(page)));
      }
   }
}
