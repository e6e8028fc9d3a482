/*
 * Path builder for the mirrored AlarmManager managed type. DefaultExpression ends as a plain path,
 * and Description continues into the AlarmDescription builder. Static method-name constants and an
 * indexer class for keyed lookup in a collection path sit alongside.
 */
using System;


namespace VmomiSupport.MetaTypes.Vmomi.Alarm
{
   public class AlarmManager : PropertyContainer
   {
      internal AlarmManager(Type pt, System.String pp) : base(pt, pp) {}
      private static Type MirroredType = typeof(global::Vmomi.Alarm.AlarmManager);
      public static AlarmManager PropertyPath { get { return new AlarmManager(MirroredType, ""); } }
      public VirtualInfrastructure.PropertyPath DefaultExpression { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "defaultExpression"); } }
      public AlarmDescription Description { get { return new AlarmDescription(_Provider, _Path + _Resolver + "description"); } }

      #region Methods
      /// <summary>
      /// Each constant is built once when the class initializes. It holds the literal name exactly
      /// as written, including its case.
      /// </summary>
      public static VirtualInfrastructure.MethodName Create = new VirtualInfrastructure.MethodName("create");
      public static VirtualInfrastructure.MethodName GetAlarm = new VirtualInfrastructure.MethodName("getAlarm");
      public static VirtualInfrastructure.MethodName GetAlarmState = new VirtualInfrastructure.MethodName("getAlarmState");
      public static VirtualInfrastructure.MethodName GetDefaultExpression = new VirtualInfrastructure.MethodName("GetDefaultExpression");
      public static VirtualInfrastructure.MethodName GetDescription = new VirtualInfrastructure.MethodName("GetDescription");
      #endregion
   }

   public class AlarmManagerArray : PropertyContainer
   {
      internal AlarmManagerArray(System.Type pt, string pp) : base(pt, pp) {}
      /// <summary>
      /// The key object itself goes to QK, and the result is appended with no _Resolver.
      /// </summary>
      public AlarmManager this[global::Vmomi.Alarm.AlarmManager key] { get { return new AlarmManager(_Provider, _Path + QK(key)); } }
   }
}
