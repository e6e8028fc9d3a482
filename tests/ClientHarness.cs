using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ServerStandIn;
using VpxClient.Common;

namespace VpxClient.Tests
{
   /// <summary>
   /// Starts, once per test run, the server stand-in in this process on a free port and the client
   /// as VpxMain.Main does (VpxMain, Startup, Application.Run) on an STA thread with a message loop.
   /// Start logs in through the login form as a user does: first with a wrong password (the message
   /// shown is kept in WrongPasswordMessage), then with the right one, and returns the main window.
   /// </summary>
   public static class ClientHarness
   {
      public const string User = "root";
      public const string Password = "password";

      static readonly object sLock = new object();
      static Control sInvoker;
      static string sSettings;
      static readonly List<Exception> sUiErrors = new List<Exception>();

      public static StandInServer Server { get; private set; }
      public static VpxMain App { get; private set; }
      public static string WrongPasswordMessage { get; private set; }

      public static Form1 Main { get { return Start(); } }

      public static ServerCore Core { get { return Server.Core; } }

      /// <summary>The server as typed in the login form: address and port.</summary>
      public static string ServerText { get { return Server.Core.Address + ":" + Server.Port; } }

      /// <summary>
      /// The main window once the inventory has loaded, started on first use with the stand-in's
      /// settings file given. A test that needs other settings than the process started with is
      /// ignored: the client starts once per process, so it runs in a process of its own.
      /// </summary>
      public static Form1 Start(string settings = "ServerStandIn.ini")
      {
         lock (sLock)
         {
            if (sInvoker != null && settings != sSettings)
               NUnit.Framework.Assert.Ignore("Needs the stand-in started with " + settings + "; it runs in a process of its own.");
            if (sInvoker == null)
            {
               sSettings = settings;
               Server = StandInServer.Start(0, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, settings));
               StartClient();
               LogIn("wrong-" + Password);
               WrongPasswordMessage = CloseMessageBox();
               // The refusal is shown from the connection's thread, which holds the connection spec
               // until its box is gone; the next login takes the spec too.
               WaitFor(() => { bool free = Monitor.TryEnter(App.ConnectionSpec); if (free) Monitor.Exit(App.ConnectionSpec); return free; }, "the refused login to end");
               LogIn(Password);
               WaitFor(() => App.MainForm is Form1 && App.MainForm.Visible && Globals.TheNavView.SelectedObject != null, "the main window");
            }
         }
         return Globals.TheApp;
      }

      static void StartClient()
      {
         Exception failure = null;
         ManualResetEvent started = new ManualResetEvent(false);
         Thread ui = new Thread(() =>
         {
            try
            {
               new VMDBCOMLib.VmdbCnxUtilClass();
               App = (VpxMain)Activator.CreateInstance(typeof(VpxMain), true);
               typeof(VpxMain).GetMethod("Startup", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(App, null);
               sInvoker = new Control();
               sInvoker.CreateControl();
               Application.ThreadException += (s, e) => { lock (sUiErrors) sUiErrors.Add(e.Exception); };
            }
            catch (Exception e)
            {
               failure = e;
            }
            started.Set();
            if (failure == null)
               Application.Run(App);
         });
         ui.SetApartmentState(ApartmentState.STA);
         ui.IsBackground = true;
         ui.Name = "client UI";
         ui.Start();
         started.WaitOne();
         if (failure != null)
            throw new Exception("The client did not start", failure);
      }

      /// <summary>Types the server, the user and password into the login form and clicks Log In.</summary>
      static void LogIn(string password)
      {
         FormVpxConnect form = (FormVpxConnect)typeof(VpxMain).GetField("mConnectForm", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(App);
         Ui(() =>
         {
            form.Set(User, ServerText, password, form.LocaleName);
            ((Button)form.AcceptButton).PerformClick();
         });
      }

      /// <summary>Runs action on the client's UI thread and waits for it; its exception is rethrown here.</summary>
      public static void Ui(Action action)
      {
         Ui<object>(() => { action(); return null; });
      }

      public static T Ui<T>(Func<T> func)
      {
         T result = default(T);
         Exception failure = null;
         sInvoker.Invoke((MethodInvoker)delegate
         {
            try
            {
               result = func();
            }
            catch (Exception e)
            {
               failure = e;
            }
         });
         if (failure != null)
            throw new Exception("On the UI thread: " + failure.Message, failure);
         return result;
      }

      /// <summary>Runs action on the UI thread without waiting, e.g. a click that opens a modal dialog.</summary>
      public static void UiPost(Action action)
      {
         sInvoker.BeginInvoke(action);
      }

      /// <summary>
      /// Clicks control as the mouse does (its OnClick), also a button that takes no focus, where
      /// PerformClick does nothing; waits for the click to be handled.
      /// </summary>
      public static void Click(Control control)
      {
         Reachable(control);
         Ui(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty }));
      }

