/*
 * Runs the client application: Main parses the command line into a connection spec, and Startup
 * opens a log file. Startup then either shows the login form or connects at once with command-line
 * credentials, and as an ApplicationContext this class keeps the message loop alive while its
 * MainForm is open. ConnectToServer checks the client version the server advertises, fills the
 * shared spec from the login form and starts a connection whose outcomes arrive as events in
 * OnConnectEvent. On success, PostInit and OnVmomiInitialized run through Invoke on the login
 * form's thread, load inventory and then make the main window the MainForm. MainForm moves between
 * the login, upgrade and main windows as the flow goes. An upgrade path downloads and runs an
 * installer, then starts a client with the same credentials.
 */
using System;
using Vmomi;
using System.Windows.Forms;
using VpxClient.Common.Util; 
using VirtualInfrastructure.Utils;
using System.Net;
using System.Xml;
using VpxClient.Common;
using VirtualInfrastructure;
using System.Text.RegularExpressions;
using VpxClient.Common.InventoryData;
using System.Diagnostics;
using System.Timers;
using VpxClient.Common.Localization;

namespace VpxClient
{
    /// <summary>
    /// Serves both as the IClient that the connection layer calls back into and as the
    /// ApplicationContext whose MainForm decides when the message loop ends.
    /// </summary>
    public class VpxMain : ApplicationContext, IClient
    {
        /// <summary>
        /// Flag indicating whether to use connect form for authentication
        /// </summary>
        private static bool mConnectAndLogin = false;
        /// <summary>
        /// Registry key for a user's preferred command timeout
        /// </summary>
        public static readonly String CMD_TIMEOUT_REG_KEY = "CLIENT_CMD_TIMEOUT";
        /// <summary>
        /// Registry preference that holds the index of the last log file used, so each start writes
        /// to the next file in the ring.
        /// </summary>
        private static readonly String LOG_FILE_INDEX_REG_KEY = "LOG_FILE_INDEX";
        /// <summary>
        /// Log file index will wrap after 10
        /// </summary>
        private const int MAX_LOG_FILES = 10;
        /// <summary>
        /// Fallback port used when clients.xml cannot be fetched or parsed, or gives no authdPort.
        /// </summary>
        private static readonly int DEFAULT_AUTHD_PORT = 902;
        /// <summary>
        /// Compared with the server's advertised version in CheckClientVersion; a higher server
        /// version starts the upgrade notification instead of connecting.
        /// </summary>
        private static readonly int THIS_CLIENT_VERSION = 2;

        private Form1 mMainForm;
        private FormAutoUpgrade mUpgradeForm;
        private FormVpxConnect mConnectForm;
        private System.Timers.Timer m_memCleanupTimer = null;
        /// <summary>
        /// Filled by ParseCommandLine before Startup runs, then overwritten field by field from the
        /// login form in ConnectToServer before it is handed to the connection layer.
        /// </summary>
        private ServerConnection.Spec mCnxSpec = new ServerConnection.Spec();
        /// <summary>
        /// Path of the downloaded installer, shared between UpgradeClient, which writes it, and
        /// VpxMain_Exited, which deletes it.
        /// </summary>
        private string mFilename;
        /// <summary>
        /// Kept so OnVmomiInitialized can remove this handler from InventoryChanged after its first
        /// call.
        /// </summary>
        private VpxClient.Common.InventoryData.InventoryData.InventoryUpdatesHandler mVmomiInitCallback;
        // strings that go on the wait dialog are loc'd using I18N resource DLL
        private string mTxtAuth;
        /// <summary>
        /// Shown on the wait dialog in this order: mTxtAuth while authenticating, mTxtLoad after
        /// the connection succeeds, mTxtMeta once inventory arrives, and mTxtDone just before the
        /// main form is built.
        /// </summary>
        private string mTxtLoad;
        private string mTxtMeta;
        private string mTxtDone;
        /// <summary>
        /// Set by the connection layer through ServerConnectionRequestCanceller and called by
        /// CancelConnect; it must be set before a cancel is requested.
        /// </summary>
        private SignalRecipient mConnectCanceller;
        /// <summary>
        /// Subscribers set through ApplicationExiting; called from OnMainFormClosed when it is not
        /// null.
        /// </summary>
        private SignalRecipient mAppExiting;

