/*
 * Path builders for the alarm action types: AlarmAction is the base, AlarmTriggeringAction carries
 * an action plus four colour-transition fields, and GroupAlarmAction carries an action list field.
 * Each member appends _Resolver and a literal field name to the current path and returns a new
 * builder. Each class roots its own chains through its private MirroredType.
 */
using System;


namespace VmomiSupport.MetaTypes.Vmomi.Alarm
{
   public class AlarmAction : DynamicData
   {
      internal AlarmAction(Type pt, System.String pp) : base(pt, pp) {}
      private static Type MirroredType = typeof(global::Vmomi.Alarm.AlarmAction);
      public static AlarmAction PropertyPath { get { return new AlarmAction(MirroredType, ""); } }
   }

   public class AlarmTriggeringAction : AlarmAction
   {
      internal AlarmTriggeringAction(Type pt, System.String pp) : base(pt, pp) {}
      private static Type MirroredType = typeof(global::Vmomi.Alarm.AlarmTriggeringAction);
      public static AlarmTriggeringAction PropertyPath { get { return new AlarmTriggeringAction(MirroredType, ""); } }
      /// <summary>
      /// Unlike the transition fields, this member continues into the base Action builder from the
      /// Action namespace instead of ending as a plain path.
      /// </summary>
      public VmomiSupport.MetaTypes.Vmomi.Action.Action Action { get { return new VmomiSupport.MetaTypes.Vmomi.Action.Action(_Provider, _Path + _Resolver + "action"); } }
      /// <summary>
      /// The four transition members differ only in the literal they append. Example: Green2yellow
      /// gives the current path + _Resolver + "green2yellow".
      /// </summary>
      public VirtualInfrastructure.PropertyPath Green2yellow { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "green2yellow"); } }
      public VirtualInfrastructure.PropertyPath Yellow2red { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "yellow2red"); } }
      public VirtualInfrastructure.PropertyPath Red2yellow { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "red2yellow"); } }
      public VirtualInfrastructure.PropertyPath Yellow2green { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "yellow2green"); } }
   }

   public class GroupAlarmAction : AlarmAction
   {
      internal GroupAlarmAction(Type pt, System.String pp) : base(pt, pp) {}
      private static Type MirroredType = typeof(global::Vmomi.Alarm.GroupAlarmAction);
      public static GroupAlarmAction PropertyPath { get { return new GroupAlarmAction(MirroredType, ""); } }
      /// <summary>
      /// Unlike AlarmTriggeringAction.Action, this member returns a plain path, not the typed
      /// Action builder.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Action { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "action"); } }
   }
}
