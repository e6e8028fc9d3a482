/*
 * Turns an asynchronous datacenter call into a blocking one. QueryConnectionInfo starts the call
 * with OnMethodComplete as its return handler, then WaitForCompletion polls every 50 ms, pumping
 * window messages so the UI keeps responding. The wait ends when the handler sets mCompleted, when
 * the caller clears WaitForCompletionEnabled, or when the iteration limit passes.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using VirtualInfrastructure;
using VpxClient.Common.Localization;

namespace VpxClient.Common.Util
{
   /// <summary>
   /// Use to block initiating thread until async dc method call finishes.
   /// </summary>
   class AsyncBlocker
   {
      public class TimeoutException : Exception
      {
         public TimeoutException()
            : base(Resource.GetString("AsyncBlocker.Timeout"))
         {
         }
      }

      public class InterruptedBeforeCompletionException : Exception
      {
         public InterruptedBeforeCompletionException()
            : base(Resource.GetString("AsyncBlocker.Interrupted"))
         {
         }
      }

      private MethodInvocation mInvocation;

      private bool mCompleted = false;
      private bool mInterrupted = false;

      // number of times to iterate before reporting timeout
      private int mMaxIterations;

      private static int WAIT_INTERVAL = 50; // in milliseconds

      public AsyncBlocker(int totalWaitForCompletionInSecs)
      {
         // A wait of 30 seconds gives 30000 / 50 = 600 iterations. A negative argument gives a
         // negative count, which the wait treats as no limit.
         mMaxIterations = (totalWaitForCompletionInSecs * 1000) / WAIT_INTERVAL;
      }

      public bool WaitForCompletionEnabled
      {
         set
         {
            // False makes the wait loop stop at its next check. The wait never resets this flag,
            // so it stays in force for later calls until set to true.
            mInterrupted = !value;
         }
      }

      public Vmomi.Host.ConnectInfo QueryConnectionInfo(Vmomi.Datacenter dc, string hostname, int port, string username, string password)
      {
         mInvocation = dc.QueryConnectionInfo(hostname, port, username, password,
                                              new MethodInvocationReturnHandler(OnMethodComplete));
         WaitForCompletion();
         return (Vmomi.Host.ConnectInfo)mInvocation.ReturnValue;
      }

      private void WaitForCompletion()
      {
         // Each pass pumps pending window messages and then sleeps for WAIT_INTERVAL.
         for (int i = 0; (i < mMaxIterations || mMaxIterations < 0) && !mCompleted && !mInterrupted; ++i)
         {
            System.Windows.Forms.Application.DoEvents();
            Thread.Sleep(WAIT_INTERVAL);
         }

         // A completion that arrives together with an interrupt still counts as success.
         if (mInterrupted && !mCompleted)
         {
            throw new InterruptedBeforeCompletionException();
         }
         else if (!mCompleted)
         {
            throw new TimeoutException();
         }

         // Reset so that a later call on this instance waits again instead of returning at once.
         mCompleted = false;

         if (mInvocation.Error != null)
         {
            throw mInvocation.Error;
         }
      }

      private void OnMethodComplete(MethodInvocation mi)
      {
         mCompleted = true;
      }

   }
}
