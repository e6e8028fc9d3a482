/*
 * Gives the custom-field event a path root at its mirrored Vmomi.Event type with no members of its
 * own. CustomFieldDefEvent and CustomFieldValueChangedEvent build on it, and the array class
 * selects an element by Key.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class CustomFieldEvent : Event
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.CustomFieldEvent);

      internal CustomFieldEvent(Type pt, string pp) : base(pt, pp) {}
      public static CustomFieldEvent PropertyPath
      {
         get { return new CustomFieldEvent(MirroredType, ""); }
      }
   }

   public class CustomFieldEventArray : PropertyContainer
   {
      internal CustomFieldEventArray(Type pt, string pp) : base(pt, pp) {}
      public CustomFieldEvent this[global::Vmomi.Event.CustomFieldEvent key]
      {
         get { return new CustomFieldEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
