using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   /// <summary>
   /// Path builder for alarm creation events; only the entity argument is added to the alarm
   /// members.
   /// </summary>
   public class AlarmCreatedEvent : AlarmEvent
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.AlarmCreatedEvent);

      internal AlarmCreatedEvent(Type pt, string pp) : base(pt, pp) {}
      public static new AlarmCreatedEvent PropertyPath
      {
         get { return new AlarmCreatedEvent(MirroredType, ""); }
      }
      public ManagedEntityEventArgument Entity
      {
         get { return new ManagedEntityEventArgument(_Provider, _Path + _Resolver + "entity"); }
      }
   }
}
