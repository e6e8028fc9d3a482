// Stand-in for the native VMDBCOMLib client library: the poll object that delivers callbacks, the
// client factory and the schema-path helper.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Threading;

namespace VMDBCOMLib
{
   /// <summary>Runs callbacks in order on the SynchronizationContext it was made on, or on a
   /// private thread when there is none.</summary>
   internal sealed class Dispatcher
   {
      SynchronizationContext mContext;
      BlockingCollection<Action> mQueue;

      public Dispatcher(SynchronizationContext context) { mContext = context; }

      public void Post(SendOrPostCallback cb, object state)
      {
         if (mContext != null) {
            mContext.Post(cb, state);
            return;
         }
         lock (this) {
            if (mQueue == null) {
               mQueue = new BlockingCollection<Action>();
               Thread t = new Thread(Run);
               t.IsBackground = true;
               t.Name = "vmdb callbacks";
               t.Start();
            }
         }
         mQueue.Add(() => cb(state));
      }

      void Run()
      {
         foreach (Action a in mQueue.GetConsumingEnumerable()) {
            try {
               a();
            } catch (Exception e) {
               Trace.WriteLine("vmdb callback failed: " + e);
            }
         }
      }
   }

   public class VmappPollClass : VmappPoll
   {
      internal Dispatcher Disp = new Dispatcher(SynchronizationContext.Current);

      public object VmdbPoll { get { return this; } }
   }

   public class VMClientClass : VMClient
   {
      /// <summary>Makes the poll deliver the callbacks of the context's database.</summary>
      public void Create(object ctx, object poll, int flags)
      {
         Attach((VmdbDatabaseClass)((VmdbContext)ctx).Database, poll);
      }

      internal static void Attach(VmdbDatabaseClass db, object poll)
      {
         VmappPollClass p = poll as VmappPollClass;
         if (p != null) {
            lock (db) {
               db.Disp = p.Disp;
            }
         }
      }
   }

   public class VmdbUtilClass : VmdbUtil
   {
      /// <summary>"/vpx/vm/#12/conf/" becomes "/vpx/vm/#/conf/".</summary>
      public string GetSchemaPath(string path)
      {
         return Regex.Replace(path, "(^|/)#[^/]*", "$1#");
      }
   }
}