      /// <summary>
      /// Right-clicks node as the mouse does (WM_RBUTTONUP on its tree, which asks for the context menu),
      /// waits for the menu the program shows, closes it and returns it; click its items with PerformClick.
      /// </summary>
      public static Menu ContextMenu(TreeNode node)
      {
         Rectangle b = Ui(() => { node.EnsureVisible(); return node.Bounds; });
         return Shown(RightClick(node.TreeView, new Point(b.Left + 5, b.Top + b.Height / 2)));
      }

      /// <summary>
      /// Right-clicks control at point as the mouse does (WM_RBUTTONUP there, which asks for the
      /// context menu) and returns the menu window the program shows, still open.
      /// </summary>
      public static Control RightClick(Control control, Point point)
      {
         Reachable(control);
         Mouse(control, 0x205, 0, point);
         Control popup = null;
         WaitFor(() => (popup = OpenMenu()) != null, "the context menu of " + control.Name);
         return popup;
      }

      /// <summary>Clicks control at point with the left button as the mouse does and waits for the click to be handled.</summary>
      public static void ClickAt(Control control, Point point)
      {
         Reachable(control);
         Mouse(control, 0x201, 1, point);
         Mouse(control, 0x202, 0, point);
         Ui(() => 0);
      }

      /// <summary>Presses the left button at point of control as the mouse does, without waiting: a check it starts may show a modal box.</summary>
      public static void PressAt(Control control, Point point)
      {
         Reachable(control);
         Mouse(control, 0x201, 1, point);
      }

