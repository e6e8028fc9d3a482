/*
 * Gives the authorization event a path root at its mirrored Vmomi.Event type and adds no members
 * of its own. PermissionEvent and RoleEvent derive from it, and the array class picks an element
 * by Key.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class AuthorizationEvent : Event
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.AuthorizationEvent);

      internal AuthorizationEvent(Type pt, string pp) : base(pt, pp) {}
      public static AuthorizationEvent PropertyPath
      {
         get { return new AuthorizationEvent(MirroredType, ""); }
      }
   }

   public class AuthorizationEventArray : PropertyContainer
   {
      internal AuthorizationEventArray(Type pt, string pp) : base(pt, pp) {}
      public AuthorizationEvent this[global::Vmomi.Event.AuthorizationEvent key]
      {
         get { return new AuthorizationEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
