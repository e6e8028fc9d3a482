using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvteTo.CustomControls;
using NUnit.Framework;
using ServerStandIn;
using VpxClient.Common;
using static VpxClient.Tests.ClientHarness;

namespace VpxClient.Tests
{
   /// <summary>
   /// The networking jobs of the host's Configuration tab (network adapters, virtual switches,
   /// port groups), run from the main window against the server stand-in on host1 (host-6).
   /// </summary>
   [TestFixture]
   public class NetworkTests
   {
      /// <summary>
      /// Reaches non-public instance members such as the protected OnClick and OnLinkClicked, which
      /// Click raises through reflection.
      /// </summary>
      const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

      /// <summary>Clicks a link label's link, or the control.</summary>
      static void Click(Control c)
      {
         // A link label with at least one link gets a LinkLabelClicked for its first link and then
         // also an OnClick. Any other control gets only OnClick. Handlers on either event
         // therefore run as they would for a user's click. The caller must be on the UI thread, so
         // callers go through UiPost.
         LinkLabel link = c as LinkLabel;
         if (link != null && link.Links.Count > 0)
            typeof(LinkLabel).GetMethod("OnLinkClicked", Any).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
         typeof(Control).GetMethod("OnClick", Any).Invoke(c, new object[] { EventArgs.Empty });
      }

      /// <summary>Opens a page of the Configuration tab of the host (host1 unless named) by clicking its link.</summary>
      static HostConfig.HostConfigPage Page(string linkKey, string type, string host = "host-6")
      {
         HostConfig.HostConfig config = null;
         // NavigateTo is retried until it returns a HostConfig view. The as-cast gives null while
         // it returns anything else, which keeps the wait going.
         ClientHarness.WaitFor(() => (config = Globals.TheApp.NavigateTo("vim.HostSystem:" + host, ViewID.ConfigurationView) as HostConfig.HostConfig) != null, "the Configuration tab");
         // The link is found by its localized text, so linkKey is a resource key and not a control
         // name.
         string text = VpxClient.Common.Localization.Resource.GetString(linkKey);
         // The list holds Label controls. Their text is trimmed before comparing. First throws if
         // no label has the text.
         Label link = ClientHarness.Ui(() => ((System.Collections.ArrayList)Field(config, "mLinkLabelList")).Cast<Label>().First(l => l.Text.Trim() == text));
         // Records the page shown before the click. The wait below then accepts only a different
         // page object whose type name is type.
         object before = ClientHarness.Ui(() => Field(config, "mCurrentVisiblePage"));
         ClientHarness.Reachable(link);
         // Posted rather than run and awaited, so the test thread is free if the click opens
         // something modal.
         ClientHarness.UiPost(() => Click(link));
         HostConfig.HostConfigPage page = null;
         // Assigns page inside the condition, so once the wait ends, page is the newly shown page
         // that gets returned.
         ClientHarness.WaitFor(() => (page = Field(config, "mCurrentVisiblePage") as HostConfig.HostConfigPage) != before && page.GetType().Name == type, "the page " + text);
         return page;
      }

      /// <summary>Clicks a control of owner (a link's link, or its Click) without waiting; returns the form it opens.</summary>
      static Form Open(object owner, string control, string formType)
      {
         // With a null control name the owner itself is clicked; SwitchProperties passes a
         // switch's Edit link this way. Otherwise the named field of owner is read on the UI
         // thread.
         Control c = control == null ? (Control)owner : ClientHarness.Ui(() => (Control)Field(owner, control));
         // The control may stay disabled until the client has the data it needs. Clicking it
         // earlier would do nothing and WaitForm would time out.
         ClientHarness.WaitFor(() => c.Enabled, control + " enabled");
         ClientHarness.Reachable(c);
         ClientHarness.UiPost(() => Click(c));
         return WaitForm(formType);
      }

      /// <summary>Waits until the stand-in's network information of host1 holds.</summary>
      static void Until(Func<Val, bool> condition, string what)
      {
         // The deadline is 30 seconds of wall-clock time from the first check.
         DateTime end = DateTime.Now.AddSeconds(30);
         while (true)
         {
            Val info;
            lock (Core.Lock)
               if (condition(info = Core.Find("networkSystem-6").Props.Get("networkInfo")))
                  return;
            Assert.Less(DateTime.Now, end, what + ": " + string.Join(", ", info.Get("vswitch").Items.Select(v => v.GetText("name")).Concat(info.Get("portgroup").Items.Select(p => p.Resolve("spec.name").Text + "@" + p.Resolve("spec.vswitchName").Text))));
            System.Threading.Thread.Sleep(50);
         }
      }

