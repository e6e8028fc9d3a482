using System.Collections.Generic;
using VirtualInfrastructure;

/*** This is generated code! Do not modify! ***/

namespace Vmomi.Fault
{
   /// <summary>Thrown if a device spec is invalid.</summary>
   public class InvalidDeviceSpec : InvalidVmConfig
   {

      /// <summary>The index into the deviceChange array where the problem was detected.</summary>
      [FilteredAs("deviceIndex")]
      public int DeviceIndex
      {
         set
         {
            mDeviceIndex = value;
         }
         get
         {
            return mDeviceIndex;
         }
      }
      /// <summary>
      /// It is an index into deviceChange, and -1 means no index was reported, since valid indexes
      /// start at 0.
      /// </summary>
      protected int mDeviceIndex = -1;

      internal InvalidDeviceSpec()
      {
      }
   }

   /// <summary>An array of .InvalidDeviceSpec</summary>
   public class InvalidDeviceSpecArray : ArrayObject
   {
      public InvalidDeviceSpec this[int index]
      {
         get
         {
            return (InvalidDeviceSpec)GetElement(index);
         }
      }
      public void Append(InvalidDeviceSpec item)
      {
         base.Append(item);
      }
      public void Remove(InvalidDeviceSpec item)
      {
         base.Remove(item);
      }
   }
}
