/*
 * Wraps a VMDB connection. Connect opens it over http or streams and stores the returned
 * connection path, which Mount, Unmount, IsConnected and Disconnect use as the root of their
 * paths. Mount and Unmount write a request entry under the connection's mountState tree, submit it
 * by writing its absolute path to mountState/new, and then read its status. Disconnection is
 * reported through VmdbDisconnected, raised from Callback when a lastError value becomes nonzero
 * or the connection path is unset.
 */
using System;
using VMDBCOMLib;

namespace VpxClient
{
   public delegate void VmdbDisconnectEventHandler (object sender, EventArgs args);

   public class VmdbUpdateEventArgs : EventArgs
   {
      public VMDBCOMLib.VmdbUpdates updates;
   }

   public class Vmdb 
   {
      private VMDBCOMLib.VmdbContext mCtx;
      public VMDBCOMLib.VmdbDatabase vmdb;
	  
      public event VmdbDisconnectEventHandler VmdbDisconnected;
      
      private string mCnxPath;
      public string CnxPath { get { return mCnxPath; } }

      private VMDBCOMLib.VmappPollClass mPoll;

      // Connects to the database using the given protocol
      //-------------------------------------------------------------------------
      public bool Connect (
         string protocol, 
         string hostname, 
         int port,
         string username, 
         string password)
      {
         VMDBCOMLib.VmdbContext ctx = vmdb.CreateContext();

         VMDBCOMLib.VmdbCnxUtil cnxUtil = new VMDBCOMLib.VmdbCnxUtilClass();

         // If the protocol is http we connect over http
         if (protocol == "http")
         {
            mCnxPath = cnxUtil.ConnectHttp(ctx.VmdbCtx, 
                                           mPoll.VmdbPoll, 
                                           hostname, 
                                           port, 
                                           VmdbCnxEntityConstants.VmdbCnxEntityApi, 
                                           null);
         }
         // Otherwise, assume its the default protocol- pipes/stream based
         else
         {
            // A negative port is a flag: its magnitude is the port and address listening is turned
            // off, so -902 connects on port 902 with bListenOnAddress false.
            bool bListenOnAddress = true;

            if (port < 0)
            {
                bListenOnAddress = false;
                port = -port;
            }

            mCnxPath = cnxUtil.ConnectStreams ( ctx.VmdbCtx, 
                                                mPoll.VmdbPoll, 
                                                hostname, 
                                                port, 
                                                VmdbCnxEntityConstants.VmdbCnxEntityApi, 
                                                null,
                                                username, 
                                                password, 
                                                bListenOnAddress );
         }

         // Returns true whenever the connect call returns; whether the link is usable shows later
         // through IsConnected.
         return true;
      }

      public bool Mount(String path)
      {
         VmdbContext ctx = vmdb.CreateContext();
         VmdbCnxUtil cnxUtil = new VmdbCnxUtilClass();

         ctx.CurrentPath = mCnxPath;
         // Each # creates a new array index, so the request gets its own slot and its path entry
         // gets a slot inside it.
         String req = ctx.get_NewArrayIndex ("type/sub/mountState/req/#/");
         String val = ctx.get_NewArrayIndex (req + "val/path/#/");
         
         ctx.BeginTransaction();
         ctx.set_Value (val + "local", path);
         ctx.set_Value (val + "remote", path);
         // Setting mountState/new in the same transaction as the entry values means the request is
         // submitted together with them.
         ctx.set_Value (mCnxPath + "type/sub/mountState/new/", ctx.get_AbsPath(req));
         ctx.EndTransaction (true);

         string status = "";
         // Waits on each status change until the request reports done or error; any other value
         // keeps the loop going.
         while (status != "done" && status != "error")
         {
            ctx.WaitForChange( req + "status", "", false, -1 );
            status = (String) ctx.get_Value( req + "status" );
         }

         mCtx.RegisterCallback (mCnxPath, 3, 0);

         return status == "done";
      }

      public bool Unmount(String path)
      {
         VmdbContext ctx = vmdb.CreateContext();
         VmdbCnxUtil cnxUtil = new VmdbCnxUtilClass();

         String req = ctx.get_NewArrayIndex (mCnxPath + "type/sub/mountState/req/#/");
         bool bFound = false;

         // The walk goes through the path entries of the earlier requests until get_NextSibling
         // returns an empty string.
         String prior = ctx.get_NextSibling (mCnxPath + "type/sub/mountState/req/#/");
         while (prior != "" && !bFound)
         {
            String entry = ctx.get_NextSibling(prior + "val/path/#/");
            while (entry != "")
            {
               // Entries are matched on their local path, and only the first match is dropped,
               // through a path entry of the new request.
               if (path == (String) ctx.get_Value (entry + "local"))
               {
                  // The transaction opens only on a match, and the new path entry marks that mount
                  // as not present and asks for it to be unset.
                  ctx.BeginTransaction();
                  String val = ctx.get_NewArrayIndex (req + "val/path/#/");
                  ctx.set_Value (val + "local", path);
                  ctx.set_Value (val + "present", 0);
                  ctx.set_Value (val + "doUnset", 1);
                  bFound = true;
                  break;
               }
               entry = ctx.get_NextSibling (entry);
            }
            prior = ctx.get_NextSibling (prior);
         }

         // Only a found entry submits the request and waits for a single status change; otherwise
         // nothing is submitted and the result is false.
         if (bFound)
         {
            ctx.set_Value (mCnxPath + "type/sub/mountState/new/", ctx.get_AbsPath (req));
            ctx.EndTransaction (true);

            ctx.WaitForChange( req + "status", "", false, -1 );
         }
         else
         {
            ctx.EndTransaction (false);
         }

         string status = (String) ctx.get_Value(req + "status");

         return bFound && status == "done";
      }

      public bool IsConnected {
         // The checks short-circuit, so an empty connection path gives false without querying the
         // context, and lastError must read exactly 0.
         get { return( mCnxPath != "" 
            && mCtx.get_IsSet( mCnxPath ) 
            && (String) mCtx.get_Value( mCnxPath + "lastError" ) == "0" );
         } }

      public void Disconnect()
      {
         // Callback sees this as an unset of mCnxPath and raises VmdbDisconnected.
         mCtx.Unset (mCnxPath);
      }

      #region EventHandlers

      protected virtual void OnDisconnect()
      {
         if (VmdbDisconnected != null)
         {
            EventArgs e = new EventArgs ();
            VmdbDisconnected(this, e);
         }
      }

      private void Callback (int data, VmdbUpdates updates)
      {
         foreach (VmdbUpdate update in updates)
         {
             String path = update.Path;

             switch (update.Action)
             {
                 case VmdbActionConstants.VmdbActionValue:
                     // A lastError value other than 0 on any path counts as a disconnect, the same
                     // rule IsConnected applies.
                     if (path.EndsWith ("lastError/") && (String) mCtx.get_Value(path) != "0")
                     {
                         OnDisconnect();
                     }
                     break;

                 case VmdbActionConstants.VmdbActionUnset:
                     // Only an unset of the connection path itself counts; unsets of its child
                     // paths are ignored.
                     if (path == mCnxPath)
                     {
                         OnDisconnect();
                     }
                     break;
             }
         }
      }

      #endregion
   } // class Vmdb
} // namespace VpxClient
