/*
 * Wraps a vmdb database to connect to a server, mount and unmount paths on that connection, and
 * report when it goes down. Connect stores the connection path that every later operation uses as
 * its root, so it must run before Mount, Unmount, IsConnected or Disconnect. Mount and Unmount
 * each post a request under the connection's mountState tree in one transaction and then block on
 * its status. Callback inspects update batches and raises DisconnectionHandler through
 * OnDisconnect when the connection's lastError turns nonzero or its path is deleted.
 */
using System;

namespace VirtualInfrastructure.Vmdb
{
   /// <summary>Delegate for a disconnect event.</summary>
   public delegate void DisconnectEventHandler(object src, EventArgs e);

   /// <summary>A wrapper over VmdbContext that handles connection,
   /// disconnection, mounting and unmounting.</summary>
   internal partial class ContextWrapper
   {
      private VMDBCOMLib.VmdbContext mCtx;
      public VMDBCOMLib.VmdbDatabase vmdb;
      public event DisconnectEventHandler DisconnectionHandler;
      /// <summary>
      /// Root vmdb path of the live connection, set by Connect.
      /// </summary>
      private string mCnxPath;

      VMDBCOMLib.VmappPoll mPoll;

      public string CnxPath {
         get {
            return mCnxPath;
         }
      }

      /// <summary>
      /// Any protocol other than "http" uses the streams connection, which is the only one passed
      /// the user name and password. Returns true whenever the call completes, so failures surface
      /// only as exceptions.
      /// </summary>
      public bool Connect(string protocol, string hostname, int port, 
                          string username, string password)
      {
         VMDBCOMLib.VmdbContext ctx = vmdb.CreateContext();
         VMDBCOMLib.VmdbCnxUtil cnxUtil = new VMDBCOMLib.VmdbCnxUtilClass();
         if(protocol == "http") {
            mCnxPath = cnxUtil.ConnectHttp(ctx.VmdbCtx, mPoll.VmdbPoll,  
               hostname, port, VMDBCOMLib.VmdbCnxEntityConstants.VmdbCnxEntityClient, null);
         } else {
            mCnxPath = cnxUtil.ConnectStreams(ctx.VmdbCtx, mPoll.VmdbPoll,  
               hostname, port, VMDBCOMLib.VmdbCnxEntityConstants.VmdbCnxEntityClient, null,
               username, password, false);
         }

         return true;
      }

      public bool Mount(string path)
      {
         VMDBCOMLib.VmdbContext ctx = vmdb.CreateContext();
         VMDBCOMLib.VmdbCnxUtil cnxUtil = new VMDBCOMLib.VmdbCnxUtilClass();

         ctx.CurrentPath = mCnxPath; // VMDB operations after this are done relative to path
         // Reserves a new request slot under the connection and a path slot inside it. The
         // transaction then fills local and remote with the same path and points "new" at the
         // request, so the request is posted when the transaction commits.
         string reqPath = ctx.get_NewArrayIndex("type/sub/mountState/req/#/");
         string reqValuePath = ctx.get_NewArrayIndex(reqPath + "val/path/#/");
         ctx.BeginTransaction();
         ctx.set_Value(reqValuePath+"local", path);
         ctx.set_Value(reqValuePath+"remote", path);
         ctx.set_Value(mCnxPath+"type/sub/mountState/new/", ctx.get_AbsPath(reqPath));
         ctx.EndTransaction(true);
         
         // Wait for completion
         string status = "";
         // Blocks with no limit until the server marks the request done or error; an error status
         // does not throw and returns false.
         while((status != "done") && (status != "error"))
         {
            // Blocks without limit until status changes; any value other than done or error loops
            // back to waiting.
            ctx.WaitForChange(reqPath + "status", "", false, -1);
            status = (string) ctx.get_Value(reqPath + "status");
         }
         // Registers the context for updates under the connection path once the mount has
         // finished, whatever its final status.
         mCtx.RegisterCallback(mCnxPath, 3, 0);

         return status == "done";
      }