        [STAThread]
        static void Main() 
        {
            VMDBCOMLib.VmdbCnxUtilClass initializeVmdbcomlibV1 = new VMDBCOMLib.VmdbCnxUtilClass();

            VpxMain vpxMain = new VpxMain();

            // Parsing happens before Startup, so a server name given on the command line is
            // already in the spec when Startup decides whether to show the login form. A false
            // result ends the program without showing any window.
            if (!ParseCommandLine(vpxMain.mCnxSpec))
                return;

            vpxMain.Startup();
            // Runs the message loop until the context's main form closes or Application.Exit is
            // called.
            Application.Run(vpxMain);
        }

        /// <summary>
        /// Default constructor initializes the resources
        /// </summary>
        private VpxMain()
        {
        }

        private void Startup()
        {
            // Set first so that every later trace goes to the new file. The NextLogFilename getter
            // also has side effects: it saves the new index to the registry and creates the log
            // directory.
            Log.FileName = NextLogFilename;
            I18N.Init("");
            VpxClient.Common.Localization.I18N.Init("");
            // The wait-dialog strings are read only after the localization calls above.
            mTxtAuth = VpxClient.Common.Localization.Resource.GetString("VpxMain.Main.Connecting");
            mTxtLoad = VpxClient.Common.Localization.Resource.GetString("VpxMain.Main.LoadingInventory");
            mTxtMeta = VpxClient.Common.Localization.Resource.GetString("VpxMain.Main.RetrievingMetedata");
            mTxtDone = VpxClient.Common.Localization.Resource.GetString("VpxMain.Main.LoadingMainFrm");
            mConnectForm = new FormVpxConnect(this);
            mUpgradeForm = new FormAutoUpgrade(null);

            // A server name here can only come from the command line, so the login form is skipped
            // and the connection starts at once.
            if (mCnxSpec.ServerName != null)
            {
                // the form is still used, but is just never made visible (doesn't waste time & screen space)
                mConnectForm.Set(mCnxSpec.UserName, mCnxSpec.ServerName, mCnxSpec.Password, I18N.GetServerLocale());

                if (mConnectAndLogin)
                    MainForm = mConnectForm;
                else
                {
                    // With the upgrade form as MainForm, it is the visible window during a
                    // command-line login, and closing it ends the application.
                    MainForm = mUpgradeForm;
                    mUpgradeForm.LoggingIn();
                }

                this.ConnectToServer();
            }
            else
            {
                // Interactive start: the login form is shown, and its own Connect action leads
                // into ConnectToServer.
                mConnectForm.LocaleName = I18N.GetServerLocale();
                // OnLoginFormClosed exits only while no main window has replaced the login form.
                mConnectForm.Closed += new EventHandler(OnLoginFormClosed);
                mConnectForm.Show();
            }
        }

        private string LogFileStartupPath
        {
            get
            {
                // Tries TEMP, then TMP, then the program's own folder; a variable that is set but
                // empty counts as missing.
                string path = System.Environment.GetEnvironmentVariable("TEMP");
                if (path == null || path == "")
                {
                    path = System.Environment.GetEnvironmentVariable("TMP");
                    if (path == null || path == "")
                    {
                        path = Application.StartupPath;
                    }
                }
                return path;
            }
        }

        private string NextLogFilename
        {
            get
            {
                // Get preferred log file index
                string preferredNextIndexString = null;
                Helper.RegKey.GetPreferencesProp(LOG_FILE_INDEX_REG_KEY, ref preferredNextIndexString);
                // -1 stands for "no usable stored index"; after the increment below it gives file
                // 0.
                int preferredNextIndex = -1;
                if (preferredNextIndexString != null && preferredNextIndexString != string.Empty)
                {
                    try
                    {
                        // Text that cannot be parsed is swallowed and leaves the index at -1.
                        preferredNextIndex = Convert.ToInt32(preferredNextIndexString);
                    }
                    catch
                    { }
                }
                // Figure out actual next log file index
                int actualNextIndex = preferredNextIndex;
                actualNextIndex++;      // Increment next log file index
                // Keeps indices in the range 0 to 9 for non-negative stored values: a stored "9"
                // becomes 10 % 10 = 0, so logging wraps back to viclient-0.log.
                actualNextIndex %= MAX_LOG_FILES;   // Wrap it around after MAX_LOG_FILES

                // Save new index to registry
                Helper.RegKey.SavePreferencesProp(LOG_FILE_INDEX_REG_KEY, actualNextIndex.ToString());

                // Create indexed logfile
                // But first create directory %temp%\vpx
                string dirname = LogFileStartupPath + "\\vpx";
                if (!(System.IO.Directory.Exists(dirname)))
                {
                    System.IO.Directory.CreateDirectory(dirname);
                }
                // The result has the form <temp>\vpx\viclient-N.log, with N being the index just
                // saved.
                return dirname + "\\viclient-" + actualNextIndex.ToString() + ".log";
            }
        }

