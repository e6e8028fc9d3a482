/*
 * Typed wrapper over ArrayObject for PosixUserSearchResult elements; storage and lookup stay in
 * the base class.
 */
using System;
using VirtualInfrastructure;

namespace Vmomi
{
   public class PosixUserSearchResultArray : ArrayObject
   {
      public PosixUserSearchResult this[Int32 index]
      {
         // The cast throws InvalidCastException if the stored element is another type.
         get { return (PosixUserSearchResult)GetElement(index); }
      }

      public void Append(PosixUserSearchResult item)
      {
         base.Append(item);
      }

      public void Remove(PosixUserSearchResult item)
      {
         base.Remove(item);
      }
   }
}
