using System;
using System.Windows.Forms;
using NUnit.Framework;
using EvteTo.CustomControls;
using VpxClient.Common;

namespace VpxClient.Tests
{
   [TestFixture]
   public class MonitoringTests
   {
      static void Shot(string name)
      {
         System.Diagnostics.Process.Start("import", "-window root /tmp/mon/t_" + name + ".png").WaitForExit();
      }

      static void Dump(Control c, string indent, System.Text.StringBuilder sb)
      {
         sb.AppendLine(indent + c.GetType().Name + " '" + c.Name + "' " + c.Bounds + " dock=" + c.Dock + " vis=" + c.Visible + " text=" + c.Text);
         if (c is ListView)
            foreach (ListViewItem i in ((ListView)c).Items)
            {
               string row = "";
               foreach (ListViewItem.ListViewSubItem s in i.SubItems) row += s.Text + " | ";
               sb.AppendLine(indent + "  * " + row);
            }
         foreach (Control k in c.Controls) Dump(k, indent + "  ", sb);
      }

      static VirtualInfrastructure.ManagedObject Obj(string suid)
      {
         return ClientHarness.Ui(() => Globals.Vmomi.mData.GetObjectFromSuid(suid));
      }

      static string DumpAll(Control c)
      {
         return ClientHarness.Ui(() => { var sb = new System.Text.StringBuilder(); Dump(c, "", sb); return sb.ToString(); });
      }

      [Test, Ignore("in progress")]
      public void ExplorePerf()
      {
         Form1 main = ClientHarness.Start();
         var vm = Obj("vim.VirtualMachine:vm-21");
         ClientHarness.Ui(() => main.NavigateTo(vm, ViewID.ClusterComputeResourcePerformance));
         System.Threading.Thread.Sleep(6000);
         Shot("perf1");
         System.IO.File.WriteAllText("/tmp/mon/dumpp.txt", DumpAll(main));
         string err = ClientHarness.Ui(() => {
            var pv = FindControl<VpxClient.Performance.PerformanceView>(main);
            var data = Field<Vmomi.PerformanceManager.EntityMetricArray>(pv, "mCurrentData");
            var range = Field<VpxClient.Performance.PerformanceView.RangeItem>(pv, "mSelectedRange");
            try { pv.Chart.FeedData(data, range, data[0].SampleInfo.Count, false, new System.Collections.ArrayList()); return "ok"; }
            catch (Exception e) { return e.ToString(); } });
         System.IO.File.WriteAllText("/tmp/mon/feed.txt", err);
      }

      static T Field<T>(object o, string name)
      {
         for (Type t = o.GetType(); ; t = t.BaseType)
         {
            var f = t.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            if (f != null)
               return (T)f.GetValue(o);
         }
      }

      [Test, Ignore("in progress")]
      public void ExploreAlarms()
      {
         Form1 main = ClientHarness.Start();
         var dc = Obj("vim.Datacenter:datacenter-2");
         ClientHarness.Ui(() => main.NavigateTo(dc, ViewID.Alarms, EvteTo.CustomControls.ViewIDs.AlarmState));
         System.Threading.Thread.Sleep(3000);
         Shot("al1");
         System.IO.File.WriteAllText("/tmp/mon/dumpa1.txt", DumpAll(main));
         ClientHarness.UiPost(() => main.DoNewAlarm(new System.Collections.ArrayList { dc }));
         ClientHarness.WaitFor(() => ClientHarness.FindForm("AlarmEdit") != null, "alarm editor");
         Form edit = ClientHarness.FindForm("AlarmEdit");
         Shot("al2");
         ClientHarness.Ui(() => { Field<TextBox>(edit, "mNameTextBox").Text = "Powered on"; Field<Button>(edit, "mOkButton").PerformClick(); });
         System.Threading.Thread.Sleep(3000);
         Shot("al3");
         System.IO.File.WriteAllText("/tmp/mon/dumpa2.txt", DumpAll(main));
         ClientHarness.Ui(() => main.NavigateTo(dc, ViewID.Alarms, EvteTo.CustomControls.ViewIDs.AlarmTrigger));
         System.Threading.Thread.Sleep(3000);
         Shot("al4");
      }