        #region iClient implementation
        public ServerConnection.Spec ConnectionSpec
        {
            get { return mCnxSpec; }
        }

        private void PostInit(ServiceInstance serviceInstance, ServiceInstanceContent siContent)
        {
            try
            {
                // Disables the form's controls while inventory loads.
                mConnectForm.EnableControls(false, false, true);
                // The memory timer starts here, once a connection exists. Its handler does nothing
                // until mMainForm is set.
                InitializeMemCleanup();
                mVmomiInitCallback = new VpxClient.Common.InventoryData.InventoryData.InventoryUpdatesHandler(OnVmomiInitialized);
                // OnVmomiInitialized is called through this handler when inventory data first
                // arrives, and it continues the startup.
                Globals.Vmomi.Initialize(serviceInstance, siContent, mVmomiInitCallback);
            }
            catch (Exception err)
            {
                // On failure, the message and stack trace are shown and the login controls are
                // enabled again, so the user can retry.
                VpxClient.Common.Util.Dialogs.ShowError(err.Message + "\r\n" + err.StackTrace, "");
                if (mConnectForm != null)
                    mConnectForm.EnableControls(true, false, false);
            }
        }

        /// <summary>
        /// Returns false only when the server reports a newer client version; the caller then does
        /// not connect. Every other outcome, including a failed request or bad XML, returns true
        /// with port set to the authd port the server gives or to the default.
        /// </summary>
        public bool CheckClientVersion(ref int port)
        {
            // Check if client needs upgrade
            try
            {
                string host = mConnectForm.Host;
                // The version list is fetched over plain HTTP from the host and port typed into
                // the login form.
                string address = "http://" + host + ":" + mConnectForm.Port + "/client/clients.xml";

                string authdPort = "";
                string downloadUrl = "";
                int version = 0;

                string listOfClients = Web.Request(address);

                XmlDocument doc = new XmlDocument();
                // Without a resolver, the server's XML cannot make the parser fetch external DTDs
                // or entities.
                doc.XmlResolver = null;
                doc.InnerXml = listOfClients;

                XmlElement root = doc.DocumentElement;

                foreach (XmlNode topNode in root.ChildNodes)
                {
                    if (topNode.Name == "clientConnection")
                    {
                        foreach (XmlNode vpxNode in topNode.ChildNodes)
                        {
                            if (vpxNode.Name == "authdPort")
                            {
                                authdPort = vpxNode.InnerText;
                                // Sets the caller's port at once, so a port is passed back even if
                                // a later element fails to parse. In that case the catch below
                                // resets it to the default.
                                port = Convert.ToInt32(authdPort);
                            }
                            else if (vpxNode.Name == "version")
                            {
                                version = Convert.ToInt32(vpxNode.InnerText);
                            }
                            else if (vpxNode.Name == "apiVersion")
                            {
                            }
                            else if (vpxNode.Name == "downloadUrl")
                            {
                                downloadUrl = vpxNode.InnerText;
                                downloadUrl = downloadUrl.Replace("*", host);
                            }
                        }
                        // Only the first clientConnection element is read; any later ones are
                        // ignored.
                        break;
                    }
                }

                // Example: the server reports version 3, which is greater than 2, so the
                // notification form is shown and the connection is not made.
                if (version != 0 && version > THIS_CLIENT_VERSION)
                {
                    VpxDebug.Assert(downloadUrl != "", "The server did not specify a download URL");
                    FormUpgradingNotification notifyForm = new FormUpgradingNotification(downloadUrl);
                    notifyForm.ShowDialog();
                    // again, all this is called from the UI thread so we shouldn't be able to quit before the download has completed, so 
                    // this next line is safe
                    return false;
                }

            }
            catch (Exception err)
            {
                Log.Trace(err.Message, "upgrade");
                // Any failure during the check falls back to the default port and still lets the
                // connection go ahead.
                port = DEFAULT_AUTHD_PORT;
            }
            return true;
        }