      /// <summary>The page's link of a switch (mEditLinks or mRemoveLinks), once the page shows the switch.</summary>
      static Control SwitchLink(object page, string links, string name)
      {
         Control link = null;
         // The page's link lists hold controls whose Tag is the VirtualSwitch they act on. The
         // wait lasts until one tagged with a switch of this name appears.
         ClientHarness.WaitFor(() => (link = ((System.Collections.ArrayList)Field(page, links)).Cast<Control>().FirstOrDefault(
            l => ((Vmomi.Host.VirtualSwitch)l.Tag).Name == name)) != null, "the switch " + name + " on the page");
         return link;
      }

      /// <summary>Clicks OK; returns the text of a message box that came up, or null once the dialog closed.</summary>
      static string Ok(Form form)
      {
         // Uses the harness's Click on the dialog's OK button by field name.
         ClientHarness.Click(form, "mBtnOK");
         DateTime end = DateTime.Now.AddSeconds(30);
         // While the dialog is still shown, a message box means OK was refused. Its text is
         // returned after the box is closed, and the dialog stays open. The loop ends with null
         // once the dialog hides without any box.
         while (ClientHarness.Ui(() => form.Visible))
         {
            if (ClientHarness.FindForm("MessageBoxForm") != null)
               return ClientHarness.CloseMessageBox();
            Assert.Less(DateTime.Now, end, "the dialog to close");
            System.Threading.Thread.Sleep(50);
         }
         return null;
      }

      /// <summary>Selects the row of the port list named row (as a click does), unless it is selected.</summary>
      static bool Select(Form properties, string row)
      {
         // Runs on the UI thread; callers wrap it in Ui or call it from a wait condition.
         ListView list = Use<ListView>(properties, "mPortList");
         // Returns true only when exactly this row is already selected. Used as a wait condition,
         // a first call that changes the selection returns false, and a later poll confirms the
         // selection held.
         if (list.SelectedItems.Count == 1 && list.SelectedItems[0].Text == row)
            return true;
         foreach (ListViewItem i in list.Items)
            i.Selected = i.Text == row;
         return false;
      }

      /// <summary>The properties of vSwitch0 (its Edit link), with the row of the port list named row selected.</summary>
      static Form SwitchProperties(string row)
      {
         HostConfig.HostConfigPage page = Page("HostConfig.HostConfig.Networking", "EthernetVSwitches");
         Control edit = SwitchLink(page, "mEditLinks", "vSwitch0");
         // The page's network information before the dialog opens. The wait below compares the
         // dialog's copy against it.
         object given = ClientHarness.Ui(() => Field(page, "mNetworkInfo"));
         Form form = Open(edit, null, "FormEthernetVSwitches");
         // The dialog rebuilds its lists once its own update of the network information comes.
         ClientHarness.WaitFor(() => Field(form, "mNetworkInfo") != given, "the dialog's update");
         // The row is selected only after the dialog's lists are rebuilt, since the rebuild would
         // otherwise replace the selection.
         ClientHarness.Ui(() => Select(form, row));
         return form;
      }

      /// <summary>
      /// Returns the first item of the named list whose value at path has the given text, or null
      /// when none has. Items lacking the path are skipped. For example, Item(n, "vswitch", "name",
      /// "vSwitch0") gives vSwitch0's entry.
      /// </summary>
      static Val Item(Val info, string list, string path, string value)
      {
         return info.Get(list).Items.Find(v => v.Resolve(path) != null && v.Resolve(path).Text == value);
      }

      /// <summary>A failed test leaves no dialog open for the next.</summary>
      [TearDown]
      public void CloseDialogs()
      {
         ClientHarness.Ui(() =>
         {
            // Leaves the main window open and closes the other visible forms, last-opened first,
            // so a dialog opened from another dialog closes before its owner. ToList copies the
            // list because closing a form changes Application.OpenForms during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != Globals.TheApp && f.Visible).Reverse().ToList())
               f.Close();
         });
      }

