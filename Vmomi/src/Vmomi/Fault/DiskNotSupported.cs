using System.Collections.Generic;
using VirtualInfrastructure;

/*** This is generated code! Do not modify! ***/

namespace Vmomi.Fault
{
   /// <summary>Thrown when the virtual machine contains a device on a device controller/number
   /// that is not supported on the new host.</summary>
   public class DiskNotSupported : VirtualHardwareCompatibilityIssue
   {

      /// <summary>The disk that is not supported</summary>
      /// <remarks>At present it is not expected that the disk property will ever be set in a
      /// significant way. Instead, this fault will probably occur in conjunction
      /// with IDEDiskNotSupported, which must be named.
      /// </remarks>
      [FilteredAs("disk")]
      public int Disk
      {
         get
         {
            return mDisk;
         }
      }
      /// <summary>
      /// Starts at -1 and stays there when the disk is not set, which the remarks describe as the
      /// usual case.
      /// </summary>
      protected int mDisk = -1;

      internal DiskNotSupported()
      {
      }
   }

   /// <summary>An array of DiskNotSupported</summary>
   public class DiskNotSupportedArray : ArrayObject
   {
      public DiskNotSupported this[int index]
      {
         get
         {
            return (DiskNotSupported)GetElement(index);
         }
      }
      public void Append(DiskNotSupported item)
      {
         base.Append(item);
      }
      public void Remove(DiskNotSupported item)
      {
         base.Remove(item);
      }
   }
}
