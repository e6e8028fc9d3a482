/*
 * Builds path nodes shared by permission events. PropertyPath starts at the mirrored Vmomi.Event
 * type, and Entity, Principal and Group each return a fresh node one segment deeper. The added,
 * removed and updated events derive from it, and the array class selects an element by Key.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class PermissionEvent : AuthorizationEvent
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.PermissionEvent);

      internal PermissionEvent(Type pt, string pp) : base(pt, pp) {}
      public static PermissionEvent PropertyPath
      {
         get { return new PermissionEvent(MirroredType, ""); }
      }
      public ManagedEntityEventArgument Entity
      {
         get { return new ManagedEntityEventArgument(_Provider, _Path + _Resolver + "entity"); }
      }
      public VirtualInfrastructure.PropertyPath Principal
      {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "principal"); }
      }
      public VirtualInfrastructure.PropertyPath Group
      {
         // Example: PermissionEvent.PropertyPath.Group yields _Resolver followed by "group".
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "group"); }
      }
   }

   public class PermissionEventArray : PropertyContainer
   {
      internal PermissionEventArray(Type pt, string pp) : base(pt, pp) {}
      public PermissionEvent this[global::Vmomi.Event.PermissionEvent key]
      {
         get { return new PermissionEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
