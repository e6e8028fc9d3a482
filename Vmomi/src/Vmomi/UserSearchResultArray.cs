/*
 * Typed wrapper over ArrayObject for UserSearchResult elements, with storage kept in the base
 * class.
 */
using System;
using VirtualInfrastructure;

namespace Vmomi
{
   public class UserSearchResultArray : ArrayObject
   {
      public UserSearchResult this[Int32 index]
      {
         // PosixUserSearchResult elements pass this cast; other types throw InvalidCastException.
         get { return (UserSearchResult)GetElement(index); }
      }

      public void Append(UserSearchResult item)
      {
         base.Append(item);
      }

      public void Remove(UserSearchResult item)
      {
         base.Remove(item);
      }
   }
}
