/*
 * Tallies alarm states by overall status, adding one to numRed for each red state and one to
 * numYellow for each yellow state; other statuses are skipped.
 */
using VirtualInfrastructure;
using Vmomi;
using Vmomi.Alarm;

namespace VpxClient.Common.Util
{
   public class AlarmCounterInfo 
   {
      /// <summary>
      /// The counts are added to the caller's values rather than reset, so callers can accumulate
      /// over several arrays.
      /// </summary>
      public static void GetNumAlarmsOfType(AlarmStateArray alarmStateArr, ref int numRed, ref int numYellow)
      {
         // Counting states of alarms to determine the alarm count
         foreach (AlarmState state in (ArrayObject)alarmStateArr)
         {
            if (state.OverallStatus == ManagedEntity.Status.Red)
            {
               numRed += 1;
            }
            else if (state.OverallStatus == ManagedEntity.Status.Yellow)
            {
               numYellow += 1;
            }
         }
      }
   }

}
