/*
 * Logs a stack trace through Log.Trace when an assertion condition is false.
 */
using System;
using System.Diagnostics;
using VirtualInfrastructure;
using VirtualInfrastructure.Utils;

namespace VpxClient
{
   using Diag = System.Diagnostics;
   using Write = System.Console;

   public class VpxDebug
   {
      public static bool SuppressAssert
      {
         get
         {
            return mSuppressAssert;
         }
         set
         {
            mSuppressAssert = value;
         }
      }

      static bool mSuppressAssert = false;
      /// <summary>
      /// The one- and two-argument overloads set this before delegating, so LogStackTrace skips one
      /// more frame; the three-argument Assert clears it after every call.
      /// </summary>
      static bool mCalledFromOtherAssert = false;

      public static void Assert(bool condition)
      {
         mCalledFromOtherAssert = true;
         Assert(condition, "No Message Provided.", "");
      }

      public static void Assert(bool condition, string message)
      {
         mCalledFromOtherAssert = true;
         Assert(condition, message, "");
      }

      public static void Assert(bool condition, string message, string detailMessage)
      {
         if (!condition)
         {
            LogStackTrace(message, detailMessage);
         }
         mCalledFromOtherAssert = false;
      }

      private static void LogStackTrace(String m1, String m2)
      {
         // Skipping 2 frames drops LogStackTrace and the three-argument Assert; skipping 3 also
         // drops the shorter overload, so the trace starts at the caller.
         int nFrameSkip = 2;
         if (mCalledFromOtherAssert)
         {
            nFrameSkip = 3;
         }
         System.Diagnostics.StackTrace st
            = new StackTrace(nFrameSkip, true);
         // For Assert(false, "x"), the header reads "Assert Triggered: x  Stack Trace:", with two
         // spaces coming from the empty detail.
         String sStack = "Assert Triggered: " + m1 + " " + m2 + " Stack Trace: \n";
         Log.Trace(sStack + st.ToString());
      }
   }
}
