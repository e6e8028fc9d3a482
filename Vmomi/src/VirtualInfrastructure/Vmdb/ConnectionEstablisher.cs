/*
 * Starts a server connection on a background thread and reports the outcome through connection
 * events rather than a return value. Connect builds the vmdb poll, context and client
 * synchronously, subscribes to the client's cancel signal, then starts a worker thread and a
 * timer, and returns the context to the caller right away. The worker connects, mounts "/vpx/",
 * logs in through the transport's service instance and fires a success event. On failure it undoes
 * the steps that completed and fires an error. Cancellation and the timeout both abort the worker,
 * and the timeout fires its own RequestTimedOut error.
 */
using System;
using System.Threading;
using System.Xml;
using System.Timers;

using VirtualInfrastructure.Utils;

namespace VirtualInfrastructure.Vmdb
{
   /// <summary>
   /// Helper class that connects to the server asynchronously.
   /// </summary>
   internal class ConnectionEstablisher {
      /// <summary>
      /// Milliseconds before OnConnectionTimeout fires; the worker disables the timer as soon as
      /// the vmdb connect returns, so this limit covers only that step, not mounting or login.
      /// </summary>
      private const int CONNECTION_TIMEOUT = 60*1000;  // 60-second timeout

      ContextWrapper mVmdb;
      VMDBCOMLib.VmappPoll mPoll;
      VMDBCOMLib.VmdbContext mCtx;
      VMDBCOMLib.VMClient mVmClient;
      ServerConnection.Spec mCnxSpec;
      private Thread mConnectionThread;
      Transport mTransportConnectingOnBehalfOf;
      private event ServerConnection.EventHandler mConnectEventHandler;
      private System.Timers.Timer mConnectionTimer;
      Vmomi.ServiceInstanceContent mSIContent;

      /// <summary>
      /// Instances are made only by the static Connect, one per connection attempt, so the fields
      /// above hold the state of one attempt shared by the caller's thread, the worker and the
      /// timer callback.
      /// </summary>
      private ConnectionEstablisher(Transport transport) {
         mTransportConnectingOnBehalfOf = transport;
      }

      public static VMDBCOMLib.VmdbContext Connect(Transport transport, 
                                     ServerConnection.Spec cnxSpec, 
                                     ServerConnection.EventHandler cnxListener) 
      {
         Log.Trace("Connecting to: " + cnxSpec.ServerName, "connect", Log.TraceType.CriticalInfo | Log.TraceType.Profiling);
         ConnectionEstablisher ce = new ConnectionEstablisher(transport);
         return ce.Connect(cnxSpec, cnxListener);
      }

      /// <summary>
      /// Returns before the connection is made, since mCtx already exists after InitVmdb; success
      /// or failure arrives later through connectListener and the client notification. OnCancel is
      /// subscribed before the worker starts so that a cancel during the attempt can reach it.
      /// </summary>
      private VMDBCOMLib.VmdbContext Connect(ServerConnection.Spec cnxSpec, ServerConnection.EventHandler connectListener)
      {
         InitVmdb();
         mCnxSpec = cnxSpec;
         // register server connection cancel callback
         cnxSpec.Client.ServerConnectionRequestCanceller += new SignalRecipient(OnCancel);
         mConnectEventHandler += connectListener;
         ConnectToServer();
         return mCtx;
      }

      /// <summary>
      /// Aborting the worker raises ThreadAbortException inside ConnectToServerThread, whose catch
      /// block then undoes the completed steps without firing an error event. Any exception here is
      /// swallowed so a cancel does not propagate to the signaller.
      /// </summary>
      private void OnCancel()
      {
         try {
            // stop the connection thread
            if(mConnectionThread != null)
               mConnectionThread.Abort();
            // remove myself from the list of request cancellers
            mCnxSpec.Client.ServerConnectionRequestCanceller -= new SignalRecipient(OnCancel);
         } catch {
         }
      }

