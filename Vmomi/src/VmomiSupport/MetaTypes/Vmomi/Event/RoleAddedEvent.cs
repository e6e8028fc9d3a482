/*
 * Builds path nodes for the role-added event. Role comes from RoleEvent, and PrivilegeList appends
 * _Resolver and "privilegeList" as a StringArray node. The array class picks an element by Key.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class RoleAddedEvent : RoleEvent
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.RoleAddedEvent);

      internal RoleAddedEvent(Type pt, string pp) : base(pt, pp) {}
      public static RoleAddedEvent PropertyPath
      {
         get { return new RoleAddedEvent(MirroredType, ""); }
      }
      public StringArray PrivilegeList
      {
         get { return new StringArray(_Provider, _Path + _Resolver + "privilegeList"); }
      }
   }

   public class RoleAddedEventArray : PropertyContainer
   {
      internal RoleAddedEventArray(Type pt, string pp) : base(pt, pp) {}
      public RoleAddedEvent this[global::Vmomi.Event.RoleAddedEvent key]
      {
         get { return new RoleAddedEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
