/*
 * Builds path nodes for the custom-field-definition-renamed event. It inherits FieldKey and Name
 * from CustomFieldDefEvent and adds NewName, which appends _Resolver and "newName" to the current
 * path. The array class picks an element by Key.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Event
{
   public class CustomFieldDefRenamedEvent : CustomFieldDefEvent
   {
      private static Type MirroredType = typeof(global::Vmomi.Event.CustomFieldDefRenamedEvent);

      internal CustomFieldDefRenamedEvent(Type pt, string pp) : base(pt, pp) {}
      public static CustomFieldDefRenamedEvent PropertyPath
      {
         // Starts the path at this class's mirrored type, not the base's.
         get { return new CustomFieldDefRenamedEvent(MirroredType, ""); }
      }
      public VirtualInfrastructure.PropertyPath NewName
      {
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "newName"); }
      }
   }

   public class CustomFieldDefRenamedEventArray : PropertyContainer
   {
      internal CustomFieldDefRenamedEventArray(Type pt, string pp) : base(pt, pp) {}
      public CustomFieldDefRenamedEvent this[global::Vmomi.Event.CustomFieldDefRenamedEvent key]
      {
         get { return new CustomFieldDefRenamedEvent(_Provider, _Path + QK(key.Key)); }
      }
   }
}
