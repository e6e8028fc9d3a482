using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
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
   /// The monitoring jobs (performance, tasks and events, alarms, maps, scheduled tasks), run from
   /// the main window against the server stand-in.
   /// </summary>
   [TestFixture]
   public class MonitoringTests
   {
      /// <summary>
      /// Resolves a suid to the client's managed object on the UI thread; the scheduled VM wizard's
      /// fill step uses it to pick a folder and a host.
      /// </summary>
      static VirtualInfrastructure.ManagedObject Obj(string suid)
      {
         return ClientHarness.Ui(() => Globals.Vmomi.mData.GetObjectFromSuid(suid));
      }

      /// <summary>Clicks control as the mouse does without waiting (the click may open a dialog).</summary>
      static void PostClick(Control control)
      {
         ClientHarness.Reachable(control);
         // OnClick is protected, so it is invoked by reflection. It is posted rather than run with
         // Ui so that a modal dialog opened by the click does not block the test thread.
         ClientHarness.UiPost(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty }));
      }

      /// <summary>Shows a menu as the program does, waits for it, closes it and returns it; click its items with PerformClick.</summary>
      static Menu ShownMenu(Action show)
      {
         // Posted because showing a context menu does not return until the menu closes; the test
         // thread instead polls OpenMenu for the popup.
         ClientHarness.UiPost(show);
         Control popup = null;
         ClientHarness.WaitFor(() => (popup = ClientHarness.OpenMenu()) != null, "the context menu");
         // The popup is hidden before its items are used. This lets the posted show call return,
         // and PerformClick on the returned Menu works without the popup on screen.
         ClientHarness.Ui(popup.Hide);
         // The Menu object is read from the popup's private menu field.
         return (Menu)popup.GetType().GetField("menu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(popup);
      }

      /// <summary>The task a task list shows running, or null.</summary>
      static Vmomi.TaskInfo Running(StatusTaskList list)
      {
         // Returns the first row whose task is in the Running state. Every row's Tag is cast to
         // TaskItemInfo, so a row with another Tag throws.
         foreach (ListViewItem item in list.Items)
            if (((TaskItemInfo)item.Tag).TaskInfo.State_ == Vmomi.TaskInfo.State.Running)
               return ((TaskItemInfo)item.Tag).TaskInfo;
         return null;
      }

      /// <summary>The row of a task list that shows the task with the key, or null.</summary>
      static ListViewItem TaskRow(StatusTaskList list, string key)
      {
         // Matches rows on TaskInfo.Key. The first match is returned, and null means the task is
         // not listed yet, which suits polling inside WaitFor.
         foreach (ListViewItem item in list.Items)
            if (((TaskItemInfo)item.Tag).TaskInfo.Key == key)
               return item;
         return null;
      }

      /// <summary>
      /// Opens the performance view of vm-21. The chart loads asynchronously, so it is only
      /// returned once the view holds data and the legend list has at least one row.
      /// </summary>
      static Performance.PerformanceView PerfTab()
      {
         Form1 main = Main;
         Performance.PerformanceView view = (Performance.PerformanceView)ClientHarness.Ui(() => main.NavigateTo("vim.VirtualMachine:vm-21", ViewID.ClusterComputeResourcePerformance));
         ClientHarness.WaitFor(() => Field<object>(view, "mCurrentData") != null && Field<ListView>(view, "mMetricList").Items.Count > 0, "the chart's data");
         return view;
      }

      [Test]
      public void J66_ThePerformanceTabChartsTheMachineAndPopsTheChartOut()
      {
         Performance.PerformanceView view = PerfTab();
         // Column 1 of the legend's first row holds the charted object's name.
         Assert.AreEqual("vm2", ClientHarness.Ui(() => Field<ListView>(view, "mMetricList").Items[0].SubItems[1].Text));
         // Column 4 of the row is filled only once a sample has arrived. The test also waits for
         // the no-chart reason label to be hidden, so that the widths are measured on a drawn
         // chart.
         ClientHarness.WaitFor(() => Field<ListView>(view, "mMetricList").Items[0].SubItems[4].Text.Length > 0 && !Field<Control>(view, "mNoChartReasonLabel").Visible, "the legend's latest value");
         // Each legend column is as wide as its title and its cells ("Measurement", "Usage in MHz").
         ClientHarness.Ui(() =>
         {
            ListView legend = Field<ListView>(view, "mMetricList");
            // Every column is checked against its header text and against each row's cell,
            // measured with the legend's own font. The failing text is passed as the assertion
            // message.
            foreach (ColumnHeader column in legend.Columns)
               foreach (string text in legend.Items.Cast<ListViewItem>().Select(i => i.SubItems[column.Index].Text).Concat(new[] { column.Text }))
                  Assert.LessOrEqual(TextRenderer.MeasureText(text, legend.Font).Width, column.Width, text);
         });
         // The pop-out opens a FormPerfCharts window. It is closed right away so that later tests
         // do not find it open.
         PostClick(ClientHarness.Ui(() => Field<Control>(view, "mButtonLaunchChart")));
         Form popUp = WaitForm("FormPerfCharts");
         ClientHarness.Ui(() => popUp.Close());
      }

      /// <summary>Opens Change counters with a click on its link and shows the group's Real-time counters in it; returns the dialog.</summary>
      static Form ChangeCounters(Performance.PerformanceView view, string group)
      {
         Control link = ClientHarness.Ui(() => Field<Control>(view, "mButtonChangeCounters"));
         // The main window takes clicks again once the dialog's OK has closed it.
         ClientHarness.WaitFor(() => link.Enabled, "the Change counters link enabled");
         // The click lands 5 pixels in from the link's left edge, halfway down, so it hits the
         // link text as a mouse click would.
         ClientHarness.ClickAt(link, ClientHarness.Ui(() => new System.Drawing.Point(5, link.Height / 2)));
         Form dialog = WaitForm("FormSelectMetrics");
         // Selects the first child of the named group node in the chart type tree. Node throws or
         // returns null if the group is missing.
         ClientHarness.Ui(() => { TreeView tree = Use<TreeView>(dialog, "mChartTypeTree"); tree.SelectedNode = Node(tree.Nodes, group).Nodes[0]; });
         return dialog;
      }

      static string Ticked(Form dialog)
      {
         // Checked counter names, comma-joined in CheckedItems order. For example,
         // "Usage,Active,Granted" for the default memory line chart.
         return ClientHarness.Ui(() => string.Join(",", Field<ListView>(dialog, "mCounterList").CheckedItems.Cast<ListViewItem>().Select(i => i.Text)));
      }

      static string Legend(Performance.PerformanceView view)
      {
         // Column 2 of each legend row is the counter name, comma-joined in row order so it can be
         // compared with Ticked.
         return ClientHarness.Ui(() => string.Join(",", Field<ListView>(view, "mMetricList").Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text)));
      }

      // A stacked chart takes one counter: the switch from a line chart of several ticks the group's stacked default, and a click moves the tick.
      [Test]
      public void J66_AStackedGraphOfALineChartTakesOneCounterAndAClickMovesIt()
      {
         Performance.PerformanceView view = PerfTab();
         Form dialog = ChangeCounters(view, "Memory");
         // The default line chart of the Memory group ticks three counters.
         Assert.AreEqual("Usage,Active,Granted", Ticked(dialog));
         ClientHarness.Ui(() => Use<Button>(dialog, "mButtonOK").PerformClick());
         ClientHarness.WaitFor(() => Legend(view) == "Usage,Active,Granted", "the line chart of memory");
         dialog = ChangeCounters(view, "Memory");
         ClientHarness.Ui(() => Use<RadioButton>(dialog, "mRadioStackedGraph").Checked = true);
         // Switching the dialog to a stacked graph reduces the ticks to the group's single stacked
         // default, Granted.
         Assert.AreEqual("Granted", Ticked(dialog));
         ClientHarness.Ui(() => Use<Button>(dialog, "mButtonOK").PerformClick());
         ClientHarness.WaitFor(() => Legend(view) == "Granted" && !Field<Control>(view, "mNoChartReasonLabel").Visible, "the stacked chart of granted memory");
         dialog = ChangeCounters(view, "Memory");
         Assert.AreEqual("Granted", Ticked(dialog));
         ListView counters = Field<ListView>(dialog, "mCounterList");
         // The click goes to the list's private item_control, the child control that receives
         // clicks on its rows.
         Control rows = Field<Control>(counters, "item_control");
         // The point is 8 pixels in from row 0's left edge and halfway down the row. It is
         // converted from list coordinates to item_control coordinates through screen coordinates.
         ClientHarness.ClickAt(rows, ClientHarness.Ui(() => rows.PointToClient(counters.PointToScreen(new System.Drawing.Point(counters.Items[0].Bounds.Left + 8, counters.Items[0].Bounds.Top + counters.Items[0].Bounds.Height / 2)))));
         // One click on Usage leaves only Usage ticked, because a stacked chart keeps one counter.
         Assert.AreEqual("Usage", Ticked(dialog));
         ClientHarness.Ui(() => Use<Button>(dialog, "mButtonOK").PerformClick());
         ClientHarness.WaitFor(() => Legend(view) == "Usage", "the stacked chart of memory usage");
      }

      // A stacked report holds the Memory sheet too, with granted memory (its stacked counter).
      [TestCase("mRadioLineGraph", "CPU", "Usage in MHz")]
      [TestCase("mRadioStackedGraph", "Memory", "Granted")]
      public void J67_TheExportButtonWritesTheReportFile(string graph, string sheet, string counter)
      {
         // The file is named after the radio button, so the two cases write different files.
         // Deleting it first means the text read below comes from this run; File.Delete does not
         // throw when the file is absent.
         string file = Path.Combine(Path.GetTempPath(), graph + ".xls");
         File.Delete(file);
         Performance.PerformanceView view = PerfTab();
         PostClick(ClientHarness.Ui(() => Field<Control>(view, "mButtonExportChart")));
         Form dialog = WaitForm("ExportPerfDlg");
         // All four steps run in one UI call: choose all groups, pick the graph type, set the file
         // name, then press OK.
         ClientHarness.Ui(() => { Use<Button>(dialog, "mBtnAll").PerformClick(); Use<RadioButton>(dialog, graph).Checked = true; Use<TextBox>(dialog, "m_fileNameTextBox").Text = file; Use<Button>(dialog, "m_okButton").PerformClick(); });
         ClientHarness.WaitFor(() => ClientHarness.FindForm("ExportPerfDlg") == null, "the export");
         // The main report refers to each sheet by a relative path inside the folder named graph +
         // "_files". For example, the stacked case expects mRadioStackedGraph_files/Memory.xls.
         StringAssert.Contains(graph + "_files/" + sheet + ".xls", File.ReadAllText(file));
         // That sheet file must contain the counter's name, for example Granted for the stacked
         // Memory sheet.
         StringAssert.Contains(counter, File.ReadAllText(Path.Combine(Path.GetTempPath(), graph + "_files", sheet + ".xls")));
      }

      // Advanced edits the counters of the selected group, so it follows that group's check, not the check of another group.
      [Test]
      public void J67_AdvancedFollowsTheCheckOfTheSelectedGroup()
      {
         Performance.PerformanceView view = PerfTab();
         PostClick(ClientHarness.Ui(() => Field<Control>(view, "mButtonExportChart")));
         Form dialog = WaitForm("ExportPerfDlg");
         ClientHarness.Ui(() =>
         {
            // The export dialog lists the counter groups in a checked list box.
            CheckedListBox groups = Use<CheckedListBox>(dialog, "mComboMetric");
            groups.SelectedIndex = 0;
            // Group 0 is selected but unchecked, while group 1 is checked. Advanced must then be
            // disabled, because it follows the selected group and not any checked one.
            groups.SetItemChecked(0, false);
            groups.SetItemChecked(1, true);
            Assert.IsFalse(Use<Button>(dialog, "mBtnAdvanced").Enabled, "Advanced for the unchecked selected group");
            // Selecting checked group 1 enables Advanced.
            groups.SelectedIndex = 1;
            Assert.IsTrue(Use<Button>(dialog, "mBtnAdvanced").Enabled, "Advanced for the checked selected group");
            dialog.Close();
         });
      }

      [Test]
      public void J68_ALongTaskIsCancelledFromTheRecentPaneAndShownInTheTasksTabWithDetails()
      {
         Form1 main = Main;
         MenuOf("miCompleteVmotion", "vim.VirtualMachine:vm-21");
         // The recent tasks pane is reached through the main window's status view.
         StatusTaskList recent = ClientHarness.Ui(() => Field<StatusTaskView>(Field<StatusView>(main, "mStatusView"), "m_statusTaskView").StatusTaskList);
         Vmomi.TaskInfo running = null;
         // The running task is captured inside the wait so that its Key can find its row here and
         // in the Tasks tab.
         ClientHarness.WaitFor(() => (running = Running(recent)) != null, "the running relocation in the recent tasks pane");
         ListViewItem row = TaskRow(recent, running.Key);
         ClientHarness.Ui(() => row.Selected = true);
         System.Drawing.Point at = ClientHarness.Ui(() => new System.Drawing.Point(row.Bounds.Left + 5, row.Bounds.Top + 5));
         // Right-clicks 5 pixels inside the selected row.
         Control popup = ClientHarness.RightClick(recent, at);
         Assert.AreEqual(ClientHarness.Ui(() => recent.PointToScreen(at)), ClientHarness.Ui(() => popup.Location), "the task's menu opens at the pointer");
         // The first item of the task's menu is cancel. It is posted because it opens a
         // confirmation prompt.
         ClientHarness.UiPost(ClientHarness.Shown(popup).MenuItems[0].PerformClick);
         // Answer presses Yes and returns the prompt's text, which must be the localized cancel
         // prompt.
         Assert.AreEqual(Resource.GetString("vpxClient.StatusTaskList.CancelPrompt"), Answer("Yes"));
         // The relocation's own message tells of its end (the updates after it wait for it).
         StringAssert.Contains("canceled", CloseMessageBox());
         // Column 2 of the row shows the task's progress text once the cancel has arrived.
         ClientHarness.WaitFor(() => recent.GetColumnProgressText(row, 2) == "Canceled", "the cancelled task");
         // On the server, a cancelled task ends in the error state.
         Assert.AreEqual("error", Text(running.Key, "info.state"));
         StatusTaskView tab = ClientHarness.Ui(() => Field<StatusTaskView>(main.NavigateTo("vim.VirtualMachine:vm-21", ViewID.TasksAndEvents), "m_statusTaskView"));
         ClientHarness.WaitFor(() => (row = TaskRow(tab.StatusTaskList, running.Key)) != null, "the task in the Tasks tab");
         ClientHarness.Ui(() => row.Selected = true);
         // The details pane shows the task's entity as a link.
         ClientHarness.WaitFor(() => FindLink(Field<Control>(tab, "m_detailsView"), "vm2"), "the task's details");
      }

      /// <summary>The shown button with the ID under c, or null.</summary>
      static ButtonEx Button(Control c, string id)
      {
         // Depth-first search for a visible ButtonEx with the ID. The first match in control order
         // wins, and null is returned if none is found.
         if (c is ButtonEx && ((ButtonEx)c).ID == id && c.Visible)
            return (ButtonEx)c;
         foreach (Control k in c.Controls)
            if (Button(k, id) != null)
               return Button(k, id);
         return null;
      }

      /// <summary>Clicks the main window's top-level tab with the text; returns the view (Form1 field) it shows.</summary>
      static ViewEx TopView(string tab, string field)
      {
         // Waits until the main window is enabled, since a modal dialog left open would swallow
         // the click.
         Form1 main = Main;
         ClientHarness.WaitFor(() => main.Enabled, "no dialog left open");
         // Finds the main view's top-level button by its visible text.
         ClientHarness.Click(ClientHarness.Ui(() => Field<ViewEx>(main, "mainView").Buttons.Find(b => b.Text == tab)));
         return ClientHarness.Ui(() => Field<ViewEx>(main, field));
      }

      static ButtonEx EnabledButton(ViewEx view, string id)
      {
         // Polls until the button exists, is visible and is enabled, then looks it up again on the
         // UI thread.
         ClientHarness.WaitFor(() => Button(view, id) != null && Button(view, id).Enabled, "the " + id + " button");
         return ClientHarness.Ui(() => Button(view, id));
      }

      [Test]
      public void J69_TheEventsViewExportsTheEventsToAFile()
      {
         string file = Path.Combine(Path.GetTempPath(), "mon_events.csv");
         File.Delete(file);
         Form1 main = Main;
         // Disconnecting and reconnecting the host produces the events that are exported below,
         // among them "Connected to host2".
         MenuOf("miHostDisconnect", "vim.ComputeResource:domain-s8");
         Answer("Yes");
         WaitState("host-9", "runtime.connectionState", "disconnected");
         MenuOf("miHostConnect", "vim.ComputeResource:domain-s8");
         WaitState("host-9", "runtime.connectionState", "connected");
         ViewEx events = TopView("Events", "mEventPropView");
         ClientHarness.WaitFor(() => ((EventPropView)events).EventView.EventList.Items.Count > 0, "the events in the Events tab");
         // J68: a picked event shows its details below the list.
         EventView list = ((EventPropView)events).EventView;
         // Posted because selecting the row makes the view load the event's details.
         ClientHarness.UiPost(() => list.EventList.FindItemWithText("vm2 on host2 in Datacenter1").Selected = true);
         ClientHarness.WaitFor(() => FindLink(Field<Control>(list, "m_detailsView"), "vm2 on host2 in Datacenter1 is powered on"), "the event's details");
         ClientHarness.Reachable(Field<Control>(list, "m_detailsView"));
         PostClick(EnabledButton(events, "Export"));
         Form dialog = WaitForm("ExportEventsDlg");
         // User events from a set start are chosen, limited to 2 events, and then OK is pressed.
         ClientHarness.Ui(() => { Use<RadioButton>(dialog, "mRadBtnUser").Checked = true; Use<DateTimePicker>(dialog, "m_fromDateTimePicker").Value = new DateTime(2024, 1, 1); Use<RadioButton>(dialog, "m_fromRadioButton").Checked = true; Use<RadioButton>(dialog, "mRadBtnSomeEvents").Checked = true; Use<NumericUpDown>(dialog, "mCmbBxNumEvents").Value = 2; Use<TextBox>(dialog, "m_fileNameTextBox").Text = file; Use<Button>(dialog, "m_okButton").PerformClick(); });
         // The file is read through ReadShared because the export may still be writing it when the
         // dialog closes.
         ClientHarness.WaitFor(() => ClientHarness.FindForm("ExportEventsDlg") == null && ReadShared(file).Contains("Connected to host2"), "the exported events");
         // At most 2 events: the heading and the newest two.
         Assert.AreEqual(3, File.ReadAllLines(file).Length, ReadShared(file));
      }

      /// <summary>The file's text, read so that the export may write it meanwhile (a plain read makes its write fail).</summary>
      static string ReadShared(string file)
      {
         using (StreamReader r = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            return r.ReadToEnd();
      }

      /// <summary>The shown control of the type under c, or null.</summary>
      static T Find<T>(Control c) where T : Control
      {
         // Same depth-first search as Button: the first visible control of type T in control
         // order, or null.
         if (c is T && c.Visible)
            return (T)c;
         foreach (Control k in c.Controls)
            if (Find<T>(k) != null)
               return Find<T>(k);
         return null;
      }

      /// <summary>Clicks, without waiting, the item (designer name) of a shown inventory menu.</summary>
      static void Click(Menu menu, string item)
      {
         // The menu item's display text comes from InventoryContextMenus' resources under the
         // designer name plus ".Text", so the match does not depend on the UI language.
         string text = new System.ComponentModel.ComponentResourceManager(typeof(InventoryContextMenus)).GetString(item + ".Text");
         // First throws if no item has that text.
         MenuItem found = ClientHarness.Ui(() => System.Linq.Enumerable.First(System.Linq.Enumerable.Cast<MenuItem>(menu.MenuItems), m => m.Text == text));
         // The designer name is the assertion message.
         Assert.IsTrue(ClientHarness.Ui(() => found.Enabled), item);
         // Posted because the item may open a dialog or a prompt.
         ClientHarness.UiPost(found.PerformClick);
      }

      static string Alarm(string name, string field)
      {
         lock (Core.Lock)
            foreach (MoObject mo in Field<Dictionary<string, MoObject>>(Core, "mById").Values)
               if (mo.Type == "vim.alarm.Alarm" && mo.Props.Resolve("info.name").Text == name)
                  return mo.Props.Resolve("info." + field).Text ?? mo.Props.Resolve("info." + field).Moid;
         return null;
      }

      [Test]
      public void J70_AnAlarmIsAddedRenamedEditedAndRemoved()
      {
         Form1 main = Main;
         TopView("Inventory", "mInventoryView");
         Click(ClientHarness.ContextMenu(ClientHarness.Ui(() => Globals.TheNavView.GetNode("vim.Datacenter:datacenter-2"))), "miDatacenterAddAlarm");
         Form edit = WaitForm("AlarmEdit");
         TriggerList triggers = Field<TriggerList>(edit, "mTriggerList");
         // The point lies 5 pixels inside subitem 2 of trigger row 0, the warning value cell.
         System.Drawing.Point warning = ClientHarness.Ui(() => new System.Drawing.Point(triggers.Items[0].SubItems[2].Bounds.Left + 5, triggers.Items[0].SubItems[2].Bounds.Top + 5));
         ClientHarness.Ui(() => triggers.Items[0].Selected = true);
         ClientHarness.ClickAt(triggers, warning);
         // A non-null mEditor shows that the inline editor has opened.
         ClientHarness.WaitFor(() => Field<Control>(triggers, "mEditor") != null, "the warning value's editor");
         // FinishPendingInlineEditing commits the typed value to the trigger.
         ClientHarness.Ui(() => { Use<Control>(triggers, "mEditor").Text = "50"; triggers.FinishPendingInlineEditing(); });
         ClientHarness.Ui(() => { Use<TextBox>(edit, "mNameTextBox").Text = "Mon alarm"; Use<Button>(edit, "mOkButton").PerformClick(); });
         ClientHarness.WaitFor(() => Alarm("Mon alarm", "entity") == "datacenter-2", "the new alarm");
         AlarmDefinitionList list = ClientHarness.Ui(() => Find<AlarmDefinitionList>(main.NavigateTo("vim.Datacenter:datacenter-2", ViewID.Alarms, ViewIDs.AlarmState)));
         Func<string, ListViewItem> row = name => ClientHarness.Ui(() => System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Cast<ListViewItem>(list.Items), i => i.Text == name));
         ClientHarness.WaitFor(() => row("Mon alarm") != null, "the alarm's row");
         // The typed 50 is stored in the alarm's expression as 5000. The expression is an OR whose
         // first member is a metric expression, and its Yellow value is the warning threshold.
         Assert.AreEqual(5000, ClientHarness.Ui(() => (int)((Vmomi.Alarm.MetricAlarmExpression)((Vmomi.Alarm.OrAlarmExpression)((AlarmItemInfo)row("Mon alarm").Tag).AlarmInfo.Expression).Expression[0]).Yellow), "the warning value typed");
         // Subitem selection is set to column 0, the column the rename edits.
         ClientHarness.Ui(() => { row("Mon alarm").Selected = true; list.SubitemSelectionIndex = 0; });
         // The row's context menu is opened at the row's own position, converted to screen
         // coordinates.
         Click(ShownMenu(() => list.DoContextMenu(row("Mon alarm"), list.PointToScreen(row("Mon alarm").Position))), "miAlarmRename");
         ClientHarness.WaitFor(() => Field<Control>(list, "mEditor") != null, "the name editor");
         ClientHarness.Ui(() => { Use<Control>(list, "mEditor").Text = "Mon alarm 2"; list.FinishPendingInlineEditing(); });
         ClientHarness.WaitFor(() => row("Mon alarm 2") != null && ((AlarmItemInfo)row("Mon alarm 2").Tag).AlarmInfo.Name == "Mon alarm 2" && Alarm("Mon alarm 2", "entity") == "datacenter-2", "the renamed alarm");
         ClientHarness.Ui(() => row("Mon alarm 2").Selected = true);
         // OnDoubleClick is protected and is invoked by reflection. It is posted because the
         // double-click opens the modal AlarmEdit.
         ClientHarness.UiPost(() => typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { EventArgs.Empty }));
         edit = WaitForm("AlarmEdit");
         ClientHarness.Ui(() => { Use<TextBox>(edit, "mDescriptionTextBox").Text = "edited"; Use<Button>(edit, "mOkButton").PerformClick(); });
         ClientHarness.WaitFor(() => Alarm("Mon alarm 2", "description") == "edited", "the edited alarm");
         Click(ShownMenu(() => list.DoContextMenu(row("Mon alarm 2"), list.PointToScreen(row("Mon alarm 2").Position))), "miAlarmRemove");
         Answer("Yes");
         // Removal is checked both in the list and on the server.
         ClientHarness.WaitFor(() => row("Mon alarm 2") == null && Alarm("Mon alarm 2", "entity") == null, "the removed alarm");
      }

      [Test]
      public void J71_TheMapsTabBuildsTheMapWithTheHostsCompatibilityButTheGraphLibraryRefusesItsLicence()
      {
         Form1 main = Main;
         Maps.GraphManagerView view = (Maps.GraphManagerView)ClientHarness.Ui(() => main.NavigateTo("vim.VirtualMachine:vm-21", ViewID.Maps));
         AxTomSawyer.AxTSUnicodeGraphEditorControl graph = null;
         // The graph control is read from the current map's private field. The map counts as built
         // once the control's display graph has a first node.
         ClientHarness.WaitFor(() => (graph = Field<AxTomSawyer.AxTSUnicodeGraphEditorControl>(Field<object>(view, "mCurrentMap"), "mTomSawyerWindow")).mainDisplayGraph.nodeList.GetEnumerator().MoveNext(), "the map's nodes");
         // The map also requests the hosts' CPU and software information used for migration
         // compatibility; this waits for the flag set when it arrives.
         ClientHarness.WaitFor(() => Field<bool>(Field<object>(view, "mCurrentMap"), "mGotCPUSoftwareInfo"), "the hosts' migration compatibility");
         // The graph control's mLicensed field stays false.
         Assert.IsFalse(ClientHarness.Ui(() => Field<bool>(graph, "mLicensed")));
      }

      /// <summary>
      /// Clicks Next (Finish on the last page) of a scheduling wizard until it closes; names the
      /// task, to run once tomorrow, on the schedule page and picks power on on the power state page.
      /// </summary>
      static void RunWizard(Form wizard, string name)
      {
         // At most 10 pages are stepped through, and the loop ends early once no form of the
         // wizard's type is open. The assertion below fails if the wizard still needs more pages.
         for (int i = 0; i < 10 && ClientHarness.FindForm(wizard.GetType().Name) != null; i++)
            ClientHarness.Ui(() =>
            {
               // The current page is read from the wizard's private page collection, and each page
               // is recognised by its type name.
               Control page = Field<Control>(Field<object>(wizard, "mPages"), "mCurrentPage");
               if (page.GetType().Name == "WzTaskSchedule")
               {
                  Use<TextBox>(page, "mTaskName").Text = name;
                  Use<RadioButton>(page, "mRadioOnceLater").Checked = true;
                  Use<DateTimePicker>(page, "mOnceDate").Value = DateTime.Today.AddDays(1);
               }
               if (page.GetType().Name == "WzSelectPowerState")
                  Use<RadioButton>(page, "mRadioPoweron").Checked = true;
               if (page.GetType().Name == "WzSnapshot")
                  Use<TextBox>(page, "mSnapshotName").Text = "Mon snap";
               ((Button)wizard.AcceptButton).PerformClick();
            });
         Assert.IsNull(ClientHarness.FindForm(wizard.GetType().Name), "the wizard is finished");
      }

      static string Scheduled(string name, string path)
      {
         // Follows the ScheduledTaskManager's scheduledTask references into the store under its
         // lock. The first task with the name gives its info field's text, or its Moid for a
         // reference. Null means no such task exists.
         lock (Core.Lock)
            foreach (Val st in Core.Find("ScheduledTaskManager").Props.Get("scheduledTask").Items)
               if (Core.Find(st).Props.Resolve("info.name").Text == name)
                  return Core.Find(st).Props.Resolve("info." + path).Text ?? Core.Find(st).Props.Resolve("info." + path).Moid;
         return null;
      }

      /// <summary>Schedules powering on vm1 (or a snapshot of it) from the New button of the Scheduled Tasks view; returns the view's list.</summary>
      static TaskList NewScheduledTask(string name, bool snapshot = false)
      {
         Form1 main = Main;
         ViewEx view = TopView("Scheduled Tasks", "mTasksView");
         PostClick(EnabledButton(view, "New"));
         Form select = WaitForm("TaskSelectForm");
         if (snapshot)
            ClientHarness.Ui(() => Use<ListBox>(select, "mTaskListBox").SelectedIndex = (int)TaskScheduler.TaskSelectForm.TaskTypes.CreateSnapshot);
         // Posted because the accept button opens the next wizard modally.
         ClientHarness.UiPost(((Button)select.AcceptButton).PerformClick);
         Form wizard = WaitForm(snapshot ? "WzMakeSnapshot" : "WzChangePowerState");
         // The wizard's entity page is given vm-20 as the object to act on.
         ClientHarness.Ui(() => Use<NavView>(Field<object>(wizard, "mPageVMEntity"), "mNavView").SelectedObject = Globals.Vmomi.mData.GetObjectFromSuid("vim.VirtualMachine:vm-20"));
         RunWizard(wizard, name);
         TaskList list = ClientHarness.Ui(() => Find<TaskList>(view));
         // The task must show in the list and exist on the server with vm-20 as its entity.
         ClientHarness.WaitFor(() => Row(list, name) != null && Scheduled(name, "entity") == "vm-20", "the scheduled task");
         return list;
      }

      static ListViewItem Row(ListView list, string text)
      {
         // Returns the first row whose text matches, or null if none does.
         return ClientHarness.Ui(() => System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Cast<ListViewItem>(list.Items), i => i.Text == text));
      }

      /// <summary>Selects the row with the text and shows its context menu as the list does.</summary>
      static Menu RowMenu(ListViewData list, string text)
      {
         ListViewItem row = Row(list, text);
         ClientHarness.Reachable(list);
         // The selection is cleared first, so the menu acts on this row alone.
         ClientHarness.Ui(() => { list.SelectedItems.Clear(); row.Selected = true; });
         return ShownMenu(() => list.DoContextMenu(row, list.PointToScreen(row.Position)));
      }

      [Test]
      public void J72_TheNewButtonSchedulesAPowerOn()
      {
         TaskList list = NewScheduledTask("Mon task");
         // The schedule's action is the power-on method.
         Assert.AreEqual("vim.VirtualMachine.powerOn", Scheduled("Mon task", "action.name"));
         // The scheduled task is removed so that it is not left on the server.
         ClientHarness.Ui(() => ((ScheduleTaskItemInfo)Row(list, "Mon task").Tag).TaskInfo.ScheduledTask.Remove());
      }

      [Test]
      public void J73_AScheduledTaskIsEditedAndRemovedBeforeItRunsAndAnotherRunFromItsMenu()
      {
         // A snapshot's arguments are untyped values; the task is listed, edited and removed all the same.
         TaskList list = NewScheduledTask("Mon run", true);
         Click(RowMenu(list, "Mon run"), "miScheduledTaskProperties");
         // Properties reopens the snapshot wizard. RunWizard renames the task on its schedule
         // page.
         RunWizard(WaitForm("WzMakeSnapshot"), "Mon run 2");
         ClientHarness.WaitFor(() => Row(list, "Mon run 2") != null && Scheduled("Mon run 2", "entity") == "vm-20", "the edited task");
         Click(RowMenu(list, "Mon run 2"), "miRemoveScheduledTask");
         Answer("Yes");
         ClientHarness.WaitFor(() => Row(list, "Mon run 2") == null && Scheduled("Mon run 2", "entity") == null, "the removed task");
         // A power-on task reuses the first name, which is free again after the removal.
         list = NewScheduledTask("Mon run");
         Click(RowMenu(list, "Mon run"), "miRunScheduledTask");
         // Running the task from its menu powers vm-20 on, and its last run state becomes success.
         WaitState("vm-20", "runtime.powerState", "poweredOn");
         ClientHarness.WaitFor(() => Scheduled("Mon run", "state") == "success", "the run's outcome");
         ClientHarness.Ui(() => ((ScheduleTaskItemInfo)Row(list, "Mon run").Tag).TaskInfo.ScheduledTask.Remove());
         // The task is removed and vm-20 powered off again, so later tests see the machine as it
         // was.
         ClientHarness.Ui(() => ((Vmomi.VirtualMachine)Globals.Vmomi.mData.GetObjectFromSuid("vim.VirtualMachine:vm-20")).PowerOff());
      }

      [Test]
      public void J73_AnEditedNewMachineTaskKeepsItsDiskWithinTheDatastoreLimit()
      {
         // The disk page of a scheduled "create a virtual machine" task, opened again to edit it, takes the 256 GB file limit of storage1.
         ViewEx view = TopView("Scheduled Tasks", "mTasksView");
         PostClick(EnabledButton(view, "New"));
         Form select = WaitForm("TaskSelectForm");
         ClientHarness.Ui(() => Use<ListBox>(select, "mTaskListBox").SelectedIndex = (int)TaskScheduler.TaskSelectForm.TaskTypes.CreateVm);
         ClientHarness.UiPost(((Button)select.AcceptButton).PerformClick);
         // The same fill step serves Finish when the task is created and the manual Next loop when
         // it is edited. It acts only on pages with the matching type names.
         Action<object> fill = p =>
         {
            if (p.GetType().Name == "NWzNameLocPage")
            {
               Use<TextBox>(p, "txtName").Text = "Mon vm";
               Use<NavView>(p, "navFolders").SelectedObject = Obj("vim.Folder:group-v3");
            }
            if (p.GetType().Name == "NWzHostClusterPage" || p.GetType().Name == "NWzHostPinPage")
               Use<NavView>(p, "navHosts").SelectedObject = Obj("vim.HostSystem:host-6");
            if (p.GetType().Name == "WzTaskSchedule")
            {
               Use<TextBox>(p, "mTaskName").Text = "Mon vm";
               Use<RadioButton>(p, "mRadioOnceLater").Checked = true;
               Use<DateTimePicker>(p, "mOnceDate").Value = DateTime.Today.AddDays(1);
            }
         };
         // Finish is given the fill step to run on the wizard's pages.
         Finish(WaitForm("NWz"), fill);
         TaskList list = ClientHarness.Ui(() => Find<TaskList>(view));
         ClientHarness.WaitFor(() => Row(list, "Mon vm") != null, "the scheduled task");
         Click(RowMenu(list, "Mon vm"), "miScheduledTaskProperties");
         Form wizard = WaitForm("NWz");
         Control page = null;
         // Up to 12 Next clicks, each filling the current page first, stop at the disk capacity
         // page.
         for (int i = 0; i < 12 && (page = ClientHarness.Ui(() => Field<Control>(Field<object>(wizard, "mPages"), "mCurrentPage"))).GetType().Name != "BWzVDiskCapPage"; i++)
            ClientHarness.Ui(() => { fill(page); Use<Button>(wizard, "btnNext").PerformClick(); });
         // 256L << 30 is 256 × 1073741824 = 274877906944 bytes, the disk control's Maximum.
         Assert.AreEqual(256L << 30, ClientHarness.Ui(() => Field<VpxClient.VMConfig.DiskCapControl>(page, "capControl").Maximum));
         // The edit wizard is closed without finishing, so the task keeps its settings, and is
         // then removed.
         ClientHarness.Ui(wizard.Close);
         ClientHarness.Ui(() => ((ScheduleTaskItemInfo)Row(list, "Mon vm").Tag).TaskInfo.ScheduledTask.Remove());
      }

      [Test]
      public void AnAlarmWithoutANameIsRefusedWithTheEditorsMessage()
      {
         // Main is read for its getter alone; its value is discarded.
         Main.ToString();
         Click(ClientHarness.ContextMenu(ClientHarness.Ui(() => Globals.TheNavView.GetNode("vim.Datacenter:datacenter-2"))), "miDatacenterAddAlarm");
         Form edit = WaitForm("AlarmEdit");
         // A name of a single space must be refused like an empty one.
         ClientHarness.Ui(() => Use<TextBox>(edit, "mNameTextBox").Text = " ");
         ClientHarness.Click(edit, "mOkButton");
         Assert.AreEqual(Resource.GetString("vpxClient.NameMustBeSpecified"), ClientHarness.CloseMessageBox());
         ClientHarness.Ui(() => Use<Button>(edit, "mCancelButton").PerformClick());
         // No alarm with that name may exist on the server after the cancel.
         Assert.IsNull(Alarm(" ", "entity"));
      }

      [Test]
      public void AReportWithoutAFileNameIsRefusedWithTheDialogsMessage()
      {
         Performance.PerformanceView view = PerfTab();
         PostClick(ClientHarness.Ui(() => Field<Control>(view, "mButtonExportChart")));
         Form dialog = WaitForm("ExportPerfDlg");
         ClientHarness.Ui(() => Use<TextBox>(dialog, "m_fileNameTextBox").Text = " ");
         ClientHarness.Click(dialog, "m_okButton");
         // The dialog stays open after the message, so the file name can be corrected.
         Assert.AreEqual(Resource.GetString("Performance.ExportPerfDlg.FileName"), ClientHarness.CloseMessageBox());
         Assert.IsNotNull(ClientHarness.FindForm("ExportPerfDlg"));
         ClientHarness.Ui(() => dialog.Close());
      }

      [Test]
      public void AnAlarmNamedLikeAnotherOfItsEntityIsRefusedByTheServerAndTheFaultShown()
      {
         Main.ToString();
         // The root folder's suid is read from the service content, since its node is the target
         // of the menu.
         string root = ClientHarness.Ui(() => Globals.Vmomi.ServiceContent.RootFolder.Suid);
         Click(ClientHarness.ContextMenu(ClientHarness.Ui(() => Globals.TheNavView.GetNode(root))), "miFolderAddAlarm");
         Form edit = WaitForm("AlarmEdit");
         // The name is already held by an existing alarm, so the server refuses the new one and
         // the client shows the fault's message.
         ClientHarness.Ui(() => Use<TextBox>(edit, "mNameTextBox").Text = "Host connection state");
         ClientHarness.Click(edit, "mOkButton");
         Assert.AreEqual("The name 'Host connection state' already exists.", ClientHarness.CloseMessageBox());
         lock (Core.Lock)
            Assert.AreEqual(1, System.Linq.Enumerable.Count(Field<Dictionary<string, MoObject>>(Core, "mById").Values, mo => mo.Type == "vim.alarm.Alarm" && mo.Props.Resolve("info.name").Text == "Host connection state"));
      }

      static bool FindLink(Control c, string text)
      {
         // Searches only the descendants of c, at any depth, for a LinkLabel with the exact text.
         // Visibility is not checked.
         foreach (Control k in c.Controls)
            if ((k is LinkLabel && k.Text == text) || FindLink(k, text))
               return true;
         return false;
      }
   }
}