      [OneTimeSetUp]
      public void StartClient()
      {
         // One client serves every test of the fixture.
         ClientHarness.Start();
      }

      [Test]
      public void AdaptersAreListedAndAddNetworkingWizardAddsASwitchWithAVirtualMachinePortGroup()
      {
         // host2 has the networking configuration host1 has.
         SwitchLink(Page("HostConfig.HostConfig.Networking", "EthernetVSwitches", "host-9"), "mEditLinks", "vSwitch0");
         // The adapter list of the Network Adapters page.
         ListView adapters = (ListView)Field(Page("HostConfig.HostConfig.NetworkAdapter", "NetworkAdapters"), "mAdaptersList");
         // Only rows whose text starts with vmnic are counted, so heading rows do not count toward
         // the two adapters.
         ClientHarness.WaitFor(() => adapters.Items.Cast<ListViewItem>().Count(i => i.Text.StartsWith("vmnic")) == 2, "the adapters");
         // The adapters stand below their model's heading.
         Assert.AreSame(ClientHarness.Ui(() => ((ListViewEx)adapters).GetParentItem(adapters.Items[1])), ClientHarness.Ui(() => adapters.Items[0]), "vmnic0's heading");
         HostConfig.HostConfigPage page = Page("HostConfig.HostConfig.Networking", "EthernetVSwitches");
         // The Add Networking wizard, opened from the page's link.
         Form wizard = Open(page, "mAddSwitchLinkButton", "AddEthernetVSwitchWizard");
         // Finish accepts every page's default.
         Finish(wizard);
         // The new switch takes the first free adapter, vmnic1.
         string name = null;
         // Finds the new "VM Network 2" port group and stores its switch's name in name for the
         // removal below. It then requires that switch's first bridged adapter to be vmnic1.
         Until(n => Item(n, "portgroup", "spec.name", "VM Network 2") != null
            && Item(n, "vswitch", "name", name = Item(n, "portgroup", "spec.name", "VM Network 2").Resolve("spec.vswitchName").Text).Resolve("spec.bridge.nicDevice").Items[0].Text == "vmnic1", "the switch");
         // The page draws the new switch with its adapter.
         ClientHarness.WaitFor(() => ((System.Collections.ArrayList)Field(page, "mSwitches")).Cast<HostConfig.EthernetVSwitches.VSwitchControl>().Any(
            sw => sw.mAdapters.Items.Cast<HostConfig.EthernetVSwitches.AdapterBox.AdapterItem>().Any(a => a.Name == "vmnic1")), "vmnic1 on the new switch");
         // The port group is a network of the inventory (Inventory > Networks).
         ClientHarness.WaitFor(() =>
         {
            // Clicked again on each poll until the network's node appears in the navigation tree.
            Globals.TheApp.Menu.MenuItems[3].MenuItems[2].PerformClick();
            return Node(Globals.TheNavView.NavTree.Nodes, "VM Network 2") != null;
         }, "the network in the inventory");
         // Clicks the first item of the same submenu before returning to the host.
         ClientHarness.Ui(() => Globals.TheApp.Menu.MenuItems[3].MenuItems[0].PerformClick());
         // The page is opened again, since the inventory view above replaced the Configuration
         // tab.
         page = Page("HostConfig.HostConfig.Networking", "EthernetVSwitches");
         Control remove = SwitchLink(page, "mRemoveLinks", name);
         ClientHarness.Reachable(remove);
         ClientHarness.UiPost(() => Click(remove));
         // The question must name the switch being removed.
         StringAssert.Contains(name, Answer(DialogResult.Yes));
         // Removing the switch also removes its port group.
         Until(n => Item(n, "vswitch", "name", name) == null && Item(n, "portgroup", "spec.name", "VM Network 2") == null, "the switch removed");
         // Only vSwitch0's Remove link is left once the page redraws.
         ClientHarness.WaitFor(() => ((System.Collections.ArrayList)Field(page, "mRemoveLinks")).Count == 1, "the page without the switch");
      }