        public void ConnectToServer()
        {
            int port = DEFAULT_AUTHD_PORT;
            // A negative port from the login form skips the version check entirely; its absolute
            // value becomes the port. For example, -443 connects to port 443.
            if (mConnectForm.Port < 0 || CheckClientVersion(ref port)) 
            {
                Globals.Vmomi.ServiceName = mConnectForm.Host;
                mCnxSpec.ServerName = mConnectForm.Host;
                if (mConnectForm.Port < 0)
                {
                    // Only here is the port taken from the form; otherwise it is the value
                    // CheckClientVersion returned.
                    port = mConnectForm.Port * -1;
                }
                mCnxSpec.Port = port;
                mCnxSpec.Protocol = mConnectForm.Protocol;
                mCnxSpec.UserName = mConnectForm.Username;
                mCnxSpec.Password = mConnectForm.Password;
                mCnxSpec.LocaleName = mConnectForm.LocaleName;
                I18N.SetClientLocale(mConnectForm.LocaleName);
                // Connection outcomes come back through this handler; OnMainFormClosed clears it
                // again.
                mCnxSpec.ConnectEventHandler = new VirtualInfrastructure.ServerConnection.EventHandler(OnConnectEvent);
                mCnxSpec.Client = this;
                string timeout = null;
                Helper.RegKey.GetPreferencesProp(CMD_TIMEOUT_REG_KEY, ref timeout);
                // A stored timeout replaces the default or server-defined one. A value that is not
                // a number makes Convert.ToInt32 throw out of this method.
                if (timeout != null && timeout != string.Empty)
                {
                    mCnxSpec.UseDefaultOrServerDefinedRemoteMethodTimeout = false;
                    mCnxSpec.ClientDefinedRemoteMethodTimeoutSecs = Convert.ToInt32(timeout);
                }
                // Starts the connection. The result comes later as an event to OnConnectEvent, so
                // the form only shows a waiting status here.
                Vmomi.Directory.Instance.RetrieveServiceInstance(mCnxSpec);
                mConnectForm.WaitStatus(mTxtAuth);
            }
            else if (MainForm == mUpgradeForm)
            {
                // A command-line start shows its "Connecting..." window as the main form: back to
                // the login form, as after a failed upgrade.
                ReturnConnect();
            }
            else
            {
                // Interactive start where the version check refused the connection: closing the
                // login form, which is still MainForm, ends the application.
                mConnectForm.Close();
            }
        }
      
        // handle everything that was previously done in VpxMain.cs 
        // to handle the old threads, 
        // so we can handle the new event notifications.
        //
        private void OnConnectEvent(VirtualInfrastructure.ServerConnection.EventArgs args)
        {
            // Localization is re-read for every event, before any message text is looked up.
            I18N.ReInit();
            if (args.Type == VirtualInfrastructure.ServerConnection.EventType.ErrorConnecting)
            {
                // XXX bug 313953, hide ConnectForm until we can abandon this Error-to-string type stuff 
                // (which is a bit crappy, no show-stopper though)
                mConnectForm.Invoke(new ShowError(mConnectForm.Error));

                // NoPermissions gets a dedicated message and does not re-enable the login
                // controls.
                if (args.Error.GetType() == typeof(VirtualInfrastructure.ServerConnection.NoPermissions))
                {                  
                    Dialogs.ShowError(Resource.GetString("vpxClient.Main.NoPermissionsRestart"),
                            Resource.GetString("vpxClient.Main.NoPermissions"));
                }
                else 
                {
                    // Messages that contain "Thread" end here with only the form's own error
                    // display and no dialog; the controls stay disabled.
                    if (args.Error.Message.LastIndexOf("Thread") == -1)
                    {
                        VpxDebug.Assert(mConnectForm != null, "VpxMain.OnConnectEvent: ConnectForm is null");
                        mConnectForm.EnableControls(true, true, false);

                        // XXX use regex here until we have typed exceptions and we can do this with 
                        // Type comparisons that is not culture-sensitive...
                        Match mtch = Regex.Match(args.Error.Message, @"^[0-9][0-9][0-9]");

                        if (mtch.Success)
                        {
                            mConnectForm.Invoke(new ShowErrorMessage(Dialogs.ShowError),
                                Resource.GetString("vpxClient.Main.ConnectionFailed"), Resource.GetString("vpxClient.Main.ErrorConnecting"));
                        }
                        else
                        {
                            mConnectForm.Invoke(new ShowException(Dialogs.ShowException), args.Error, Resource.GetString("vpxClient.Main.ErrorConnecting"));
                        }
                    }
                    return;
                }
            }
            else if (args.Type == VirtualInfrastructure.ServerConnection.EventType.ConnectionSuccess)
            {
                // Invoke runs the work on the thread that owns the login form, since this event
                // handler may be called from another thread.
                mConnectForm.Invoke(new ShowStatus(mConnectForm.WaitStatus), mTxtLoad);
                // XXX postInit is run in the thread callback after the event is fired
                mConnectForm.Invoke(new ConnectionCreated(PostInit), args.ServiceInstance, args.ServiceContent);
            }
            else if (args.Type == VirtualInfrastructure.ServerConnection.EventType.Disconnection)
            {
                // Detached before the lost-connection dialog, so further connection events do not
                // reach this handler.
                mCnxSpec.ConnectEventHandler = null;
                OnServerDisconnected();
            }
        }

