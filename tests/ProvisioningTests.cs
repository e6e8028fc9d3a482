using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using EvteTo.CustomControls;
using NUnit.Framework;
using ServerStandIn;
using VpxClient.Common;
using VpxClient.Common.Localization;
using static VpxClient.Tests.ClientHarness;

namespace VpxClient.Tests
{
   /// <summary>
   /// Moving, cloning, templates, deploying, removing and registering machines, run from the
   /// main window against the server stand-in.
   /// </summary>
   [TestFixture]
   public class ProvisioningTests
   {
      /// <summary>The moid of the machine (or template) of that name, or null.</summary>
      static string VmNamed(string name)
      {
         // Only the direct children of group-v3 are searched, and the first match by name wins, so
         // a machine in a subfolder isn't found.
         lock (Core.Lock)
         {
            foreach (Val child in Core.Find("group-v3").Props.Get("childEntity").Items)
               if (Core.Find(child).Props.GetText("name") == name)
                  return child.Moid;
            return null;
         }
      }

      static VirtualInfrastructure.ManagedObject Obj(string moid)
      {
         // The type is chosen by moid prefix, with domain-c and domain-s told apart, and any other
         // prefix, such as group-v3, maps to Folder. For example, resgroup-11 gives
         // vim.ResourcePool:resgroup-11.
         string type = moid.StartsWith("vm-") ? "VirtualMachine" : moid.StartsWith("host-") ? "HostSystem" : moid.StartsWith("domain-c") ? "ClusterComputeResource"
            : moid.StartsWith("domain-s") ? "ComputeResource" : moid.StartsWith("resgroup-") ? "ResourcePool" : moid.StartsWith("datastore-") ? "Datastore" : "Folder";
         return (VirtualInfrastructure.ManagedObject)Globals.Vmomi.mData.GetObjectFromSuid("vim." + type + ":" + moid);
      }

      /// <summary>
      /// Right-clicks the machine (or template) in the inventory tree and, once the item of the menu
      /// shown is enabled, clicks it without waiting (it may open a dialog).
      /// </summary>
      static void Menu(string item, string moid)
      {
         MenuOf(item, Obj(moid).Suid);
      }

      /// <summary>
      /// Waits for the wizard to show the page, lets fill set it (on the UI thread) and clicks Next.
      /// </summary>
      static void Next(Form wizard, string page, Action<Control> fill = null)
      {
         Control current = null;
         try
         {
            // The page is matched by its type name, with a wait of up to 10 seconds.
            ClientHarness.WaitFor(() => (current = Field<Control>(Field<object>(wizard, "mPages"), "mCurrentPage")).GetType().Name == page, page, 10000);
         }
         catch (TimeoutException)
         {
            // The failure names the page actually showing and the text of any message box, so a
            // validation message that kept the wizard in place appears in the report.
            Assert.Fail("{0} shows {1}, not {2}; message: {3}", wizard.GetType().Name, current.GetType().Name, page, Message());
         }
         if (fill != null)
            ClientHarness.Ui(() => fill(current));
         // Next is posted so a dialog it opens can't block the test thread; the following Next or
         // WaitForm waits for the result.
         ClientHarness.UiPost(Use<Button>(wizard, "btnNext").PerformClick);
      }

      /// <summary>Waits for the machine of that name in the stand-in and in the client's inventory; its moid.</summary>
      static string Shown(string name)
      {
         string moid = null;
         ClientHarness.WaitFor(() => (moid = VmNamed(name)) != null && Listed(moid), name + " in the inventory");
         return moid;
      }

      static bool Listed(string moid)
      {
         return Globals.Vmomi.InventoryData.GetNodeFromObject(Obj(moid)) != null;
      }

      static void Gone(string moid)
      {
         ClientHarness.WaitFor(() => Prop(moid, "name") == null && !Listed(moid), moid + " gone from the inventory");
      }

      /// <summary>Waits for a message box and clicks its button with the given text; the box's text.</summary>
      static string Answer(string button)
      {
         string text = null;
         ClientHarness.WaitFor(() =>
         {
            Form box = ClientHarness.FindForm("MessageBoxForm");
            if (box == null)
               return false;
            // The box's text is read before any button is clicked, so it is returned even though
            // the click closes the box.
            text = Field<string>(box, "msgbox_text");
            foreach (Control c in box.Controls)
               if (c is Button && c.Text.Replace("&", "") == button)
               {
                  ClientHarness.UiPost(((Button)c).PerformClick);
                  return true;
               }
            return false;
         }, "a message box with " + button);
         return text;
      }