      [Test]
      public void PortGroupEditOverridesTheSwitchSecurityPolicy()
      {
         // The true pass sets a port group override. The false pass clears it, so the port group
         // ends back on its switch's policy.
         foreach (bool over in new[] { true, false })
         {
            // Each pass opens a fresh switch dialog with VM Network selected, then opens its edit
            // form.
            Form properties = SwitchProperties("VM Network");
            Form form = Open(properties, "mEditButton", "FormEditVSwitch");
            ClientHarness.Ui(() =>
            {
               Use<TabControl>(form, "mTabControl").SelectedTab = Field<TabPage>(form, "mSecurityTabPage");
               // Checked makes the port group override the switch's promiscuous-mode setting.
               // Unchecked leaves it inheriting.
               Use<CheckBox>(form, "mPromiscuousModeCheckBox").Checked = over;
               // Index 0 is the choice that the check below reads back as allowPromiscuous "true"
               // while the override is on.
               Use<ComboBox>(form, "mPromiscuousModeComboBox").SelectedIndex = 0;
            });
            Assert.IsNull(Ok(form));
            // With the override, the computed policy is true and the port group's own spec carries
            // the setting. Without it, the computed policy is the switch's false and the spec has
            // no such entry.
            Until(n => Item(n, "portgroup", "spec.name", "VM Network").Resolve("computedPolicy.security.allowPromiscuous").Text == (over ? "true" : "false")
               && (Item(n, "portgroup", "spec.name", "VM Network").Resolve("spec.policy.security.allowPromiscuous") != null) == over, "the policy " + over);
            // The dialog shows the port group's policy (a late update may select another row: select it again).
            string shown = VpxClient.Common.Localization.Resource.GetString(over ? "EthernetVSwitches.PoliciesReadOnly.Accept" : "EthernetVSwitches.PoliciesReadOnly.Reject");
            ClientHarness.WaitFor(() => Select(properties, "VM Network") && ((Control)Field(properties, "mRightPanel")).Controls.OfType<HostConfig.EthernetVSwitches.PoliciesReadOnly>().Any(
               c => ((Label)Field(c, "mPromiscuousMode")).Text == shown), "the policy shown");
            // Closed so that the next pass, or the next test, opens a fresh dialog.
            ClientHarness.Ui(() => properties.Close());
         }
      }

