/*
 * Builds path nodes for the alarm-script-failed event: Entity and Script, plus Reason typed as
 * MethodFault. Each getter concatenates _Path, _Resolver and a literal segment on every call and
 * holds no state of its own beyond the static mirrored type.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class AlarmScriptFailedEvent : AlarmEvent
   {
      /// <summary>
      /// Read only by PropertyPath, to start paths at the matching Vmomi.Event type.
      /// </summary>
      private static Type MirroredType = typeof(global::Vmomi.Event.AlarmScriptFailedEvent);

      internal AlarmScriptFailedEvent(Type pt, string pp) : base(pt, pp) {}
      public static AlarmScriptFailedEvent PropertyPath
      {
         get { return new AlarmScriptFailedEvent(MirroredType, ""); }
      }
      public ManagedEntityEventArgument Entity
      {
         get { return new ManagedEntityEventArgument(_Provider, _Path + _Resolver + "entity"); }
      }
      public VirtualInfrastructure.PropertyPath Script
      {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "script"); }
      }
      public MethodFault Reason
      {
         get { return new MethodFault(_Provider, _Path + _Resolver + "reason"); }
      }
   }

   public class AlarmScriptFailedEventArray : PropertyContainer
   {
      internal AlarmScriptFailedEventArray(Type pt, string pp) : base(pt, pp) {}
      public AlarmScriptFailedEvent this[global::Vmomi.Event.AlarmScriptFailedEvent key]
      {
         get { return new AlarmScriptFailedEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