      static void Next(Form wizard)
      {
         ClientHarness.Ui(() => ((Button)wizard.AcceptButton).PerformClick());
         System.Threading.Thread.Sleep(500);
      }

      [Test, Ignore("in progress")]
      public void ExploreSchedule()
      {
         Form1 main = ClientHarness.Start();
         ClientHarness.Ui(() => main.SetActiveView(ViewID.Tasks));
         System.Threading.Thread.Sleep(2000);
         Shot("st1");
         ButtonEx newButton = ClientHarness.Ui(() => FindButton(main, "New"));
         ClientHarness.UiPost(() => newButton.PerformClick());
         ClientHarness.WaitFor(() => ClientHarness.FindForm("TaskSelectForm") != null, "task select");
         Form select = ClientHarness.FindForm("TaskSelectForm");
         ClientHarness.Ui(() => ((Button)select.AcceptButton).PerformClick());
         ClientHarness.WaitFor(() => ClientHarness.FindForm("WzChangePowerState") != null, "wizard");
         Form wiz = ClientHarness.FindForm("WzChangePowerState");
         System.Threading.Thread.Sleep(1000);
         Shot("st2");
         var vm = Obj("vim.VirtualMachine:vm-20");
         ClientHarness.Ui(() => { var page = Field<object>(wiz, "mPageVMEntity"); Field<NavView>(page, "mNavView").SelectedObject = vm; });
         for (int k = 0; k < 5 && ClientHarness.FindForm("WzChangePowerState") != null; k++)
         {
            if (k == 2)
               ClientHarness.Ui(() => Field<TextBox>(Field<object>(wiz, "mPageSchedule"), "mTaskName").Text = "Start vm1");
            Next(wiz);
            Shot("st3_" + k);
         }
         System.Threading.Thread.Sleep(3000);
         Shot("st4");
         System.IO.File.WriteAllText("/tmp/mon/dumps.txt", DumpAll(main));
      }

      static T FindControl<T>(Control c) where T : Control
      {
         if (c is T && c.Visible)
            return (T)c;
         foreach (Control k in c.Controls)
         {
            T found = FindControl<T>(k);
            if (found != null)
               return found;
         }
         return null;
      }

      static ButtonEx FindButton(Control c, string id)
      {
         if (c is ButtonEx && ((ButtonEx)c).ID == id && c.Visible)
            return (ButtonEx)c;
         foreach (Control k in c.Controls)
         {
            ButtonEx b = FindButton(k, id);
            if (b != null)
               return b;
         }
         return null;
      }

      [Test, Ignore("in progress")]
      public void Explore()
      {
         Form1 main = ClientHarness.Start();
         var host = Obj("vim.HostSystem:host-6");
         ClientHarness.Ui(() => main.NavigateTo(host, ViewID.TasksEventsView));
         System.Threading.Thread.Sleep(4000);
         Shot("te1");
         string s = ClientHarness.Ui(() => { var sb = new System.Text.StringBuilder(); Dump(main, "", sb); return sb.ToString(); });
         System.IO.File.WriteAllText("/tmp/mon/dump1.txt", s);
         ((Vmomi.VirtualMachine)Obj("vim.VirtualMachine:vm-20")).PowerOn(null);
         System.Threading.Thread.Sleep(3000);
         Shot("te2");
         ClientHarness.Ui(() => main.NavigateTo(host, ViewID.TasksEventsView, ViewID.EventView));
         System.Threading.Thread.Sleep(3000);
         Shot("te3");
         s = ClientHarness.Ui(() => { var sb = new System.Text.StringBuilder(); Dump(main, "", sb); return sb.ToString(); });
         System.IO.File.WriteAllText("/tmp/mon/dump2.txt", s);
      }
   }
}