      [TestCase(false)]
      [TestCase(true)]
      public void SwitchPropertiesAddAnUplinkThroughTheWizardAndRemoveIt(bool fromASwitchWithASimpleBridge)
      {
         // The host's network system as the client holds it. The second case uses it to add and
         // remove a switch directly, without the dialogs.
         Vmomi.Host.NetworkSystem network = ClientHarness.Ui(() => ((Vmomi.HostSystem)Globals.Vmomi.mData.GetObjectFromSuid("vim.HostSystem:host-6")).GetConfigManager().NetworkSystem);
         if (fromASwitchWithASimpleBridge)
         {
            // A second switch whose one uplink, vmnic1, is a simple bridge.
            Vmomi.Host.VirtualSwitch.Specification spec = Vmomi.Host.VirtualSwitch.Specification.NewInstance();
            // The added switch has 56 ports and a simple bridge to vmnic1 alone, so vmnic1 is in
            // use when the wizard is asked to take it.
            spec.NumPorts = 56;
            Vmomi.Host.VirtualSwitch.SimpleBridge bridge = Vmomi.Host.VirtualSwitch.SimpleBridge.NewInstance();
            bridge.NicDevice = "vmnic1";
            spec.Bridge = bridge;
            network.AddVirtualSwitch("vSwitch1", spec);
         }
         // The switch row is selected, and the loop below selects each row in turn.
         Form properties = SwitchProperties("Virtual Switch");
         // The boxes of each row (switch, port group, IP settings) show each value in reach beside its caption.
         foreach (string row in new[] { "Virtual Switch", "VMkernel", "Service Console" })
         {
            // Select runs until the row stays selected.
            ClientHarness.WaitFor(() => ClientHarness.Ui(() => Select(properties, row)), row);
            // Collects the controls inside the title group box of each box in the right panel,
            // leaving out the read-only policy box.
            foreach (Control label in ClientHarness.Ui(() => Field<Control>(properties, "mRightPanel").Controls.Cast<Control>().Where(b => !(b is HostConfig.EthernetVSwitches.PoliciesReadOnly))
               .SelectMany(b => Field<Control>(b, "mTitleGroupBox").Controls.Cast<Control>()).ToList()))
            {
               ClientHarness.Reachable(label);
               // Each caption or value shares its Top with exactly one other control of its
               // parent, which is the other half of its row.
               Assert.AreEqual(2, ClientHarness.Ui(() => label.Parent.Controls.Cast<Control>().Count(l => l.Top == label.Top)), row + ": " + label.Name + " in a row of caption and value");
            }
         }
         ClientHarness.Ui(() => Use<TabControl>(properties, "mTabControl").SelectedIndex = 1);
         // The second tab of the dialog holds the button that opens the Add Adapter wizard.
         Form wizard = Open(properties, "mAddAdapterButton", "AddAdapterWizard");
         ClientHarness.Ui(() =>
         {
            // The wizard's current page is its first, which holds the adapter list.
            object page = ((TocWizard.PageList)Field(wizard, "mPages")).CurrentPage;
            EvteTo.CustomControls.ListViewEx list = (EvteTo.CustomControls.ListViewEx)Field(page, "mAdapterList");
            // Finds the row whose tag is the physical adapter vmnic1. First throws if the list
            // lacks it.
            ListViewItem item = list.Items.Cast<ListViewItem>().First(i => list.GetItemTag(i) is Vmomi.Host.PhysicalNic && ((Vmomi.Host.PhysicalNic)list.GetItemTag(i)).Device == "vmnic1");
            // Invokes the non-public DoClick of the image object in the row's first cell, as a
            // click on it would, to choose the adapter.
            typeof(EvteTo.CustomControls.ImageObject).GetMethod("DoClick", Any).Invoke(list.GetObject(item, item.SubItems[0]), null);
         });
         Finish(wizard);
         // Taking vmnic1 from vSwitch1 leaves vSwitch1 with no bridge. vSwitch0 must list its
         // adapters as exactly "vmnic0,vmnic1".
         Until(n => (!fromASwitchWithASimpleBridge || Item(n, "vswitch", "name", "vSwitch1").Resolve("spec.bridge") == null)
            && string.Join(",", Item(n, "vswitch", "name", "vSwitch0").Resolve("spec.bridge.nicDevice").Items.Select(d => d.Text)) == "vmnic0,vmnic1", "the uplink");
         ListView adapters = ClientHarness.Ui(() => Use<ListView>(properties, "mNetworkAdapterList"));
         ClientHarness.WaitFor(() => adapters.Items.Count == 2, "the adapter in the dialog");
         // The second row is vmnic1, added after vmnic0.
         ClientHarness.Ui(() => adapters.Items[1].Selected = true);
         ClientHarness.Click(properties, "mRemoveNetworkAdapterButton");
         // The question must name the adapter being removed.
         StringAssert.Contains("vmnic1", Answer(DialogResult.Yes));
         Until(n => Item(n, "vswitch", "name", "vSwitch0").Resolve("spec.bridge.nicDevice").Items.Count == 1, "the uplink removed");
         ClientHarness.Ui(() => properties.Close());
         // Removes the switch added at the start, so the host is back to one switch.
         if (fromASwitchWithASimpleBridge)
            network.RemoveVirtualSwitch("vSwitch1");
      }

      [Test]
      public void SwitchPropertiesClosedLeaveNoFilter()
      {
         HostConfig.HostConfigPage page = Page("HostConfig.HostConfig.Networking", "EthernetVSwitches");
         Control edit = SwitchLink(page, "mEditLinks", "vSwitch0");
         int before = HostConfigTests.Filters("networkSystem-6", "networkInfo");
         Form properties = Open(edit, null, "FormEthernetVSwitches");
         // Opening the dialog adds exactly one filter, and closing it must take that filter away
         // again.
         HostConfigTests.Until(() => HostConfigTests.Filters("networkSystem-6", "networkInfo") == before + 1, "the dialog's filter");
         ClientHarness.Ui(() => properties.Close());
         HostConfigTests.Until(() => HostConfigTests.Filters("networkSystem-6", "networkInfo") == before, "the dialog's filter gone");
      }