      /// <summary>Posts the mouse message (with the buttons held) at point of control to it, as the mouse does.</summary>
      static void Mouse(Control control, int message, int buttons, Point point)
      {
         object[] m = Ui(() => new object[] { Message.Create(control.Handle, message, (IntPtr)buttons, (IntPtr)((point.Y << 16) | point.X)) });
         UiPost(() => typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, m));
      }

      /// <summary>Closes the shown menu window and returns its menu; click its items with PerformClick.</summary>
      public static Menu Shown(Control popup)
      {
         Ui(popup.Hide);
         return (Menu)popup.GetType().GetField("menu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(popup);
      }

      /// <summary>The shown pop-up menu window (Mono's PopUpWindow), or null.</summary>
      public static Control OpenMenu()
      {
         Hashtable windows = (Hashtable)typeof(NativeWindow).GetField("window_collection", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
         foreach (object handle in windows.Keys)
         {
            Control c = Control.FromHandle((IntPtr)handle);
            if (c != null && c.GetType().Name == "PopUpWindow" && c.Visible)
               return c;
         }
         return null;
      }

      /// <summary>Waits until condition (run on the UI thread) holds; fails after timeoutMs.</summary>
      public static void WaitFor(Func<bool> condition, string what, int timeoutMs = 30000)
      {
         DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
         while (!Ui(condition))
         {
            if (DateTime.Now > end)
               throw new TimeoutException("Timed out waiting for " + what + UiErrors() + " forms: " + Ui(() => string.Join(",", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + ":" + f.Visible + ":" + f.Enabled + ":" + f.Text))));
            Thread.Sleep(20);
         }
      }

      /// <summary>
      /// Waits for a message box (on any thread), closes it and returns its text.
      /// </summary>
      public static string CloseMessageBox(int timeoutMs = 30000)
      {
         DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
         while (true)
         {
            Form box = FindForm("MessageBoxForm");
            if (box != null)
            {
               string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
               box.Invoke((MethodInvoker)box.Close);
               WaitClosed(box);
               return text;
            }
            if (DateTime.Now > end)
               throw new TimeoutException("Timed out waiting for a message box" + UiErrors());
            Thread.Sleep(20);
         }
      }

      /// <summary>An open form whose type is named typeName, or null.</summary>
      public static Form FindForm(string typeName)
      {
         return Ui(() =>
         {
            foreach (Form f in Application.OpenForms)
               if (f.GetType().Name == typeName && f.Visible)
                  return f;
            return null;
         });
      }

      /// <summary>A field of an object (of its type or a base type) by name.</summary>
      public static object Field(object o, string name)
      {
         for (Type t = o.GetType(); t != null; t = t.BaseType)
         {
            FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (f != null)
               return f.GetValue(o);
         }
         throw new MissingFieldException(o.GetType().Name, name);
      }

      public static T Field<T>(object o, string name)
      {
         return (T)Field(o, name);
      }

      /// <summary>A control (a field of owner) the test types into, ticks, picks or clicks, once Reachable finds it shown.</summary>
      public static T Use<T>(object owner, string name) where T : Control
      {
         T control = Field<T>(owner, name);
         Reachable(control);
         return control;
      }

      /// <summary>
      /// Fails unless the user can reach control: it and every parent up to its form are visible, a tab
      /// page the selected one; its bounds lie inside each parent's client area (the scrolled display
      /// area of one that scrolls) and no visible sibling above it (an earlier one in Controls) overlaps it.
      /// </summary>
      public static void Reachable(Control control)
      {
         if (sInvoker.InvokeRequired)
         {
            Ui(() => Reachable(control));
            return;
         }
         Rectangle r = control.Parent == null ? control.Bounds : control.Parent.RectangleToScreen(control.Bounds);
         string hidden = null;
         for (Control c = control; hidden == null && c != null; c = c.Parent)
         {
            Control p = c.Parent;
            Rectangle area = p == null ? Rectangle.Empty : p.RectangleToScreen(Scrolls(p) ? Scrolled(p) : p.ClientRectangle);
            if (p is TabControl && ((TabControl)p).SelectedTab != c)
               hidden = "its tab " + Name(c) + " is not the selected one";
            else if (!c.Visible && (p == null || p.Visible))
               hidden = c == control ? "it is hidden" : "its parent " + Name(c) + " is hidden";
            else if (!c.Visible)
               continue;
            else if (p != null && !area.Contains(r))
               hidden = "it lies outside the client area of " + Name(p) + " (" + r + " not in " + area + ")";
            else if (p != null)
               foreach (Control s in p.Controls)
               {
                  if (s == c)
                     break;
                  if (s.Visible && p.RectangleToScreen(s.Bounds).IntersectsWith(r))
                  {
                     hidden = "the sibling " + Name(s) + " covers it";
                     break;
                  }
               }
            if (hidden == null && p != null && Scrolls(p))
            {
               // The user scrolls it into view: its place within the parent's visible client area.
               Rectangle view = p.RectangleToScreen(p.ClientRectangle);
               r.Offset(Math.Max(view.Left - r.Left, Math.Min(0, view.Right - r.Right)), Math.Max(view.Top - r.Top, Math.Min(0, view.Bottom - r.Bottom)));
            }
         }
         if (hidden != null)
            NUnit.Framework.Assert.Fail("{0}: {1} cannot be reached: {2}", Name(control.TopLevelControl ?? control), Name(control), hidden);
      }

      /// <summary>Whether the user scrolls what c shows: a scrolling panel, or a list in columns (sideways).</summary>
      static bool Scrolls(Control c)
      {
         return c is ScrollableControl && ((ScrollableControl)c).AutoScroll || c is ListView && ((ListView)c).View == View.Details;
      }

      /// <summary>The area a scrolling control shows as it is scrolled (a list: its columns' width).</summary>
      static Rectangle Scrolled(Control c)
      {
         if (!(c is ListView))
            return c.DisplayRectangle;
         Rectangle r = c.ClientRectangle;
         r.Width = Math.Max(r.Width, ((ListView)c).Columns.Cast<ColumnHeader>().Sum(h => h.Width));
         return r;
      }

      static string Name(Control c)
      {
         return c.GetType().Name + " " + (c.Name != "" ? c.Name : "'" + c.Text + "'");
      }

      /// <summary>A value of an object in the stand-in's inventory, or null.</summary>
      public static Val Value(string moid, string path)
      {
         lock (Server.Core.Lock)
         {
            MoObject mo = Server.Core.Find(moid);
            return mo == null ? null : mo.Props.Resolve(path);
         }
      }

      public static string Text(string moid, string path)
      {
         Val v = Value(moid, path);
         return v == null ? null : v.Text;
      }

      /// <summary>A value of an object in the stand-in's inventory as text (a reference as its moid), or null.</summary>
      public static string Prop(string moid, string path)
      {
         Val v = Value(moid, path);
         return v == null ? null : v.Text ?? v.Moid ?? "";
      }

      public static void WaitState(string moid, string path, string value)
      {
         WaitFor(() => Prop(moid, path) == value, moid + " " + path + " = " + value);
      }

      /// <summary>The texts of the events the stand-in logged.</summary>
      public static List<string> Events()
      {
         List<string> texts = new List<string>();
         lock (Server.Core.Lock)
            foreach (Val ev in Server.Core.Find("EventManager").Props.Get("events").Items)
               texts.Add(ev.GetText("fullFormattedMessage"));
         return texts;
      }

      /// <summary>Waits for a row of the main window's Recent Tasks pane whose task name (column 0) or progress (column 2) reads text.</summary>
      public static void WaitForRecentTask(int column, string text)
      {
         StatusTaskList recent = Ui(() => Field<StatusTaskView>(Field<StatusView>(Globals.TheApp, "mStatusView"), "m_statusTaskView").StatusTaskList);
         WaitFor(() => recent.Items.Cast<ListViewItem>().Any(i => (column == 2 ? recent.GetColumnProgressText(i, 2) : i.SubItems[column].Text) == text),
            "Recent Tasks showing " + text);
      }

      /// <summary>The first tree node under nodes labelled text, or null.</summary>
      public static TreeNode Node(TreeNodeCollection nodes, string text)
      {
         foreach (TreeNode n in nodes)
         {
            TreeNode found = n.Text == text ? n : Node(n.Nodes, text);
            if (found != null)
               return found;
         }
         return null;
      }

      /// <summary>Waits for an open form of the type and returns it.</summary>
      public static Form WaitForm(string type)
      {
         Form f = null;
         WaitFor(() => (f = FindForm(type)) != null, "the " + type + " window");
         return f;
      }

      /// <summary>Waits for a message box and clicks its button with the given text; returns the box's text.</summary>
      public static string Answer(string button)
      {
         string text = null;
         Form box = null;
         WaitFor(() =>
         {
            foreach (Form f in Application.OpenForms)
               if (f.GetType().Name == "MessageBoxForm" && f.Visible)
                  foreach (Control c in f.Controls)
                     if (c is Button && c.Text.Replace("&", "") == button)
                     {
                        box = f;
                        text = Field<string>(f, "msgbox_text");
                        ((Button)c).PerformClick();
                        return true;
                     }
            return false;
         }, "a message box with " + button);
         WaitClosed(box);
         return text;
      }

      /// <summary>Clicks the button of the message box that answers result; returns the box's text.</summary>
      public static string Answer(DialogResult result)
      {
         Form box = WaitForm("MessageBoxForm");
         string text = Ui(() =>
         {
            foreach (Control b in box.Controls)
               if (b is Button && (((Button)b).DialogResult == result || b.Text.Replace("&", "") == result.ToString()))
                  ((Button)b).PerformClick();
            return Field<string>(box, "msgbox_text");
         });
         WaitClosed(box);
         return text;
      }

      /// <summary>
      /// Waits until the box's modal loop has returned (ShowDialog then destroys its handle): until then
      /// the calls a test makes run inside that loop, under the code that showed the box, which a user
      /// can't reach while the box is up.
      /// </summary>
      static void WaitClosed(Form box)
      {
         WaitFor(() => !box.IsHandleCreated, "the message box to close");
      }

      /// <summary>Clicks a button (a field of owner) without waiting for what it opens (a modal box runs its own loop).</summary>
      public static void Click(object owner, string button)
      {
         Button b = Use<Button>(owner, button);
         UiPost(b.PerformClick);
         Ui(() => 0);
      }

      /// <summary>Clicks the wizard's Next (Finish on the last page) until it closes; onPage first fills each page.</summary>
      public static void Finish(Form wizard, Action<object> onPage = null)
      {
         while (Ui(() => wizard.Visible))
         {
            object page = Ui(() => Field<TocWizard.PageList>(wizard, "mPages").CurrentPage);
            if (onPage != null)
               Ui(() => onPage(page));
            Click(wizard, "btnNext");
            WaitFor(() => !wizard.Visible || Field<TocWizard.PageList>(wizard, "mPages").CurrentPage != page, "the next page");
         }
      }

      /// <summary>
      /// Right-clicks the object's node in the inventory tree and, once the item of the menu shown is
      /// visible and enabled, clicks it without waiting (it may open a dialog).
      /// </summary>
      public static void MenuOf(string item, string suid)
      {
         for (DateTime end = DateTime.Now.AddSeconds(10); ; Thread.Sleep(100))
         {
            TreeNode node = null;
            WaitFor(() => (node = Globals.TheNavView.GetNode(suid)) != null, suid + " in the tree");
            ContextMenu menu = (ContextMenu)ContextMenu(node);
            MenuItem mi = Field<MenuItem>(menu.SourceControl, item);
            if (Ui(() => mi.Visible && mi.Enabled))
            {
               UiPost(mi.PerformClick);
               return;
            }
            if (DateTime.Now > end)
               NUnit.Framework.Assert.Fail(item + " stays hidden or disabled");
         }
      }

      static string UiErrors()
      {
         lock (sUiErrors)
            return sUiErrors.Count == 0 ? "" : "; errors on the UI thread: " + string.Join("\n", sUiErrors);
      }
   }
}
