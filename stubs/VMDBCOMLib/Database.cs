// Stand-in for the native VMDBCOMLib client library: the path tree every context of one database
// shares. All state is guarded by the database object's monitor; waiters sleep on the same monitor.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace VMDBCOMLib
{
   /// <summary>A node holds a value (null when only its children were set) and ordered children.
   /// Gen is the generation of the newest change in its subtree.</summary>
   internal sealed class Node
   {
      public string Name;
      public string Value;
      public long Gen;
      public Node Parent;
      public List<Node> Children = new List<Node>();
      public Dictionary<string, Node> ByName = new Dictionary<string, Node>();
   }

   /// <summary>One operation of a transaction or of a server batch; Path is canonical.</summary>
   internal struct Op
   {
      public string Path;
      public string Value;
      public bool Unset;

      public Op(string path, string value, bool unset) { Path = path; Value = value; Unset = unset; }
   }

   internal sealed class Update : VmdbUpdate
   {
      string mPath;
      VmdbActionConstants mAction;

      public Update(string path, VmdbActionConstants action) { mPath = path; mAction = action; }
      public string Path { get { return mPath; } }
      public VmdbActionConstants Action { get { return mAction; } }
   }

   internal sealed class Updates : VmdbUpdates
   {
      internal List<VmdbUpdate> List = new List<VmdbUpdate>();
      public System.Collections.IEnumerator GetEnumerator() { return List.GetEnumerator(); }
   }

   internal sealed class SchemaInfo : VmdbSchema, VmdbSchemaTable
   {
      VmdbDatabaseClass mDb;
      VmdbDataTypeConstants mType;

      public SchemaInfo(VmdbDatabaseClass db, VmdbDataTypeConstants type) { mDb = db; mType = type; }
      public VmdbDataTypeConstants DataType { get { return mType; } }
      public VmdbSchema this[string absPath] { get { return mDb.get_Schema(absPath); } }
   }

   public class VmdbDatabaseClass : VmdbDatabase
   {
      internal Node Root = new Node();
      internal long Gen;
      internal Dispatcher Disp;
      internal List<Link> Links = new List<Link>();
      internal List<VmdbContextClass> Registered = new List<VmdbContextClass>();
      Dictionary<string, int> mNextIndex = new Dictionary<string, int>();

      public VmdbContext CreateContext()
      {
         return new VmdbContextClass(this);
      }

      public VmdbSchema get_Schema(string absPath)
      {
         lock (this) {
            Node n = Find(Norm("/", absPath));
            return new SchemaInfo(this, n != null && n.Children.Count > 0 ?
               VmdbDataTypeConstants.VMDB_BRANCH_TYPE : VmdbDataTypeConstants.vmdbDataTypeInvalid);
         }
      }

      public VmdbSchemaTable Schema { get { return new SchemaInfo(this, VmdbDataTypeConstants.vmdbDataTypeInvalid); } }

      internal static COMException Error(int code, string text)
      {
         return new COMException("Vmdb error " + code + " " + text, code);
      }

      /// <summary>Resolves path against cur (absolute, ends in "/"); "." and empty segments drop,
      /// ".." climbs. The result is absolute and ends in "/".</summary>
      internal static string Norm(string cur, string path)
      {
         if (path == null)
            path = "";
         string full = path.StartsWith("/") ? path : cur + path;
         List<string> segs = new List<string>();
         foreach (string s in full.Split('/')) {
            if (s == "" || s == ".")
               continue;
            if (s == "..") {
               if (segs.Count > 0)
                  segs.RemoveAt(segs.Count - 1);
            } else {
               segs.Add(s);
            }
         }
         return segs.Count == 0 ? "/" : "/" + string.Join("/", segs.ToArray()) + "/";
      }

      internal static string[] Segments(string abs)
      {
         return abs.Split(new char[] {'/'}, StringSplitOptions.RemoveEmptyEntries);
      }

      internal Node Find(string abs)
      {
         Node n = Root;
         foreach (string s in Segments(abs)) {
            if (!n.ByName.TryGetValue(s, out n))
               return null;
         }
         return n;
      }

      /// <summary>Generation of the node, or of its nearest existing ancestor when it is missing.</summary>
      internal long Stamp(string abs)
      {
         Node n = Root;
         foreach (string s in Segments(abs)) {
            Node c;
            if (!n.ByName.TryGetValue(s, out c))
               break;
            n = c;
         }
         return n.Gen;
      }

      Node Ensure(string abs)
      {
         Node n = Root;
         foreach (string s in Segments(abs)) {
            Node c;
            if (!n.ByName.TryGetValue(s, out c)) {
               c = new Node();
               c.Name = s;
               c.Parent = n;
               n.Children.Add(c);
               n.ByName[s] = c;
            }
            n = c;
         }
         return n;
      }

      /// <summary>Next free "#k" under the array at arrayAbs; indices are never handed out twice.</summary>
      internal string NewIndex(string arrayAbs)
      {
         int k;
         mNextIndex.TryGetValue(arrayAbs, out k);
         Node a = Find(arrayAbs);
         if (a != null) {
            foreach (Node c in a.Children) {
               int i;
               if (c.Name.StartsWith("#") && int.TryParse(c.Name.Substring(1), out i) && i > k)
                  k = i;
            }
         }
         mNextIndex[arrayAbs] = ++k;
         return "#" + k;
      }

      /// <summary>The link that owns abs (its connection node or one of its mounts), if any.</summary>
      internal Link Owner(string abs)
      {
         foreach (Link l in Links) {
            if (abs.StartsWith(l.Cnx) || l.LocalRoot(abs) != null)
               return l;
         }
         return null;
      }

      /// <summary>Commits a local transaction: sets on a lost link fail with -14.</summary>
      internal void Commit(List<Op> ops)
      {
         foreach (Op op in ops) {
            Link l = op.Unset ? null : Owner(op.Path);
            if (l != null && l.Dead)
               throw Error(-14, "connection to " + l.Host + " lost");
         }
         Apply(ops, null);
      }

      /// <summary>Applies ops in one step, then sends local ones to the links whose mounts they touch,
      /// wakes waiters and queues callbacks. origin is the link a server batch came from.</summary>
      internal void Apply(List<Op> ops, Link origin)
      {
         if (ops.Count == 0)
            return;
         long g = ++Gen;
         Updates ups = new Updates();
         foreach (Op op in ops) {
            Node n;
            if (op.Unset) {
               n = Find(op.Path);
               if (n == null || n.Parent == null)
                  continue;
               n.Parent.Children.Remove(n);
               n.Parent.ByName.Remove(n.Name);
               n = n.Parent;
            } else {
               n = Ensure(op.Path);
               n.Value = op.Value;
            }
            for (; n != null; n = n.Parent)
               n.Gen = g;
            ups.List.Add(new Update(op.Path, op.Unset ? VmdbActionConstants.VmdbActionUnset
                                                      : VmdbActionConstants.VmdbActionValue));
         }
         if (origin == null) {
            foreach (Link l in Links.ToArray())
               l.Forward(ops);
         }
         Monitor.PulseAll(this);
         foreach (VmdbContextClass ctx in Registered.ToArray())
            ctx.Queue(ups);
         if (origin != null)
            return;
         foreach (Op op in ops) {
            foreach (Link l in Links.ToArray()) {
               if (op.Unset && l.Cnx.StartsWith(op.Path))
                  l.Close();
               else if (!op.Unset && op.Path == l.Cnx + "type/sub/mountState/new/")
                  l.MountRequest(Norm("/", op.Value));
            }
         }
      }

      internal void Post(System.Threading.SendOrPostCallback cb, object state)
      {
         if (Disp == null)
            Disp = new Dispatcher(null);
         Disp.Post(cb, state);
      }
   }
}
