/*
 * Path builder for the mirrored AlarmSpec type. Name, description and enabled end as plain paths.
 * Expression, action and setting continue into the base AlarmExpression, AlarmAction and
 * AlarmSetting builders.
 */
using System;


namespace VmomiSupport.MetaTypes.Vmomi.Alarm
{
   public class AlarmSpec : DynamicData
   {
      internal AlarmSpec(Type pt, System.String pp) : base(pt, pp) {}
      private static Type MirroredType = typeof(global::Vmomi.Alarm.AlarmSpec);
      public static AlarmSpec PropertyPath { get { return new AlarmSpec(MirroredType, ""); } }
      public VirtualInfrastructure.PropertyPath Name { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "name"); } }
      public VirtualInfrastructure.PropertyPath Description { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "description"); } }
      public VirtualInfrastructure.PropertyPath Enabled { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "enabled"); } }
      /// <summary>
      /// Returns the base expression builder, so members declared only on the And, Or, State and
      /// Metric subclasses are not on the returned object.
      /// </summary>
      public AlarmExpression Expression { get { return new AlarmExpression(_Provider, _Path + _Resolver + "expression"); } }
      public AlarmAction Action { get { return new AlarmAction(_Provider, _Path + _Resolver + "action"); } }
      public AlarmSetting Setting { get { return new AlarmSetting(_Provider, _Path + _Resolver + "setting"); } }
   }
}