        private void OnVmomiInitialized(InventoryTreeNodeCollection changedNodes)
        {
            mConnectForm.Invoke(new ShowStatus(mConnectForm.WaitStatus), mTxtMeta);
            // Removes itself, so the rest of this startup runs once even if inventory changes
            // again.
            Globals.Vmomi.InventoryData.InventoryChanged -= mVmomiInitCallback;
            try
            {
                // Failures here are ignored so that startup can still continue to the main window.
                Globals.Vmomi.CreateTaskDescription();
            }
            // There are inconsistencies between VC and ESX Server for this properties
            catch
            { }
            mConnectForm.Invoke(new ShowStatus(mConnectForm.WaitStatus), mTxtDone);

            mMainForm = new Form1(this);
            // The main window becomes MainForm before the login form is closed below. Otherwise
            // closing the login form, while it was still main, would end the application through
            // OnMainFormClosed.
            MainForm = mMainForm;
            mMainForm.Show();
            // everything is in place now.

            Log.Trace("main UI displayed", Log.TraceType.Profiling);
            if (mConnectAndLogin)
            {
                mConnectForm.Hide();
            }
            else
            {
                // we need to explicitly dispose the child forms of the login form before we lose the last reference
                // and they continue to live on, sometimes sending spurious events from dead objects.
                mConnectForm.Close();
                // Cleared so that later code such as ReturnConnect's null check sees that the
                // login form is gone.
                mConnectForm = null;
            }
        }

        public void CancelConnect()
        {
            // Calls whatever canceller the connection layer registered; if none was set, this
            // throws.
            mConnectCanceller();
        }
        #endregion
        /// <summary>
        /// handle vimdb service disconnection if connection lost
        /// </summary>
        private void OnServerDisconnected()
        {
            string text = Resource.GetString("vpxClient.Main.ConnectionToServerLost");
            // The dialog is owned by the main window, and after it is dismissed the process is
            // killed outright instead of shutting down normally.
            MessageBox.Show(mMainForm, text, Resource.GetString("vpxClient.Main.ConnectionError"),
                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            Process process = Process.GetCurrentProcess();
            process.Kill();
        }

        private void InitializeMemCleanup()
        {
            m_memCleanupTimer = new System.Timers.Timer();
            m_memCleanupTimer.Interval = 300000; // every 5 minutes
            m_memCleanupTimer.Elapsed += new ElapsedEventHandler(m_memCleanupTimer_Elapsed);
            m_memCleanupTimer.Start();
        }

        private void m_memCleanupTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // The timer can fire before the main window exists, since it starts in PostInit.
                if (mMainForm == null)
                {
                    // ain't gonna do this when the main form isn't completly up
                    return;
                }
                
                // Skipped while minimized, so the working set is only capped while the window is
                // shown.
                if (mMainForm.WindowState != FormWindowState.Minimized)
                {
                    long size = System.GC.GetTotalMemory(false);
                    Process proc = System.Diagnostics.Process.GetCurrentProcess();
                    // Caps the working set at twice the managed heap size; e.g. 40 MB reported by
                    // the GC gives an 80 MB maximum.
                    proc.MaxWorkingSet = new IntPtr(2*size);
                }
            }
            catch (Exception err)
            {
                // swallowing exceptions here periodically, just leave a trace
                Log.Trace(err.Message, "memerror");
            }
        }
        #region cmdline utilities
        private static bool ParseCommandLine(VirtualInfrastructure.ServerConnection.Spec cnxSpec)
        {
            string[] argv = Environment.GetCommandLineArgs();
            // argv[0] is the program itself, so a length of 1 means no options were given.
            if (argv.Length == 1)
                return true;

            try
            {
                int argi = 1;
                while (argi < argv.Length)
                {
                    // Each call returns the index of the next unread argument, or a negative value
                    // to stop at once.
                    argi = ProcessArgAtIndex(argv, argi, cnxSpec);
                    if (argi < 0) {
                        return false;
                    }
                }
            }
            catch 
            {
                // Any exception from an option, such as an unknown switch or a missing value after
                // -log or -t, prints usage and stops the program.
                PrintUsage(argv[0]);
                return false;
            }
            return true;
        }

