/*
 * Path builder for the mirrored AlarmDescription type. Every member leads into a collection
 * builder of type or element descriptions instead of a plain path, with the field name appended
 * after _Resolver.
 */
using System;


namespace VmomiSupport.MetaTypes.Vmomi.Alarm
{
   public class AlarmDescription : DynamicData
   {
      internal AlarmDescription(Type pt, System.String pp) : base(pt, pp) {}
      private static Type MirroredType = typeof(global::Vmomi.Alarm.AlarmDescription);
      public static AlarmDescription PropertyPath { get { return new AlarmDescription(MirroredType, ""); } }
      /// <summary>
      /// Expr and Action return TypeDescriptionArray builders, and the other five members return
      /// ElementDescriptionArray builders. Each one gets the current path + _Resolver + its own
      /// field name.
      /// </summary>
      public TypeDescriptionArray Expr { get { return new TypeDescriptionArray(_Provider, _Path + _Resolver + "expr"); } }
      public ElementDescriptionArray StateOperator { get { return new ElementDescriptionArray(_Provider, _Path + _Resolver + "stateOperator"); } }
      public ElementDescriptionArray MetricOperator { get { return new ElementDescriptionArray(_Provider, _Path + _Resolver + "metricOperator"); } }
      public ElementDescriptionArray HostSystemConnectionState { get { return new ElementDescriptionArray(_Provider, _Path + _Resolver + "hostSystemConnectionState"); } }
      public ElementDescriptionArray VirtualMachinePowerState { get { return new ElementDescriptionArray(_Provider, _Path + _Resolver + "virtualMachinePowerState"); } }
      public ElementDescriptionArray EntityStatus { get { return new ElementDescriptionArray(_Provider, _Path + _Resolver + "entityStatus"); } }
      public TypeDescriptionArray Action { get { return new TypeDescriptionArray(_Provider, _Path + _Resolver + "action"); } }
   }
}
