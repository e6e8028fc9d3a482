/*
 * Path builder for the mirrored AlarmState type. Its entity and alarm members continue into the
 * ManagedEntity and Alarm builders. An indexer class addresses one state inside a collection path.
 */
using System;


namespace VmomiSupport.MetaTypes.Vmomi.Alarm
{
   public class AlarmState : DynamicData
   {
      internal AlarmState(Type pt, System.String pp) : base(pt, pp) {}
      private static Type MirroredType = typeof(global::Vmomi.Alarm.AlarmState);
      public static AlarmState PropertyPath { get { return new AlarmState(MirroredType, ""); } }
      public VirtualInfrastructure.PropertyPath Key { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "key"); } }
      public ManagedEntity Entity { get { return new ManagedEntity(_Provider, _Path + _Resolver + "entity"); } }
      public Alarm Alarm { get { return new Alarm(_Provider, _Path + _Resolver + "alarm"); } }
      public VirtualInfrastructure.PropertyPath OverallStatus { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "overallStatus"); } }
      public VirtualInfrastructure.PropertyPath Time { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "time"); } }
   }

   public class AlarmStateArray : PropertyContainer
   {
      internal AlarmStateArray(System.Type pt, System.String pp) : base(pt, pp) {}
      /// <summary>
      /// Unlike the other indexers, this one passes the key's Key member to QK rather than the
      /// object itself, then appends the result with no _Resolver.
      /// </summary>
      public AlarmState this[global::Vmomi.Alarm.AlarmState key] { get { return new AlarmState(_Provider, _Path + QK(key.Key)); } }
   }
}
