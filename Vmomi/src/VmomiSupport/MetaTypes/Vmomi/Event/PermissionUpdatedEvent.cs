/*
 * Builds path nodes for the permission-updated event, with the same members as the
 * permission-added event. Role and Propagate are declared here, and Entity, Principal and Group
 * come from PermissionEvent. The array class picks an element by QK of its Key.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class PermissionUpdatedEvent : PermissionEvent
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.PermissionUpdatedEvent);

      internal PermissionUpdatedEvent(Type pt, string pp) : base(pt, pp) {}
      public static PermissionUpdatedEvent PropertyPath
      {
         get { return new PermissionUpdatedEvent(MirroredType, ""); }
      }
      public RoleEventArgument Role
      {
         get { return new RoleEventArgument(_Provider, _Path + _Resolver + "role"); }
      }
      public VirtualInfrastructure.PropertyPath Propagate
      {
         // Declared again here rather than shared with PermissionAddedEvent, since both derive
         // directly from PermissionEvent.
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "propagate"); }
      }
   }

   public class PermissionUpdatedEventArray : PropertyContainer
   {
      internal PermissionUpdatedEventArray(Type pt, string pp) : base(pt, pp) {}
      public PermissionUpdatedEvent this[global::Vmomi.Event.PermissionUpdatedEvent key]
      {
         get { return new PermissionUpdatedEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