        private static int ProcessArgAtIndex(string[] argv, int i, ServerConnection.Spec cnxSpec)
        {
            // Lower-cased only for matching. The credential and transport branches read argv[i]
            // again to keep the original case.
            string arg = argv[i].ToLower();
            if ((arg == "-v") ||
                (arg == "--reportversion"))
            {
                string message = EvteTo.Version.ProductName
                    + " " + EvteTo.Version.VersionNumber
                    + ", build " + EvteTo.Version.BuildNumber;
                Console.WriteLine(message);
                // -1 tells ParseCommandLine to stop, so the program exits after printing the
                // version.
                return -1;
            }
            else if (arg.LastIndexOf(":") != -1 && arg.LastIndexOf("@") != -1)
            {
                string original = argv[i];
                int indexOfAt = original.LastIndexOf("@");
                // Searches backward from the last '@', so the password may contain '@' but not
                // ':'. For "admin:pw@host", the '@' is at 8 and the colon at 5, giving user
                // "admin", password "pw" and server "host".
                int indexOfColon = original.LastIndexOf(":", indexOfAt);

                cnxSpec.ServerName = original.Substring(indexOfAt + 1);
                cnxSpec.Password = original.Substring(indexOfColon + 1, indexOfAt - indexOfColon - 1);                
                cnxSpec.UserName = original.Substring(0, indexOfColon);                
            } 
            else if (arg == "-log")
            {
                // Consumes the next argument as the type letters. Without one, the index is out of
                // range and usage is printed.
                arg = argv[++i].ToLower();

                // Without a leading '+', the letters replace the current settings: "ew" enables
                // only errors and warnings, while "+p" adds profiling to what is already on.
                if (arg[0] != '+')
                    Log.Enabled = Log.TraceType.None;

                foreach (char c in arg)
                {
                    switch (c)
                    {
                        // 'r' is accepted with no effect, and letters not listed here are ignored.
                        case 'r':
                            break;
                        case 'e':
                            Log.Enabled |= Log.TraceType.Error;
                            break;
                        case 'w':
                            Log.Enabled |= Log.TraceType.Warning;
                            break;
                        case 'c':
                            Log.Enabled |= Log.TraceType.CriticalInfo;
                            break;
                        case 'q':
                            Log.Enabled |= Log.TraceType.QuickInfo;
                            break;
                        case 'p':
                            Log.Enabled |= Log.TraceType.Profiling;
                            break;
                        case 's':
                            Log.Enabled |= Log.TraceType.ServerMessages;
                            break;
                        case 'd':
                            Log.Enabled |= Log.TraceType.DetailedInfo;
                            break;
                    }
                }
            } 
            else if (arg == "-a" || 
                arg == "--suppressassert") 
            {
                VpxDebug.SuppressAssert = true;
                // Both assert switches are set, so asserts from either class are suppressed.
                Diagnostics.SuppressAssert = true;
            } 
            else if (arg == "-m" || 
                arg == "--nomessages") 
            {
                Dialogs.PopupMessagesEnabled = false;
                // Turning off popups also turns off asserts, because an assert would otherwise
                // show a dialog.
                VpxDebug.SuppressAssert = true;
                Diagnostics.SuppressAssert = true;
            }
            else if (arg == "-t" || 
                arg == "--transport") 
            {
                        // The transport value keeps its case, since it comes from argv rather than
                        // the lower-cased copy.
                        arg = argv[++i];
                        cnxSpec.TransportType = arg;
            }
            else
            {
                // Any unrecognized argument lands here, and ParseCommandLine's catch turns it into
                // a usage message.
                throw new Exception();
            }
            // For options that take a value, i was already moved onto the value, so this skips
            // past it.
            return ++i;
        }

