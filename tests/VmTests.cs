using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using EvteTo.CustomControls;
using NUnit.Framework;
using ServerStandIn;
using VpxClient.Common;

namespace VpxClient.Tests
{
   /// <summary>
   /// The virtual machine and template jobs, run from the main window against the server stand-in.
   /// </summary>
   [TestFixture]
   public class VmTests
   {
      static ServerCore Core { get { return ClientHarness.Server.Core; } }

      static string Prop(string moid, string path)
      {
         lock (Core.Lock)
         {
            MoObject mo = Core.Find(moid);
            Val v = mo == null ? null : mo.Props.Resolve(path);
            return v == null ? null : v.Text ?? v.Moid ?? "";
         }
      }

      static List<string> Events()
      {
         List<string> texts = new List<string>();
         lock (Core.Lock)
            foreach (Val ev in Core.Find("EventManager").Props.Get("events").Items)
               texts.Add(ev.GetText("fullFormattedMessage"));
         return texts;
      }

      static object Obj(string moid)
      {
         return Globals.Vmomi.mData.GetObjectFromSuid((moid.StartsWith("vm-") ? "vim.VirtualMachine:" : moid.StartsWith("snapshot-") ? "vim.vm.Snapshot:" : "") + moid);
      }

      /// <summary>
      /// As a right click on the machines does: the machine (or template) menu is worked out and,
      /// once its item is enabled, the item is clicked without waiting (it may open a dialog).
      /// </summary>
      static void Menu(string item, params string[] moids)
      {
         ClientHarness.WaitFor(() =>
         {
            ArrayList entities = new ArrayList();
            foreach (string moid in moids)
               entities.Add(Obj(moid));
            InventoryContextMenus menu = new InventoryContextMenus(entities);
            if (Globals.Vmomi.InventoryData.IsVirtualMachineTemplate((Vmomi.VirtualMachine)entities[0]))
               menu.ComputeTemplateMenu(true);
            else
               menu.ComputeVmMenu(true);
            MenuItem mi = (MenuItem)typeof(InventoryContextMenus).GetField(item, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(menu);
            if (mi.Enabled)
               ClientHarness.UiPost(mi.PerformClick);
            return mi.Enabled;
         }, item + " enabled", 10000);
      }

      /// <summary>The text of an item of the machine menu as it is worked out now.</summary>
      static string MenuText(string item, string moid)
      {
         return ClientHarness.Ui(() =>
         {
            InventoryContextMenus menu = new InventoryContextMenus(new ArrayList { Obj(moid) });
            menu.ComputeVmMenu(true);
            return Field<MenuItem>(menu, item).Text;
         });
      }

      /// <summary>Waits for a message box and clicks its button with the given text.</summary>
      static string Answer(string button)
      {
         string text = null;
         ClientHarness.WaitFor(() =>
         {
            foreach (Form f in Application.OpenForms)
               if (f.GetType().Name == "MessageBoxForm" && f.Visible)
               {
                  text = (string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                  foreach (Control c in f.Controls)
                     if (c is Button && c.Text.Replace("&", "") == button)
                     {
                        ((Button)c).PerformClick();
                        return true;
                     }
               }
            return false;
         }, "a message box with " + button);
         return text;
      }

      /// <summary>Waits for an open form of the type and returns it.</summary>
      static Form WaitForm(string type)
      {
         ClientHarness.WaitFor(() => ClientHarness.FindForm(type) != null, "the " + type + " window");
         return ClientHarness.FindForm(type);
      }

      /// <summary>The control kept in a field of a form (or control).</summary>
      static T Field<T>(object owner, string field)
      {
         return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
      }

      /// <summary>Clicks a button of an open form, as the user does, without waiting.</summary>
      static void Click(Form form, string button)
      {
         ClientHarness.UiPost(Field<Button>(form, button).PerformClick);
      }

      static void WaitState(string moid, string path, string value)
      {
         ClientHarness.WaitFor(() => Prop(moid, path) == value, moid + " " + path + " = " + value);
      }

      [OneTimeSetUp]
      public void StartClient()
      {
         ClientHarness.Start();
      }

      [Test]
      public void J45ConsoleTabConnectsToTheMachine()
      {
         int before = Events().Count;
         ClientHarness.Ui(() => Globals.TheApp.NavigateTo("vim.VirtualMachine:vm-21", ViewID.VM_Console));
         ClientHarness.WaitFor(() => Events().Count > before && Events()[Events().Count - 1].Contains("console of vm2"), "the console's connect event");
      }

      [Test]
      public void J43PowerOnSuspendResetPowerOff()
      {
         Menu("miVmPowerOn", "vm-20");
         WaitState("vm-20", "runtime.powerState", "poweredOn");
         Menu("miVmSuspend", "vm-20");
         Answer("Yes");
         WaitState("vm-20", "runtime.powerState", "suspended");
         Menu("miVmPowerOn", "vm-20");
         WaitState("vm-20", "runtime.powerState", "poweredOn");
         Menu("miVmReset", "vm-20");
         Answer("Yes");
         ClientHarness.WaitFor(() => Events()[Events().Count - 1] == "vm1 is reset", "the reset");
         Menu("miVmPowerOff", "vm-20");
         Answer("Yes");
         WaitState("vm-20", "runtime.powerState", "poweredOff");
      }

      [Test]
      public void J44GuestShutdownRestartStandby()
      {
         Menu("miVmRestartGuest", "vm-21");
         Answer("Yes");
         ClientHarness.WaitFor(() => Events()[Events().Count - 1] == "Guest OS reboot for vm2", "the guest reboot");
         Menu("miVmStandbyGuest", "vm-21");
         Answer("Yes");
         WaitState("vm-21", "runtime.powerState", "suspended");
         Menu("miVmPowerOn", "vm-21");
         WaitState("vm-21", "guest.toolsStatus", "toolsOk");
         Menu("miVmShutDownGuest", "vm-21");
         Answer("Yes");
         WaitState("vm-21", "runtime.powerState", "poweredOff");
         Menu("miVmPowerOn", "vm-21");
         WaitState("vm-21", "runtime.powerState", "poweredOn");
      }

      [Test]
      public void J50InstallToolsThenEndTheInstall()
      {
         Menu("miVmInstallTools", "vm-21");
         Click(WaitForm("FormInstallTools"), "mBtnOk");
         WaitState("vm-21", "runtime.toolsInstallerMounted", "true");
         string install = MenuText("miVmInstallTools", "vm-21");
         ClientHarness.WaitFor(() => MenuText("miVmInstallTools", "vm-21") != install, "the menu offering to end the install");
         Menu("miVmInstallTools", "vm-21");
         WaitState("vm-21", "runtime.toolsInstallerMounted", "false");
      }

      [Test]
      public void J51UpgradeVirtualHardware()
      {
         Menu("miVmUpgrade", "vm-20");
         Answer("Yes");
         WaitState("vm-20", "config.version", "vmx-04");
      }

      [Test]
      public void J52AnswerThePendingQuestion()
      {
         Menu("miVmAnswerQuestion", "vm-21");
         Form form = WaitForm("FormQuestion");
         Control view = Field<Control>(form, "mQuestionView");
         ClientHarness.Ui(() =>
         {
            foreach (Control c in Field<Control>(view, "mPanelMain").Controls)
               if (c is RadioButton && c.Text == "Keep the identifier")
                  ((RadioButton)c).Checked = true;
         });
         ClientHarness.UiPost(Field<Button>(view, "mButtonOK").PerformClick);
         ClientHarness.WaitFor(() => Prop("vm-21", "runtime.question") == null, "the question answered");
      }

      [Test]
      public void J53J54TakeRevertAndManageSnapshots()
      {
         Menu("miTakeSnapshot", "vm-20");
         Form form = WaitForm("FormTakeSnapshot");
         ClientHarness.Ui(() => Field<TextBox>(form, "mTextName").Text = "before");
         Click(form, "mButtonOK");
         ClientHarness.WaitFor(() => Prop("vm-20", "snapshot.currentSnapshot") != null, "the snapshot");
         string first = Prop("vm-20", "snapshot.currentSnapshot");
         Menu("miVmPowerOn", "vm-20");
         WaitState("vm-20", "runtime.powerState", "poweredOn");
         Menu("miRevertSnapshot", "vm-20");
         Answer("Yes");
         WaitState("vm-20", "runtime.powerState", "poweredOff");
         Assert.AreEqual(first, Prop("vm-20", "snapshot.currentSnapshot"));
      }
   }
}
