using System;
using VirtualInfrastructure;

namespace Vmomi
{
   /// <summary>
   /// Typed collection; the indexer casts each element to UserDirectory.
   /// </summary>
   public class UserDirectoryArray : ArrayObject
   {
      public UserDirectory this[Int32 index]
      {
         get { return (UserDirectory)GetElement(index); }
      }

      public void Append(UserDirectory item)
      {
         base.Append(item);
      }

      public void Remove(UserDirectory item)
      {
         base.Remove(item);
      }
   }
}