        private static void PrintUsage(string processName)
        {
            // Only -v and -log are described here.
            string message = "usage: " + processName + " [-v | --reportversion]";
            message += " [-log <type>]";
            Console.WriteLine(message);
            Console.WriteLine("   -v or --reportversion sends a string to stdout and exits");
            Console.WriteLine("   -log <type> defines the type of info to log; type can be any combination of the letters ewcqsd, representing errors, warnings, critical info, quick info, server messages and detailed info respectively; it can be preceded by a + to add to the default setting ewcq");
            Console.WriteLine("      Note: You must redirect stdout to get results - ask a Windows guru why.");
        }
        #endregion

        public void UpgradeClient(Vmomi.ServiceInstance serviceInstance)
        {
            DialogResult autoUpgrade = Dialogs.ShowWarning(Resource.GetString("vpxClient.Main.OlderVersionVM"),
                Resource.GetString("vpxClient.Main.ClientUpgrade"), MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button1);
            
            if (autoUpgrade == DialogResult.Yes)
            {
                string address = "https://downloads.example/latest/x86/putty.exe"; // XXX cheesy
                
                // The installer is saved under its last URL segment, relative to the current
                // directory.
                mFilename = GetFileName(address);
                System.Console.WriteLine(mFilename);
                // The upgrade form becomes MainForm before the login form is hidden, so the
                // application keeps a main window during the download.
                MainForm = mUpgradeForm;
                mConnectForm.Hide();
                mUpgradeForm.Show();
                mUpgradeForm.Downloading();

                WebClient client = new WebClient();
                // The download blocks the calling thread until it finishes or throws.
                client.DownloadFile(address, mFilename);

                if (!(System.IO.File.Exists(mFilename)))
                {
                    Dialogs.ShowError(Resource.GetString("vpxClient.Main.CannotLocateNewClient"), Resource.GetString("vpxClient.Main.CannotLocateFile"));
                    ReturnConnect();
                }
                else
                {
                    mUpgradeForm.InstallingClient();
                    ProcessStartInfo psi = new ProcessStartInfo(mFilename);
                    psi.UseShellExecute = false;
                    Process process = new Process();
                    // With EnableRaisingEvents set and the upgrade form as SynchronizingObject,
                    // VpxMain_Exited runs on that form's thread when the installer ends.
                    process.Exited += new EventHandler(VpxMain_Exited);
                    process.SynchronizingObject = mUpgradeForm;
                    process.StartInfo = psi;
                    process.EnableRaisingEvents = true;

                    try
                    {
                        process.Start();
                    }
                    catch
                    {
                        Dialogs.ShowError(Resource.GetString("vpxClient.Main.CannotExecuteInstaller"), Resource.GetString("Common.Util.Error"));
                        // If the installer cannot start, the user goes back to the login form.
                        ReturnConnect();
                    }
                }
            }
            else
            { 
                ReturnConnect();
            }
        }

        private void VpxMain_Exited(object sender, EventArgs e)
        {
            // Runs after the installer process exits.
            mUpgradeForm.RunClient();

            try
            {
                // A failed delete of the installer is ignored.
                System.IO.File.Delete(mFilename);
            }
            catch
            { }

            // The new client is looked for under the current directory, not the folder of the
            // running program.
            string vcClient = System.IO.Directory.GetCurrentDirectory() + @"\Client\vcClient.exe";
            if (!(System.IO.File.Exists(vcClient)))
            {
                Dialogs.ShowError(Resource.GetString("vpxClient.Main.CannotLocateNewClient"), Resource.GetString("vpxClient.Main.CannotLocateFile"));
                ReturnConnect();
            }
            else
            {
                Process process = new Process();
                process.StartInfo.FileName = vcClient;
                // Passes the credentials as "user:password@host", the same form ProcessArgAtIndex
                // parses, so the new client connects without a login form.
                process.StartInfo.Arguments = mConnectForm.Username 
                                            + ":" + mConnectForm.Password 
                                            + "@" + mConnectForm.Host;
                process.StartInfo.UseShellExecute = false;
                process.Start();
                mUpgradeForm.Exiting();
                // Exits only after the new client has started.
                Application.Exit();
            }
        }

