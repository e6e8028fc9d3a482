/*
 * Drives the client's administration and inventory jobs through its own forms, menus and private
 * fields, then checks the result both on screen and in the server's object store. Helpers reach
 * private members by reflection. Ui runs a call on the UI thread and waits for it; UiPost queues
 * the call without waiting, and is used wherever a modal box or dialog may open. Results that
 * arrive later are polled with WaitFor, and server state is read through Text and Children under
 * Core.Lock. Tests that move shared objects or change settings put them back, because other tests
 * expect the starting layout: vm1 in Pool1, no extra folders, the usual timeouts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EvteTo.CustomControls;
using NUnit.Framework;
using ServerStandIn;
using VpxClient.Common;
using static VpxClient.Tests.ClientHarness;

namespace VpxClient.Tests
{
   /// <summary>
   /// Administration and the general inventory jobs, each from its entry in the running client
   /// against the stand-in: menus of the main window, the inventory tree, the admin tabs.
   /// </summary>
   [TestFixture]
   public class AdminTests
   {
      /// <summary>
      /// Looks for the named instance method, public or not, on the object's own type and then on
      /// each base type in turn, and runs the first one found on the UI thread with the given
      /// arguments. Drop uses it to reach the tree's protected OnDragDrop. If no type in the chain
      /// declares the method, nothing is invoked and no error is raised.
      /// </summary>
      static void Call(object o, string method, params object[] args)
      {
         // DeclaredOnly makes each step look at one level of the hierarchy only, so the most
         // derived declaration wins.
         for (Type t = o.GetType(); t != null; t = t.BaseType)
         {
            MethodInfo m = t.GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            if (m != null)
            {
               // Ui waits for the call, so whatever the method does synchronously is finished when
               // Call returns.
               ClientHarness.Ui(() => m.Invoke(o, args));
               return;
            }
         }
      }

      /// <summary>Clicks a menu item (a field of the form) without waiting: it may open a dialog.</summary>
      static void Menu(object form, string item) { ClientHarness.UiPost(((MenuItem)Field(form, item)).PerformClick); }

      /// <summary>Closes the message boxes that come up until none has for a second; their texts.</summary>
      static List<string> CloseBoxes()
      {
         // The texts are listed in the order the boxes were closed. The list is empty when no box
         // comes up within the first second.
         List<string> texts = new List<string>();
         // Each box found moves the deadline one second on, so the loop ends only after a full
         // quiet second. For example, boxes at 0.2 s and 0.9 s make it return near 1.9 s.
         for (DateTime end = DateTime.Now.AddSeconds(1); DateTime.Now < end; Thread.Sleep(50))
         {
            // Polls every 50 ms for the client's message box form, found by its type name.
            if (ClientHarness.FindForm("MessageBoxForm") != null)
            {
               texts.Add(ClientHarness.CloseMessageBox());
               end = DateTime.Now.AddSeconds(1);
            }
         }
         return texts;
      }

      /// <summary>
      /// The menu click is posted, any boxes raised while the tab opens are closed, and their texts
      /// are dropped. The view then active in the admin area is returned.
      /// </summary>
      static ViewEx AdminTab(string item)
      {
         Menu(Main, item);
         CloseBoxes();
         return ClientHarness.Ui(() => Main.GetActiveAdminView());
      }

      /// <summary>
      /// Reads a server-side property by moid and property path, for example "name" or
      /// "setting[\"client.timeout.long\"].value". It holds Core.Lock so the value is read in one
      /// piece. Returns null when the object or the path is absent, the value's text when it has
      /// one, and otherwise the value rendered as a document. That is why callers search the result
      /// for element text such as "&lt;name&gt;Owner&lt;/name&gt;".
      /// </summary>
      static string Text(string moid, string path)
      {
         lock (Core.Lock)
         {
            MoObject mo = Core.Find(moid);
            Val v = mo == null ? null : mo.Props.Resolve(path);
            return v == null ? null : v.Text ?? Val.Document(v);
         }
      }

      /// <summary>
      /// Maps a suid such as "vim.Datacenter:datacenter-2" to the client's own inventory object.
      /// Gives null when Main is null, and also when the object found is not a T, since the cast
      /// uses as.
      /// </summary>
      static T Obj<T>(string suid) where T : class
      {
         return Main == null ? null : Globals.Vmomi.InventoryData.GetObjectFromSuid(suid) as T;
      }

      /// <summary>The inventory tree's node of an object, or null.</summary>
      static TreeNode Node(VirtualInfrastructure.ManagedObject obj)
      {
         // Goes from the object to its inventory node and then to the tree view's TreeNode, on the
         // UI thread because the tree is read. A null object gives null.
         return ClientHarness.Ui(() => obj == null ? null : Globals.TheNavView.GetNode(Globals.Vmomi.InventoryData.GetNodeFromObject(obj)));
      }

      /// <summary>
      /// Lists the folder's childEntity as "type:moid" strings, the same form as a suid, so entries
      /// can be compared with an object's Suid.
      /// </summary>
      static List<string> Children(string parentMoid)
      {
         lock (Core.Lock)
            return Core.Find(parentMoid).Props.Get("childEntity").Items.ConvertAll(e => e.Type + ":" + e.Moid);
      }

      /// <summary>
      /// Runs create on the UI thread and returns the child it added to the folder once its tree
      /// node is there; the inline rename the tree opens on it is cancelled.
      /// </summary>
      static VirtualInfrastructure.ManagedObject NewChild(string folderMoid, Action create)
      {
         // This snapshot, taken before create runs, is what lets the wait tell the new child from
         // the existing ones.
         List<string> before = Children(folderMoid);
         ClientHarness.Ui(create);
         VirtualInfrastructure.ManagedObject added = null;
         ClientHarness.WaitFor(() =>
         {
            // The first entry missing from the snapshot is taken as the new child. Until it
            // appears, suid is null, added stays null, and Node returns null for it.
            string suid = Children(folderMoid).Find(c => !before.Contains(c));
            added = suid == null ? null : Globals.Vmomi.InventoryData.GetObjectFromSuid(suid);
            // The wait needs both the node and its edit mode, because the tree opens the rename
            // box on the node after adding it.
            return Node(added) != null && Node(added).IsEditing;
         }, "the new child in the tree, being renamed");
         // EndEdit(true) cancels the inline rename, so the child keeps the name the server gave
         // it.
         ClientHarness.Ui(() => Node(added).EndEdit(true));
         return added;
      }

      /// <summary>Edits a cell of a list inline as a user does: text box, new text, done.</summary>
      static void Edit(ListViewEx list, ListViewItem item, int column, string text)
      {
         // All three steps run in one UI-thread call, so no other message is handled between
         // opening the box and committing it.
         ClientHarness.Ui(() =>
         {
            list.CreateTextBox(item, column);
            // mEditor is the list's private editor, opened by CreateTextBox; setting its Text
            // stands in for typing.
            Use<Control>(list, "mEditor").Text = text;
            // Commits the pending edit as leaving the box would, which sends the new value on.
            list.FinishPendingInlineEditing();
         });
      }

      [Test]
      public void J02_TheVersionCheckTakesThePortAndOffersTheDownloadTheServerNames()
      {
         // The login form is gone once logged in: the check runs as at the next login.
         Main.GetType();
         // The second argument true lets Activator use a non-public constructor, giving a fresh
         // VpxMain apart from the running one.
         VpxMain app = (VpxMain)Activator.CreateInstance(typeof(VpxMain), true);
         FormVpxConnect login = ClientHarness.Ui(() => new FormVpxConnect(app));
         // The login form goes into the private mConnectForm field, so CheckClientVersion and
         // ConnectToServer find it where they look at a real start.
         typeof(VpxMain).GetField("mConnectForm", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(app, login);
         ClientHarness.Ui(() => login.Set("root", ClientHarness.ServerText, "password", login.LocaleName));
         // port starts at 0 and comes back by ref holding the port the check used, which must
         // equal the server's.
         int port = 0;
         Assert.IsTrue(ClientHarness.Ui(() => app.CheckClientVersion(ref port)));
         Assert.AreEqual(ClientHarness.Server.Port, port);
         // A client version and download URL are set on the server side, so the next connect is
         // offered an upgrade, as the notice awaited below shows. The URL's host is "*", and the
         // assertion expects it shown as 127.0.0.1.
         Core.ClientVersion = "3";
         Core.ClientDownloadUrl = "http://*:1/client/setup.exe";
         // As in a command-line start, the "Connecting..." window is the main form.
         FormAutoUpgrade connecting = ClientHarness.Ui(() => new FormAutoUpgrade(null));
         // Stored in mUpgradeForm so the client treats this form as its connecting window.
         typeof(VpxMain).GetField("mUpgradeForm", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(app, connecting);
         ClientHarness.Ui(() => { app.MainForm = connecting; connecting.Show(); });
         try
         {
            // Posted rather than waited on, because connecting opens the upgrade notice.
            ClientHarness.UiPost(app.ConnectToServer);
            Form notice = WaitForm("FormUpgradingNotification");
            Assert.AreEqual("http://127.0.0.1:1/client/setup.exe", ClientHarness.Ui(() => Field(notice, "mDownloadUrl")));
            ClientHarness.Ui(notice.Close);
            // Closing the notice must bring the login form back and hide the connecting window.
            ClientHarness.WaitFor(() => login.Visible && !connecting.Visible, "the login form instead of the connecting window");
         }
         finally
         {
            // Clearing the version keeps later logins from meeting the notice. The forms are
            // disposed and MainForm unset on the UI thread, which owns them.
            Core.ClientVersion = null;
            ClientHarness.Ui(() => { app.MainForm = null; login.Dispose(); connecting.Dispose(); });
         }
      }

      [Test]
      public void J07_J08_J13_ADatacenterIsCreatedRenamedInTheTreeAndRemoved()
      {
         // group-d1 is the root folder. The datacenter is created in it through the same command
         // the menu uses.
         Vmomi.Folder root = Obj<Vmomi.Folder>("vim.Folder:group-d1");
         VirtualInfrastructure.ManagedObject dc = NewChild("group-d1", () => VpxClient.Common.UiCommands.Folder.CreateDatacenter(root));
         TreeNode node = Node(dc);
         // The name the server gave the new datacenter, kept to check that a refused rename leaves
         // it in place.
         string name = ClientHarness.Ui(() => node.Text);
         // Names typed in the node's edit box: a sibling's, which the server refuses, then a new one.
         foreach (string label in new[] { "Datacenter1", "DC-J07" })
         {
            ClientHarness.Ui(() =>
            {
               // Each name goes through the tree's own edit box, edit_text_box, and EndEdit(false)
               // commits it as Enter would.
               node.BeginEdit();
               Use<TextBox>(node.TreeView, "edit_text_box").Text = label;
               node.EndEdit(false);
            });
            // Only the first, taken name expects a refusal; the second should pass without any
            // box.
            if (label == "Datacenter1")
            {
               Assert.AreEqual("The name 'Datacenter1' already exists.", ClientHarness.CloseMessageBox());
               ClientHarness.WaitFor(() => node.Text == name, "the refused name undone in the tree");
               // The substring after the first ':' turns a suid into its moid, which is the key
               // the server store uses. For example, "vim.Datacenter:datacenter-2" gives
               // "datacenter-2".
               Assert.AreEqual(name, Text(dc.Suid.Substring(dc.Suid.IndexOf(':') + 1), "name"));
            }
         }
         ClientHarness.WaitFor(() => node.Text == "DC-J07", "the renamed node");
         Assert.AreEqual("DC-J07", Text(dc.Suid.Substring(dc.Suid.IndexOf(':') + 1), "name"));

         // Remove acts on the tree's selection, so the new datacenter is selected first.
         ClientHarness.Ui(() => Globals.TheNavView.SelectedObject = dc);
         Menu(Main, "mMenuRemove");
         // Answer presses Yes and returns the confirmation text, which must name the datacenter.
         StringAssert.Contains("DC-J07", Answer("Yes"));
         // Both conditions are checked: no node maps to the object any more, and the old node has
         // been detached from its tree view.
         ClientHarness.WaitFor(() => Node(dc) == null && node.TreeView == null, "the datacenter to leave the tree");
         ClientHarness.WaitFor(() => Globals.TheNavView.SelectedObject == root, "the root selected in its place");
         Assert.IsFalse(Children("group-d1").Contains(dc.Suid));

         // A removed resource pool hands its machines to its parent: Pool-J08, made in Cluster1, with vm1 dropped in.
         MenuOf("miClusterNewResPool", "vim.ClusterComputeResource:domain-c5");
         // The cluster's New Resource Pool item opens ResPoolEditDlg; filling its name box and
         // pressing OK makes the pool.
         Form dialog = WaitForm("ResPoolEditDlg");
         ClientHarness.Ui(() => Use<Control>(dialog, "mTxtName").Text = "Pool-J08");
         Click(dialog, "mBtnOk");
         string moid = null;
         // The pool's moid is not known in advance. The wait searches resgroup-7's child pools for
         // the one named Pool-J08 and keeps its moid through the assignment inside the condition.
         // The node check makes sure the client knows the pool as well.
         ClientHarness.WaitFor(() => (moid = Value("resgroup-7", "resourcePool").Items.Select(p => p.Moid).FirstOrDefault(p => Prop(p, "name") == "Pool-J08")) != null
            && Node(Obj<VirtualInfrastructure.ManagedObject>("vim.ResourcePool:" + moid)) != null, "Pool-J08 in the tree");
         VirtualInfrastructure.ManagedObject vm1 = Obj<VirtualInfrastructure.ManagedObject>("vim.VirtualMachine:vm-20"), pool = Obj<VirtualInfrastructure.ManagedObject>("vim.ResourcePool:" + moid);
         // vm1 is vm-20, which starts in Pool1, resgroup-11.
         Drop(vm1, pool);
         ClientHarness.WaitFor(() => Prop("vm-20", "resourcePool") == moid, "vm1 in Pool-J08");
         ClientHarness.Ui(() => Globals.TheNavView.SelectedObject = pool);
         Menu(Main, "mMenuRemove");
         Answer("Yes");
         // Once the pool is gone, vm1 must have moved up to resgroup-7, the pool the removed one
         // was made in.
         ClientHarness.WaitFor(() => Node(pool) == null && Prop("vm-20", "resourcePool") == "resgroup-7", "vm1 in Cluster1's root pool");
         // Putting vm1 back in Pool1 restores the layout the other tests expect.
         Drop(vm1, Obj<VirtualInfrastructure.ManagedObject>("vim.ResourcePool:resgroup-11"));
         ClientHarness.WaitFor(() => Prop("vm-20", "resourcePool") == "resgroup-11", "vm1 back in Pool1");
      }

      /// <summary>J07: in a filtered list a machine's name held by a row the filter hides is refused as a shown row's is.</summary>
      [Test]
      public void J07_ARenameToTheNameOfARowTheFilterHidesIsRefused()
      {
         // The filter keeps only rows matching host1, so vm2's row is hidden while template1's
         // stays shown.
         ListViewData vms = VmList();
         ClientHarness.Ui(() => vms.DoFilter(null, "host1"));
         try
         {
            // Posted because the refusal is a modal box. template1 is renamed to vm2, a name held
            // only by a hidden row.
            ClientHarness.UiPost(() => Edit(vms, vms.FindItemWithText("template1"), 0, "vm2"));
            Assert.AreEqual(VpxClient.Common.Localization.Resource.GetString("vpxClient.VMList.DuplicateName"), ClientHarness.CloseMessageBox());
            // After the box is closed, the row must still read template1.
            ClientHarness.WaitFor(() => vms.FindItemWithText("template1") != null, "template1's row unchanged");
         }
         finally
         {
            // The filter is cleared even when an assertion fails, so later uses of the list see
            // every row.
            ClientHarness.Ui(() => vms.DoFilter(null, ""));
         }
         // vm-22 is template1 on the server, and its name there must be unchanged.
         Assert.AreEqual("template1", Text("vm-22", "name"));
      }

      [Test]
      public void J09_J12_AComputeResourceIsDraggedIntoANewFolderAndBackOntoItsDatacenter()
      {
         Vmomi.Datacenter dc = Obj<Vmomi.Datacenter>("vim.Datacenter:datacenter-2");
         VirtualInfrastructure.ManagedObject cr = Obj<VirtualInfrastructure.ManagedObject>("vim.ComputeResource:domain-s8");
         // vm1 dropped on its cluster goes to the cluster's root pool beside Pool1, its shares weighed against theirs; then back.
         foreach (string pool in new[] { "resgroup-7", "resgroup-11" })
         {
            Drop(Obj<VirtualInfrastructure.ManagedObject>("vim.VirtualMachine:vm-20"), Obj<VirtualInfrastructure.ManagedObject>(
               pool == "resgroup-7" ? "vim.ClusterComputeResource:domain-c5" : "vim.ResourcePool:" + pool));
            // Each pass compares vm-20's resourcePool with the moid from the array. So a drop on
            // Cluster1, domain-c5, must land in resgroup-7, and a drop on Pool1 must land in
            // resgroup-11.
            ClientHarness.WaitFor(() => Prop("vm-20", "resourcePool") == pool, "vm1 in " + pool);
         }
         // A new folder inside group-h4, made with the menu's command. group-h4 is where the
         // compute resource's parent points once it is back.
         VirtualInfrastructure.ManagedObject folder = NewChild("group-h4", () => VpxClient.Common.UiCommands.Datacenter.CreateFolder(dc));
         try
         {
            Drop(cr, folder);
            // Checked in the client's tree: the resource's node must hang under the folder's node.
            ClientHarness.WaitFor(() => Node(cr) != null && Node(cr).Parent == Node(folder), "host2 in the folder");
            // Dropping on the datacenter itself moves the resource back. Its parent on the server
            // must then be group-h4 again; the parent document holds that as element text.
            Drop(cr, dc);
            ClientHarness.WaitFor(() => Node(cr) != null && Node(cr).Parent == Node(dc), "host2 back in its datacenter");
            StringAssert.Contains(">group-h4<", Text("domain-s8", "parent"));
         }
         finally
         {
            ((Vmomi.Folder)folder).Destroy();
         }
      }

      // A folder's list of virtual machines holds those in its clusters' nested pools: vm1 sits in Pool1, under Cluster1's root pool.
      [Test]
      public void J09_AFoldersVirtualMachinesIncludeThoseInItsClustersNestedPools()
      {
         // Main is read once, so the lambdas below all use the same form.
         Form1 main = Main;
         Vmomi.Datacenter dc = Obj<Vmomi.Datacenter>("vim.Datacenter:datacenter-2");
         VirtualInfrastructure.ManagedObject cluster = Obj<VirtualInfrastructure.ManagedObject>("vim.ClusterComputeResource:domain-c5");
         VirtualInfrastructure.ManagedObject folder = NewChild("group-h4", () => VpxClient.Common.UiCommands.Datacenter.CreateFolder(dc));
         try
         {
            // With Cluster1 under the folder, vm1 sits two pools below it: in Pool1, which is
            // under the cluster's root pool.
            Drop(cluster, folder);
            ClientHarness.WaitFor(() => Node(cluster) != null && Node(cluster).Parent == Node(folder), "Cluster1 in the folder");
            // The folder's VM view, cast to the list its rows are shown in.
            ListViewData vms = ClientHarness.Ui(() => (ListViewData)main.NavigateTo(folder, ViewID.VIEWID_VM).Selectable(true));
            ClientHarness.WaitFor(() => vms.FindItemWithText("vm1") != null, "vm1 in the folder's machines");
         }
         finally
         {
            // Cluster1 goes back and the folder is destroyed even on failure, so the starting
            // layout returns.
            Drop(cluster, dc);
            ClientHarness.WaitFor(() => Node(cluster) != null && Node(cluster).Parent == Node(dc), "Cluster1 back in its datacenter");
            ((Vmomi.Folder)folder).Destroy();
         }
      }

      /// <summary>Drops what sits at one tree node on another, as the tree's drag and drop does.</summary>
      static void Drop(VirtualInfrastructure.ManagedObject what, VirtualInfrastructure.ManagedObject onto)
      {
         // mTree is the navigation view's private tree. Its drag fields are set as a real drag
         // would leave them.
         object tree = Field(Globals.TheNavView, "mTree");
         ClientHarness.Ui(() =>
         {
            // m_dragNode and m_dropNode are read from TreeViewEx, while m_dragObjects is looked up
            // on the tree's runtime type. All three are set in one UI call before the drop runs.
            typeof(TreeViewEx).GetField("m_dragNode", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(tree, Node(what));
            typeof(TreeViewEx).GetField("m_dropNode", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(tree, Node(onto));
            tree.GetType().GetField("m_dragObjects", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(tree, new ArrayList { what });
         });
         // The event carries no data (null), so the drop depends on the fields set above. Call
         // finds OnDragDrop on whichever class in the tree's hierarchy declares it.
         Call(tree, "OnDragDrop", new DragEventArgs(null, 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
      }

      /// <summary>The VM list of datacenter-2 once its rows are there.</summary>
      static ListViewData VmList()
      {
         Form1 main = Main;
         // The Hosts tab first: a recycled view may keep its VMs tab hidden.
         ListViewData list = ClientHarness.Ui(() => (ListViewData)main.NavigateTo("vim.Datacenter:datacenter-2", ViewID.Hosts, ViewID.VMs).Selectable(true));
         // The wait ends once vm1's row exists, so callers can find rows by their text.
         ClientHarness.WaitFor(() => list.FindItemWithText("vm1") != null, "the machines in the list");
         return list;
      }

      [Test]
      public void J10_AListIsExportedInTheFormatChosenInTheSaveDialog()
      {
         // Deleted first, so the File.Exists wait below succeeds only for this run's export.
         string file = Path.Combine(Path.GetTempPath(), "admintests-vms.csv");
         File.Delete(file);
         VmList();
         Menu(Main, "mMenuExportList");
         // The save dialog's own fields: its file name box may list names saved by earlier runs.
         object dialog = Field(WaitForm("DialogForm"), "owner");
         ClientHarness.Ui(() =>
         {
            // Index 3 picks the file type whose output is checked below as comma-separated lines.
            // The name box gets the full path.
            Use<ComboBox>(dialog, "fileTypeComboBox").SelectedIndex = 3;
            Use<ComboBox>(dialog, "fileNameComboBox").Text = file;
         });
         Click(dialog, "openSaveButton");
         ClientHarness.WaitFor(() => File.Exists(file), "the exported file");
         string[] lines = File.ReadAllLines(file);
         StringAssert.StartsWith("DESCRIPTION,STATE", lines[0].Trim('\uFEFF'));
         // vm2's usage cells (CPU, memory, guest memory), drawn as bars, come out as their levels.
         Assert.IsTrue(Array.Exists(lines, l => System.Text.RegularExpressions.Regex.IsMatch(l, "^vm2,Powered on,[^,]*,[^,]*,[0-9]+%,[0-9]+%,[0-9]+%,")), string.Join("\n", lines));
      }

      // A column whose name is no XML element name (a custom attribute "Cost (EUR)") loses its cells
      // in the XML export; the other cells stay in their own rows and columns.
      [Test]
      public void J10_AnXmlExportKeepsTheRowsPastAColumnNamedNotAsAnElement()
      {
         string file = Path.Combine(Path.GetTempPath(), "admintests-vms.xml");
         File.Delete(file);
         Vmomi.CustomFieldsManager fields = Globals.Vmomi.ServiceContent.CustomFieldsManager;
         // A custom field named "Cost (EUR)" adds a column to the VM list. Its spaces and
         // parentheses cannot appear in an XML element name.
         Vmomi.CustomFieldsManager.FieldDef def = fields.AddFieldDefinition("Cost (EUR)");
         try
         {
            ListViewData vms = VmList();
            // The column's Tag holds the field's key, which is how it is told apart from the other
            // columns.
            ClientHarness.WaitFor(() => vms.Columns.Cast<ColumnHeader>().Any(c => def.Key.Equals(c.Tag)), "the Cost (EUR) column");
            Menu(Main, "mMenuExportList");
            object dialog = Field(WaitForm("DialogForm"), "owner");
            ClientHarness.Ui(() =>
            {
               // Index 4 picks the file type that the test then loads as XML.
               Use<ComboBox>(dialog, "fileTypeComboBox").SelectedIndex = 4;
               Use<ComboBox>(dialog, "fileNameComboBox").Text = file;
            });
            Click(dialog, "openSaveButton");
            ClientHarness.WaitFor(() => File.Exists(file), "the exported file");
            System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
            // XmlDocument.Load throws on malformed XML, so a broken file fails here.
            xml.Load(file);
            // vm2's Item is found by its description child; its state and host must still be its
            // own. The ?. turns a missing element into a null, which fails the check with the
            // whole document as message.
            System.Xml.XmlNode vm2 = xml.SelectSingleNode("/VirtualCenter/Item[description='vm2']");
            Assert.IsNotNull(vm2, xml.OuterXml);
            Assert.AreEqual("Powered on", vm2.SelectSingleNode("state")?.InnerText, xml.OuterXml);
            Assert.AreEqual("host2", vm2.SelectSingleNode("host")?.InnerText, xml.OuterXml);
         }
         finally
         {
            // The field definition is removed even on failure, so later lists lose the column.
            fields.RemoveFieldDefinition(def.Key);
         }
      }

      [Test]
      public void J11_ACustomAttributeIsDefinedRenamedSetOnAMachineAndRemoved()
      {
         Menu(Main, "mMenuCustomAttributes");
         Form dialog = WaitForm("CustomAttributesDlg");
         ListViewData fields = Use<ListViewData>(dialog, "m_list");
         // Add puts a new row in the list and selects it. The wait takes that row once exactly one
         // row is selected.
         Click(dialog, "m_addButton");
         ListViewItem item = null;
         ClientHarness.WaitFor(() => (item = fields.SelectedItems.Count == 1 ? fields.SelectedItems[0] : null) != null, "the new attribute");
         Edit(fields, item, 0, "Owner");
         // The row's tag is the server's field definition; its Key ties the attribute to its
         // column in the VM list.
         Vmomi.CustomFieldsManager.FieldDef def = ClientHarness.Ui(() => (Vmomi.CustomFieldsManager.FieldDef)fields.GetItemTag(item));
         StringAssert.Contains("<name>Owner</name>", Text("CustomFieldsManager", "field"));

         ListViewData vms = VmList();
         int column = -1;
         // Scans the VM list's columns for one that carries the key. column stays -1 until the
         // list has added it.
         ClientHarness.WaitFor(() =>
         {
            foreach (ColumnHeader c in vms.Columns)
               if (def.Key.Equals(c.Tag))
                  column = c.Index;
            return column >= 0;
         }, "the Owner column");
         // vm1's cell in that column is edited inline to "ops", which must set the value on vm-20
         // at the server.
         Edit(vms, ClientHarness.Ui(() => vms.Items.Cast<ListViewItem>().First(i => i.Text == "vm1")), column, "ops");
         StringAssert.Contains("<value>ops</value>", Text("vm-20", "customValue"));

         // Only the attribute's row is selected, so Remove acts on it alone.
         ClientHarness.Ui(() => { fields.SelectedItems.Clear(); item.Selected = true; });
         Click(dialog, "m_removeButton");
         Answer("Yes");
         // The check runs on the whole field list, so no other field name may contain "Owner".
         ClientHarness.WaitFor(() => !Text("CustomFieldsManager", "field").Contains("Owner"), "the field to go");
         ClientHarness.Ui(dialog.Close);
      }

      /// <summary>Right-clicks the list as the mouse does (on its selected row, else beside the rows) and clicks the item of the menu shown.</summary>
      static void ListMenu(ListViewData list, string item)
      {
         // Shows the row's menu when a row is selected, otherwise the list's default menu. The
         // call is posted so the test thread can look for the menu while it is open.
         ClientHarness.UiPost(() => { if (list.SelectedItems.Count > 0) list.DoContextMenu(list.SelectedItems[0], Point.Empty); else list.DoDefaultContextMenu(Point.Empty); });
         Control popup = null;
         // OpenMenu gives the shown popup or null, and is polled until the menu is up.
         ClientHarness.WaitFor(() => (popup = ClientHarness.OpenMenu()) != null, "the menu of the list");
         Choose(popup, item);
      }

      /// <summary>Closes the open menu and clicks its item, without waiting.</summary>
      static void Choose(Control popup, string item)
      {
         // The popup is hidden, then the item is looked up by text in its private menu field.
         // First throws when no item has that text.
         MenuItem mi = ClientHarness.Ui(() => { popup.Hide(); return ((Menu)Field(popup, "menu")).MenuItems.Cast<MenuItem>().First(m => m.Text == item); });
         // Posted, since the click may open a dialog.
         ClientHarness.UiPost(mi.PerformClick);
      }

      /// <summary>Selects the row that shows the text (in any column), right-clicks it as the mouse does and clicks the item of its menu, which opens at the pointer.</summary>
      static void RowMenu(ListViewData list, string row, string item)
      {
         // Only this row is selected, and the click point lies 5 pixels inside its top-left
         // corner.
         Point at = ClientHarness.Ui(() => { list.SelectedItems.Clear(); ListViewItem r = list.FindItemWithText(row); r.Selected = true; return new Point(r.Bounds.Left + 5, r.Bounds.Top + 5); });
         Control popup = ClientHarness.RightClick(list, at);
         // Both sides are screen coordinates: the click point converted by the list, and the
         // popup's location.
         Assert.AreEqual(ClientHarness.Ui(() => list.PointToScreen(at)), ClientHarness.Ui(() => popup.Location), "the menu of " + row + " opens at the pointer");
         Choose(popup, item);
      }

      [Test]
      public void J41_ASingleHostsLocalUserAndGroupAreAddedChangedAndRemovedAndATakenNameRefused()
      {
         // A separate client, started with the HostAgent settings file, on whose host-9 the local
         // users and groups are managed.
         Form1 main = ClientHarness.Start("ServerStandIn.HostAgent.ini");
         ViewEx view = ClientHarness.Ui(() => main.NavigateTo("vim.HostSystem:host-9", ViewID.LocalUserGroupsView));
         // The user and group lists are private fields of the view's two panes.
         ListViewData users = (ListViewData)Field(Field(view, "mUserControlUsers"), "mListViewUsers");
         ListViewData groups = (ListViewData)Field(Field(view, "mUserControlGroups"), "mListViewGroups");
         // ops1 is new. root already exists on the host, so its OK raises the refusal that is
         // closed after the loop.
         foreach (string login in new string[] { "ops1", "root" })
         {
            ListMenu(users, "Add...");
            Form user = WaitForm("FormEditUser");
            ClientHarness.Ui(() =>
            {
               Use<TextBox>(user, "mTextBoxLogin").Text = login;
               // Password and confirmation get the same text, so only the name can be refused.
               Use<TextBox>(user, "mTextBoxPassword").Text = Use<TextBox>(user, "mTextBoxConfirm").Text = "pw1234";
               Use<Button>(user, "mButtonOK").PerformClick();
            });
         }
         StringAssert.Contains("root already exists", ClientHarness.CloseMessageBox());
         ClientHarness.Ui(() => view.SetActiveView(ViewID.UserGroupsPane_GroupTab));
         ListMenu(groups, "Add...");
         Form group = WaitForm("FormEditGroup");
         ClientHarness.Ui(() =>
         {
            Use<TextBox>(group, "mTextBoxGroupName").Text = "labops";
            Use<TextBox>(group, "mTextBoxUser").Text = "ops1";
            // ops1 is added as a member before OK; the wait then checks that the second column
            // shows it.
            Use<Button>(group, "mButtonAddUser").PerformClick();
            Use<Button>(group, "mButtonOK").PerformClick();
         });
         ClientHarness.WaitFor(() => groups.FindItemWithText("labops") != null && groups.FindItemWithText("labops").SubItems[1].Text == "ops1", "the group with its member");
         // A taken group name: the refusal, and no other box after it.
         ListMenu(groups, "Add...");
         Form taken = WaitForm("FormEditGroup");
         ClientHarness.Ui(() => { Use<TextBox>(taken, "mTextBoxGroupName").Text = "labops"; Use<Button>(taken, "mButtonOK").PerformClick(); });
         StringAssert.Contains("labops already exists", ClientHarness.CloseMessageBox());
         // A second of quiet shows that no further box follows the refusal.
         System.Threading.Thread.Sleep(1000);
         Assert.IsNull(ClientHarness.FindForm("MessageBoxForm"), "a second box");
         ClientHarness.Ui(() => view.SetActiveView(ViewID.UserGroupsPane_UserTab));
         RowMenu(users, "ops1", "Edit...");
         Form edit = WaitForm("FormEditUser");
         // labops, a group ops1 is already in, added again changes nothing: no refusal from the host.
         ClientHarness.Ui(() =>
         {
            // mTextBoxUserName holds the full name, which the list shows and the wait below finds.
            Use<TextBox>(edit, "mTextBoxUserName").Text = "Ops Lead";
            Use<TextBox>(edit, "mTextBoxGroupAdd").Text = "labops";
            Use<Button>(edit, "mButtonAddGroup").PerformClick();
            Use<Button>(edit, "mButtonOK").PerformClick();
         });
         ClientHarness.WaitFor(() => users.FindItemWithText("Ops Lead") != null, "the changed user");
         System.Threading.Thread.Sleep(1000);
         Assert.IsNull(ClientHarness.FindForm("MessageBoxForm"), "a box for a group the user is already in");
         // Removing ops1 also takes it out of labops on the host, which the group Refresh below
         // shows.
         RowMenu(users, "ops1", "Remove");
         Answer("Yes");
         ClientHarness.WaitFor(() => users.FindItemWithText("ops1") == null, "the removed user");
         // The host took the removed user out of its group: Refresh shows the group empty, which then goes at one question.
         ClientHarness.Ui(() => view.SetActiveView(ViewID.UserGroupsPane_GroupTab));
         RowMenu(groups, "labops", "Refresh");
         // SubItems[1] is the member column, which must now be empty.
         ClientHarness.WaitFor(() => groups.FindItemWithText("labops") != null && groups.FindItemWithText("labops").SubItems[1].Text == "", "the group without the removed user");
         RowMenu(groups, "labops", "Remove");
         Answer("Yes");
         ClientHarness.WaitFor(() => groups.FindItemWithText("labops") == null, "the removed group");
      }

      [Test]
      public void J74_APermissionIsAddedFromThePickerShownInThePermissionsTabAndRemoved()
      {
         Vmomi.Datacenter dc = Obj<Vmomi.Datacenter>("vim.Datacenter:datacenter-2");
         // Posted because the add-permission dialog is modal.
         ClientHarness.UiPost(() => Main.DoNewAddPermission(new ArrayList { dc }));
         Form add = WaitForm("FrmAclAdd");
         Click(add, "mButtonAdd");
         Form users = WaitForm("FrmAclAddUser");
         ListView found = Use<ListView>(users, "mListDomainUsers");
         // The picker's list fills with the two accounts the server has; only admin is then
         // selected.
         ClientHarness.WaitFor(() => found.Items.Count == 2, "the accounts");
         ClientHarness.Ui(() => { foreach (ListViewItem u in found.Items) u.Selected = u.Text == "admin"; });
         Click(users, "mButtonAdd");
         Click(users, "mButtonOk");
         // The picker's OK moves admin into the permission dialog's user list.
         ClientHarness.WaitFor(() => ((ListView)Field(add, "mListUsers")).Items.Count == 1, "admin in the permission dialog");
         Click(add, "mButtonOk");
         // ?? "" keeps the check working while the datacenter has no permission property yet.
         ClientHarness.WaitFor(() => (Text("datacenter-2", "permission") ?? "").Contains("admin"), "the permission on the server");

         // The permissions tab shown for the datacenter must be an AclView that is visible and
         // placed in a parent.
         ViewEx acl = ClientHarness.Ui(() => Main.NavigateTo(dc, ViewID.Acl));
         Assert.IsInstanceOf<AclView>(acl);
         ClientHarness.Ui(() => Assert.IsTrue(acl.Visible && acl.Parent != null));
         // The datacenter's permissions are read back from the server, and the first one is
         // deleted.
         Vmomi.AuthorizationManager.PermissionArray own = Globals.Vmomi.ServiceContent.AuthorizationManager.RetrieveEntityPermissions(dc, false);
         // Posted because the delete asks for confirmation.
         ClientHarness.UiPost(() => VpxClient.Common.Util.Wizards.Authorization.DeleteAclMulti(dc, new ArrayList { own[0] }));
         Answer("Yes");
         ClientHarness.WaitFor(() => !(Text("datacenter-2", "permission") ?? "").Contains("admin"), "the permission to go");
      }

      /// <summary>Clicks an item of the context menu the roles list shows for the roles given.</summary>
      static void RoleMenu(string item, params object[] roles)
      {
         // A context menu object built for the given roles. ComputeRoleMenu sets its items' state
         // for those roles before the item is checked.
         object menus = ClientHarness.Ui(() =>
         {
            InventoryContextMenus m = new InventoryContextMenus(new ArrayList(roles));
            m.ComputeRoleMenu();
            return m;
         });
         // The item must be enabled for these roles; its field name is the failure message.
         Assert.IsTrue(ClientHarness.Ui(() => ((MenuItem)Field(menus, item)).Enabled), item);
         // Menu clicks the item held in this menu object's field, without waiting.
         Menu(menus, item);
      }

      /// <summary>Presses the key in the control that has the keyboard focus, without waiting (it may open a message box).</summary>
      static void Key(Keys key)
      {
         Func<Control, Control> focused = null;
         // Depth-first search: a focused control is returned itself, otherwise the first focused
         // control found among its children's subtrees.
         focused = c => c.Focused ? c : c.Controls.Cast<Control>().Select(focused).FirstOrDefault(f => f != null);
         Control target = ClientHarness.Ui(() => focused(Main));
         Assert.IsNotNull(target, "a control with the keyboard focus for " + key);
         // 0x100 is WM_KEYDOWN, with the key code as wParam. The message is built on the UI thread
         // because it reads the target's Handle.
         object[] down = ClientHarness.Ui(() => new object[] { Message.Create(target.Handle, 0x100, (IntPtr)key, IntPtr.Zero) });
         // WndProc is protected, so it is invoked by reflection. The call is posted because the
         // key may open a modal box.
         ClientHarness.UiPost(() => typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, down));
         // An empty call through Ui, queued after the posted key, so Key does not return before
         // the UI thread has taken the key.
         ClientHarness.Ui(() => 0);
      }

      /// <summary>Right-clicks the row as the mouse does and, while the menu shown is open, clicks its item as the mouse does.</summary>
      static void RowMenu(ListView list, ListViewItem row, string item)
      {
         ClientHarness.Reachable(list);
         // The item's caption is read from a fresh InventoryContextMenus with no selection; the
         // shown menu's item is then matched by that caption.
         string text = ClientHarness.Ui(() => ((MenuItem)Field(new InventoryContextMenus(new ArrayList()), item)).Text);
         // 0x205 is WM_RBUTTONUP, whose lParam holds y in the high word and x in the low word. For
         // example, a row with Top 40, Height 20 and Left 0 gives y 50 and x 5, so lParam is (50
         // << 16) | 5.
         object[] up = ClientHarness.Ui(() => new object[] { Message.Create(list.Handle, 0x205, IntPtr.Zero, (IntPtr)(((row.Bounds.Top + row.Bounds.Height / 2) << 16) | (row.Bounds.Left + 5))) });
         // Posted, so the test can look for the menu while it is open.
         ClientHarness.UiPost(() => typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, up));
         Control popup = null;
         ClientHarness.WaitFor(() => (popup = ClientHarness.OpenMenu()) != null, "the menu of " + row.Text);
         ClientHarness.Ui(() =>
         {
            // The popup is hidden and its item clicked in one UI call; this click is waited on.
            popup.Hide();
            Field<Menu>(popup, "menu").MenuItems.Cast<MenuItem>().First(mi => mi.Text == text).PerformClick();
         });
      }

      [Test]
      public void J75_ARoleIsClonedRenamedAndDeletedFromTheRolesTab()
      {
         // The roles tab's list, reached through the main menu.
         ListViewEx list = ((VpxClient.Admin.RolesView)AdminTab("mMenuRoles")).RolesList;
         // Duplicates the role that FindRole returns for -1. The copy comes up selected with its
         // rename editor open.
         RoleMenu("miRoleDuplicate", ClientHarness.Ui(() => VpxClient.Common.UICommands.Authorization.FindRole(-1)));
         // The rename waits, as a user typing does, until the client's roles know the copy.
         ClientHarness.WaitFor(() => Field(list, "mEditor") != null
            && VpxClient.Common.UICommands.Authorization.RoleExists(list.SelectedItems[0].Text), "the copy in the roles list, being renamed");
         // A name another role has is refused with the list's message; F2 reopens the edit, Escape leaves it.
         ClientHarness.Ui(() => Use<Control>(list, "mEditor").Text = "Read-Only");
         // Enter commits the name; the taken name is refused with a box whose text Answer returns
         // after pressing OK.
         Key(Keys.Enter);
         Assert.AreEqual("A role with this name already exists.", Answer("OK"));
         // F2 must reopen the editor on the selected row; Escape then closes it unchanged.
         Key(Keys.F2);
         Assert.IsNotNull(ClientHarness.Ui(() => Field(list, "mEditor")), "the edit reopened by F2");
         Key(Keys.Escape);
         // The row's menu renames it.
         RowMenu(list, ClientHarness.Ui(() => list.SelectedItems[0]), "miRoleRename");
         ClientHarness.Ui(() => Use<Control>(list, "mEditor").Text = "Operator");
         Key(Keys.Enter);
         ListViewItem item = null;
         ClientHarness.WaitFor(() => (item = list.FindItemWithText("Operator")) != null, "the renamed role");
         // The server's role list holds the new name.
         StringAssert.Contains("<name>Operator</name>", Text("AuthorizationManager", "roleList"));
         // Once a dialog has closed, a click on the row (in the list's item window, as the mouse's) and F2 open the edit.
         RoleMenu("miRoleAdd");
         Form add = WaitForm("AddRoleForm");
         Click(add, "mBtnCancel");
         ClientHarness.WaitFor(() => !add.Visible, "the add dialog to close");
         Control rows = Field<Control>(list, "item_control");
         item = ClientHarness.Ui(() => list.FindItemWithText("Operator"));
         // The click goes to item_control, the list's inner window for rows. The row's point is
         // converted from list coordinates to screen coordinates and then into that window's.
         ClientHarness.ClickAt(rows, ClientHarness.Ui(() => rows.PointToClient(list.PointToScreen(new Point(item.Bounds.Left + 5, item.Bounds.Top + 5)))));
         Key(Keys.F2);
         Assert.IsNotNull(ClientHarness.Ui(() => Field(list, "mEditor")), "the edit opened by F2 after a click on the row");
         Key(Keys.Escape);
         // Remove acts on the role in the row's tag, and Answer("OK") confirms it.
         RoleMenu("miRoleRemove", ClientHarness.Ui(() => list.GetItemTag(item)));
         Answer("OK");
         ClientHarness.WaitFor(() => list.FindItemWithText("Operator") == null, "the role to go");
         Assert.IsFalse(Text("AuthorizationManager", "roleList").Contains("Operator"));
      }

      [Test]
      public void J76_TheMessageOfTheDayIsChangedAndAnotherSessionTerminated()
      {
         ViewEx view = AdminTab("mMenuSessions");
         // m_originalMessage stays null until the current message has loaded, so the change waits
         // for it.
         ClientHarness.WaitFor(() => Field(Field(view, "m_msgOfDay"), "m_originalMessage") != null, "the message of the day");
         ClientHarness.Ui(() => Use<TextBox>(view, "mMessageOfTheDayBox").Text = "Back at noon");
         Click(view, "mChangeMessageBtn");
         ClientHarness.WaitFor(() => Text("SessionManager", "message") == "Back at noon", "the message on the server");

         // A second connection straight to the server, which gets its own session.
         using (System.Net.Sockets.TcpClient other = new System.Net.Sockets.TcpClient(Core.Address, ClientHarness.Server.Port))
         {
            StreamWriter w = new StreamWriter(other.GetStream()) { NewLine = "\n", AutoFlush = true };
            // Protocol lines: a greeting, then one command block between BEGIN and END that calls
            // login on SessionManager with user and password admin.
            w.Write("HELLO\tclient\t\t\nBEGIN\nSET\t/vpx/api/vmomi/cmd/#1/op/\tinvoke\nSET\t/vpx/api/vmomi/cmd/#1/op/invoke/in/moRef/\tvim.SessionManager:SessionManager\n"
               + "SET\t/vpx/api/vmomi/cmd/#1/op/invoke/in/method/\tlogin\nSET\t/vpx/api/vmomi/cmd/#1/op/invoke/in/args/#userName/\t<ConfigRoot><_value>admin</_value></ConfigRoot>\n"
               + "SET\t/vpx/api/vmomi/cmd/#1/op/invoke/in/args/#password/\t<ConfigRoot><_value>admin</_value></ConfigRoot>\nEND\n");
            ListViewEx sessions = (ListViewEx)Field(Field(view, "sessionsListControl"), "listViewEx");
            ClientHarness.WaitFor(() => sessions.FindItemWithText("admin") != null, "the admin session in the list");
            // A later call of that session brings its last active time up to date in the list.
            Func<DateTime> active = () => ((Vmomi.UserSession)Field(sessions.FindItemWithText("admin").Tag, "mSession")).LastActiveTime;
            DateTime login = ClientHarness.Ui(active);
            // More than a second passes between the two calls, so the second call's time can be
            // later than the login's.
            Thread.Sleep(1100);
            // A second command on the same connection: a currentTime call on ServiceInstance.
            w.Write("BEGIN\nSET\t/vpx/api/vmomi/cmd/#2/op/\tinvoke\nSET\t/vpx/api/vmomi/cmd/#2/op/invoke/in/moRef/\tvim.ServiceInstance:ServiceInstance\n"
               + "SET\t/vpx/api/vmomi/cmd/#2/op/invoke/in/method/\tcurrentTime\nEND\n");
            ClientHarness.WaitFor(() => active() > login, "the session's new last active time");
            VirtualInfrastructure.StringArray keys = new VirtualInfrastructure.StringArray();
            // The admin session's key is read from the server's sessionList while holding
            // Core.Lock.
            lock (Core.Lock)
               keys.Append(Core.Find("SessionManager").Props.Get("sessionList").Items.Find(u => u.GetText("userName") == "admin").GetText("key"));
            // Posted, since terminating asks for confirmation.
            ClientHarness.UiPost(() => VpxClient.Common.UICommands.SessionManagement.TerminateSessions(keys));
            Answer("OK");
            ClientHarness.WaitFor(() => sessions.FindItemWithText("admin") == null, "the session to go");
            // With a 5-second receive timeout, a connection the server leaves open makes Read
            // throw. The loop therefore ends cleanly only when the server closes the terminated
            // session's connection.
            other.ReceiveTimeout = 5000;
            byte[] buffer = new byte[65536];
            while (other.GetStream().Read(buffer, 0, buffer.Length) > 0)
            {
            }
         }
      }

      [Test]
      public void J77_TheLicensesTabShowsTheRefusalOfTheLicenceSource()
      {
         Menu(Main, "mMenuLicenses");
         List<string> boxes = CloseBoxes();
         Assert.IsNotEmpty(boxes);
         StringAssert.Contains("licence server", boxes[0]);
         // One box per refused query (the server's features, the host pane's two feature lists), not one per activation.
         Assert.LessOrEqual(boxes.Count, 3);
         VpxClient.Admin.LicenseView view = (VpxClient.Admin.LicenseView)ClientHarness.Ui(() => Main.GetActiveAdminView());
         ListView hosts = ((VpxClient.Admin.HostLicenseView)Field(view, "mHostLicenseView")).ListView.List;
         ClientHarness.WaitFor(() => hosts.FindItemWithText("host1") != null && hosts.FindItemWithText("host2") != null, "the hosts in the host pane");
         // The link of a picked host opens the host's Configuration tab on its licensed features.
         ClientHarness.UiPost(() => hosts.FindItemWithText("host1").Selected = true);
         CloseBoxes();
         LinkLabel link = Use<LinkLabel>(Field(view, "mHostLicenseView"), "mHostConfigLinkLabel");
         // OnLinkClicked is protected. Invoking it with the first link does what a click on the
         // link does, and it is posted because it may raise boxes.
         ClientHarness.UiPost(() => typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) }));
         // Has.All also passes when no box came up at all.
         Assert.That(CloseBoxes(), Has.All.Contains("licence server"));
         ClientHarness.WaitFor(() =>
         {
            // The active view in the inventory's property pane must be the host configuration for
            // host-6, which is host1 here, showing its LicenseConfig page.
            ViewEx shown = Field<ViewEx>(Field<InventoryView>(Main, "mInventoryView").PropView, "m_view").GetActiveView();
            return shown is VpxClient.HostConfig.HostConfig && ((ViewData)shown).ManagedObject.Suid == "vim.HostSystem:host-6" && Field(shown, "mCurrentVisiblePage") is VpxClient.HostConfig.LicenseConfig;
         }, "host1's licensed features");
      }

      [Test]
      public void J78_TheSystemLogsTabShowsTheServerLog()
      {
         ViewEx logs = AdminTab("mMenuSystemLogs");
         Assert.IsInstanceOf<VpxClient.Host.SystemLog.SystemLogs>(logs);
         // The logs view builds its controls after it opens, so the wait looks for any list that
         // has lines.
         ClientHarness.WaitFor(() => logs.Controls.Count > 0 && Find<ListView>(logs, l => l.Items.Count > 0) != null, "log lines");
         ListView lines = Find<ListView>(logs, l => l.Items.Count > 0);
         StringAssert.Contains("Connected to host1", ClientHarness.Ui(() => lines.Items[0].Text));
         // Enter in the search box shows the lines that hold its text, and only them.
         int host1Lines = ClientHarness.Ui(() => lines.Items.Cast<ListViewItem>().Count(i => i.Text.Contains("host1")));
         TextBox box = ClientHarness.Ui(() => ((VpxClient.ViewData)Field(logs, "mLogViewControl")).FilterControl.FilterTextBox);
         ClientHarness.Reachable(box);
         // The box gets the text and the focus, so Key sends Enter to it.
         ClientHarness.Ui(() => { box.Text = "host1"; box.Focus(); });
         Key(Keys.Enter);
         ClientHarness.WaitFor(() => lines.Items.Count == host1Lines && lines.Items.Cast<ListViewItem>().All(i => i.Text.Contains("host1")), host1Lines + " lines with host1");
      }

      /// <summary>
      /// Depth-first search below c: each child is tested before its own children, c itself is
      /// never tested, and null is returned when nothing matches.
      /// </summary>
      static T Find<T>(Control c, Predicate<T> match) where T : Control
      {
         foreach (Control k in c.Controls)
         {
            T found = k is T && match((T)k) ? (T)k : Find(k, match);
            if (found != null)
               return found;
         }
         return null;
      }

      [Test]
      public void J79_DiagnosticBundlesOfTheServerAndAHostAreDownloaded()
      {
         string folder = Path.Combine(Path.GetTempPath(), "admintests-bundles");
         // The folder is emptied and made again each run, so the file counts below see only this
         // run's bundles.
         if (Directory.Exists(folder))
            Directory.Delete(folder, true);
         Directory.CreateDirectory(folder);
         // The dialog ticks the node last selected in the inventory: here the datacenter, with both hosts.
         VirtualInfrastructure.ManagedObject dc = Obj<VirtualInfrastructure.ManagedObject>("vim.Datacenter:datacenter-2");
         ClientHarness.Ui(() => Globals.TheNavView.SelectedObject = dc);
         Menu(Main, "mMenuDiagnostics");
         Form save = WaitForm("SaveDiagnosticDataForm");
         // With no folder OK asks for one, and the dialog stays open for it.
         ClientHarness.Ui(() => Use<TextBox>(save, "mTextBoxSelectedPath").Text = "");
         Click(save, "okButton");
         StringAssert.Contains("folder", ClientHarness.CloseMessageBox());
         Assert.IsTrue(ClientHarness.Ui(() => save.Visible));
         ClientHarness.Ui(() => Use<TextBox>(save, "mTextBoxSelectedPath").Text = folder);
         Click(save, "okButton");
         Form downloads = WaitForm("FormDownloadManager");
         ListView items = (ListView)Field(downloads, "mListViewEx");
         // More than one download is needed, and every row must show Complete in its second
         // column.
         ClientHarness.WaitFor(() => items.Items.Count > 1 && items.Items.Cast<ListViewItem>().All(i => i.SubItems[1].Text == "Complete"), "the bundles downloaded");
         ClientHarness.Ui(downloads.Close);
         // Exactly one host1 bundle, and a vpxd file that holds the server log line.
         Assert.AreEqual(1, Directory.GetFiles(folder, "host1-*", SearchOption.AllDirectories).Length);
         StringAssert.Contains("Connected to host1", File.ReadAllText(Directory.GetFiles(folder, "vpxd*", SearchOption.AllDirectories)[0]));
      }

      /// <summary>
      /// Leaves the box holding text by a click into other (its focus and its button press): the range
      /// message comes once, and the box keeps the focus.
      /// </summary>
      static void RefusedOnce(Control box, string text, Control other, string message)
      {
         // The box is focused first and then filled, so pressing in other counts as leaving it.
         ClientHarness.Ui(() => { box.Focus(); box.Text = text; });
         // PressAt presses the mouse at (5, 5) in other, as a user's click there would.
         PressAt(other, new Point(5, 5));
         StringAssert.Contains(message, ClientHarness.CloseMessageBox());
         // A second of quiet shows that the message is not raised a second time.
         Thread.Sleep(1000);
         Assert.IsNull(ClientHarness.FindForm("MessageBoxForm"), "the message again");
         Assert.IsTrue(ClientHarness.Ui(() => box.Focused));
      }

      [Test]
      public void J80_AServerSettingIsSavedToTheServer()
      {
         Menu(Main, "mMenuServerSettings");
         Form settings = WaitForm("FormServerSettings");
         // A 0-second normal timeout (the client's call timeout) is refused once as its box is left.
         TreeView pages = Use<TreeView>(settings, "mTreeView");
         // Selecting the page's node in the settings tree shows that page.
         ClientHarness.Ui(() => pages.SelectedNode = pages.Nodes.Cast<TreeNode>().First(n => n.Text == "Connection Options"));
         object page = Field(settings, "mVCConnectionOptionsPage");
         // 0 is refused with a message naming the range that starts at 1.
         RefusedOnce(Use<Control>(page, "mTextBoxNormOp"), "0", Use<Control>(page, "mTextBoxLongOp"), "between 1 and");
         // A valid value, so OK is accepted.
         ClientHarness.Ui(() => Use<Control>(page, "mTextBoxNormOp").Text = "30");
         // The long timeout is set on the dialog's settings object rather than through a box.
         ClientHarness.Ui(() => ((VpxClient.VCConfig.IVirtualCenterSettings)Field(settings, "mVirtualCenterSettings")).LongOpTimeoutMinutes.Value = 150);
         Click(settings, "mButtonOK");
         // The property path picks the setting by its key.
         ClientHarness.WaitFor(() => Text("VpxSettings", "setting[\"client.timeout.long\"].value") == "150", "the setting on the server");
         // Sets the long timeout to 120 directly through the client's service, not through the
         // dialog.
         ClientHarness.Ui(() => Globals.Vmomi.ServiceContent.Setting.UpdateValues(OneValue("client.timeout.long", 120)));
      }

      /// <summary>
      /// A one-entry array for UpdateValues; the value is stored as given, an int in the call
      /// above.
      /// </summary>
      static Vmomi.Option.OptionValueArray OneValue(string key, object value)
      {
         Vmomi.Option.OptionValueArray values = new Vmomi.Option.OptionValueArray();
         Vmomi.Option.OptionValue v = new Vmomi.Option.OptionValue();
         v.Key = key;
         v.Value = value;
         values.Append(v);
         return values;
      }

      /// <summary>J81: a custom command timeout kept from an earlier session, found by the client as it starts.</summary>
      [OneTimeSetUp]
      public void StoreACustomCommandTimeout()
      {
         // Saved once before the fixture's tests; J81 expects the settings dialog to show the
         // custom timeout selected.
         VpxClient.Common.Util.Helper.RegKey.SavePreferencesProp(VpxMain.CMD_TIMEOUT_REG_KEY, "90");
      }

      [Test]
      public void J81_J82_ClientSettingsAreSavedAndTheirHelpReportsTheMissingHelpFile()
      {
         Menu(Main, "mMenuClientSettings");
         // The client settings dialog's type name is simply Form.
         Form settings = WaitForm("Form");
         Assert.IsTrue(ClientHarness.Ui(() => Use<RadioButton>(settings, "mRadioUseCustomVal").Checked), "the custom timeout stored before the start");
         // Help brings a box whose text mentions help, which the test takes as the report of the
         // missing help file.
         Click(settings, "mHelpButton");
         StringAssert.Contains("help", Answer("OK"));
         // A page size out of range is refused once as the box is left; Cancel closes the dialog without a message.
         RefusedOnce(Use<Control>(settings, "mPageSize"), "99999", Use<Control>(settings, "mNumConsolesLimit"), "between 10 and 1000");
         // Cancel is pressed with the mouse, at (5, 5) in the button.
         ClickAt(Use<Button>(settings, "mBtnCancel"), new Point(5, 5));
         ClientHarness.WaitFor(() => !settings.Visible, "Cancel to close the dialog", 5000);
         // Reopened so that a valid change can be made and saved.
         Menu(Main, "mMenuClientSettings");
         settings = WaitForm("Form");
         Control pageSize = Use<Control>(settings, "mPageSize");
         ClientHarness.Ui(() => pageSize.Text = "250");
         Click(settings, "mBtnOk");
         string size = null;
         // Polls the stored preference, which GetPreferencesProp writes into size by ref.
         ClientHarness.WaitFor(() => { VpxClient.Common.Util.Helper.RegKey.GetPreferencesProp(VpxClient.Common.Util.Helper.TasksEventsPageSizeKey, ref size); return size == "250"; }, "the page size saved");
         // Puts the page size back to 100 for later runs.
         VpxClient.Common.Util.Helper.RegKey.SavePreferencesProp(VpxClient.Common.Util.Helper.TasksEventsPageSizeKey, "100");
      }
   }
}
