/*
 * Path builder for the mirrored AlarmSetting type, whose two members end as plain paths. Example:
 * AlarmSpec.PropertyPath.Setting.ToleranceRange gives _Resolver + "setting" + _Resolver +
 * "toleranceRange".
 */
using System;


namespace VmomiSupport.MetaTypes.Vmomi.Alarm
{
   public class AlarmSetting : DynamicData
   {
      internal AlarmSetting(Type pt, System.String pp) : base(pt, pp) {}
      private static Type MirroredType = typeof(global::Vmomi.Alarm.AlarmSetting);
      public static AlarmSetting PropertyPath { get { return new AlarmSetting(MirroredType, ""); } }
      public VirtualInfrastructure.PropertyPath ToleranceRange { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "toleranceRange"); } }
      public VirtualInfrastructure.PropertyPath ReportingFrequency { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "reportingFrequency"); } }
   }
}
