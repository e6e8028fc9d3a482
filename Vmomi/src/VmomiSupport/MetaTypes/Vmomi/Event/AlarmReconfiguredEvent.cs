/*
 * Maps the alarm-reconfigured event onto path nodes. PropertyPath starts at the mirrored
 * Vmomi.Event type and Entity adds one segment, while any further members are inherited from
 * AlarmEvent.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class AlarmReconfiguredEvent : AlarmEvent
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.AlarmReconfiguredEvent);

      internal AlarmReconfiguredEvent(Type pt, string pp) : base(pt, pp) {}
      public static AlarmReconfiguredEvent PropertyPath
      {
         get { return new AlarmReconfiguredEvent(MirroredType, ""); }
      }
      public ManagedEntityEventArgument Entity
      {
         get { return new ManagedEntityEventArgument(_Provider, _Path + _Resolver + "entity"); }
      }
   }

   public class AlarmReconfiguredEventArray : PropertyContainer
   {
      internal AlarmReconfiguredEventArray(Type pt, string pp) : base(pt, pp) {}
      public AlarmReconfiguredEvent this[global::Vmomi.Event.AlarmReconfiguredEvent key]
      {
         // Only key.Key is read from the supplied event, so its other data has no effect on the
         // path.
         get { return new AlarmReconfiguredEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