      /// <summary>Shows the inventory tree of that kind, as the choice above the tree does.</summary>
      static void Tree(NavView.TreeStyles style)
      {
         ClientHarness.Ui(() =>
         {
            // Setting the style alone doesn't redraw the tree, so RefreshTree follows it.
            Globals.TheNavView.TreeStyle = style;
            Globals.TheNavView.RefreshTree();
         });
      }

      /// <summary>A page fill that picks the object in the page's inventory tree, as a click on it does.</summary>
      static Action<Control> Pick(string tree, string moid)
      {
         return page =>
         {
            // Two kinds of tree are handled: the NavView used by most wizards, and the migration
            // wizard's UserControlNavView.
            Control view = Use<Control>(page, tree);
            if (view is NavView)
               ((NavView)view).SelectedObject = Obj(moid);
            else
               ((VMMigration.UserControlNavView)view).SetSelectedObject(Obj(moid));
         };
      }

      /// <summary>The text of an open message box (closed), or "none".</summary>
      static string Message()
      {
         try
         {
            // Waits one second for a box. Message only feeds failure text, so a missing box yields
            // "none" rather than a second exception.
            return ClientHarness.CloseMessageBox(1000);
         }
         catch (TimeoutException)
         {
            return "none";
         }
      }

      [OneTimeSetUp]
      public void StartClient()
      {
         ClientHarness.Start();
         // The tree of machines and templates, where the template menus are.
         ClientHarness.Click(Field<Control>(Globals.TheNavView, "mButtonVirtual"));
         // The wait ends only once the tree really switched, because the menus used below belong
         // to that tree.
         ClientHarness.WaitFor(() => Globals.TheNavView.TreeStyle == NavView.TreeStyles.Virtual, "the machines and templates tree");
      }

      [Test]
      public void J58TemplatizeAndConvertBack()
      {
         // Templatizing needs no dialog, while the conversion back goes through a wizard that asks
         // for a cluster, a host and a pool.
         Menu("miVmTemplatize", "vm-20");
         WaitState("vm-20", "summary.config.template", "true");
         Menu("miTemplateConvert", "vm-20");
         Form wizard = WaitForm("VmTemplateConvertToVmWizard");
         Next(wizard, "ConvertWizardHostClusterPage", Pick("navHosts", "domain-c5"));
         Next(wizard, "ConvertWizardHostPinPage", Pick("navHosts", "host-6"));
         Next(wizard, "NWzResGrpPage", Pick("navGroups", "resgroup-11"));
         Next(wizard, "CloneWizardSummaryPage");
         WaitState("vm-20", "summary.config.template", "false");
         ClientHarness.WaitFor(() => !Globals.Vmomi.InventoryData.IsVirtualMachineTemplate((Vmomi.VirtualMachine)Obj("vm-20")), "vm1 shown as a machine");
      }

      [Test]
      public void J57CloneAMachine()
      {
         Menu("miVmClone", "vm-20");
         Form wizard = WaitForm("NWz");
         // The name page is filled before Next; the pages after it take their defaults unless a
         // fill is given.
         Next(wizard, "NWzNameLocPage", p => Use<TextBox>(p, "txtName").Text = "clone1");
         Next(wizard, "NWzHostClusterPage", Pick("navHosts", "domain-c5"));
         Next(wizard, "NWzHostPinPage", Pick("navHosts", "host-6"));
         Next(wizard, "NWzResGrpPage", Pick("navGroups", "resgroup-11"));
         Next(wizard, "NWzDatastorePage");
         Next(wizard, "NWzCustomizePage");
         Next(wizard, "NWzSummaryPage");
         string clone = Shown("clone1");
         // The clone is deleted with its files so later tests see the starting machines.
         Menu("miVmDeleteFiles", clone);
         Answer("Yes");
         Gone(clone);
      }

