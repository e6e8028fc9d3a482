using System.Collections.Generic;
using VirtualInfrastructure;

/*** This is generated code! Do not modify! ***/

namespace Vmomi.Fault
{
   /// <summary>A file does not exist or the user does not have the permission to access the
   /// file.</summary>
   public class CannotAccessFile : FileFault
   {
      /// <summary>
      /// It adds no fields; the file details are carried by FileFault.
      /// </summary>
      internal CannotAccessFile()
      {
      }
   }

   /// <summary>An array of .CannotAccessFile</summary>
   public class CannotAccessFileArray : ArrayObject
   {
      public CannotAccessFile this[int index]
      {
         get
         {
            return (CannotAccessFile)GetElement(index);
         }
      }
      public void Append(CannotAccessFile item)
      {
         base.Append(item);
      }
      public void Remove(CannotAccessFile item)
      {
         base.Remove(item);
      }
   }
}
