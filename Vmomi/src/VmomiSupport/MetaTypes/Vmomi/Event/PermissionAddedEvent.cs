/*
 * Builds path nodes for the permission-added event. Entity, Principal and Group come from
 * PermissionEvent, while Role, typed as RoleEventArgument, and Propagate each append _Resolver and
 * a segment here. The array class picks an element by Key.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class PermissionAddedEvent : PermissionEvent
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.PermissionAddedEvent);

      internal PermissionAddedEvent(Type pt, string pp) : base(pt, pp) {}
      public static PermissionAddedEvent PropertyPath
      {
         get { return new PermissionAddedEvent(MirroredType, ""); }
      }
      public RoleEventArgument Role
      {
         // This Role is declared here, separate from RoleEvent's member of the same name, because
         // PermissionEvent does not derive from RoleEvent.
         get { return new RoleEventArgument(_Provider, _Path + _Resolver + "role"); }
      }
      public VirtualInfrastructure.PropertyPath Propagate
      {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "propagate"); }
      }
   }

   public class PermissionAddedEventArray : PropertyContainer
   {
      internal PermissionAddedEventArray(Type pt, string pp) : base(pt, pp) {}
      public PermissionAddedEvent this[global::Vmomi.Event.PermissionAddedEvent key]
      {
         get { return new PermissionAddedEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