      [Test]
      public void RemovingTheSwitchOfTheOnlyServiceConsoleIsRefused()
      {
         HostConfig.HostConfigPage page = Page("HostConfig.HostConfig.Networking", "EthernetVSwitches");
         Control remove = SwitchLink(page, "mRemoveLinks", "vSwitch0");
         ClientHarness.Reachable(remove);
         ClientHarness.UiPost(() => Click(remove));
         // The click is refused with a message box whose text is the localized refusal.
         Assert.AreEqual(VpxClient.Common.Localization.Resource.GetString("EthernetVSwitches.EthernetVSwitches.ServiceConsolePortGroup"), ClientHarness.CloseMessageBox());
         // vSwitch0 and all three port groups are still there.
         Until(n => Item(n, "vswitch", "name", "vSwitch0") != null && n.Get("portgroup").Items.Count == 3, "nothing removed");
      }

      [Test]
      public void PortGroupEditRefusesAnAverageBandwidthAboveThePeak()
      {
         Form properties = SwitchProperties("VM Network");
         Form form = Open(properties, "mEditButton", "FormEditVSwitch");
         ClientHarness.Ui(() =>
         {
            Use<TabControl>(form, "mTabControl").SelectedTab = Field<TabPage>(form, "mTrafficTabPage");
            // The override checkbox must be set for the traffic settings to count.
            Use<CheckBox>(form, "mStatusCheckBox").Checked = true;
            Use<ComboBox>(form, "mStatusComboBox").SelectedIndex = 1;
            Use<NumericUpDown>(form, "mPeakUpDnBox").Value = 1000;
            // An average of 2000 above a peak of 1000 is the case the dialog refuses.
            Use<NumericUpDown>(form, "mAverageUpDnBox").Value = 2000;
         });
         // Ok returns the refusal's text, and the dialog is left open.
         Assert.AreEqual(VpxClient.Common.Localization.Resource.GetString("EthernetVSwitches.FormEditVSwitch.BandWidth"), Ok(form));
         Assert.IsTrue(ClientHarness.Ui(() => form.Visible), "the dialog stays open");
         ClientHarness.Ui(() => { form.Close(); properties.Close(); });
         // Closing after the refusal sends no shaping policy for the port group.
         Until(n => Item(n, "portgroup", "spec.name", "VM Network").Resolve("spec.policy.shapingPolicy") == null, "no shaping sent");
      }

      /// <summary>Opens the properties of the row selected in the switch's dialog, sets its Traffic Shaping tab and clicks OK.</summary>
      static void EditShaping(Form properties, Action<Form> set)
      {
         // Works on whichever row is selected in the switch's dialog.
         Form form = Open(properties, "mEditButton", "FormEditVSwitch");
         ClientHarness.Ui(() =>
         {
            Use<TabControl>(form, "mTabControl").SelectedTab = Field<TabPage>(form, "mTrafficTabPage");
            set(form);
         });
         // Requires the dialog to close without a message box, meaning the change was accepted.
         Assert.IsNull(Ok(form));
      }

