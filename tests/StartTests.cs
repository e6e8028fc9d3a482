/*
 * Starts the client once for the fixture, then drives its navigation tree, property view, toolbar
 * and menus, checking what shows after each step. Select sets the tree's selected node and waits
 * until the property view's contained view names that object. WaitForList clicks a tab and
 * compares the sorted row texts of the first ListViewEx below the active view. Draws renders a
 * list's inner control to a bitmap and scans one cell for a colour. The tests share one client and
 * its selection, so each selects what it needs, and tests that switch the tree with InventoryMenu
 * restore index 0 in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvteTo.CustomControls;
using NUnit.Framework;
using VpxClient.Common;
using VpxClient.Common.InventoryData;
using VpxClient.Common.Localization;
using static VpxClient.Tests.ClientHarness;

namespace VpxClient.Tests
{
   /// <summary>
   /// Logging in (the inventory loads), and J01, J03, J05, J06, through the client as
   /// it starts against the server stand-in.
   /// </summary>
   [TestFixture]
   public class StartTests
   {
      /// <summary>
      /// The main form from ClientHarness.Start; the login test checks that it is visible and is
      /// the application's main form.
      /// </summary>
      Form1 mMain;

      [OneTimeSetUp]
      public void Start()
      {
         mMain = ClientHarness.Start();
      }

      /// <summary>
      /// Read from Globals on each use, so it follows whatever navigation view the client holds at
      /// that moment.
      /// </summary>
      static NavView Nav { get { return Globals.TheNavView; } }

      /// <summary>Clicks the tree node labelled text and waits for its property view.</summary>
      static void Select(string text)
      {
         ClientHarness.Ui(() => Nav.NavTree.SelectedNode = Node(Nav.NavTree.Nodes, text));
         WaitForShown(text);
      }

      static void WaitForShown(string name)
      {
         // The name comes from the inventory data for the view's managed object, not from the
         // tree, so this proves the view switched and not just the selection.
         ClientHarness.WaitFor(() => Globals.TheApp.MainView.InventoryView.PropView.ContainedView != null
            && Globals.Vmomi.InventoryData.GetObjectName(Globals.TheApp.MainView.InventoryView.PropView.ContainedView.ManagedObject) == name,
            name + " in the property view");
      }

      /// <summary>Clicks the tab labelled text of the property view and waits until its list shows want.</summary>
      static void WaitForList(string tab, params string[] want)
      {
         // Only prop is captured; its ContainedView is read again inside each lambda, since it
         // changes with tabs and selections.
         PropView prop = Globals.TheApp.MainView.InventoryView.PropView;
         ClientHarness.Click(ClientHarness.Ui(() => prop.ContainedView.Buttons.Find(b => b.Text == tab)));
         ClientHarness.WaitFor(() =>
         {
            List<string> rows = new List<string>();
            foreach (ListViewItem item in FirstList(prop.ContainedView.GetActiveView()).Items)
               rows.Add(item.Text);
            // Both sides are joined with ", " and only the rows are sorted, so want must be given
            // sorted: rows vm2, template1, vm1 become "template1, vm1, vm2", which matches want
            // template1, vm1, vm2.
            rows.Sort();
            return string.Join(", ", rows) == string.Join(", ", want);
         }, tab + " listing " + string.Join(", ", want));
      }

      /// <summary>
      /// Depth first: a direct child that is a ListViewEx wins, otherwise that child's subtree is
      /// searched before the next child; null when no ListViewEx lies anywhere under c.
      /// </summary>
      static ListViewEx FirstList(Control c)
      {
         foreach (Control k in c.Controls)
         {
            ListViewEx list = k as ListViewEx ?? FirstList(k);
            if (list != null)
               return list;
         }
         return null;
      }

      /// <summary>Whether the cell of the row with the text draws a pixel of the colour where the list draws its rows.</summary>
      static bool Draws(ListView list, string row, int column, System.Drawing.Color colour)
      {
         // The rows are drawn on this inner control, reached by field name, so the bitmap takes
         // its size and client area, and the cell bounds below are used as pixel coordinates in
         // it.
         Control rows = Field<Control>(list, "item_control");
         // First throws when no row has the text; column picks the subitem, for example 4 for
         // vm2's CPU usage cell in the J06 test.
         System.Drawing.Rectangle cell = System.Linq.Enumerable.First(System.Linq.Enumerable.Cast<ListViewItem>(list.Items), i => i.Text == row).SubItems[column].Bounds;
         using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(rows.Width, rows.Height))
         {
            rows.DrawToBitmap(b, rows.ClientRectangle);
            // Both loops stop at the bitmap's edge, so a cell reaching past the control is scanned
            // only where it is drawn; ToArgb is compared because Color equality also compares
            // names.
            for (int x = cell.Left; x < cell.Right && x < b.Width; x++)
               for (int y = cell.Top; y < cell.Bottom && y < b.Height; y++)
                  if (b.GetPixel(x, y).ToArgb() == colour.ToArgb())
                     return true;
         }
         return false;
      }

      static void InventoryMenu(int index)
      {
         // Clicks item index of the main menu's fourth top-level menu; callers pair it with Select
         // and put index 0 back in a finally block.
         ClientHarness.Ui(() => Globals.TheApp.Menu.MenuItems[3].MenuItems[index].PerformClick());
      }

      [Test]
      public void AWrongPasswordGetsTheClientsMessageThenTheRightOneLogsIn()
      {
         // Checks the exact text in ClientHarness.WrongPasswordMessage, then that the form
         // returned by Start is visible and is the main form, meaning the later login went
         // through.
         Assert.AreEqual("Cannot complete login due to an incorrect user name or password.", ClientHarness.WrongPasswordMessage);
         Assert.IsTrue(ClientHarness.Ui(() => mMain.Visible && ClientHarness.App.MainForm == mMain));
      }

      [Test]
      public void TheLoadedInventoryHoldsTheRootFolderAndTheDatacenter()
      {
         // Everything is gathered in one Ui call and returned as plain strings, so the asserts run
         // outside it.
         string[] root = ClientHarness.Ui(() =>
         {
            InventoryTreeNode node = Globals.Vmomi.InventoryData.Root;
            List<string> children = new List<string>();
            foreach (InventoryTreeNode child in node.childNodes)
               children.Add(child.Name);
            return new[] { node.ManagedObject.Suid, Globals.Vmomi.ServiceContent.RootFolder.Suid, string.Join(",", children) };
         });
         // The root node's object must share its Suid with the service content's root folder, and
         // the children joined with commas must be exactly Datacenter1, so a second child fails.
         Assert.AreEqual(root[1], root[0]);
         Assert.AreEqual("Datacenter1", root[2]);
      }

      [Test]
      public void J01_TheLoginFormRefusesAnEmptyServerOrUserName()
      {
         FormVpxConnect form = ClientHarness.Ui(() =>
         {
            // A new login form, apart from the one used at start; the finally block closes it
            // whatever the asserts do.
            FormVpxConnect f = new FormVpxConnect(ClientHarness.App);
            f.Show();
            return f;
         });
         try
         {
            // Each case is user name, server and the resource key of the expected message: root
            // with no server, then no user name with the real server.
            foreach (string[] c in new[] { new[] { "root", "", "FormVpxConnect.NoServer" },
                                           new[] { "", ClientHarness.ServerText, "FormVpxConnect.NoUserName" } })
            {
               ClientHarness.Ui(() => form.Set(c[0], c[1], "x", form.LocaleName));
               // Posted without waiting, because the click shows a message box; CloseMessageBox
               // then returns that box's text.
               ClientHarness.UiPost(() => ((Button)form.AcceptButton).PerformClick());
               Assert.AreEqual(Resource.GetString(c[2]), ClientHarness.CloseMessageBox());
            }
         }
         finally
         {
            ClientHarness.Ui(form.Close);
         }
      }

      [Test]
      public void J03_BrowseTheTreeSwitchItsViewsAndGoBackAndForward()
      {
         // Two selections leave the history at Datacenter1 then Cluster1, so Back must show
         // Datacenter1 and Forward Cluster1 again.
         Select("Datacenter1");
         Select("Cluster1");
         // The toolbar container is found by its control name among the inventory view's direct
         // children only (searchAllChildren false).
         ViewEx nav = ClientHarness.Ui(() => ((Toolbars.InventoryToolbarContainer)Globals.TheApp.MainView.InventoryView
            .Controls.Find("m_toolbarContainer", false)[0]).NavToolbar);
         ClientHarness.Click(ClientHarness.Ui(() => nav.GetButton("Back")));
         WaitForShown("Datacenter1");
         ClientHarness.Click(ClientHarness.Ui(() => nav.GetButton("Forward")));
         WaitForShown("Cluster1");
         try
         {
            // Each pair is an InventoryMenu index and an object selected in the tree that index
            // switches to.
            foreach (object[] view in new[] { new object[] { 1, "template1" }, new object[] { 2, "VM Network" },
                                              new object[] { 3, "storage1" } })
            {
               InventoryMenu((int)view[0]);
               Select((string)view[1]);
            }
            // The datacenter's view, hidden while the tree switched, shows its one tab on the first row.
            Select("Datacenter1");
            ViewEx dc = Globals.TheApp.MainView.InventoryView.PropView.ContainedView;
            // The first tab's Top must equal the view's ButtonsStartPosition.Y.
            Assert.AreEqual(ClientHarness.Ui(() => dc.ButtonsStartPosition.Y), ClientHarness.Ui(() => dc.Buttons[0].Top), "the Datastores tab");
         }
         finally
         {
            // Index 0 brings the default tree back; host1 found afterwards shows the tree is back.
            InventoryMenu(0);
         }
         Assert.IsNotNull(ClientHarness.Ui(() => Node(Nav.NavTree.Nodes, "host1")));
      }

      // Forward past a place removed from the inventory since Back left it shows the place after it.
      [Test]
      public void J03_ForwardSkipsAPlaceRemovedSinceAndShowsTheNextOne()
      {
         // The test makes its own datacenter, so destroying it touches nothing shared; removed is
         // set before Destroy, so the finally block never destroys it a second time, even when a
         // later wait fails.
         Vmomi.Datacenter dc = ((Vmomi.Folder)Globals.Vmomi.ServiceContent.RootFolder).CreateDatacenter("DC-J03");
         bool removed = false;
         try
         {
            // The node may not be in the tree at once after the create, so the test waits for it
            // before selecting.
            ClientHarness.WaitFor(() => Node(Nav.NavTree.Nodes, "DC-J03") != null, "DC-J03 in the tree");
            Select("Datacenter1");
            Select("DC-J03");
            Select("Cluster1");
            ViewEx nav = ClientHarness.Ui(() => ((Toolbars.InventoryToolbarContainer)Globals.TheApp.MainView.InventoryView
               .Controls.Find("m_toolbarContainer", false)[0]).NavToolbar);
            // Two Backs from Cluster1 leave the history at Datacenter1 with DC-J03 and Cluster1
            // ahead; once DC-J03 is gone, one Forward must land on Cluster1.
            ClientHarness.Click(ClientHarness.Ui(() => nav.GetButton("Back")));
            WaitForShown("DC-J03");
            ClientHarness.Click(ClientHarness.Ui(() => nav.GetButton("Back")));
            WaitForShown("Datacenter1");
            removed = true;
            dc.Destroy();
            ClientHarness.WaitFor(() => Node(Nav.NavTree.Nodes, "DC-J03") == null, "DC-J03 to leave the tree");
            ClientHarness.Click(ClientHarness.Ui(() => nav.GetButton("Forward")));
            WaitForShown("Cluster1");
         }
         finally
         {
            if (!removed)
               dc.Destroy();
         }
      }

      [Test]
      public void J05_AVirtualMachinesSummaryShowsItsHostAndPowerState()
      {
         // A machine's property view, left for a host and shown again for another machine.
         Select("vm2");
         Select("host1");
         Select("vm1");
         PropView prop = Globals.TheApp.MainView.InventoryView.PropView;
         // The Summary tab is found by its resource text, so the test follows the string table
         // rather than a literal.
         ClientHarness.Click(ClientHarness.Ui(() => prop.ContainedView.Buttons.Find(b => b.Text == Resource.GetString("VMPropView.AddTab.Summary"))));
         ClientHarness.WaitFor(() =>
         {
            Control summary = prop.ContainedView.GetActiveView();
            // Both labels are searched for by name below the summary (searchAllChildren true), and
            // the first match is read.
            return summary is SummaryView && summary.Controls.Find("mLabelHost", true)[0].Text == "host1"
               && summary.Controls.Find("mLinkLabelState", true)[0].Text == Resource.GetString("vpxClient.SummaryView.PoweredOff");
         }, "vm1's summary");
      }

      [Test]
      public void J03_TheRootFoldersContextMenuOffersNoRemove()
      {
         // Nodes[0] is taken as the root folder's node; item 9 of its context menu is the one the
         // message names Remove.
         Menu menu = ClientHarness.ContextMenu(ClientHarness.Ui(() => Nav.NavTree.Nodes[0]));
         Assert.IsFalse(ClientHarness.Ui(() => menu.MenuItems[9].Enabled), "the folder menu's Remove");
      }

      [Test]
      public void J05_ARecycledPropertyViewShowsItsTabAgain()
      {
         // vm1 is shown twice, the second time after a cluster's view, so its property view is
         // shown again after a different kind of view; each time the active view must be visible.
         foreach (string name in new[] { "vm2", "vm1", "Cluster1", "vm1" })
         {
            Select(name);
            Assert.IsTrue(ClientHarness.Ui(() => Globals.TheApp.MainView.InventoryView.PropView.ContainedView.GetActiveView().Visible), name);
         }
      }

      [Test]
      public void J06_ADatacentersListsOfVirtualMachinesHostsDatastoresAndNetworks()
      {
         Select("Datacenter1");
         // Names are given sorted, as WaitForList compares them.
         WaitForList(Resource.GetString("DatacenterPropView.AddTab.VirtualMachines"), "template1", "vm1", "vm2");
         ListView vms = ClientHarness.Ui(() => FirstList(Globals.TheApp.MainView.InventoryView.PropView.ContainedView.GetActiveView()));
         // Column 4 of vm2's row must hold at least one pixel of Color.Green for the wait to end.
         ClientHarness.WaitFor(() => Draws(vms, "vm2", 4, System.Drawing.Color.Green), "vm2's CPU usage drawn as a bar");
         WaitForList(Resource.GetString("DatacenterPropView.AddTab.Hosts"), "host1", "host2");
         try
         {
            // Datastores and networks are checked after switching the tree with indexes 3 and 2
            // and selecting Datacenter1 again; finally restores index 0.
            InventoryMenu(3);
            Select("Datacenter1");
            WaitForList(Resource.GetString("DatacenterPropView.AddTab.Datastores"), "storage1", "storage2");
            InventoryMenu(2);
            Select("Datacenter1");
            WaitForList(Resource.GetString("DatacenterPropView.AddTab.Networks"), "VM Network");
         }
         finally
         {
            InventoryMenu(0);
         }
      }
   }
}
