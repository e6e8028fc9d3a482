/*
 * Typed wrapper over ArrayObject for TypeDescription elements, with storage kept in the base
 * class.
 */
using System;
using VirtualInfrastructure;

namespace Vmomi
{
   public class TypeDescriptionArray : ArrayObject
   {
      public TypeDescription this[Int32 index]
      {
         // The cast throws InvalidCastException when the element is not a TypeDescription.
         get { return (TypeDescription)GetElement(index); }
      }

      public void Append(TypeDescription item)
      {
         base.Append(item);
      }

      public void Remove(TypeDescription item)
      {
         base.Remove(item);
      }
   }
}
