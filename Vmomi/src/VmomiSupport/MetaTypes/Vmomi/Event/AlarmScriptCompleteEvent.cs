/*
 * Builds path nodes for the alarm-script-complete event. PropertyPath starts a path at the
 * mirrored Vmomi.Event type, Entity and Script each append _Resolver and their segment, and the
 * array indexer appends QK of an element's Key.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class AlarmScriptCompleteEvent : AlarmEvent
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.AlarmScriptCompleteEvent);

      internal AlarmScriptCompleteEvent(Type pt, string pp) : base(pt, pp) {}
      public static AlarmScriptCompleteEvent PropertyPath
      {
         get { return new AlarmScriptCompleteEvent(MirroredType, ""); }
      }
      public ManagedEntityEventArgument Entity
      {
         get { return new ManagedEntityEventArgument(_Provider, _Path + _Resolver + "entity"); }
      }
      public VirtualInfrastructure.PropertyPath Script
      {
         // Script yields a general VirtualInfrastructure.PropertyPath rather than a dedicated node
         // type, so further chaining is limited to that class's members.
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "script"); }
      }
   }

   public class AlarmScriptCompleteEventArray : PropertyContainer
   {
      internal AlarmScriptCompleteEventArray(Type pt, string pp) : base(pt, pp) {}
      public AlarmScriptCompleteEvent this[global::Vmomi.Event.AlarmScriptCompleteEvent key]
      {
         get { return new AlarmScriptCompleteEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
