// Stand-in for the native VMDBCOMLib client library: the link to the server (one TCP connection, a
// line protocol of TAB-separated records), the mounts it serves and its connection node.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace VMDBCOMLib
{
   internal sealed class Link
   {
      internal string Cnx;
      internal string Host;
      internal bool Dead;
      bool mClosed;
      VmdbDatabaseClass mDb;
      TcpClient mTcp;
      StreamReader mIn;
      BlockingCollection<string> mOut = new BlockingCollection<string>();
      List<string[]> mMounts = new List<string[]>();   // { local root, remote root }
      Queue<string> mPendingMounts = new Queue<string>();

      /// <summary>Connects and says HELLO; -14 when the server cannot be reached or hangs up,
      /// the server's code (e.g. -37 for bad credentials) when it refuses.</summary>
      internal Link(VmdbDatabaseClass db, string host, int port, string entity, string user, string password)
      {
         mDb = db;
         Host = host;
         mTcp = new TcpClient();
         try {
            if (!mTcp.ConnectAsync(host, port).Wait(30000))
               throw new IOException("timed out");
         } catch (Exception e) {
            mTcp.Close();
            throw VmdbDatabaseClass.Error(-14, "cannot connect to " + host + ":" + port + ": " + e.GetBaseException().Message);
         }
         NetworkStream s = mTcp.GetStream();
         mIn = new StreamReader(s, new UTF8Encoding(false));
         byte[] hello = new UTF8Encoding(false).GetBytes(Record("HELLO", entity, user ?? "", password ?? "") + "\n");
         string[] reply = null;
         try {
            s.Write(hello, 0, hello.Length);
            string line = mIn.ReadLine();
            reply = line == null ? null : Fields(line);
         } catch (IOException) {
         }
         if (reply == null || reply[0] != "OK") {
            mTcp.Close();
            int code;
            if (reply != null && reply[0] == "ERR" && reply.Length > 1 && int.TryParse(reply[1], out code))
               throw VmdbDatabaseClass.Error(code, reply.Length > 2 ? reply[2] : "");
            throw VmdbDatabaseClass.Error(-14, "connection to " + host + " lost");
         }
         lock (db) {
            Cnx = "/db/connection/" + db.NewIndex("/db/connection/") + "/";
            db.Links.Add(this);
            db.Apply(new List<Op> { new Op(Cnx + "lastError/", "0", false) }, this);
         }
         Start(Reader);
         Start(Writer);
      }

      static void Start(ThreadStart body)
      {
         Thread t = new Thread(body);
         t.IsBackground = true;
         t.Name = "vmdb link";
         t.Start();
      }

      internal static string Record(params string[] fields)
      {
         StringBuilder b = new StringBuilder();
         foreach (string f in fields) {
            if (b.Length > 0)
               b.Append('\t');
            b.Append(f.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"));
         }
         return b.ToString();
      }

      internal static string[] Fields(string line)
      {
         string[] f = line.Split('\t');
         for (int i = 0; i < f.Length; i++) {
            StringBuilder b = new StringBuilder();
            for (int j = 0; j < f[i].Length; j++) {
               char c = f[i][j];
               if (c == '\\' && j + 1 < f[i].Length) {
                  c = f[i][++j];
                  c = c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c;
               }
               b.Append(c);
            }
            f[i] = b.ToString();
         }
         return f;
      }

      /// <summary>The mount {local, remote} whose local root holds abs, or null.</summary>
      internal string[] LocalRoot(string abs)
      {
         foreach (string[] m in mMounts) {
            if (abs.StartsWith(m[0]))
               return m;
         }
         return null;
      }

      /// <summary>Sends the ops of a local commit that fall under this link's mounts as one batch.
      /// Called with the database locked, so batches leave in commit order.</summary>
      internal void Forward(List<Op> ops)
      {
         List<string> recs = new List<string>();
         foreach (Op op in ops) {
            string[] m = LocalRoot(op.Path);
            if (m == null)
               continue;
            string remote = m[1] + op.Path.Substring(m[0].Length);
            recs.Add(op.Unset ? Record("UNSET", remote) : Record("SET", remote, op.Value));
         }
         if (recs.Count == 0 || Dead || mClosed)
            return;
         Send("BEGIN");
         foreach (string r in recs)
            Send(r);
         Send("END");
      }

      void Send(string record)
      {
         try {
            mOut.Add(record);
         } catch (InvalidOperationException) {
         }
      }

      /// <summary>Serves "&lt;cnx&gt;type/sub/mountState/new" = req: mounts each req/val/path/#k
      /// (local, remote), or drops it when its "present" is "0". The request's status becomes
      /// "done" with the server's snapshot, or at once when nothing was mounted.</summary>
      internal void MountRequest(string req)
      {
         Node vals = mDb.Find(req + "val/path/");
         bool sent = false;
         foreach (Node v in vals == null ? new Node[0] : vals.Children.ToArray()) {
            Node local, remote, present;
            v.ByName.TryGetValue("local", out local);
            v.ByName.TryGetValue("remote", out remote);
            v.ByName.TryGetValue("present", out present);
            if (local == null || local.Value == null)
               continue;
            string root = VmdbDatabaseClass.Norm("/", local.Value);
            foreach (Link l in mDb.Links)
               l.mMounts.RemoveAll(m => m[0] == root);
            if (present != null && present.Value == "0")
               continue;
            string remoteRoot = VmdbDatabaseClass.Norm("/", remote != null && remote.Value != null ? remote.Value : local.Value);
            mMounts.Add(new string[] { root, remoteRoot });
            mPendingMounts.Enqueue(req);
            Send(Record("MOUNT", remoteRoot));
            sent = true;
         }
         if (!sent)
            mDb.Apply(new List<Op> { new Op(req + "status/", "done", false) }, this);
      }

      /// <summary>Applies each server batch in one step; the first batch after a MOUNT is its
      /// snapshot and also completes the mount request.</summary>
      void Reader()
      {
         try {
            List<Op> batch = null;
            string line;
            while ((line = mIn.ReadLine()) != null) {
               string[] f = Fields(line);
               if (f[0] == "BEGIN") {
                  batch = new List<Op>();
               } else if (f[0] == "END" && batch != null) {
                  lock (mDb) {
                     if (mPendingMounts.Count > 0)
                        batch.Add(new Op(mPendingMounts.Dequeue() + "status/", "done", false));
                     mDb.Apply(batch, this);
                  }
                  batch = null;
               } else if ((f[0] == "SET" && f.Length > 2 || f[0] == "UNSET" && f.Length > 1) && batch != null) {
                  string path = ToLocal(VmdbDatabaseClass.Norm("/", f[1]));
                  if (path != null)
                     batch.Add(new Op(path, f[0] == "SET" ? f[2] : null, f[0] == "UNSET"));
               }
            }
         } catch (Exception) {
         }
         Lost();
      }

      string ToLocal(string remote)
      {
         lock (mDb) {
            foreach (string[] m in mMounts) {
               if (remote.StartsWith(m[1]))
                  return m[0] + remote.Substring(m[1].Length);
            }
            return null;
         }
      }

      void Writer()
      {
         try {
            StreamWriter w = new StreamWriter(mTcp.GetStream(), new UTF8Encoding(false));
            foreach (string r in mOut.GetConsumingEnumerable()) {
               w.Write(r + "\n");
               if (mOut.Count == 0)
                  w.Flush();
            }
            w.Flush();
         } catch (Exception) {
         }
         mTcp.Close();
         Lost();
      }

      /// <summary>The link broke: lastError becomes "-14" and waiters under the link wake to throw.</summary>
      void Lost()
      {
         lock (mDb) {
            if (Dead || mClosed)
               return;
            Dead = true;
            mOut.CompleteAdding();
            mDb.Apply(new List<Op> { new Op(Cnx + "lastError/", "-14", false) }, this);
         }
      }

      /// <summary>The connection node was unset: send what is queued, then hang up.</summary>
      internal void Close()
      {
         mClosed = true;
         mDb.Links.Remove(this);
         if (!mOut.IsAddingCompleted)
            mOut.CompleteAdding();
      }
   }

   public class VmdbCnxUtilClass : VmdbCnxUtil
   {
      public string ConnectHttp(object ctx, object poll, string host, int port,
                                VmdbCnxEntityConstants entity, object reserved)
      {
         return ConnectStreams(ctx, poll, host, port, entity, reserved, "", "", false);
      }

      /// <summary>Returns the connection's node, e.g. "/db/connection/#1/".</summary>
      public string ConnectStreams(object ctx, object poll, string host, int port,
                                   VmdbCnxEntityConstants entity, object reserved,
                                   string user, string password, bool listenOnAddress)
      {
         VmdbDatabaseClass db = (VmdbDatabaseClass)((VmdbContext)ctx).Database;
         VMClientClass.Attach(db, poll);
         return new Link(db, host, port, entity == VmdbCnxEntityConstants.VmdbCnxEntityApi ? "api" : "client",
                         user, password).Cnx;
      }
   }
}
