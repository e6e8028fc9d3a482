using System.Collections.Generic;
using VirtualInfrastructure;

/*** This is generated code! Do not modify! ***/

namespace Vmomi.Fault
{
   /// <summary>Thrown when the virtual machine cannot be quiesced because the required guest
   /// tools executable does not exist.</summary>
   public class FilesystemQuiesceFault : SnapshotFault
   {
      /// <summary>
      /// It adds no fields beyond SnapshotFault.
      /// </summary>
      internal FilesystemQuiesceFault()
      {
      }
   }

   /// <summary>An array of .FilesystemQuiesceFault</summary>
   public class FilesystemQuiesceFaultArray : ArrayObject
   {
      public FilesystemQuiesceFault this[int index]
      {
         get
         {
            return (FilesystemQuiesceFault)GetElement(index);
         }
      }
      public void Append(FilesystemQuiesceFault item)
      {
         base.Append(item);
      }
      public void Remove(FilesystemQuiesceFault item)
      {
         base.Remove(item);
      }
   }
}
