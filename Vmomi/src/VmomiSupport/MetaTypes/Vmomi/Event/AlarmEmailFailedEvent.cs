/*
 * Builds path nodes for the alarm-email-failed event: Entity and To, plus a Reason node typed as
 * MethodFault rather than a general path node, each append _Resolver and a literal segment to the
 * current path.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class AlarmEmailFailedEvent : AlarmEvent
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.AlarmEmailFailedEvent);

      internal AlarmEmailFailedEvent(Type pt, string pp) : base(pt, pp) {}
      public static AlarmEmailFailedEvent PropertyPath
      {
         get { return new AlarmEmailFailedEvent(MirroredType, ""); }
      }
      public ManagedEntityEventArgument Entity
      {
         get { return new ManagedEntityEventArgument(_Provider, _Path + _Resolver + "entity"); }
      }
      public VirtualInfrastructure.PropertyPath To
      {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "to"); }
      }
      public MethodFault Reason
      {
         // For a root taken from PropertyPath, the resulting path is the empty root followed by
         // _Resolver and "reason".
         get { return new MethodFault(_Provider, _Path + _Resolver + "reason"); }
      }
   }

   public class AlarmEmailFailedEventArray : PropertyContainer
   {
      internal AlarmEmailFailedEventArray(Type pt, string pp) : base(pt, pp) {}
      public AlarmEmailFailedEvent this[global::Vmomi.Event.AlarmEmailFailedEvent key]
      {
         get { return new AlarmEmailFailedEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
