// Stands in for the management server: one client connection, with its copy of the client's
// command tree, its login, its property filters and its pending waitForUpdates.
using System;
using System.Collections.Generic;

namespace ServerStandIn
{
   public class Session
   {
      // Commands are entries #k under this path; a batch that sets <entry>op/ starts one.
      const string CmdRoot = "/vpx/api/vmomi/cmd/";

      ServerCore mCore;
      Action<List<string[]>> mSend;
      Dictionary<string, string> mTree = new Dictionary<string, string>();
      List<PropertyCollector.Filter> mFilters = new List<PropertyCollector.Filter>();
      string mWaitCmd;
      int mVersion;

      public readonly int Id;
      public string User;
      /// <summary>The session as the session manager lists it (vim.UserSession); null before login.</summary>
      public Val Info;
      /// <summary>Closes the connection (set by the listener).</summary>
      public Action Kick;

      internal Session(ServerCore core, Action<List<string[]>> send, int id)
      {
         mCore = core;
         mSend = send;
         Id = id;
      }

      /// <summary>
      /// The handshake: null when accepted, else the error (code and text) to send back. The user
      /// is taken only with the right password; a wrong one is refused by login, with InvalidLogin.
      /// </summary>
      public string Hello(string entity, string user, string password)
      {
         lock (mCore.Lock)
         {
            User = string.IsNullOrEmpty(user) || !mCore.CheckAccount(user, password) ? null : user;
            return null;
         }
      }

      /// <summary>The SET records of the server's tree under a mounted path.</summary>
      public List<string[]> Mount(string path)
      {
         lock (mCore.Lock)
         {
            List<string[]> snapshot = new List<string[]>();
            foreach (KeyValuePair<string, string> e in mTree)
               if (e.Key.StartsWith(path))
                  snapshot.Add(new string[] { "SET", e.Key, e.Value });
            return snapshot;
         }
      }

      /// <summary>
      /// Applies one committed client transaction (SET / UNSET records), then runs the commands it
      /// started, in their order, and answers the waits that now have news.
      /// </summary>
      public void Commit(List<string[]> ops)
      {
         lock (mCore.Lock)
         {
            List<string> commands = new List<string>();
            foreach (string[] op in ops)
            {
               if (op[0] == "SET" && op.Length > 2)
               {
                  mTree[op[1]] = op[2];
                  if (op[1].StartsWith(CmdRoot) && op[1].EndsWith("/op/") && op[1].IndexOf('/', CmdRoot.Length) == op[1].Length - 4)
                     commands.Add(op[1].Substring(0, op[1].Length - 3));
               }
               else if (op[0] == "UNSET" && op.Length > 1)
               {
                  foreach (string key in new List<string>(mTree.Keys))
                     if (key.StartsWith(op[1]))
                        mTree.Remove(key);
                  if (mWaitCmd != null && mWaitCmd.StartsWith(op[1]))
                     mWaitCmd = null;
               }
            }
            foreach (string cmd in commands)
               Run(cmd);
            mCore.CheckWaits();
         }
      }

      public void Close()
      {
         lock (mCore.Lock)
         {
            foreach (PropertyCollector.Filter f in mFilters)
               mCore.Remove(f.Object);
            mFilters.Clear();
            mWaitCmd = null;
            mCore.Disconnect(this);
         }
      }

