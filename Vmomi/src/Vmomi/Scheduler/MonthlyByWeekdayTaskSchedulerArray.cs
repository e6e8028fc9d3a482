/*
 * Wraps ArrayObject so that MonthlyByWeekdayTaskScheduler elements are read, appended and removed
 * with their own type.
 */
using System;

using VirtualInfrastructure;

namespace Vmomi.Scheduler
{
   public class MonthlyByWeekdayTaskSchedulerArray : ArrayObject
   {
      public new Vmomi.Scheduler.MonthlyByWeekdayTaskScheduler this[int index]
      {
         get
         {
            // If an element of another type is stored, this cast throws.
            return (Vmomi.Scheduler.MonthlyByWeekdayTaskScheduler)GetElement(index);
         }
      }
      public void Append(Vmomi.Scheduler.MonthlyByWeekdayTaskScheduler item)
      {
         Append((Object)item);

      }

      public void Remove(Vmomi.Scheduler.MonthlyByWeekdayTaskScheduler item)
      {
         Remove((Object)item);

      }

   }
}
