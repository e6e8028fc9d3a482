using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   /// <summary>
   /// Path builder for the alarm event base; the alarm events below it add their own members.
   /// </summary>
   public class AlarmEvent : Event
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.AlarmEvent);

      internal AlarmEvent(Type pt, string pp) : base(pt, pp) {}
      public static new AlarmEvent PropertyPath
      {
         get { return new AlarmEvent(MirroredType, ""); }
      }
      public AlarmEventArgument Alarm
      {
         get { return new AlarmEventArgument(_Provider, _Path + _Resolver + "alarm"); }
      }
   }
}