      void Run(string cmd)
      {
         string input = cmd + "op/invoke/in/", argsPrefix = input + "args/#";
         string outName = "result";
         Val result;
         try
         {
            Dictionary<string, Val> args = new Dictionary<string, Val>();
            foreach (KeyValuePair<string, string> e in mTree)
               if (e.Key.StartsWith(argsPrefix) && e.Key.IndexOf('/', argsPrefix.Length) == e.Key.Length - 1)
                  args[e.Key.Substring(argsPrefix.Length, e.Key.Length - 1 - argsPrefix.Length)] = Val.FromDocument(e.Value);
            string moRef, method;
            mTree.TryGetValue(input + "moRef/", out moRef);
            mTree.TryGetValue(input + "method/", out method);
            result = mCore.Invoke(this, cmd, mCore.Find(moRef), method ?? "", args, ref outName);
         }
         catch (Fault f)
         {
            Reply(cmd, "status/error/data/#fault/", f.Data, "error");
            return;
         }
         catch (Exception e)
         {
            Console.Error.WriteLine("ServerStandIn: " + cmd + ": " + e);
            Reply(cmd, "status/error/data/#fault/", Val.Data("vmodl.fault.SystemError", "reason", Val.Str(e.Message)), "error");
            return;
         }
         if (result != ServerCore.Pending)
            Reply(cmd, "op/invoke/out/#" + outName + "/", result, "done");
      }

      /// <summary>Answers a command in one batch: its output or fault (if any), then its status.</summary>
      void Reply(string cmd, string path, Val value, string status)
      {
         List<string[]> batch = new List<string[]>();
         // A fault carries its message, as the client reads it (FaultObject.Msg is not optional).
         if (status == "error")
            value = Fault.Readable(value);
         if (value != null)
            batch.Add(new string[] { "SET", cmd + path, Val.Document(value) });
         batch.Add(new string[] { "SET", cmd + "status/", status });
         foreach (string[] op in batch)
            mTree[op[1]] = op[2];
         mSend(batch);
      }

      internal Val Login(string user, string password, string locale)
      {
         if (!mCore.CheckAccount(user, password))
            throw new Fault("vim.fault.InvalidLogin");
         User = user;
         return Val.Data("vim.UserSession",
            "key", Val.Str("session-" + Id),
            "userName", Val.Str(user),
            "fullName", Val.Str(user),
            "loginTime", Val.Time(DateTime.Now),
            "lastActiveTime", Val.Time(DateTime.Now),
            "locale", Val.Str(locale ?? "en"),
            "messageLocale", Val.Str(locale ?? "en"));
      }

      #region Property collector

      internal Val CreateFilter(Val spec, bool partialUpdates)
      {
         MoObject mo = mCore.Add(PropertyCollector.FilterType, "filter-" + mCore.NewKey(),
            Val.Data(null, "spec", spec, "partialUpdates", Val.Bool(partialUpdates)));
         mFilters.Add(new PropertyCollector.Filter(mo, spec, partialUpdates));
         return mo.Ref;
      }

      internal void DestroyFilter(MoObject mo)
      {
         mFilters.RemoveAll(f => f.Object == mo);
         mCore.Remove(mo);
      }

      /// <summary>Holds a waitForUpdates open; version "" asks for everything again.</summary>
      internal void Wait(string cmd, string version)
      {
         if (string.IsNullOrEmpty(version))
            foreach (PropertyCollector.Filter f in mFilters)
               f.Reset();
         mWaitCmd = cmd;
      }

      internal void CancelWait()
      {
         if (mWaitCmd == null)
            return;
         string cmd = mWaitCmd;
         mWaitCmd = null;
         Reply(cmd, "status/error/data/#fault/", Val.Data("vmodl.fault.RequestCanceled"), "error");
      }

      /// <summary>Answers the pending wait when some filter has changes to report.</summary>
      internal void CheckWait()
      {
         if (mWaitCmd == null)
            return;
         List<Val> updates = new List<Val>();
         foreach (PropertyCollector.Filter f in mFilters)
         {
            Val update = f.Update(mCore);
            if (update != null)
               updates.Add(update);
         }
         if (updates.Count == 0)
            return;
         string cmd = mWaitCmd;
         mWaitCmd = null;
         Reply(cmd, "op/invoke/out/#result/", Val.Data(PropertyCollector.TypePrefix + "UpdateSet",
            "version", Val.Str((++mVersion).ToString()),
            "filterSet", Val.Arr(PropertyCollector.TypePrefix + "FilterUpdate[]", updates)), "done");
      }

      #endregion
   }
}
