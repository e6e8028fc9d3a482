using System.Collections.Generic;
using VirtualInfrastructure;

/*** This is generated code! Do not modify! ***/

namespace Vmomi.Fault
{
   /// <summary>Thrown when an attempt to use an invalid disk format as a virtual machines disk is
         /// detected or the disk is corrupted.</summary>
   public class InvalidDiskFormat : InvalidFormat
   {
      /// <summary>
      /// It adds no fields beyond InvalidFormat.
      /// </summary>
      internal InvalidDiskFormat()
      {
      }
   }

   /// <summary>An array of .InvalidDiskFormat</summary>
   public class InvalidDiskFormatArray : ArrayObject
   {
      public InvalidDiskFormat this[int index]
      {
         get
         {
            return (InvalidDiskFormat)GetElement(index);
         }
      }
      public void Append(InvalidDiskFormat item)
      {
         base.Append(item);
      }
      public void Remove(InvalidDiskFormat item)
      {
         base.Remove(item);
      }
   }
}
