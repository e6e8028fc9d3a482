/*
 * Gives the permission-removed event its own path root at the mirrored Vmomi.Event type. Entity,
 * Principal and Group are inherited from PermissionEvent, and the array class indexes by element
 * Key.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class PermissionRemovedEvent : PermissionEvent
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.PermissionRemovedEvent);

      internal PermissionRemovedEvent(Type pt, string pp) : base(pt, pp) {}
      public static PermissionRemovedEvent PropertyPath
      {
         get { return new PermissionRemovedEvent(MirroredType, ""); }
      }
   }

   public class PermissionRemovedEventArray : PropertyContainer
   {
      internal PermissionRemovedEventArray(Type pt, string pp) : base(pt, pp) {}
      public PermissionRemovedEvent this[global::Vmomi.Event.PermissionRemovedEvent key]
      {
         get { return new PermissionRemovedEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