      public bool Unmount(string path)
      {
         VMDBCOMLib.VmdbContext ctx = vmdb.CreateContext();
         // The request slot is reserved before the scan, and the scan runs inside the transaction
         // so that an unmatched path can be rolled back.
         VMDBCOMLib.VmdbCnxUtil cnxUtil = new VMDBCOMLib.VmdbCnxUtilClass();

         // Issue a umount command
         String reqPath = ctx.get_NewArrayIndex(mCnxPath + 
            "type/sub/mountState/req/#/");
      
         // Emumerate curret mount points
         bool found = false;
         ctx.BeginTransaction();
         // Scans the mount points of the earlier requests, comparing each by its local path; a
         // match is dropped through a path entry of the new request.
         String req = ctx.get_NextSibling(mCnxPath + "type/sub/mountState/req/#/");
         while(req != "" && !found) {
            String iter = ctx.get_NextSibling(req + "val/path/#/");
            while(iter != "") {
               // Only the first path entry with this local value is used; the inner break and the
               // outer !found test end both loops.
               if(path == (string) ctx.get_Value(iter + "local")) {
                  // Found a match; delete
                  String val = ctx.get_NewArrayIndex(reqPath + "val/path/#/");
                  ctx.set_Value(val + "local", path);
                  ctx.set_Value(val + "present", 0);
                  ctx.set_Value(val + "doUnset", 1);
                  found = true;
                  break;
               }
               iter=ctx.get_NextSibling(iter);
            }
            req = ctx.get_NextSibling(req);
         }
      
         if(found == true) {
            ctx.set_Value(mCnxPath + "type/sub/mountState/new/", ctx.get_AbsPath(reqPath));
            ctx.EndTransaction(true);
            // Wait for response
            ctx.WaitForChange(reqPath + "status", "", false, -1);
         } else {
            // With no match the transaction is discarded, and the result is false whatever status
            // reads.
            ctx.EndTransaction(false);
         }
         // Unlike Mount, this waits for only one change of status, so the result is true only if
         // that first change is "done".
         string status = (string) ctx.get_Value(reqPath + "status");

         return found && status == "done";
      }

      public bool IsConnected {
         get {
            // True only when a connection path exists, is still set, and its lastError is "0".
            return mCnxPath != "" && mCtx.get_IsSet(mCnxPath) 
              && ((string) mCtx.get_Value(mCnxPath + "lastError") == "0");
         }
      }

      public void Disconnect()
      {
         // Removes the connection path, a deletion of mCnxPath that Callback treats as a
         // disconnection.
         mCtx.Unset(mCnxPath);
      }

      protected virtual void OnDisconnect()
      {
         if(DisconnectionHandler != null) {
            EventArgs args = new EventArgs();
            DisconnectionHandler(this, args);
         }
      }

      /// <summary>
      /// A changed lastError other than "0", or deletion of the connection path itself, counts as a
      /// disconnection. Each matching update calls OnDisconnect, so one batch can raise the event
      /// more than once.
      /// </summary>
      private void Callback(int data, VMDBCOMLib.VmdbUpdates updates)
      {
         foreach(VMDBCOMLib.VmdbUpdate update in updates) {
            string path = update.Path;
            switch((int) update.Action) {
               case 1: // changed
                  if(path.EndsWith("lastError/")) {
                     string newLastErr = (string) mCtx.get_Value(path);
                     if(newLastErr != "0") {
                        OnDisconnect();
                     }
                  }
                  break;
               case 2: // deleted
                  if(path == mCnxPath) {
                     OnDisconnect();
                  }
                  break;
            }
         }
      }
   }

   /// <summary>
   /// Carries one update batch as a public field.
   /// </summary>
   public class VmdbUpdateEventArgs : EventArgs {
      public VMDBCOMLib.VmdbUpdates updates;
   }
}
