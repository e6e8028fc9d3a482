using System.Collections.Generic;
using VirtualInfrastructure;

/*** This is generated code! Do not modify! ***/

namespace Vmomi.Fault
{
   /// <summary>Thrown when an IDE disk is attached to a virtual machine being migrated to a host
   /// that only allows SCSI disk attachments.</summary>
   public class IDEDiskNotSupported : DiskNotSupported
   {
      /// <summary>
      /// It inherits Disk, which usually stays -1; the type itself names the IDE problem.
      /// </summary>
      internal IDEDiskNotSupported()
      {
      }
   }

   /// <summary>An array of IDEDiskNotSupported</summary>
   public class IDEDiskNotSupportedArray : ArrayObject
   {
      public IDEDiskNotSupported this[int index]
      {
         get
         {
            return (IDEDiskNotSupported)GetElement(index);
         }
      }
      public void Append(IDEDiskNotSupported item)
      {
         base.Append(item);
      }
      public void Remove(IDEDiskNotSupported item)
      {
         base.Remove(item);
      }
   }
}
