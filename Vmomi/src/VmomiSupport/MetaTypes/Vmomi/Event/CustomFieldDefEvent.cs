/*
 * Builds path nodes for custom-field-definition events. PropertyPath starts at the mirrored
 * Vmomi.Event type, FieldKey and Name each append _Resolver and a literal segment, and the added,
 * removed and renamed events inherit both getters. The array class selects an element by Key.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class CustomFieldDefEvent : CustomFieldEvent
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.CustomFieldDefEvent);

      internal CustomFieldDefEvent(Type pt, string pp) : base(pt, pp) {}
      public static CustomFieldDefEvent PropertyPath
      {
         get { return new CustomFieldDefEvent(MirroredType, ""); }
      }
      public VirtualInfrastructure.PropertyPath FieldKey
      {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "fieldKey"); }
      }
      public VirtualInfrastructure.PropertyPath Name
      {
         // Returns a new node on each call, and nothing is cached.
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "name"); }
      }
   }

   public class CustomFieldDefEventArray : PropertyContainer
   {
      internal CustomFieldDefEventArray(Type pt, string pp) : base(pt, pp) {}
      public CustomFieldDefEvent this[global::Vmomi.Event.CustomFieldDefEvent key]
      {
         get { return new CustomFieldDefEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