      [Test]
      public void J55MigrateAMachine()
      {
         // Running, vm1 can't go to host2, which has no VMotion: the page gives the server's reason.
         Menu("miVmPowerOn", "vm-20");
         WaitState("vm-20", "runtime.powerState", "poweredOn");
         Menu("miVmMigrate", "vm-20");
         Form refused = WaitForm("MigrationWizard");
         Next(refused, "MigrationWizardClusterPage", Pick("mUserControlNavView", "host-9"));
         // texts is declared before it is assigned so the lambda can call itself, joining a
         // control's text with the texts of all its descendants.
         Func<Control, string> texts = null;
         texts = c => c.Text + string.Concat(c.Controls.Cast<Control>().Select(texts));
         Control issues = Field<Control>(Field<Control>(Field<object>(refused, "mPages"), "mCurrentPage"), "mUserControlCompatibility");
         ClientHarness.WaitFor(() => texts(issues).Contains("VMotion is not configured on the source or the destination host."), "the reason");
         // The refusal must also disable Next, not only show the reason.
         Assert.IsFalse(ClientHarness.Ui(() => Field<Button>(refused, "btnNext").Enabled), "Next after the refusal");
         ClientHarness.Ui(refused.Close);
         Menu("miVmPowerOff", "vm-20");
         // Powering off asks for confirmation.
         Answer("Yes");
         WaitState("vm-20", "runtime.powerState", "poweredOff");
         Menu("miVmMigrate", "vm-20");
         Form wizard = WaitForm("MigrationWizard");
         Next(wizard, "MigrationWizardClusterPage", Pick("mUserControlNavView", "host-9"));
         Next(wizard, "MigrationWizardResourcePool", Pick("mUserControlNavView", "resgroup-10"));
         Next(wizard, "MigrationWizardDatastorePage");
         Next(wizard, "TocSummaryPage");
         WaitState("vm-20", "runtime.host", "host-9");
         // The client's HostFor map must also follow the move.
         ClientHarness.WaitFor(() => Globals.Vmomi.InventoryData.HostFor[(Vmomi.VirtualMachine)Obj("vm-20")] == Obj("host-9"), "vm1 shown on the host");
      }

      [Test]
      public void J56CompleteAPendingVMotion()
      {
         // vm1 and vm2 (whose VMotion is pending) can't be migrated together: no migrate item is offered for both.
         Assert.IsFalse(ClientHarness.Ui(() =>
         {
            // The menu is built for both machines directly instead of by a right-click, and
            // ComputeVmMenu(false) sets which items are enabled without showing the menu.
            InventoryContextMenus menu = new InventoryContextMenus(new ArrayList { Obj("vm-20"), Obj("vm-21") });
            menu.ComputeVmMenu(false);
            return Field<MenuItem>(menu, "miVmMigrate").Enabled || Field<MenuItem>(menu, "miCompleteVmotion").Enabled;
         }), "a migrate item for vm1 and vm2");
         Menu("miCompleteVmotion", "vm-21");
         ClientHarness.WaitFor(() => !VMMigration.MigrationFacade.NeedsCompleteVmotion((Vmomi.VirtualMachine)Obj("vm-21")), "the migration completed");
         lock (Core.Lock)
            Assert.IsEmpty(Core.Find("vm-21").Props.Resolve("config.extraConfig").Items);
      }

      [Test]
      public void J59CloneAMachineToATemplate()
      {
         // host2 gets a pool of its own (so the wizard names no pool of it); vm1's template still lands there.
         Tree(NavView.TreeStyles.Physical);
         Menu("miHostNewResourcePool", "domain-s8");
         Form dialog = WaitForm("ResPoolEditDlg");
         ClientHarness.Ui(() => Use<TextBox>(dialog, "mTxtName").Text = "pool2");
         Click(dialog, "mBtnOk");
         string pool = null;
         // The new pool is the first child pool of resgroup-10, and it must also be in the
         // client's inventory before the menu can find it.
         ClientHarness.WaitFor(() => (pool = Value("resgroup-10", "resourcePool").Items.Select(p => p.Moid).FirstOrDefault()) != null && Listed(pool), "pool2");
         Menu("miVmCloneToTemplate", "vm-20");
         Form wizard = WaitForm("VmCloneToTemplateWizard");
         Next(wizard, "TemplateNameLocationPage", p => Use<TextBox>(p, "txtName").Text = "template2");
         Next(wizard, "TemplateHostClusterPage", Pick("navHosts", "domain-s8"));
         Next(wizard, "TemplateDatastorePage");
         Next(wizard, "DiskStoragePage", p => Use<RadioButton>(p, "mRadioCompact").Checked = true);
         Next(wizard, "TemplateSummaryPage");
         string template = Shown("template2");
         WaitState(template, "summary.config.template", "true");
         // The template lands on host2 even though no pool was picked.
         Assert.AreEqual("host-9", Prop(template, "runtime.host"));
         // The pool and the template are removed so later tests start from the original inventory.
         Menu("miRemoveResourceGroup", pool);
         Answer("Yes");
         Gone(pool);
         Tree(NavView.TreeStyles.Virtual);
         Menu("miTemplateDelete", template);
         Answer("Yes");
         Gone(template);
      }

