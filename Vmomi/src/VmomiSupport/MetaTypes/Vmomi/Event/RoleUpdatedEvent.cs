/*
 * Builds path nodes for the role-updated event. Role comes from RoleEvent, and PrivilegeList,
 * declared here as in the role-added event, appends _Resolver and "privilegeList" as a StringArray
 * node. The array class selects an element by Key.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class RoleUpdatedEvent : RoleEvent
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.RoleUpdatedEvent);

      internal RoleUpdatedEvent(Type pt, string pp) : base(pt, pp) {}
      public static RoleUpdatedEvent PropertyPath
      {
         get { return new RoleUpdatedEvent(MirroredType, ""); }
      }
      public StringArray PrivilegeList
      {
         get { return new StringArray(_Provider, _Path + _Resolver + "privilegeList"); }
      }
   }

   public class RoleUpdatedEventArray : PropertyContainer
   {
      internal RoleUpdatedEventArray(Type pt, string pp) : base(pt, pp) {}
      public RoleUpdatedEvent this[global::Vmomi.Event.RoleUpdatedEvent key]
      {
         get { return new RoleUpdatedEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
