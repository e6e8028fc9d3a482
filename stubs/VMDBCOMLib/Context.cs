// Stand-in for the native VMDBCOMLib client library: a context is a view on the database with its
// own current path, open transaction, callback registrations and the generation it last saw.
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;

namespace VMDBCOMLib
{
   internal sealed class VmdbContextClass : VmdbContext
   {
      VmdbDatabaseClass mDb;
      string mCurrentPath = "/";
      List<Op> mTx;
      long mSeen;
      List<string> mRegs = new List<string>();
      bool mSuppressed;
      List<Updates> mDeferred = new List<Updates>();

      public event _IVmdbContextEvents_CallbackEventHandler Callback;

      public VmdbContextClass(VmdbDatabaseClass db)
      {
         mDb = db;
         lock (db) {
            mSeen = db.Gen;
         }
      }

      public VmdbDatabase Database { get { return mDb; } }
      public object VmdbCtx { get { return this; } }

      public string CurrentPath
      {
         get { lock (mDb) { return mCurrentPath; } }
         set { lock (mDb) { mCurrentPath = Abs(value); } }
      }

      public bool InTransaction { get { lock (mDb) { return mTx != null; } } }

      string Abs(string path)
      {
         return VmdbDatabaseClass.Norm(mCurrentPath, path);
      }

      Node Find(string path)
      {
         return mDb.Find(Abs(path));
      }

      public string this[string path]
      {
         get { return (string)get_Value(path); }
         set { set_Value(path, value); }
      }

      public object get_Value(string path)
      {
         lock (mDb) {
            mSeen = mDb.Gen;
            Node n = Find(path);
            return n == null ? null : n.Value;
         }
      }

      public void set_Value(string path, object value)
      {
         lock (mDb) {
            Write(new Op(Abs(path), value == null ? "" : value.ToString(), false));
         }
      }

      public void Unset(string path)
      {
         lock (mDb) {
            Write(new Op(Abs(path), null, true));
         }
      }

      /// <summary>Buffers the op in the open transaction, or commits it on its own.</summary>
      void Write(Op op)
      {
         if (mTx != null) {
            mTx.Add(op);
         } else {
            mDb.Commit(new List<Op> { op });
            mSeen = mDb.Gen;
         }
      }

      /// <summary>Drops the entry at once, also when a transaction is open; the unset still goes to
      /// the server so it can free the entry.</summary>
      public void LocalArrayUnset(string path, bool flag)
      {
         lock (mDb) {
            mDb.Commit(new List<Op> { new Op(Abs(path), null, true) });
         }
      }

      public object get_BinaryValue(string path)
      {
         string v = (string)get_Value(path);
         return v == null ? null : Encoding.GetEncoding(28591).GetBytes(v);
      }

      /// <summary>Replaces the last bare "#" or "##" segment with a fresh "#k", keeping the input's
      /// relative or absolute form.</summary>
      public string get_NewArrayIndex(string path)
      {
         lock (mDb) {
            string[] segs = path.Split('/');
            int i = Array.FindLastIndex(segs, s => s == "#" || s == "##");
            if (i < 0)
               throw VmdbDatabaseClass.Error(-1, "no array index in " + path);
            segs[i] = mDb.NewIndex(Abs(i == 0 ? "" : string.Join("/", segs, 0, i) + "/"));
            string res = string.Join("/", segs);
            return res.EndsWith("/") ? res : res + "/";
         }
      }

      public string NewArrayIndex(string path) { return get_NewArrayIndex(path); }

      public string get_AbsPath(string path) { lock (mDb) { return Abs(path); } }
      public string AbsPath(string path) { return get_AbsPath(path); }

      /// <summary>"X/#/" gives the first element of X, "X/#k/" the one after #k, "" at the end.
      /// The result keeps the input's prefix.</summary>
      public string get_NextSibling(string path)
      {
         lock (mDb) {
            string p = path.TrimEnd('/');
            int cut = p.LastIndexOf('/') + 1;
            string prefix = p.Substring(0, cut), last = p.Substring(cut);
            Node parent = Find(prefix);
            if (parent == null || parent.Children.Count == 0)
               return "";
            int i = last == "#" || last == "##" ? 0 : parent.Children.FindIndex(c => c.Name == last) + 1;
            if (i == 0 && !(last == "#" || last == "##"))
               return "";
            return i < parent.Children.Count ? prefix + parent.Children[i].Name + "/" : "";
         }
      }

      public string NextSibling(string path) { return get_NextSibling(path); }

      public string get_FirstChild(string path)
      {
         lock (mDb) {
            Node n = Find(path);
            if (n == null || n.Children.Count == 0)
               return "";
            return (path == "" || path.EndsWith("/") ? path : path + "/") + n.Children[0].Name + "/";
         }
      }

      public string FirstChild(string path) { return get_FirstChild(path); }

      public string get_Parent(string path)
      {
         lock (mDb) {
            return VmdbDatabaseClass.Norm(Abs(path), "..");
         }
      }

      public string Parent(string path) { return get_Parent(path); }

      public bool get_IsSet(string path) { lock (mDb) { return Find(path) != null; } }
      public bool IsSet(string path) { return get_IsSet(path); }

