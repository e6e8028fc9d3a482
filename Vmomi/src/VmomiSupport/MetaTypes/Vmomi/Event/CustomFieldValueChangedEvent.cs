/*
 * Builds path nodes for the custom-field-value-changed event. PropertyPath starts at the mirrored
 * Vmomi.Event type, and Entity, FieldKey, Name and Value each return a fresh node one segment
 * deeper. It derives from CustomFieldEvent, not CustomFieldDefEvent, so FieldKey and Name are
 * declared here again with the same segment names.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class CustomFieldValueChangedEvent : CustomFieldEvent
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.CustomFieldValueChangedEvent);

      internal CustomFieldValueChangedEvent(Type pt, string pp) : base(pt, pp) {}
      public static CustomFieldValueChangedEvent PropertyPath
      {
         get { return new CustomFieldValueChangedEvent(MirroredType, ""); }
      }
      public ManagedEntityEventArgument Entity
      {
         get { return new ManagedEntityEventArgument(_Provider, _Path + _Resolver + "entity"); }
      }
      public VirtualInfrastructure.PropertyPath FieldKey
      {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "fieldKey"); }
      }
      public VirtualInfrastructure.PropertyPath Name
      {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "name"); }
      }
      public VirtualInfrastructure.PropertyPath Value
      {
         // Example: PropertyPath.Value gives _Resolver then "value", while chaining from an array
         // element gives _Path, QK(key.Key), _Resolver and "value" in that order.
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "value"); }
      }
   }

   public class CustomFieldValueChangedEventArray : PropertyContainer
   {
      internal CustomFieldValueChangedEventArray(Type pt, string pp) : base(pt, pp) {}
      public CustomFieldValueChangedEvent this[global::Vmomi.Event.CustomFieldValueChangedEvent key]
      {
         get { return new CustomFieldValueChangedEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
