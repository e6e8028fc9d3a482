using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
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
      static readonly List<Exception> sUiErrors = new List<Exception>();

      public static StandInServer Server { get; private set; }
      public static VpxMain App { get; private set; }
      public static string WrongPasswordMessage { get; private set; }

      /// <summary>The server as typed in the login form: address and port.</summary>
      public static string ServerText { get { return Server.Core.Address + ":" + Server.Port; } }

      /// <summary>The main window once the inventory has loaded (started on first use).</summary>
      public static Form1 Start()
      {
         lock (sLock)
         {
            if (sInvoker == null)
            {
               Server = StandInServer.Start(0, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServerStandIn.ini"));
               StartClient();
               LogIn("wrong-" + Password);
               WrongPasswordMessage = CloseMessageBox();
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
         Ui(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty }));
      }

      /// <summary>
      /// Right-clicks node as the mouse does (WM_RBUTTONUP on its tree, which asks for the context menu),
      /// waits for the menu the program shows, closes it and returns it; click its items with PerformClick.
      /// </summary>
      public static Menu ContextMenu(TreeNode node)
      {
         object[] up = Ui(() =>
         {
            node.EnsureVisible();
            Rectangle b = node.Bounds;
            return new object[] { Message.Create(node.TreeView.Handle, 0x205, IntPtr.Zero, (IntPtr)(((b.Top + b.Height / 2) << 16) | (b.Left + 5))) };
         });
         UiPost(() => typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(node.TreeView, up));
         Control popup = null;
         WaitFor(() => (popup = OpenMenu()) != null, "the context menu of " + node.Text);
         Ui(popup.Hide);
         return (Menu)popup.GetType().GetField("menu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(popup);
      }

      /// <summary>The shown pop-up menu window (Mono's PopUpWindow), or null.</summary>
      static Control OpenMenu()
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
               throw new TimeoutException("Timed out waiting for " + what + UiErrors());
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

      static string UiErrors()
      {
         lock (sUiErrors)
            return sUiErrors.Count == 0 ? "" : "; errors on the UI thread: " + string.Join("\n", sUiErrors);
      }
   }
}
