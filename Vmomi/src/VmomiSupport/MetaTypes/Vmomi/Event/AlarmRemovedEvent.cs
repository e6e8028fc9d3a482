/*
 * Maps the alarm-removed event onto path nodes that start at its mirrored Vmomi.Event type, adds
 * an entity segment, and lets a collection path pick an element by Key.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class AlarmRemovedEvent : AlarmEvent
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.AlarmRemovedEvent);

      internal AlarmRemovedEvent(Type pt, string pp) : base(pt, pp) {}
      /// <summary>
      /// Each subclass declares this again, so naming the subclass starts the path at that
      /// subclass's own mirrored type.
      /// </summary>
      public static AlarmRemovedEvent PropertyPath
      {
         get { return new AlarmRemovedEvent(MirroredType, ""); }
      }
      public ManagedEntityEventArgument Entity
      {
         get { return new ManagedEntityEventArgument(_Provider, _Path + _Resolver + "entity"); }
      }
   }

   public class AlarmRemovedEventArray : PropertyContainer
   {
      internal AlarmRemovedEventArray(Type pt, string pp) : base(pt, pp) {}
      public AlarmRemovedEvent this[global::Vmomi.Event.AlarmRemovedEvent key]
      {
         get { return new AlarmRemovedEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
