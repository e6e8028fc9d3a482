/*
 * Maps the alarm-SNMP-completed event onto path nodes. PropertyPath starts at the mirrored
 * Vmomi.Event type, Entity appends one segment, and the array class selects an element by Key.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class AlarmSnmpCompletedEvent : AlarmEvent
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.AlarmSnmpCompletedEvent);

      internal AlarmSnmpCompletedEvent(Type pt, string pp) : base(pt, pp) {}
      public static AlarmSnmpCompletedEvent PropertyPath
      {
         get { return new AlarmSnmpCompletedEvent(MirroredType, ""); }
      }
      public ManagedEntityEventArgument Entity
      {
         // Example: PropertyPath.Entity yields a node whose path is _Resolver followed by
         // "entity", since the root path is empty.
         get { return new ManagedEntityEventArgument(_Provider, _Path + _Resolver + "entity"); }
      }
   }

   public class AlarmSnmpCompletedEventArray : PropertyContainer
   {
      internal AlarmSnmpCompletedEventArray(Type pt, string pp) : base(pt, pp) {}
      public AlarmSnmpCompletedEvent this[global::Vmomi.Event.AlarmSnmpCompletedEvent key]
      {
         get { return new AlarmSnmpCompletedEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