      [Test]
      public void J60DeployFromTheTemplateWithCustomization()
      {
         // template1 is looked up by name rather than by moid.
         Menu("miTemplateDeploy", VmNamed("template1"));
         Form wizard = WaitForm("NWz");
         Next(wizard, "NWzNameLocPage", p => Use<TextBox>(p, "txtName").Text = "deployed1");
         Next(wizard, "NWzHostClusterPage", Pick("navHosts", "domain-s8"));
         Next(wizard, "NWzDatastorePage");
         // Choosing a new spec opens the customization wizard, which is stepped through before the
         // deploy wizard goes on.
         Next(wizard, "NWzCustomizePage", p => Use<RadioButton>(p, "mNewSpecBtn").Checked = true);
         Form customize = WaitForm("WzCustomize");
         Next(customize, "WzCustomizeCpuName", p =>
         {
            Use<RadioButton>(p, "mEnterName").Checked = true;
            Use<TextBox>(p, "mTxtName").Text = "web01";
            Use<TextBox>(p, "mTxtDomain").Text = "example.test";
         });
         Next(customize, "WzCustomizeNetwork", p => Use<RadioButton>(p, "mRadioCustom").Checked = true);
         Control adapters = null;
         // The custom network page is only waited for, not passed with Next, because its adapter
         // is set through a dialog of its own first.
         ClientHarness.WaitFor(() => (adapters = Field<Control>(Field<object>(customize, "mPages"), "mCurrentPage")).GetType().Name == "WzCustomizeNetworkCustom", "the adapters page");
         ClientHarness.Ui(() => Use<ListView>(adapters, "mList").Items[0].Selected = true);
         ClientHarness.Click(adapters, "mButtonCustomize");
         Form nic = WaitForm("WzCustomizeNetworkAdapter");
         ClientHarness.Ui(() =>
         {
            Use<RadioButton>(nic, "mRadioIPManual").Checked = true;
            Use<TextBox>(nic, "mTxtIPAddress").Text = "10.0.0.50";
            Use<TextBox>(nic, "mTxtSubnetMask").Text = "255.255.255.0";
            // OK is clicked inside the same UI call, so the adapter dialog closes before the
            // customization wizard moves on.
            Use<Button>(nic, "mButtonOK").PerformClick();
         });
         Next(customize, "WzCustomizeNetworkCustom");
         Next(customize, "WzCustomizeLinuxDNS");
         Next(customize, "WzCustomizeSaveSpec", p => Use<CheckBox>(p, "mSaveSpec").Checked = false);
         Next(customize, "TocSummaryPage");
         Next(wizard, "NWzSummaryPage");
         string vm = Shown("deployed1");
         WaitState(vm, "guest.hostName", "web01");
         WaitState(vm, "guest.ipAddress", "10.0.0.50");
         Menu("miVmDeleteFiles", vm);
         Answer("Yes");
         Gone(vm);
      }

      [Test]
      public void J61J62RemoveTheTemplateThenRegisterItFromTheDatastore()
      {
         string template = VmNamed("template1");
         Menu("miTemplateRemove", template);
         Answer("Yes");
         // The template must be gone from the inventory before it can be registered again from its
         // files.
         Gone(template);
         Tree(NavView.TreeStyles.Datastores);
         Menu("miDatastoreBrowse", "datastore-12");
         Form explorer = WaitForm("DatastoreExplorerForm");
         ListView files = Use<ListView>(Field<Control>(explorer, "mFileView"), "mListViewEx");
         TreeView folders = Use<TreeView>(Field<Control>(explorer, "mFolderView"), "mTreeView");
         // The wait needs the first folder node to have children, because folders load after the
         // explorer opens.
         ClientHarness.WaitFor(() => folders.Nodes.Count > 0 && folders.Nodes[0].Nodes.Count > 0, "the folders");
         // Selecting the template's folder loads its files into the list.
         ClientHarness.Ui(() => folders.SelectedNode = System.Linq.Enumerable.First(System.Linq.Enumerable.Cast<TreeNode>(folders.Nodes[0].Nodes), n => n.Text == "template1"));
         ClientHarness.WaitFor(() => files.Items.Count > 0, "the files");
         ClientHarness.Ui(() => System.Linq.Enumerable.First(System.Linq.Enumerable.Cast<ListViewItem>(files.Items), i => i.Text == "template1.vmtx").Selected = true);
         // Add to Inventory opens a wizard, so its click is posted.
         ClientHarness.UiPost(Field<MenuItem>(explorer, "mMenuAddToInventory").PerformClick);
         Form wizard = WaitForm("RegisterVmWizard");
         Next(wizard, "TemplateNameLocationPage", p =>
         {
            Use<TextBox>(p, "txtName").Text = "template1";
            // Pick's fill is called directly, so the folder is chosen within the same page fill as
            // the name.
            Pick("navFolders", "group-v3")(p);
         });
         Next(wizard, "TemplateHostClusterPage", Pick("navHosts", "domain-s8"));
         Next(wizard, "RegisterVmSummaryPage");
         string registered = Shown("template1");
         WaitState(registered, "summary.config.template", "true");
         // The registered template's datastore must be the one it was browsed from.
         Assert.AreEqual("datastore-12", Value(registered, "datastore").Items[0].Moid);
         ClientHarness.UiPost(explorer.Close);
         Tree(NavView.TreeStyles.Virtual);
      }