      [Test]
      public void PortGroupWithTrafficShapingOffShowsNoBandwidthOfItsSwitch()
      {
         Form properties = SwitchProperties("Virtual Switch");
         EditShaping(properties, form =>
         {
            // On the switch itself, index 1 turns shaping on, as the check below reads enabled
            // "true". The average of 1000 stays below the peak of 2000, so OK is accepted.
            Use<ComboBox>(form, "mStatusComboBox").SelectedIndex = 1;
            Use<NumericUpDown>(form, "mPeakUpDnBox").Value = 2000;
            Use<NumericUpDown>(form, "mAverageUpDnBox").Value = 1000;
         });
         Until(n => Item(n, "vswitch", "name", "vSwitch0").Resolve("spec.policy.shapingPolicy.enabled").Text == "true", "the switch shaping");
         // The port group row is selected for the next edit.
         ClientHarness.WaitFor(() => ClientHarness.Ui(() => Select(properties, "VM Network")), "VM Network");
         EditShaping(properties, form =>
         {
            // The port group overrides its switch's shaping with index 0, which is read back below
            // as enabled "false".
            Use<CheckBox>(form, "mStatusCheckBox").Checked = true;
            Use<ComboBox>(form, "mStatusComboBox").SelectedIndex = 0;
         });
         Until(n => Item(n, "portgroup", "spec.name", "VM Network").Resolve("spec.policy.shapingPolicy.enabled").Text == "false", "the port group's shaping off");
         // The port group's policy shows no bandwidth (a late update may select another row: select it again).
         string none = VpxClient.Common.Localization.Resource.GetString("vpxClient.NA");
         // Both bandwidth labels must show the localized not-available text.
         ClientHarness.WaitFor(() => Select(properties, "VM Network") && ((Control)Field(properties, "mRightPanel")).Controls.OfType<HostConfig.EthernetVSwitches.PoliciesReadOnly>().Any(
            c => ((Label)Field(c, "mAverage")).Text == none && ((Label)Field(c, "mPeak")).Text == none), "no bandwidth shown");
         // Both turn shaping off again, the port group through its switch.
         EditShaping(properties, form => Use<CheckBox>(form, "mStatusCheckBox").Checked = false);
         ClientHarness.WaitFor(() => ClientHarness.Ui(() => Select(properties, "Virtual Switch")), "the switch");
         // Index 0 on the switch turns its shaping off.
         EditShaping(properties, form => Use<ComboBox>(form, "mStatusComboBox").SelectedIndex = 0);
         Until(n => Item(n, "portgroup", "spec.name", "VM Network").Resolve("spec.policy.shapingPolicy") == null
            && Item(n, "vswitch", "name", "vSwitch0").Resolve("spec.policy.shapingPolicy.enabled").Text == "false", "shaping off");
         ClientHarness.Ui(() => properties.Close());
      }

      [Test]
      public void RenamingAPortGroupToATakenNameShowsTheServerFault()
      {
         Form properties = SwitchProperties("VM Network");
         Form form = Open(properties, "mEditButton", "FormEditVSwitch");
         // Sets the network label of the VM Network port group to a name another port group
         // already has.
         ClientHarness.Ui(() => Use<Control>(Field(form, "mVirtualMachinePortPropertiesEdit"), "mNetworkLabel").Text = "VMkernel");
         // The server's fault may come up after Ok has seen the dialog close. In that case the box
         // is closed here.
         string box = Ok(form) ?? ClientHarness.CloseMessageBox();
         Assert.AreEqual("The specified key, name, or identifier 'VMkernel' already exists.", box);
         ClientHarness.Ui(() => properties.Close());
         // VM Network still exists and exactly one port group is named VMkernel.
         Until(n => Item(n, "portgroup", "spec.name", "VM Network") != null && n.Get("portgroup").Items.Count(p => p.Resolve("spec.name").Text == "VMkernel") == 1, "nothing renamed");
      }

      [Test]
      public void AddNetworkingWizardRefusesANetworkLabelInUse()
      {
         HostConfig.HostConfigPage page = Page("HostConfig.HostConfig.Networking", "EthernetVSwitches");
         Form wizard = Open(page, "mAddSwitchLinkButton", "AddEthernetVSwitchWizard");
         // Reads the wizard's current page through its private page list.
         Func<object> current = () => ((TocWizard.PageList)Field(wizard, "mPages")).CurrentPage;
         // Two Next clicks reach the connection settings page. Each click waits until a different
         // page shows.
         for (int k = 0; k < 2; k++)
         {
            object before = ClientHarness.Ui(current);
            ClientHarness.Click(wizard, "btnNext");
            ClientHarness.WaitFor(() => current() != before, "the next page");
         }
         object settings = ClientHarness.Ui(current);
         // The label of a port group the host already has.
         ClientHarness.Ui(() => Use<Control>(settings, "mNetworkLabelTextBox").Text = "VM Network");
         ClientHarness.Click(wizard, "btnNext");
         // The Next click is refused with the localized message that a network label must be
         // unique.
         Assert.AreEqual(VpxClient.Common.Localization.Resource.GetString("AddNetworkingWizard.VMConnectionSettingsPg.UniqueNetworkLabel"), ClientHarness.CloseMessageBox());
         // The wizard is still on the settings page.
         Assert.AreSame(settings, ClientHarness.Ui(current), "the wizard stays on the page");
         ClientHarness.Ui(() => wizard.Close());
         // Closing the wizard adds nothing: one switch and three port groups remain.
         Until(n => n.Get("vswitch").Items.Count == 1 && n.Get("portgroup").Items.Count == 3, "nothing added");
      }
   }
}
