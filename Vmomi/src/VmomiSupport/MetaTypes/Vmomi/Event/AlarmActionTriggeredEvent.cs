/*
 * Builds typed property paths for the alarm-action-triggered event. PropertyPath starts a path at
 * the mirrored Vmomi.Event type, each getter appends _Resolver and a fixed segment name, and the
 * array class selects one element by its Key.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class AlarmActionTriggeredEvent : AlarmEvent
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.AlarmActionTriggeredEvent);

      internal AlarmActionTriggeredEvent(Type pt, string pp) : base(pt, pp) {}
      public static AlarmActionTriggeredEvent PropertyPath
      {
         get { return new AlarmActionTriggeredEvent(MirroredType, ""); }
      }
      public ManagedEntityEventArgument Source
      {
         get { return new ManagedEntityEventArgument(_Provider, _Path + _Resolver + "source"); }
      }
      public ManagedEntityEventArgument Entity
      {
         get { return new ManagedEntityEventArgument(_Provider, _Path + _Resolver + "entity"); }
      }
   }

   public class AlarmActionTriggeredEventArray : PropertyContainer
   {
      internal AlarmActionTriggeredEventArray(Type pt, string pp) : base(pt, pp) {}
      public AlarmActionTriggeredEvent this[global::Vmomi.Event.AlarmActionTriggeredEvent key]
      {
         // Unlike the property getters, this appends QK(key.Key) with no _Resolver, and a null key
         // throws NullReferenceException.
         get { return new AlarmActionTriggeredEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
