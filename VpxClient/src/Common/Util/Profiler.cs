/*
 * Times one job at a time through static state. StartTiming records the start, and StopTiming
 * measures from it and logs the duration, with the current description, as a profiling trace.
 * Overlapping timings share one start field.
 */
using System;

namespace VpxClient.Common.Util
{
   public class Profiler
   {
      private static string mDesc = "";
      private static DateTime mStartTime;

      public static void SetDescription(string jobDescription)
      {
         mDesc = jobDescription;
      }

      public static void StartTiming()
      {
         mStartTime = DateTime.Now;
      }

      public static TimeSpan StopTiming()
      {
         TimeSpan ts;
         DateTime endTime = DateTime.Now;
         ts = new TimeSpan(endTime.Ticks - mStartTime.Ticks);
         VirtualInfrastructure.Utils.Log.Trace("Job " + mDesc + " time: " + ts.TotalMilliseconds + "ms",
            "prof", VirtualInfrastructure.Utils.Log.TraceType.Profiling);
         return ts;
      }
   }
}
