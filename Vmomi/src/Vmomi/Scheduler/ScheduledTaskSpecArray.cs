/*
 * Gives ScheduledTaskSpec elements a typed view over ArrayObject, with a typed read-only indexer
 * and typed Append and Remove.
 */
using System;

using VirtualInfrastructure;

namespace Vmomi.Scheduler
{
   public class ScheduledTaskSpecArray : ArrayObject
   {
      public new Vmomi.Scheduler.ScheduledTaskSpec this[int index]
      {
         get
         {
            return (Vmomi.Scheduler.ScheduledTaskSpec)GetElement(index);
         }
      }
      public void Append(Vmomi.Scheduler.ScheduledTaskSpec item)
      {
         // The Object cast sends the call to the untyped overload.
         Append((Object)item);

      }

      public void Remove(Vmomi.Scheduler.ScheduledTaskSpec item)
      {
         Remove((Object)item);

      }

   }
}