      /// <summary>
      /// Must run before ConnectToServer, since the worker uses mVmdb, and the VMClient is created
      /// against the same context and poll as the wrapper. Failures are logged and rethrown to the
      /// synchronous caller of Connect.
      /// </summary>
      private void InitVmdb()
      {
         try {
            mPoll = new VMDBCOMLib.VmappPollClass();

            mVmdb = new ContextWrapper(mPoll);

            mCtx = mVmdb.vmdb.CreateContext();

            mVmClient = new VMDBCOMLib.VMClientClass();
            mVmClient.Create(mCtx.VmdbCtx, mPoll.VmdbPoll, 0);

         } catch(Exception e) {
            Log.Trace("Failed to establish vmdb connection to the server", "connection");
            throw e;
         }
      }

      /// <summary>
      /// The timer is started before the thread, so the timeout clock also covers thread start-up.
      /// </summary>
      private void ConnectToServer()
      {
         mConnectionThread = new Thread(new ThreadStart(ConnectToServerThread));

         mConnectionTimer = new System.Timers.Timer(CONNECTION_TIMEOUT);
         mConnectionTimer.Elapsed += new ElapsedEventHandler(OnConnectionTimeout);
         mConnectionTimer.Start();

         mConnectionThread.Start();
      }

      private void ConnectToServerThread() {
         ServerConnection.EventArgs connectArgs = new ServerConnection.EventArgs();
         // Bit flags of completed steps; the catch block reads them to undo only what succeeded,
         // unmounting before disconnecting. For example, if Login throws, the value is
         // VmdbConnected|VmdbMounted, so both Unmount and Disconnect run.
         Progress progressRecord = Progress.None;

         try {
            mVmdb.Connect(  mCnxSpec.Protocol, 
                           mCnxSpec.ServerName, mCnxSpec.Port, 
                           mCnxSpec.UserName, mCnxSpec.Password);
            progressRecord |= Progress.VmdbConnected;

            // Stopping the timer here means a slow mount or login is never reported as a timeout.
            mConnectionTimer.Enabled = false;

            mVmdb.Mount("/vpx/");
            progressRecord |= Progress.VmdbMounted;

            Login(mCnxSpec.UserName, mCnxSpec.Password, mCnxSpec.LocaleName);

            connectArgs.Type = ServerConnection.EventType.ConnectionSuccess;
            connectArgs.ServiceInstance = mTransportConnectingOnBehalfOf.ServiceInstance;
            connectArgs.ServiceContent = mSIContent;
            FireConnectionEvent(connectArgs);
            progressRecord |= Progress.Finished;
         } catch (Exception exc) {
            // Disabled first so the timer does not also report a RequestTimedOut error for this
            // same attempt.
            mConnectionTimer.Enabled = false;
            if ((progressRecord & Progress.VmdbMounted) != 0) {
               // Unmount failures are ignored so that Disconnect and the error event still run.
               try {
                  mVmdb.Unmount("/vpx/");
               } catch {
               }
            }

            if ((progressRecord & Progress.VmdbConnected) != 0)
               mVmdb.Disconnect();

            // An abort comes from OnCancel or OnConnectionTimeout; a cancel reports nothing and
            // the timeout reports its own error, so no ErrorConnecting is fired here.
            if(!(exc is ThreadAbortException)) {
               connectArgs.Type = ServerConnection.EventType.ErrorConnecting;
               connectArgs.Error = TranslateToConnectionException(exc);
               FireConnectionEvent(connectArgs);
            }
         } finally {
            // Runs on every outcome, so the cancel handler is detached once the attempt ends.
            mCnxSpec.Client.ServerConnectionRequestCanceller -= new SignalRecipient(OnCancel);
         }

         Log.Trace("ConnectToServer exiting; connection estabilished", "connect",Log.TraceType.Profiling);
      }

