/*
 * Gives the custom-field-definition-removed event its own path root at the mirrored Vmomi.Event
 * type. Its FieldKey and Name members are inherited from CustomFieldDefEvent, and the array class
 * indexes a collection by element Key.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class CustomFieldDefRemovedEvent : CustomFieldDefEvent
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.CustomFieldDefRemovedEvent);

      internal CustomFieldDefRemovedEvent(Type pt, string pp) : base(pt, pp) {}
      public static CustomFieldDefRemovedEvent PropertyPath
      {
         get { return new CustomFieldDefRemovedEvent(MirroredType, ""); }
      }
   }

   public class CustomFieldDefRemovedEventArray : PropertyContainer
   {
      internal CustomFieldDefRemovedEventArray(Type pt, string pp) : base(pt, pp) {}
      public CustomFieldDefRemovedEvent this[global::Vmomi.Event.CustomFieldDefRemovedEvent key]
      {
         get { return new CustomFieldDefRemovedEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
