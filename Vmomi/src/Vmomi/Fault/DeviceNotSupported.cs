using System.Collections.Generic;
using VirtualInfrastructure;

/*** This is generated code! Do not modify! ***/

namespace Vmomi.Fault
{
   /// <summary>Thrown when the virtual machine contains devices that can't be backed by resource
   /// on the new host,.</summary>
   public class DeviceNotSupported : VirtualHardwareCompatibilityIssue
   {

      /// <summary>The unsupported device</summary>
      [FilteredAs("device")]
      public string Device
      {
         get
         {
            return mDevice;
         }
      }
      /// <summary>
      /// It is read-only, and defaults to an empty string when the server names no device.
      /// </summary>
      protected string mDevice = "";

      internal DeviceNotSupported()
      {
      }
   }

   /// <summary>An array of DeviceNotSupported</summary>
   public class DeviceNotSupportedArray : ArrayObject
   {
      public DeviceNotSupported this[int index]
      {
         get
         {
            return (DeviceNotSupported)GetElement(index);
         }
      }
      public void Append(DeviceNotSupported item)
      {
         base.Append(item);
      }
      public void Remove(DeviceNotSupported item)
      {
         base.Remove(item);
      }
   }
}
