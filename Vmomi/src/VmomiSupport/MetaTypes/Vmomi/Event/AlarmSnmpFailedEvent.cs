/*
 * Maps the alarm-SNMP-failed event onto path nodes that start at its mirrored Vmomi.Event type,
 * with Entity and a MethodFault-typed Reason, and lets collection paths pick an element by Key.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class AlarmSnmpFailedEvent : AlarmEvent
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.AlarmSnmpFailedEvent);

      internal AlarmSnmpFailedEvent(Type pt, string pp) : base(pt, pp) {}
      public static AlarmSnmpFailedEvent PropertyPath
      {
         get { return new AlarmSnmpFailedEvent(MirroredType, ""); }
      }
      public ManagedEntityEventArgument Entity
      {
         get { return new ManagedEntityEventArgument(_Provider, _Path + _Resolver + "entity"); }
      }
      public MethodFault Reason
      {
         get { return new MethodFault(_Provider, _Path + _Resolver + "reason"); }
      }
   }

   public class AlarmSnmpFailedEventArray : PropertyContainer
   {
      internal AlarmSnmpFailedEventArray(Type pt, string pp) : base(pt, pp) {}
      public AlarmSnmpFailedEvent this[global::Vmomi.Event.AlarmSnmpFailedEvent key]
      {
         // The element path is _Path plus QK(key.Key) with no _Resolver, unlike the member getters
         // above.
         get { return new AlarmSnmpFailedEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
