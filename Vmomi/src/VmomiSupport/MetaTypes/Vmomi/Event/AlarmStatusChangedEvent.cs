/*
 * Builds path nodes for the alarm-status-changed event. PropertyPath starts a path at the mirrored
 * Vmomi.Event type, and Source, Entity, From and To each return a fresh node one segment deeper.
 * The array class extends a collection path by QK of an element's Key.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class AlarmStatusChangedEvent : AlarmEvent
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.AlarmStatusChangedEvent);

      internal AlarmStatusChangedEvent(Type pt, string pp) : base(pt, pp) {}
      public static AlarmStatusChangedEvent PropertyPath
      {
         get { return new AlarmStatusChangedEvent(MirroredType, ""); }
      }
      public ManagedEntityEventArgument Source
      {
         get { return new ManagedEntityEventArgument(_Provider, _Path + _Resolver + "source"); }
      }
      public ManagedEntityEventArgument Entity
      {
         get { return new ManagedEntityEventArgument(_Provider, _Path + _Resolver + "entity"); }
      }
      /// <summary>
      /// From and To share a node type and differ only in their segment names, so swapping the
      /// literals would swap which member each property addresses.
      /// </summary>
      public VirtualInfrastructure.PropertyPath From
      {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "from"); }
      }
      public VirtualInfrastructure.PropertyPath To
      {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "to"); }
      }
   }

   public class AlarmStatusChangedEventArray : PropertyContainer
   {
      internal AlarmStatusChangedEventArray(Type pt, string pp) : base(pt, pp) {}
      public AlarmStatusChangedEvent this[global::Vmomi.Event.AlarmStatusChangedEvent key]
      {
         get { return new AlarmStatusChangedEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
