/*
 * Typed property paths for an alarm information record. The static PropertyPath getter builds a
 * fresh root with an empty path. Each property getter returns a new node holding _Provider, with a
 * path made of _Path, then _Resolver, then the field name, so each chained getter adds one
 * segment.
 */
using System;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Vmomi.Alarm {
   public class AlarmInfo : AlarmSpec {
      public static AlarmInfo PropertyPath {
         get { return new AlarmInfo(MirroredType, ""); }
      }
      private static Type MirroredType = typeof(global::Vmomi.Alarm.AlarmInfo);
      internal AlarmInfo(Type pt, string pp) : base(pt, pp) { }
      /// <summary>
      /// Marked new, so calls through an AlarmSpec-typed reference bind elsewhere; only references
      /// typed as this class reach this "key" getter.
      /// </summary>
      new public VirtualInfrastructure.PropertyPath Key {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "key"); }
      }
      public Alarm Alarm {
         get { return new Alarm(_Provider, _Path + _Resolver + "alarm"); }
      }
      public ManagedEntity Entity {
         get { return new ManagedEntity(_Provider, _Path + _Resolver + "entity"); }
      }
      public VirtualInfrastructure.PropertyPath LastModifiedTime {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "lastModifiedTime"); }
      }
      public VirtualInfrastructure.PropertyPath LastModifiedUser {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "lastModifiedUser"); }
      }
      public VirtualInfrastructure.PropertyPath CreationEventId {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "creationEventId"); }
      }
   }
}