      /// <summary>
      /// Maps by message prefix, and the -37 and -14 checks must stay ahead of the plain "Vmdb
      /// error" check, which would otherwise catch them. For example, "Vmdb error -14 ..." becomes
      /// ConnectionLost, "Vmdb error -5" becomes UnknownConnectionError, and an XmlException
      /// becomes ProtocolError. Anything else is returned unchanged, and only translated exceptions
      /// have their original message logged.
      /// </summary>
      public static Exception TranslateToConnectionException(Exception e)
      {
         Exception transException = e;
         if(e.Message.StartsWith("Vmdb error -37")) {
            transException = new ServerConnection.NoPermissions("NoPermissions", e);
         } else if(e.Message.StartsWith("Vmdb error -14")) {
            transException = new ServerConnection.ConnectionLost("ConnectionLost", e);
         } else if(e.Message.StartsWith("Vmdb error")) {
            transException = new ServerConnection.UnknownConnectionError("UnknownCnxError", e);
         } else if(e is XmlException) {
            transException = new ServerConnection.ProtocolError("ProtocolError", e);
         }

         if(transException != e) {
            Log.Trace(e.Message);
         }

         return transException;
      }

      /// <summary>
      /// The transport's listener is called before the client notification, and both run on
      /// whichever thread raised the event, either the worker or the timer.
      /// </summary>
      private void FireConnectionEvent(ServerConnection.EventArgs args)
      {
         // notify the transport that was interested in the connection 
         if(mConnectEventHandler != null)
            mConnectEventHandler(args);
         // fire the server client calllback
         ServerConnection.NotifyClient(mCnxSpec, args);
      }

      /// <summary>Called when the underlying vmdb connection is disconnected.</summary>
      private void OnVmdbDisconnected(object sender, EventArgs e)
      {
         ServerConnection.EventArgs cnxDownArgs = new ServerConnection.EventArgs();
         cnxDownArgs.Type = ServerConnection.EventType.Disconnection;
         FireConnectionEvent(cnxDownArgs);
      }

      /// <summary>
      /// Retrieving the content first sets the transport's PropertyCollector before the session
      /// login, and keeps mSIContent for the success event.
      /// </summary>
      private void Login(string username, string password, string locale)
      {
         Vmomi.ServiceInstance si = mTransportConnectingOnBehalfOf.ServiceInstance;
         mSIContent = si.RetrieveContent();
         mTransportConnectingOnBehalfOf.PropertyCollector = mSIContent.PropertyCollector;
         mSIContent.SessionManager.Login(username, password, locale);
      }

      /// <summary>
      /// Combined with |= as each step finishes; Finished is set only after the success event has
      /// fired.
      /// </summary>
      private enum Progress {
         None=0, VmdbConnected = 1, VmdbMounted=2, Finished=4
      }

      /// <summary>Check the server version and make sure the current version is compatible.</summary>
      /// <returns>If the version isn't compatible, error message is returned.</returns>
      private static string CheckServerVersion(VMDBCOMLib.VmdbContext ctx, IClient client)
      {
         try {
            string productName = (string) ctx.get_Value("/connect/productInfo/name");
            string productId = (string) ctx.get_Value("/connect/productInfo/id");
            if(productId != "vpxd") {
               return "Incompatible server: " + productName;
            }

            string schemaVersion = (string) ctx.get_Value("/connect/productInfo/id/vpxd/schemaVersion");
            if(schemaVersion != "6")
               return "SERVER_VERSION_MISMATCH";
         } catch {
            return "Incompatible server version";
         }
         return null;
      }

      /// <summary>
      /// Runs on a timer thread. Disabling the timer first stops a repeated Elapsed, and the abort
      /// makes the worker's catch skip its own error event, so only RequestTimedOut is reported.
      /// </summary>
      private void OnConnectionTimeout(object sender, ElapsedEventArgs e)
      {
         mConnectionTimer.Enabled = false;
         mConnectionThread.Abort();
         ServerConnection.EventArgs connectArgs = new ServerConnection.EventArgs();
         connectArgs.Type = ServerConnection.EventType.ErrorConnecting;
         connectArgs.Error = new ServerConnection.RequestTimedOut();
         FireConnectionEvent(connectArgs);
      }
   }
}