      /// <summary>The prefix of path that matches pattern, where a "#" segment of the pattern
      /// matches any "#..." segment; "" when it does not match.</summary>
      public string get_PrefixPath(string path, string pattern)
      {
         lock (mDb) {
            string[] p = VmdbDatabaseClass.Segments(Abs(path));
            string[] m = VmdbDatabaseClass.Segments(Abs(pattern));
            if (p.Length < m.Length)
               return "";
            for (int i = 0; i < m.Length; i++) {
               if (!SegMatch(m[i], p[i]))
                  return "";
            }
            string res = "/" + string.Join("/", p, 0, m.Length);
            return pattern.EndsWith("/") ? res + "/" : res;
         }
      }

      public string PrefixPath(string path, string pattern) { return get_PrefixPath(path, pattern); }

      internal static bool SegMatch(string pattern, string seg)
      {
         return pattern == seg || ((pattern == "#" || pattern == "##") && seg.StartsWith("#"));
      }

      public int get_ArraySize(string path)
      {
         lock (mDb) {
            Node n = Find(path.TrimEnd('/').EndsWith("#") ? Abs(path) + ".." : path);
            return n == null ? 0 : n.Children.Count;
         }
      }

      public int ArraySize(string path) { return get_ArraySize(path); }

      public void BeginTransaction()
      {
         lock (mDb) {
            if (mTx == null)
               mTx = new List<Op>();
         }
      }

      /// <summary>Commits (or drops) the open transaction in one step; without one it does nothing.</summary>
      public void EndTransaction(bool commit)
      {
         lock (mDb) {
            List<Op> tx = mTx;
            mTx = null;
            if (tx != null && commit) {
               long g = mDb.Gen;
               mDb.Commit(tx);
               // The commit's own generation: a change it sets off at once (the status of a mount
               // request served without the server) stays newer, so a wait that follows sees it.
               mSeen = tx.Count > 0 ? g + 1 : g;
            }
         }
      }

      /// <summary>True once the subtree at path changed after this context last synchronised (read,
      /// commit or an earlier wait), false after timeoutMs (-1 = no limit). A lost link throws -14.</summary>
      public bool WaitForChange(string path, string value, bool flag, int timeoutMs)
      {
         lock (mDb) {
            string abs = Abs(path);
            DateTime end = DateTime.UtcNow.AddMilliseconds(Math.Max(timeoutMs, 0));
            while (true) {
               Link l = mDb.Owner(abs);
               if (l != null && l.Dead)
                  throw VmdbDatabaseClass.Error(-14, "connection to " + l.Host + " lost");
               if (mDb.Stamp(abs) > mSeen) {
                  mSeen = mDb.Gen;
                  return true;
               }
               if (timeoutMs < 0) {
                  Monitor.Wait(mDb);
               } else {
                  int left = (int)(end - DateTime.UtcNow).TotalMilliseconds;
                  if (left <= 0)
                     return false;
                  Monitor.Wait(mDb, left);
               }
            }
         }
      }

      public void RegisterCallback(string path, int flags, int filter)
      {
         lock (mDb) {
            mRegs.Add(Abs(path));
            if (!mDb.Registered.Contains(this))
               mDb.Registered.Add(this);
         }
      }

      public void UnregisterCallback(string path, int flags)
      {
         lock (mDb) {
            mRegs.Remove(Abs(path));
            if (mRegs.Count == 0)
               mDb.Registered.Remove(this);
         }
      }

      /// <summary>While suppressed, batches are kept and delivered when callbacks are switched back on.</summary>
      public void SuppressCallbacks(bool suppress)
      {
         lock (mDb) {
            mSuppressed = suppress;
            if (suppress)
               return;
            foreach (Updates u in mDeferred)
               mDb.Post(Deliver, u);
            mDeferred.Clear();
         }
      }

      /// <summary>Queues the part of a batch under this context's registrations (an unset of an
      /// ancestor counts too) for one Callback. Called with the database locked.</summary>
      internal void Queue(Updates batch)
      {
         Updates mine = new Updates();
         foreach (VmdbUpdate u in batch.List) {
            foreach (string reg in mRegs) {
               if (Under(u.Path, reg) || (u.Action == VmdbActionConstants.VmdbActionUnset && Under(reg, u.Path))) {
                  mine.List.Add(u);
                  break;
               }
            }
         }
         if (mine.List.Count > 0)
            mDb.Post(Deliver, mine);
      }

      static bool Under(string path, string root)
      {
         string[] p = VmdbDatabaseClass.Segments(path), r = VmdbDatabaseClass.Segments(root);
         if (p.Length < r.Length)
            return false;
         for (int i = 0; i < r.Length; i++) {
            if (!SegMatch(r[i], p[i]))
               return false;
         }
         return true;
      }

      void Deliver(object state)
      {
         lock (mDb) {
            if (mSuppressed) {
               mDeferred.Add((Updates)state);
               return;
            }
         }
         _IVmdbContextEvents_CallbackEventHandler handler = Callback;
         if (handler != null)
            handler(0, (Updates)state);
      }
   }
}
