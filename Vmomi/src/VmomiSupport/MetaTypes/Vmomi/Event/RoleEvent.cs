/*
 * Builds path nodes shared by role events. PropertyPath starts at the mirrored Vmomi.Event type,
 * and Role appends _Resolver and "role" as a RoleEventArgument node, which the added, removed and
 * updated events inherit.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class RoleEvent : AuthorizationEvent
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.RoleEvent);

      internal RoleEvent(Type pt, string pp) : base(pt, pp) {}
      public static RoleEvent PropertyPath
      {
         get { return new RoleEvent(MirroredType, ""); }
      }
      public RoleEventArgument Role
      {
         get { return new RoleEventArgument(_Provider, _Path + _Resolver + "role"); }
      }
   }

   public class RoleEventArray : PropertyContainer
   {
      internal RoleEventArray(Type pt, string pp) : base(pt, pp) {}
      public RoleEvent this[global::Vmomi.Event.RoleEvent key]
      {
         get { return new RoleEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