      [Test]
      public void J65AFileDeletedFromDiskStaysGoneWhenItsFolderIsOpenedAgain()
      {
         Tree(NavView.TreeStyles.Datastores);
         Menu("miDatastoreBrowse", "datastore-12");
         Form explorer = WaitForm("DatastoreExplorerForm");
         ListView files = Use<ListView>(Field<Control>(explorer, "mFileView"), "mListViewEx");
         TreeView folders = Use<TreeView>(Field<Control>(explorer, "mFolderView"), "mTreeView");
         // Selecting a folder node loads its listing; open waits for the folder to exist and for
         // the expected file to be listed.
         Action<string, string> open = (folder, file) =>
         {
            ClientHarness.WaitFor(() => Node(folders.Nodes, folder) != null, "the folder " + folder);
            ClientHarness.Ui(() => folders.SelectedNode = Node(folders.Nodes, folder));
            ClientHarness.WaitFor(() => files.Items.Cast<ListViewItem>().Any(i => i.Text == file), file + " listed");
         };
         open("iso", "drivers.flp");
         ClientHarness.Ui(() => files.Items.Cast<ListViewItem>().First(i => i.Text == "drivers.flp").Selected = true);
         ClientHarness.UiPost(Field<MenuItem>(explorer, "mMenuDelete").PerformClick);
         Answer("Yes");
         // The deleted file's row must leave the list, so only one row remains in the iso folder.
         ClientHarness.WaitFor(() => files.Items.Count == 1, "the deleted file's row gone");
         open("vm3", "vm3.vmx");
         open("iso", "linux-install.iso");
         // The listing is reloaded after a visit to another folder and a return, and the deleted
         // file must not come back.
         Assert.IsFalse(ClientHarness.Ui(() => files.Items.Cast<ListViewItem>().Any(i => i.Text == "drivers.flp")), "drivers.flp listed again");
         ClientHarness.UiPost(explorer.Close);
         Tree(NavView.TreeStyles.Virtual);
      }

      [Test]
      public void CloneRefusesTheNameOfAMachineInTheFolder()
      {
         Menu("miVmClone", "vm-20");
         Form wizard = WaitForm("NWz");
         Next(wizard, "NWzNameLocPage", p => Use<TextBox>(p, "txtName").Text = "vm2");
         // The name vm2 is already taken, so Next shows the localized message with the name filled
         // in.
         Assert.AreEqual(string.Format(Resource.GetString("VMConfig.NWzNameLocPage.VMNamed"), "vm2"), ClientHarness.CloseMessageBox());
         // The refusal keeps the wizard on the name page.
         Assert.AreEqual("NWzNameLocPage", ClientHarness.Ui(() => Field<object>(Field<object>(wizard, "mPages"), "mCurrentPage").GetType().Name));
         ClientHarness.UiPost(Use<Button>(wizard, "BtnCancel").PerformClick);
         ClientHarness.WaitFor(() => !wizard.Visible, "the wizard closed");
      }

      [Test]
      public void RemoveRefusesAPoweredOnMachine()
      {
         WaitState("vm-21", "runtime.powerState", "poweredOn");
         Menu("miVmRemove", "vm-21");
         // Removal is refused with the localized message and the machine keeps its name, so
         // nothing was removed.
         Assert.AreEqual(Resource.GetString("Common.Util.VmNotPoweredOff"), ClientHarness.CloseMessageBox());
         Assert.AreEqual("vm2", Prop("vm-21", "name"));
      }
   }
}
