using System.Collections.Generic;
using VirtualInfrastructure;

/*** This is generated code! Do not modify! ***/

namespace Vmomi.Fault
{
   /// <summary>A request to delete a file could not be completed because the directory was not
   /// empty or it was read-only.</summary>
   public class CannotDeleteFile : FileFault
   {
      /// <summary>
      /// It adds no fields; the file details are carried by FileFault.
      /// </summary>
      internal CannotDeleteFile()
      {
      }
   }

   /// <summary>An array of .CannotDeleteFile</summary>
   public class CannotDeleteFileArray : ArrayObject
   {
      public CannotDeleteFile this[int index]
      {
         get
         {
            return (CannotDeleteFile)GetElement(index);
         }
      }
      public void Append(CannotDeleteFile item)
      {
         base.Append(item);
      }
      public void Remove(CannotDeleteFile item)
      {
         base.Remove(item);
      }
   }
}
