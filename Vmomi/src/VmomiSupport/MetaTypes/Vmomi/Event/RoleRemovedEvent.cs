/*
 * Gives the role-removed event its own path root at the mirrored Vmomi.Event type. Role is
 * inherited from RoleEvent, and the array class extends a collection path by QK of an element's
 * Key.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class RoleRemovedEvent : RoleEvent
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.RoleRemovedEvent);

      internal RoleRemovedEvent(Type pt, string pp) : base(pt, pp) {}
      public static RoleRemovedEvent PropertyPath
      {
         get { return new RoleRemovedEvent(MirroredType, ""); }
      }
   }

   public class RoleRemovedEventArray : PropertyContainer
   {
      internal RoleRemovedEventArray(Type pt, string pp) : base(pt, pp) {}
      public RoleRemovedEvent this[global::Vmomi.Event.RoleRemovedEvent key]
      {
         get { return new RoleRemovedEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