        public string GetFileName(string addr)
        {
            int index = addr.LastIndexOf('/');
            if (index == -1 || addr.Substring(index).Length < 6)
            {
                Dialogs.ShowError(Resource.GetString("vpxClient.Main.ReceivedInvalidFilename"), Resource.GetString("Common.Util.Error"));
            }
            return addr.Substring(addr.LastIndexOf('/') + 1);
        }

        // current implementation implies that the login form is grandfathered from the other
        // implementations and is never really reloaded as a main UI. So as soon as we are logged
        // out we can never log back in without a complete app restart.

        private void OnLoginFormClosed(object sender, EventArgs e)
        {
            // Exits only while the login form is still the main form, or no form is; after
            // MainForm moves to another window, closing the login form does not end the app.
            if ((MainForm == null) || (MainForm is FormVpxConnect))
               Application.Exit();
        }

        protected override void OnMainFormClosed(object sender, EventArgs e) {
            // not sure why I have to do this, but it seems to protect 
            // the prior main form from some spurious exceptions
            mCnxSpec.ConnectEventHandler = null;
            // Subscribers are told before the base class ends the message loop.
            if (ApplicationExiting != null)
                ApplicationExiting();

            base.OnMainFormClosed(sender, e);
            // Application.Exit also closes any other open forms, such as a hidden login form.
            Application.Exit();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // release unmanaged objects here
                if (m_memCleanupTimer != null)
                {                    
                        // Stopped so the Elapsed handler stops running while the context is
                        // disposed.
                        m_memCleanupTimer.Stop();
                        m_memCleanupTimer = null;                    
                }
                mMainForm = null;
            }
            // call the base class implementation
            base.Dispose(disposing);
        }

        // we actually don't go around this process in .NET compared to unmanaged code implementations.  
        // When in a login failure admin wants to log back into a different VC as a different user we are
        // kind of stuffed and have to restart the whole VC app. 
        private void ReturnConnect() 
        {
            // Assigned before the null check, so if the login form is already gone, MainForm
            // becomes null.
            MainForm = mConnectForm;
            mUpgradeForm.Hide();

            if (mConnectForm != null)
            {
                mConnectForm.Visible = true;
                // Resets the login form after a cancelled or failed upgrade and enables its fields
                // for another attempt.
                mConnectForm.Cancelled();
                mConnectForm.EnableControls(true, false, false);
            }
        }

        #region IClient
        public SignalRecipient ServerConnectionRequestCanceller
        {
            get
            {
                // Set by the connection layer and called by CancelConnect.
                return mConnectCanceller;
            }
            set
            {
                mConnectCanceller = value;
            }
        }

        public string ProductName
        {
            get { return EvteTo.Version.ProductName; }
        }

        public string VersionNumber
        {
            get { return EvteTo.Version.VersionNumber; }
        }

        public SignalRecipient ApplicationExiting
        {
            get
            {
                return mAppExiting;
            }
            set
            {
                mAppExiting = value;
            }
        }

        public void InvokeOnClientThread(Delegate d, params object [] pars)
        {
            // Before the main window exists, the delegate runs right away on the caller's thread.
            // After that, Invoke runs it on the main window's thread and blocks until it returns.
            if (mMainForm != null)
                mMainForm.Invoke(d, pars);
            else
                d.DynamicInvoke(pars);
        }
        #endregion	

        #region delegate signatures
        /// <summary>
        /// Matches PostInit, which OnConnectEvent calls through Invoke with the service instance
        /// and its content.
        /// </summary>
        public delegate void ConnectionCreated(ServiceInstance service,
            ServiceInstanceContent siContent);
        public delegate void ShowStatus(string txt);
        /// <summary>
        /// Matches the login form's parameterless Error method, which is invoked on a connection
        /// error.
        /// </summary>
        public delegate void ShowError();
        public delegate DialogResult ShowErrorMessage(string msg, string header);
        public delegate DialogResult ShowException(Exception e, string header);
        #endregion
    }
}
