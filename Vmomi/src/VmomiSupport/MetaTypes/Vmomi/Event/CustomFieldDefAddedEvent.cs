/*
 * Gives the custom-field-definition-added event its own path root. FieldKey and Name come from
 * CustomFieldDefEvent, so a path from this root reaches them with the same segments.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class CustomFieldDefAddedEvent : CustomFieldDefEvent
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.CustomFieldDefAddedEvent);

      internal CustomFieldDefAddedEvent(Type pt, string pp) : base(pt, pp) {}
      public static CustomFieldDefAddedEvent PropertyPath
      {
         get { return new CustomFieldDefAddedEvent(MirroredType, ""); }
      }
   }

   public class CustomFieldDefAddedEventArray : PropertyContainer
   {
      internal CustomFieldDefAddedEventArray(Type pt, string pp) : base(pt, pp) {}
      public CustomFieldDefAddedEvent this[global::Vmomi.Event.CustomFieldDefAddedEvent key]
      {
         // A null key throws NullReferenceException before any path is built.
         get { return new CustomFieldDefAddedEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
