/*
 * Exposes the alarm-email-completed event as a tree of path nodes. The static PropertyPath starts
 * a path at the mirrored Vmomi.Event type, Entity and To each extend it by one segment, and the
 * array class indexes into a collection by element Key.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class AlarmEmailCompletedEvent : AlarmEvent
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.AlarmEmailCompletedEvent);

      internal AlarmEmailCompletedEvent(Type pt, string pp) : base(pt, pp) {}
      public static AlarmEmailCompletedEvent PropertyPath
      {
         // Each call builds a new root node and nothing is cached, so two calls give distinct
         // objects with the same type and path.
         get { return new AlarmEmailCompletedEvent(MirroredType, ""); }
      }
      public ManagedEntityEventArgument Entity
      {
         get { return new ManagedEntityEventArgument(_Provider, _Path + _Resolver + "entity"); }
      }
      public VirtualInfrastructure.PropertyPath To
      {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "to"); }
      }
   }

   public class AlarmEmailCompletedEventArray : PropertyContainer
   {
      internal AlarmEmailCompletedEventArray(Type pt, string pp) : base(pt, pp) {}
      public AlarmEmailCompletedEvent this[global::Vmomi.Event.AlarmEmailCompletedEvent key]
      {
         get { return new AlarmEmailCompletedEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
