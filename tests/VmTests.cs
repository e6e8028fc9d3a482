using System;
using System.Collections;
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
   /// The virtual machine and template jobs, run from the main window against the server stand-in.
   /// </summary>
   [TestFixture]
   public class VmTests
   {
      static object Obj(string moid)
      {
         // The moid's prefix picks the client's type name, so "vm-20" becomes
         // "vim.VirtualMachine:vm-20". A moid with none of the listed prefixes is looked up as
         // given.
         return Globals.Vmomi.mData.GetObjectFromSuid((moid.StartsWith("vm-") ? "vim.VirtualMachine:" : moid.StartsWith("snapshot-") ? "vim.vm.Snapshot:" : moid.StartsWith("datastore-") ? "vim.Datastore:" : "") + moid);
      }

      /// <summary>
      /// Right-clicks the machine (or template) in the inventory tree and, once the item of the menu
      /// shown is visible and enabled, clicks it without waiting (it may open a dialog).
      /// </summary>
      static void Menu(string item, string moid)
      {
         // Menus are found through the object's Suid, so the moid must resolve to a ManagedObject
         // in the client's data.
         MenuOf(item, ((VirtualInfrastructure.ManagedObject)Obj(moid)).Suid);
      }

      /// <summary>Opens the main window's View > Inventory menu and clicks its item at index.</summary>
      static void Inventory(int index)
      {
         ClientHarness.Ui(() =>
         {
            // The main window's Inventory menu, read from its private field.
            MenuItem inventory = Field<MenuItem>(Globals.TheApp, "mMenuInventory");
            // Raises the menu's Popup event as opening it would, so handlers that set up its items
            // run before one is clicked by index.
            typeof(MenuItem).GetMethod("OnPopup", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(inventory, new object[] { EventArgs.Empty });
            inventory.MenuItems[index].PerformClick();
         });
      }

      /// <summary>The text of an item of the machine menu as it is worked out now.</summary>
      static string MenuText(string item, string moid)
      {
         return ClientHarness.Ui(() =>
         {
            // A menu built for the one machine and computed now. Its item text follows the
            // machine's current state without any menu being shown.
            InventoryContextMenus menu = new InventoryContextMenus(new ArrayList { Obj(moid) });
            menu.ComputeVmMenu(true);
            return Field<MenuItem>(menu, item).Text;
         });
      }

      /// <summary>Selects the row of the editor's hardware list with the text and returns the page it shows.</summary>
      static Control Row(Form editor, string text)
      {
         return ClientHarness.Ui(() =>
         {
            // Selects only the row with this text. Selecting it makes the editor change its
            // current page within the same UI call.
            foreach (ListViewItem item in Use<ListViewEx>(editor, "mListViewHardware").Items)
               item.Selected = item.Text == text;
            // The current page is held in a private object whose public field "page" is the
            // control shown.
            object cookie = Field<object>(editor, "mCurrentSelectedPage");
            return (Control)cookie.GetType().GetField("page").GetValue(cookie);
         });
      }

      /// <summary>The shown view of the main window of the type.</summary>
      static Control View(string type)
      {
         Func<Control, Control> find = null;
         // A depth-first search from the main window. It returns the first visible control whose
         // type name matches, so hidden views of the same type are passed over, and null when none
         // is found.
         find = c =>
         {
            if (c.GetType().Name == type && c.Visible)
               return c;
            foreach (Control child in c.Controls)
               if (find(child) != null)
                  return find(child);
            return null;
         };
         return find(Globals.TheApp);
      }

      /// <summary>Runs the new machine wizard from the host's menu with its defaults and the name given, to Finish.</summary>
      static void NewVm(string name)
      {
         // The host's New Virtual Machine menu item opens the wizard.
         MenuOf("miHostNewVM", "vim.HostSystem:host-6");
         Form wz = WaitForm("NWz");
         // Type, name, host, pool, datastore, guest, CPUs, memory, network, disk, summary: Finish.
         for (int page = 0; page < 11; page++)
            ClientHarness.Ui(() =>
            {
               Control shown = WzPage(wz);
               // Only the name and host pages are filled in; every other page keeps its defaults.
               if (shown.GetType().Name == "NWzNameLocPage")
                  Use<TextBox>(shown, "txtName").Text = name;
               if (shown.GetType().Name == "NWzHostPinPage")
                  Use<NavView>(shown, "navHosts").SelectedObject = (VirtualInfrastructure.ManagedObject)Globals.Vmomi.mData.GetObjectFromSuid("vim.HostSystem:host-6");
               // Next on the last of the 11 pages finishes the wizard.
               Use<Button>(wz, "btnNext").PerformClick();
            });
      }

      /// <summary>The page a wizard shows.</summary>
      static Control WzPage(Form wizard)
      {
         object pages = Field<object>(wizard, "mPages");
         // The page list's CurrentPage property, read by reflection.
         return (Control)pages.GetType().GetProperty("CurrentPage").GetValue(pages);
      }

      [OneTimeSetUp]
      public void StartClient()
      {
         // One client serves every test of the fixture.
         ClientHarness.Start();
      }

      [Test]
      public void J45ConsoleTabConnectsToTheMachineAndTakesCtrlAltDelFromItsMenu()
      {
         // The console view of vm-21 and its console control.
         MKSview mks = Field<MKSview>(ClientHarness.Ui(() => Globals.TheApp.NavigateTo("vim.VirtualMachine:vm-21", ViewID.VM_Console)), "m_MKS");
         // The console must hold a session before it can take Ctrl-Alt-Del.
         ClientHarness.WaitFor(() => mks.MksConnected, "the console's session");
         // A key typed with the tab shown is offered to the form's controls as a mnemonic, the console too.
         ClientHarness.Ui(() => { Message key = Message.Create(Globals.TheApp.Handle, 0x102, (IntPtr)'a', IntPtr.Zero); return Globals.TheApp.PreProcessMessage(ref key); });
         Menu("miVmAltCtrlDel", "vm-21");
         // The console's ActiveX control, which counts the Ctrl-Alt-Del sequences sent through it.
         QuickMksAxLib.QuickMksAxCtl control = Field<QuickMksAxLib.QuickMksAxCtl>(Field<object>(mks, "mQuickMks"), "ocx");
         ClientHarness.WaitFor(() => control.CADsSent == 1, "Ctrl-Alt-Del at the machine's console");
         // The Tasks & Events tab of the machine, switched to its event view.
         ViewEx tab = ClientHarness.Ui(() => Globals.TheApp.NavigateTo("vim.VirtualMachine:vm-21", ViewID.TasksAndEvents));
         ClientHarness.Ui(() => tab.SetActiveView(ViewID.EventView));
         ListView events = Field<ListView>(Field<object>(tab, "m_eventView"), "mEventList");
         // The console session leaves this event on the machine.
         ClientHarness.WaitFor(() => events.FindItemWithText("A user opened the console of vm2.") != null, "the console's event among the machine's events");
      }

      [Test]
      public void J43PowerOnSuspendResetPowerOff()
      {
         // The toolbar's button of the state vm1 is in (Power Off, shown pushed) takes no click.
         ClientHarness.Ui(() => Globals.TheApp.NavigateTo("vim.VirtualMachine:vm-20", ViewID.VM_Summary));
         Toolbars.VirtualMachineToolbar bar = null;
         // Waits until the toolbar shown is vm-20's own, since the previous selection's toolbar
         // can still be up.
         ClientHarness.WaitFor(() => (bar = (Toolbars.VirtualMachineToolbar)View("VirtualMachineToolbar")) != null && bar.ManagedObject == Obj("vm-20"), "vm1's toolbar");
         // Clicks 5 pixels in from the button's corner. Since vm-20 is already off, no question
         // may come.
         ClientHarness.ClickAt(ClientHarness.Ui(() => bar.GetButton("PowerOff")), new System.Drawing.Point(5, 5));
         Assert.IsNull(ClientHarness.FindForm("MessageBoxForm"), "a question for Power Off");
         // Nor after a dialog that leaves the power state as it is: vm1, selected again, has it stuck.
         ClientHarness.Ui(() => Globals.TheApp.NavigateTo("vim.VirtualMachine:vm-21", ViewID.VM_Summary));
         ClientHarness.Ui(() => Globals.TheApp.NavigateTo("vim.VirtualMachine:vm-20", ViewID.VM_Summary));
         // After another machine is shown and vm-20 again, Power Off must show as activated.
         ClientHarness.WaitFor(() => (bar = (Toolbars.VirtualMachineToolbar)View("VirtualMachineToolbar")) != null && bar.ManagedObject == Obj("vm-20") && bar.GetButton("PowerOff").State == EvteTo.CustomControls.ButtonState.Activated, "vm1's Power Off stuck");
         Menu("miVmUpgrade", "vm-20");
         // Declining the upgrade leaves the power state unchanged.
         Answer("No");
         ClientHarness.ClickAt(ClientHarness.Ui(() => bar.GetButton("PowerOff")), new System.Drawing.Point(5, 5));
         Assert.IsNull(ClientHarness.FindForm("MessageBoxForm"), "a question for Power Off after a dialog");
         Menu("miVmPowerOn", "vm-20");
         // Each power change is waited for before the next menu item, since the menu offers only
         // what the current state allows.
         WaitState("vm-20", "runtime.powerState", "poweredOn");
         Menu("miVmSuspend", "vm-20");
         // Suspend asks first.
         Answer("Yes");
         WaitState("vm-20", "runtime.powerState", "suspended");
         Menu("miVmPowerOn", "vm-20");
         WaitState("vm-20", "runtime.powerState", "poweredOn");
         Menu("miVmReset", "vm-20");
         Answer("Yes");
         ClientHarness.WaitFor(() => Events()[Events().Count - 1] == "vm1 is reset", "the reset");
         Menu("miVmPowerOff", "vm-20");
         Answer("Yes");
         // vm-20 ends powered off, as it started.
         WaitState("vm-20", "runtime.powerState", "poweredOff");
      }

      [Test]
      public void J44GuestShutdownRestartStandby()
      {
         Menu("miVmRestartGuest", "vm-21");
         Answer("Yes");
         // The reboot shows only as the last event.
         ClientHarness.WaitFor(() => Events()[Events().Count - 1] == "Guest OS reboot for vm2", "the guest reboot");
         Menu("miVmStandbyGuest", "vm-21");
         Answer("Yes");
         // Standby leaves the guest's machine suspended.
         WaitState("vm-21", "runtime.powerState", "suspended");
         Menu("miVmPowerOn", "vm-21");
         // After power on, the wait is for the guest tools to report toolsOk rather than for the
         // power state.
         WaitState("vm-21", "guest.toolsStatus", "toolsOk");
         Menu("miVmShutDownGuest", "vm-21");
         Answer("Yes");
         WaitState("vm-21", "runtime.powerState", "poweredOff");
         Menu("miVmPowerOn", "vm-21");
         // vm-21 ends powered on.
         WaitState("vm-21", "runtime.powerState", "poweredOn");
      }

      [Test]
      public void J50InstallToolsThenEndTheInstall()
      {
         Menu("miVmInstallTools", "vm-21");
         // Confirms the install dialog by its OK button.
         Click(WaitForm("FormInstallTools"), "mBtnOk");
         // The install mounts the tools installer on the machine.
         WaitState("vm-21", "runtime.toolsInstallerMounted", "true");
         string end = VpxClient.Common.Localization.Resource.GetString("vpxClient.InventoryContextMenus.EndEvteTo");
         // With the installer mounted, the same menu item offers to end the install, under the
         // localized text.
         ClientHarness.WaitFor(() => MenuText("miVmInstallTools", "vm-21") == end, "the menu offering to end the install");
         // A second click on the item ends the install and unmounts the installer.
         Menu("miVmInstallTools", "vm-21");
         WaitState("vm-21", "runtime.toolsInstallerMounted", "false");
      }

      [Test]
      public void J51UpgradeVirtualHardware()
      {
         Menu("miVmUpgrade", "vm-20");
         Answer("Yes");
         // vm-20 is upgraded to vmx-04.
         WaitState("vm-20", "config.version", "vmx-04");
         // A second upgrade fails; the task's Progress cell in Recent Tasks gives the server's reason.
         Menu("miVmUpgrade", "vm-20");
         Answer("Yes");
         // WaitForRecentTask takes the server's reason for the second, failed upgrade.
         WaitForRecentTask(2, "The virtual hardware of the virtual machine is already at the latest version.");
      }

      [Test]
      public void J52AnswerThePendingQuestion()
      {
         Menu("miVmAnswerQuestion", "vm-21");
         Form form = WaitForm("FormQuestion");
         Control view = Field<Control>(form, "mQuestionView");
         ClientHarness.Ui(() =>
         {
            // The question's choices are radio buttons in its main panel. The one with this text
            // is checked.
            foreach (Control c in Field<Control>(view, "mPanelMain").Controls)
               if (c is RadioButton && c.Text == "Keep the identifier")
               {
                  ClientHarness.Reachable(c);
                  ((RadioButton)c).Checked = true;
               }
         });
         // OK is posted rather than run and awaited.
         ClientHarness.UiPost(Use<Button>(view, "mButtonOK").PerformClick);
         ClientHarness.WaitFor(() => Prop("vm-21", "runtime.question") == null, "the question answered");
      }

      [Test]
      public void J47BrowsingForACdImageListsTheAccessibleDatastoresAsAccessible()
      {
         Menu("miVmProperties", "vm-20");
         Form form = WaitForm("ConfigEditor");
         // The page of the CD/DVD drive row.
         Control cd = Row(form, "CD/DVD drive 1");
         // Choosing a file backing lets the Browse button open the datastore browser.
         ClientHarness.Ui(() => Use<RadioButton>(cd, "mRadFile").Checked = true);
         ClientHarness.UiPost(Use<Button>(cd, "mButBrowse").PerformClick);
         Form browser = WaitForm("DatastoreBrowserForm");
         ListView list = Field<ListView>(browser, "mListViewFiles");
         ListViewItem storage1 = null;
         // The browser's list is filled in the background, so the wait lasts until storage1
         // appears.
         ClientHarness.WaitFor(() => (storage1 = ClientHarness.Ui(() => list.FindItemWithText("storage1"))) != null, "the datastores");
         // storage1 is accessible: it is not grayed and italic as an inaccessible datastore is.
         Assert.AreNotEqual(System.Drawing.SystemColors.GrayText, ClientHarness.Ui(() => storage1.ForeColor));
         Assert.IsFalse(ClientHarness.Ui(() => storage1.Font.Italic));
         // The browser is closed and waited for before the editor is cancelled.
         Click(browser, "mButtonCancel");
         ClientHarness.WaitFor(() => !ClientHarness.Ui(() => browser.Visible), "the browser to close");
         Click(form, "btnCancel");
      }

      [Test]
      public void J47EditSettingsChangesTheMemory()
      {
         Menu("miVmProperties", "vm-20");
         Form form = WaitForm("ConfigEditor");
         // The memory box of the Memory row.
         ClientHarness.Ui(() => Use<NumericUpDown>(Row(form, "Memory"), "mMemNum").Value = 512);
         Click(form, "btnOK");
         WaitState("vm-20", "config.hardware.memoryMB", "512");
         ClientHarness.Ui(() => Globals.TheApp.NavigateTo("vim.VirtualMachine:vm-20", ViewID.VM_Summary));
         // The summary's memory label must follow the change.
         ClientHarness.WaitFor(() => Field<Label>(View("SummaryView"), "mLabelResourcesMemory").Text == "512 MB", "the summary showing 512 MB");
      }

      [Test]
      public void J47EditSettingsSendsADeviceChangedAfterARefusedOk()
      {
         // OK is refused while the name is empty; the network adapter changed after that still changes.
         Menu("miVmProperties", "vm-20");
         Form form = WaitForm("ConfigEditor");
         ClientHarness.Ui(() =>
         {
            Field<TabControl>(form, "tabs").SelectedTab = Field<TabPage>(form, "tabOptions");
            // Empties the machine's name on the Options tab so the first OK is refused.
            Use<TextBox>(Field<Control>(form, "mCurrentOptionPage"), "mTxtVmName").Text = "";
         });
         Click(form, "btnOK");
         // The refusal leaves the editor open.
         Assert.AreEqual("The virtual machine name cannot be empty.", ClientHarness.CloseMessageBox());
         ClientHarness.Ui(() => Field<TabControl>(form, "tabs").SelectedTab = Field<TabPage>(form, "tabHardware"));
         Control nic = Row(form, "Network adapter 1");
         // The adapter is changed after the refusal, and the second OK must still send it.
         ClientHarness.Ui(() => Use<CheckBox>(nic, "mChkStartConnected").Checked = false);
         Click(form, "btnOK");
         ClientHarness.WaitFor(() => Value("vm-20", "config.hardware.device").Items.Exists(d => d.Resolve("deviceInfo.label")?.Text == "Network adapter 1"
            && d.Resolve("connectable.startConnected")?.Text == "false"), "the adapter no longer connected at power on");
      }

      [Test]
      public void J47ScsiDeviceWithoutBackingOpensItsPageWithItsNode()
      {
         // The server names no backing for a SCSI device of vm1: its page warns and still shows its node.
         MoObject vm = Core.Find("vm-20");
         Val devices = Value("vm-20", "config.hardware.device");
         lock (Core.Lock)
            Core.Set(vm, "config.hardware.device", Val.Arr(devices.Type, devices.Items.Concat(new[] { Val.Data("vim.vm.device.VirtualSCSIPassthrough", "key", Val.Int(2001),
               "deviceInfo", Val.Data("vim.Description", "label", Val.Str("SCSI device 1"), "summary", Val.Str("")), "controllerKey", Val.Int(1000), "unitNumber", Val.Int(1)) })));
         // The finally block restores the saved device list even if the test fails.
         try
         {
            Menu("miVmProperties", "vm-20");
            Form form = WaitForm("ConfigEditor");
            // Posted, since selecting the row brings up a warning box, which is closed next.
            ClientHarness.UiPost(() => Row(form, "SCSI device 1"));
            ClientHarness.CloseMessageBox();
            // The heading's second number is the device's unit number 1.
            ClientHarness.WaitFor(() => ((VpxClient.VMConfig.ConfigEditor)form).HPHeading2 == "(SCSI 0:1)", "the device's node in the heading");
            Click(form, "btnCancel");
         }
         finally
         {
            lock (Core.Lock)
               Core.Set(vm, "config.hardware.device", devices);
         }
      }

      [Test]
      public void J47ACpuidMaskSetOnALevelTheMachineHasNoEntryForIsSent()
      {
         // The guest's profile lists level 1, for which vm1 has no entry: a mask typed on its eax row goes out on OK.
         MoObject option = Core.Find("configOption-vmx-04");
         // Each register's mask is 32 dashes, one character per bit.
         Val saved, clear = Val.Str(new string('-', 32));
         lock (Core.Lock)
         {
            // The configuration option's whole property value is kept, to be put back in the
            // finally block.
            saved = option.Props;
            Val guests = saved.Resolve("option.guestOSDescriptor");
            // Only the otherGuest descriptor gets a feature mask, and its only level is 1.
            Core.Set(option, "option.guestOSDescriptor", Val.Arr(guests.Type, guests.Items.ConvertAll(g => g.GetText("id") != "otherGuest" ? g : g.With("cpuFeatureMask",
               Val.Arr("vim.host.CpuIdInfo[]", new[] { Val.Data("vim.host.CpuIdInfo", "level", Val.Int(1), "eax", clear, "ebx", clear, "ecx", clear, "edx", clear) })))));
         }
         try
         {
            Menu("miVmProperties", "vm-20");
            Form form = WaitForm("ConfigEditor");
            ClientHarness.Ui(() =>
            {
               // The Advanced row of the Options tab holds the CPUID button.
               Field<TabControl>(form, "tabs").SelectedTab = Field<TabPage>(form, "tabOptions");
               foreach (ListViewItem item in Field<ListViewEx>(form, "mListOptions").Items)
                  item.Selected = item.Text == "Advanced";
            });
            // Posted, since the button opens the CPUID dialog modally.
            ClientHarness.UiPost(Field<Button>(Field<Control>(form, "mCurrentOptionPage"), "btnCpuid").PerformClick);
            Form cpuid = WaitForm("CPUID");
            ClientHarness.Ui(() =>
            {
               ListViewEx list = Field<ListViewEx>(cpuid, "listIntel");
               // Opens an inline editor on the eax row's column 1.
               list.CreateTextBox(list.FindItemWithText("eax"), 1);
               // The first bit is set to 1 and the other 31 bits are left as dashes.
               Field<Control>(list, "mEditor").Text = "1" + new string('-', 31);
               // Commits the inline edit before OK is clicked.
               list.FinishPendingInlineEditing();
            });
            Click(cpuid, "btnOK");
            Click(form, "btnOK");
            ClientHarness.WaitFor(() =>
            {
               lock (Core.Lock)
                  return Core.Find("EventManager").Props.Get("events").Items.Exists(e => e.Resolve("configSpec.cpuFeatureMask") != null);
            }, "the mask in the reconfiguration");
         }
         finally
         {
            lock (Core.Lock)
               option.Props = saved;
         }
      }

      [Test]
      public void J47PowerManagementWithItsAdapterRemovedOffersNoAdapterToWake()
      {
         // vm1's power management page is shown, its only adapter removed, the page shown again and the standby action changed.
         Menu("miVmProperties", "vm-20");
         Form form = WaitForm("ConfigEditor");
         // Shows an options row by its text on the Options tab.
         Action<string> option = text => ClientHarness.Ui(() =>
         {
            Field<TabControl>(form, "tabs").SelectedTab = Field<TabPage>(form, "tabOptions");
            foreach (ListViewItem item in Field<ListViewEx>(form, "mListOptions").Items)
               item.Selected = item.Text == text;
         });
         // Shows the power management page once while the adapter still exists.
         option("Power Management");
         ClientHarness.Ui(() => Field<TabControl>(form, "tabs").SelectedTab = Field<TabPage>(form, "tabHardware"));
         Row(form, "Network adapter 1");
         // Removes the only network adapter selected by the row above.
         Click(form, "btnRemove");
         // Switching to another option and back shows the power management page again, after the
         // removal.
         option("General Options");
         option("Power Management");
         Control page = ClientHarness.Ui(() => Field<Control>(form, "mCurrentOptionPage"));
         ClientHarness.Ui(() => Use<RadioButton>(page, "radFullSuspend").Checked = true);
         // The standby action is changed while no adapter exists.
         ClientHarness.Ui(() => Use<RadioButton>(page, "radFullContinue").Checked = true);
         // The box in the adapter's place says there is none and cannot be ticked.
         Assert.AreEqual("No network adapters", ClientHarness.Ui(() => Use<CheckBox>(page, "chkWake1").Text));
         // The wake checkbox stays disabled with no adapter to offer.
         Assert.IsFalse(ClientHarness.Ui(() => Use<CheckBox>(page, "chkWake1").Enabled));
         // Cancelling sends nothing, so vm-20 keeps its adapter.
         Click(form, "btnCancel");
      }

      /// <summary>Clicks Add in the settings editor and picks the device type on the wizard's first page; returns the wizard.</summary>
      static Form AddHardware(Form editor, string type)
      {
         // Add opens the hardware wizard.
         Click(editor, "btnAdd");
         Form wz = WaitForm("HWz");
         ClientHarness.Ui(() =>
         {
            // Selects the device type on the wizard's first page; Next is left to the caller.
            foreach (ListViewItem item in Use<ListView>(WzPage(wz), "mListViewDeviceTypes").Items)
               item.Selected = item.Text == type;
         });
         return wz;
      }

      [Test]
      public void J48AddHardDisk()
      {
         Menu("miVmProperties", "vm-20");
         Form form = WaitForm("ConfigEditor");
         Form wz = AddHardware(form, "Hard Disk");
         ClientHarness.Ui(() =>
         {
            // Disk type, capacity, advanced options, summary: the defaults, then Finish.
            for (int page = 0; page < 5; page++)
            {
               Use<Button>(wz, "btnNext").PerformClick();
               // The second Next click shows the capacity page.
               if (page == 1)
               {
                  // The capacity page: its number box shows the size clear of its arrows.
                  Control box = Field<Control>(Field<Control>(WzPage(wz), "mDiskCapControl"), "nudex");
                  // Each non-TextBox child of the number box must start to the right of the width
                  // of the box's text.
                  foreach (Control arrows in box.Controls)
                     if (!(arrows is TextBox))
                        Assert.Greater(arrows.Left, TextRenderer.MeasureText(box.Text, box.Font).Width, "the arrows beside " + box.Text);
               }
            }
         });
         // The new disk becomes the eighth row of the hardware list and is marked as being added.
         ClientHarness.WaitFor(() => Field<ListViewEx>(form, "mListViewHardware").Items.Count == 8 && Field<ListViewEx>(form, "mListViewHardware").Items[7].Text == "New Hard Disk(adding)", "the new disk in the editor");
         Click(form, "btnOK");
         ClientHarness.WaitFor(() => Prop("vm-20", "summary.config.numVirtualDisks") == "2", "the second disk");
         Assert.IsTrue(Value("vm-20", "config.hardware.device").Items.Exists(d => d.Resolve("deviceInfo.label")?.Text == "Hard disk 2"), "the new disk named Hard disk 2");
      }

      [Test]
      public void J48AddParallelPortThatWritesToAFile()
      {
         // The host has no parallel port of its own; the new port's page opens all the same.
         Menu("miVmProperties", "vm-20");
         Form form = WaitForm("ConfigEditor");
         // The per-page action picks a file backing and fills in the output file on their pages.
         // Other pages keep their defaults.
         Finish(AddHardware(form, "Parallel Port"), page =>
         {
            if (page.GetType().Name == "ParallelSelectPortTypePage")
               Use<RadioButton>(page, "mRadioButtonFileBacking").Checked = true;
            if (page.GetType().Name == "ParallelOutputFilePage")
               Use<TextBox>(page, "mTextBoxOutputFile").Text = "[storage1] vm1/parallel.txt";
         });
         // The new port's row must show the parallel port page.
         Assert.AreEqual("HPParallel", Row(form, "New Parallel Port(adding)").GetType().Name);
         // Cancelling leaves vm-20 without the port.
         Click(form, "btnCancel");
      }


      [Test]
      public void J49NotesAreSavedOnceWhenTheBoxIsLeft()
      {
         ClientHarness.Ui(() => Globals.TheApp.NavigateTo("vim.VirtualMachine:vm-20", ViewID.VM_Summary));
         ClientHarness.WaitFor(() => View("SummaryView") != null, "the summary");
         int saves = Events().FindAll(e => e.StartsWith("Reconfigured vm1")).Count;
         ClientHarness.Ui(() =>
         {
            TextBox notes = Use<TextBox>(View("SummaryView"), "mTextNotes");
            notes.Focus();
            // The notes change while the box has focus.
            notes.Text = "Web server";
            // The box is left by a click on another machine in the tree.
            Globals.TheNavView.NavTree.Focus();
            // Selecting vm-21 in the tree moves away from vm-20's summary.
            Globals.TheNavView.NavTree.SelectedNode = Globals.TheNavView.GetNode("vim.VirtualMachine:vm-21");
         });
         WaitState("vm-20", "config.annotation", "Web server");
         // Leaving the box saves the notes exactly once.
         Assert.AreEqual(saves + 1, Events().FindAll(e => e.StartsWith("Reconfigured vm1")).Count);
      }

      [Test]
      public void J65BrowseADatastore()
      {
         Inventory(3); // View > Inventory > Datastores
         // The finally block puts the inventory view back even if the menu item cannot be clicked.
         try
         {
            Menu("miDatastoreBrowse", "datastore-12");
         }
         finally
         {
            Inventory(0);
         }
         // The datastore browser opens after the inventory view is restored.
         Form form = WaitForm("DatastoreExplorerForm");
         TreeView folders = ClientHarness.Ui(() => Use<TreeView>(Field<Control>(form, "mFolderView"), "mTreeView"));
         ListView files = ClientHarness.Ui(() => Field<ListView>(Field<Control>(form, "mFileView"), "mListViewEx"));
         try
         {
            // The folder tree is filled in the background.
            ClientHarness.WaitFor(() => Node(folders.Nodes, "vm1") != null, "the folder vm1");
            ClientHarness.Ui(() => folders.SelectedNode = Node(folders.Nodes, "vm1"));
            // Selecting the folder lists its files, with vm1.vmx first.
            ClientHarness.WaitFor(() => files.Items.Count > 0 && files.Items[0].Text == "vm1.vmx", "the files of vm1");
         }
         finally
         {
            // The browser closes even if a wait fails.
            ClientHarness.Ui(form.Close);
         }
      }

      [Test]
      public void J42NewVirtualMachine()
      {
         NewVm("web1");
         // Both the creation event and the inventory node are required before the machine is
         // selected.
         ClientHarness.WaitFor(() => Events().Exists(e => e.StartsWith("Created web1")) && Node(Globals.TheNavView.NavTree.Nodes, "web1") != null, "web1 in the inventory");
         ClientHarness.Ui(() => Globals.TheNavView.NavTree.SelectedNode = Node(Globals.TheNavView.NavTree.Nodes, "web1"));
         // The summary shows one datastore and one network for the new machine.
         ClientHarness.WaitFor(() => View("SummaryView") != null && Field<DatastoreView>(View("SummaryView"), "mDatastoreView").List.Items.Count == 1
            && Field<NetworkView>(View("SummaryView"), "mNetworkView").List.Items.Count == 1, "web1's datastore and network on its summary");
         // The network list shows under the datastore list, inside the resources panel.
         ClientHarness.Reachable(Field<NetworkView>(View("SummaryView"), "mNetworkView").List);
         // Its settings name the controller as the server does, and the disk's page (which reads the disk's controller) opens.
         Menu("miVmProperties", Value("group-v3", "childEntity").Items.Find(vm => Text(vm.Moid, "name") == "web1").Moid);
         // The properties of the new machine, found by name among group-v3's children.
         Form form = WaitForm("ConfigEditor");
         // The controller row must show the SCSI controller page, and the disk row must show the
         // virtual disk page.
         Assert.AreEqual("HPSCSICntrl", Row(form, "SCSI controller 0").GetType().Name);
         Assert.AreEqual("HPVirtualDisk", Row(form, "Hard disk 1").GetType().Name);
         Click(form, "btnCancel");
      }

      [Test]
      public void NewVirtualMachineOverFilesLeftOnTheDatastoreShowsTheFault()
      {
         // The creation is refused because vm3's files are still on the datastore.
         NewVm("vm3"); // vm3 left the inventory; its files stay on storage1
         Assert.AreEqual("The file [storage1] vm3/vm3.vmx already exists.", ClientHarness.CloseMessageBox());
         // No vm3 node appears after the refusal.
         Assert.IsNull(ClientHarness.Ui(() => Node(Globals.TheNavView.NavTree.Nodes, "vm3")));
      }

      [Test]
      public void J53J54TakeRevertAndManageSnapshots()
      {
         Menu("miTakeSnapshot", "vm-20");
         Form form = WaitForm("FormTakeSnapshot");
         ClientHarness.Ui(() => Use<TextBox>(form, "mTextName").Text = "before");
         // Takes a snapshot named "before" while vm-20 is off.
         Click(form, "mButtonOK");
         ClientHarness.WaitFor(() => Prop("vm-20", "snapshot.currentSnapshot") != null, "the snapshot");
         // The snapshot reverted to below.
         string first = Prop("vm-20", "snapshot.currentSnapshot");
         Menu("miVmPowerOn", "vm-20");
         WaitState("vm-20", "runtime.powerState", "poweredOn");
         Menu("miRevertSnapshot", "vm-20");
         Answer("Yes");
         // The snapshot was taken powered off, so reverting to it powers the machine off.
         WaitState("vm-20", "runtime.powerState", "poweredOff");
         // Reverting keeps the same snapshot current.
         Assert.AreEqual(first, Prop("vm-20", "snapshot.currentSnapshot"));
         // The manager deletes the snapshot and shows no name for it afterwards.
         Menu("miSnapshotManager", "vm-20");
         Form manager = WaitForm("FormManager");
         TreeView tree = Field<TreeView>(manager, "mTree");
         ClientHarness.WaitFor(() => Node(tree.Nodes, "before") != null, "the snapshot before in the manager");
         // Selects another node and then "before", three times, to repeat the manager's selection
         // handling.
         for (int i = 0; i < 3; i++)
            ClientHarness.Ui(() => { tree.SelectedNode = tree.Nodes[0]; tree.SelectedNode = Node(tree.Nodes, "before"); });
         // The machine's handlers of disabled methods: the manager's is there once, however often a
         // snapshot is selected, as its Dispose removes one.
         object entry = ClientHarness.Ui(() => { object map = Field(Vmomi.Directory.Instance.PermissionsManager, "mDisabledMethods"); return map.GetType().GetProperty("Item", new[] { typeof(Vmomi.ManagedEntity) }).GetValue(map, new[] { Obj("vm-20") }); });
         // Exactly one handler of the map's delegate for vm-20 belongs to the manager.
         Assert.AreEqual(1, Array.FindAll(Field<Delegate>(entry, "m").GetInvocationList(), d => d.Target == manager).Length);
         // Delete comes on once the manager has the machine's state; should it be off at the click
         // while updates come in (seen once on CI, no box came), a user clicks it again.
         for (int i = 0; i < 5 && ClientHarness.FindForm("MessageBoxForm") == null; i++)
         {
            ClientHarness.WaitFor(() => Field<Button>(manager, "mButtonDelete").Enabled, "Delete on");
            Click(manager, "mButtonDelete");
         }
         Answer("Yes");
         // Deleting the only snapshot leaves the machine with no current snapshot.
         WaitState("vm-20", "snapshot.currentSnapshot", null);
         // The manager's name label is empty and Edit is off after the deletion.
         ClientHarness.WaitFor(() => ClientHarness.Ui(() => Field<Label>(manager, "mTextName").Text == "" && !Field<Button>(manager, "mEdit").Enabled), "no name of the deleted snapshot");
         ClientHarness.Ui(manager.Close);
      }

      [Test]
      public void J53J54DeletingTheCurrentRootSnapshotKeepsYouAreHere()
      {
         // A and its child B; back at A, the manager deletes A: B moves up and no snapshot is current.
         string a = null;
         foreach (string name in new[] { "A", "B" })
         {
            string before = Prop("vm-20", "snapshot.currentSnapshot");
            Menu("miTakeSnapshot", "vm-20");
            Form form = WaitForm("FormTakeSnapshot");
            ClientHarness.Ui(() => Use<TextBox>(form, "mTextName").Text = name);
            Click(form, "mButtonOK");
            ClientHarness.WaitFor(() => Prop("vm-20", "snapshot.currentSnapshot") != before, "the snapshot " + name);
            // a takes the first snapshot taken, A, and keeps it when B is taken.
            a = a ?? Prop("vm-20", "snapshot.currentSnapshot");
         }
         Menu("miSnapshotManager", "vm-20");
         Form manager = WaitForm("FormManager");
         TreeView tree = Field<TreeView>(manager, "mTree");
         ClientHarness.WaitFor(() => ClientHarness.Ui(() => Node(tree.Nodes, "B") != null), "the snapshot B in the manager");
         // B is current after the loop, so selecting A enables Restore.
         ClientHarness.Ui(() => tree.SelectedNode = Node(tree.Nodes, "A"));
         ClientHarness.WaitFor(() => Field<Button>(manager, "mButtonRestore").Enabled, "Restore on");
         Click(manager, "mButtonRestore");
         Answer("Yes");
         // A is current again after the revert.
         WaitState("vm-20", "snapshot.currentSnapshot", a);
         // The marker stands under A once the revert's updates reach the manager.
         ClientHarness.WaitFor(() => ClientHarness.Ui(() => Node(Node(tree.Nodes, "A").Nodes, "You are here") != null), "you are here under A");
         // As in J53J54, Delete is clicked again should the updates of the revert turn it off at the click.
         for (int i = 0; i < 5 && ClientHarness.FindForm("MessageBoxForm") == null; i++)
         {
            ClientHarness.WaitFor(() => Field<Button>(manager, "mButtonDelete").Enabled, "Delete on");
            Click(manager, "mButtonDelete");
         }
         Answer("Yes");
         WaitState("vm-20", "snapshot.currentSnapshot", null);
         // Deleting A leaves B, and A's node goes away.
         ClientHarness.WaitFor(() => ClientHarness.Ui(() => Node(tree.Nodes, "A") == null), "A gone from the manager");
         // With no current snapshot the marker stands under the machine, as when the manager opens so.
         TreeNode marker = ClientHarness.Ui(() => Node(tree.Nodes, "You are here"));
         // B goes too, so the machine has no snapshots again.
         ClientHarness.Ui(() => ((Vmomi.Vm.SnapshotTree)Node(tree.Nodes, "B").Tag).Snapshot.Remove(false));
         // vm-20 is back to no snapshots.
         WaitState("vm-20", "snapshot", null);
         ClientHarness.Ui(manager.Close);
         // Checked after the manager is closed, so a failed check does not leave it open.
         Assert.IsNotNull(marker);
      }

      [Test]
      public void J46ConnectAClientCdRomImage()
      {
         // An empty temporary file serves as the image.
         string iso = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "j46.iso");
         System.IO.File.WriteAllText(iso, "");
         ClientHarness.Ui(() => Globals.TheApp.NavigateTo("vim.VirtualMachine:vm-21", ViewID.VM_Summary));
         Toolbars.VirtualMachineToolbar bar = null;
         // The toolbar's button for the drive ide1:0 must be present and enabled.
         ClientHarness.WaitFor(() => (bar = (Toolbars.VirtualMachineToolbar)View("VirtualMachineToolbar")) != null && bar.GetButton("ide1:0") != null && bar.GetButton("ide1:0").State == EvteTo.CustomControls.ButtonState.Enabled, "the CD-ROM button");
         ButtonEx cd = ClientHarness.Ui(() => bar.GetButton("ide1:0"));
         // Posted, since the drop-down shows a menu.
         ClientHarness.UiPost(() => bar.OnDropDownButton(cd));
         Control popup = null;
         ClientHarness.WaitFor(() => (popup = OpenMenu()) != null, "the drive menu");
         // The popup is hidden and its menu read from its private field. The menu's items are then
         // clicked directly.
         Menu drives = ClientHarness.Ui(() => { popup.Hide(); return Field<Menu>(popup, "menu"); });
         ClientHarness.UiPost(drives.MenuItems[drives.MenuItems.Count - 1].PerformClick); // the image file entry
         // The file dialog is read through its form's owner field.
         object dialog = Field<object>(WaitForm("DialogForm"), "owner");
         ClientHarness.Ui(() => Use<ComboBox>(dialog, "fileNameComboBox").Text = iso);
         Click(dialog, "openSaveButton");
         // Once connected, the drive's button is pushed and tagged "connected".
         ClientHarness.WaitFor(() => (string)cd.Tag == "connected" && cd.State == EvteTo.CustomControls.ButtonState.Pushed, "the CD-ROM button pushed");
         // The client's device layer must report the image connected, and ide1:0 among vm-21's
         // connected client devices.
         Assert.IsTrue(ClientHarness.Ui(() => Globals.Vmomi.ClientDeviceMKS.IsRemoteDeviceConnected(iso) && Globals.Vmomi.ClientDeviceMKS.GetConnectedClientDevices((Vmomi.VirtualMachine)Obj("vm-21")).Contains("ide1:0")));
         // Clicking the connected button brings up the drive menu again.
         ClientHarness.UiPost(() => bar.OnButtonClicked(cd));
         ClientHarness.WaitFor(() => (popup = OpenMenu()) != null, "the drive menu");
         drives = ClientHarness.Ui(() => { popup.Hide(); return Field<Menu>(popup, "menu"); });
         ClientHarness.UiPost(drives.MenuItems[0].PerformClick); // Disconnect
         // The disconnect question is answered, and the box that follows is closed.
         Answer("Yes");
         CloseMessageBox();
         // The button's tag is cleared and the image is no longer connected.
         ClientHarness.WaitFor(() => (string)cd.Tag == "" && !Globals.Vmomi.ClientDeviceMKS.IsRemoteDeviceConnected(iso), "the CD-ROM disconnected");
         // The temporary image is deleted.
         System.IO.File.Delete(iso);
      }
   }
}
