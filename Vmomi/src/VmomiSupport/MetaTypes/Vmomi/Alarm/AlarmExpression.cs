/*
 * Path builders for the alarm expression family. AlarmExpression is the base. The And and Or forms
 * expose one combined expression field. The state and metric forms expose an operator, a type, a
 * subject, and yellow and red thresholds. Each class keeps its own private MirroredType and
 * PropertyPath, so a chain started from a subclass name is rooted at that subclass's mirrored
 * type. Members never change the current builder; they return new ones with a longer path.
 */
using System;


namespace VmomiSupport.MetaTypes.Vmomi.Alarm
{
   public class AlarmExpression : DynamicData
   {
      internal AlarmExpression(Type pt, System.String pp) : base(pt, pp) {}
      private static Type MirroredType = typeof(global::Vmomi.Alarm.AlarmExpression);
      /// <summary>
      /// The base builder declares no fields, so a path rooted here stays empty. It is also the
      /// type that AlarmSpec.Expression returns.
      /// </summary>
      public static AlarmExpression PropertyPath { get { return new AlarmExpression(MirroredType, ""); } }
   }

   public class AndAlarmExpression : AlarmExpression
   {
      internal AndAlarmExpression(Type pt, System.String pp) : base(pt, pp) {}
      private static Type MirroredType = typeof(global::Vmomi.Alarm.AndAlarmExpression);
      public static AndAlarmExpression PropertyPath { get { return new AndAlarmExpression(MirroredType, ""); } }
      /// <summary>
      /// Returns a plain path, not an AlarmExpression builder.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Expression { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "expression"); } }
   }

   public class OrAlarmExpression : AlarmExpression
   {
      internal OrAlarmExpression(Type pt, System.String pp) : base(pt, pp) {}
      private static Type MirroredType = typeof(global::Vmomi.Alarm.OrAlarmExpression);
      public static OrAlarmExpression PropertyPath { get { return new OrAlarmExpression(MirroredType, ""); } }
      /// <summary>
      /// Appends the same literal as AndAlarmExpression.Expression; the two classes differ only in
      /// the mirrored type at the root.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Expression { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "expression"); } }
   }

   public class StateAlarmExpression : AlarmExpression
   {
      internal StateAlarmExpression(Type pt, System.String pp) : base(pt, pp) {}
      private static Type MirroredType = typeof(global::Vmomi.Alarm.StateAlarmExpression);
      public static StateAlarmExpression PropertyPath { get { return new StateAlarmExpression(MirroredType, ""); } }
      public VirtualInfrastructure.PropertyPath Operator { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "operator"); } }
      public VirtualInfrastructure.PropertyPath Type { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "type"); } }
      /// <summary>
      /// Example: StateAlarmExpression.PropertyPath.StatePath gives _Resolver + "statePath",
      /// because the root path is empty.
      /// </summary>
      public VirtualInfrastructure.PropertyPath StatePath { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "statePath"); } }
      public VirtualInfrastructure.PropertyPath Yellow { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "yellow"); } }
      public VirtualInfrastructure.PropertyPath Red { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "red"); } }
   }

   public class MetricAlarmExpression : AlarmExpression
   {
      internal MetricAlarmExpression(Type pt, System.String pp) : base(pt, pp) {}
      private static Type MirroredType = typeof(global::Vmomi.Alarm.MetricAlarmExpression);
      public static MetricAlarmExpression PropertyPath { get { return new MetricAlarmExpression(MirroredType, ""); } }
      public VirtualInfrastructure.PropertyPath Operator { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "operator"); } }
      public VirtualInfrastructure.PropertyPath Type { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "type"); } }
      /// <summary>
      /// The only member in these expression classes that continues into a typed builder,
      /// PerformanceManager.MetricId; any further segment comes from that class's members.
      /// </summary>
      public PerformanceManager.MetricId Metric { get { return new PerformanceManager.MetricId(_Provider, _Path + _Resolver + "metric"); } }
      public VirtualInfrastructure.PropertyPath Yellow { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "yellow"); } }
      public VirtualInfrastructure.PropertyPath Red { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "red"); } }
   }
}
