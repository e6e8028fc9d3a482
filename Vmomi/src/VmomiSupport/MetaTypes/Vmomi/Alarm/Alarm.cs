/*
 * Path builder for the mirrored Vmomi.Alarm.Alarm managed type, plus an indexer class that
 * addresses one alarm inside a collection path by key. Info continues the chain into the AlarmInfo
 * builder. The static MethodName fields carry method names as literal strings.
 */
using System;


namespace VmomiSupport.MetaTypes.Vmomi.Alarm
{
   public class Alarm : PropertyContainer
   {
      internal Alarm(Type pt, System.String pp) : base(pt, pp) {}
      private static Type MirroredType = typeof(global::Vmomi.Alarm.Alarm);
      public static Alarm PropertyPath { get { return new Alarm(MirroredType, ""); } }
      public AlarmInfo Info { get { return new AlarmInfo(_Provider, _Path + _Resolver + "info"); } }

      #region Methods
      public static VirtualInfrastructure.MethodName Remove = new VirtualInfrastructure.MethodName("remove");
      public static VirtualInfrastructure.MethodName Reconfigure = new VirtualInfrastructure.MethodName("reconfigure");
      public static VirtualInfrastructure.MethodName GetInfo = new VirtualInfrastructure.MethodName("GetInfo");
      #endregion
   }

   public class AlarmArray : PropertyContainer
   {
      internal AlarmArray(System.Type pt, string pp) : base(pt, pp) {}
      /// <summary>
      /// Appends QK(key) directly to the current path with no _Resolver between them, unlike named
      /// members.
      /// </summary>
      public Alarm this[global::Vmomi.Alarm.Alarm key] { get { return new Alarm(_Provider, _Path + QK(key)); } }
   }
}
