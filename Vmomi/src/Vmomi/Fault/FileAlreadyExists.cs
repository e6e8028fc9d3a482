using System.Collections.Generic;
using VirtualInfrastructure;

/*** This is generated code! Do not modify! ***/

namespace Vmomi.Fault
{
   /// <summary>A request to create a directory could not be completed because a file by that
   /// name already exists.</summary>
   public class FileAlreadyExists : FileFault
   {
      /// <summary>
      /// It adds no fields; the path is carried by FileFault.
      /// </summary>
      internal FileAlreadyExists()
      {
      }
   }

   /// <summary>An array of .FileAlreadyExists</summary>
   public class FileAlreadyExistsArray : ArrayObject
   {
      public FileAlreadyExists this[int index]
      {
         get
         {
            return (FileAlreadyExists)GetElement(index);
         }
      }
      public void Append(FileAlreadyExists item)
      {
         base.Append(item);
      }
      public void Remove(FileAlreadyExists item)
      {
         base.Remove(item);
      }
   }
}
