using System.Collections.Generic;
using VirtualInfrastructure;

/*** This is generated code! Do not modify! ***/

namespace Vmomi.Fault
{
   /// <summary>Thrown when the device backing (for example, Network) of a virtual machine cannot
   /// be accessed from the host it is running on.</summary>
   public class CannotAccessNetwork : CannotAccessVmDevice
   {
      /// <summary>
      /// It adds no fields; callers catch it as a CannotAccessVmDevice.
      /// </summary>
      internal CannotAccessNetwork()
      {
      }
   }

   /// <summary>An array of .CannotAccessNetwork</summary>
   public class CannotAccessNetworkArray : ArrayObject
   {
      public CannotAccessNetwork this[int index]
      {
         get
         {
            return (CannotAccessNetwork)GetElement(index);
         }
      }
      public void Append(CannotAccessNetwork item)
      {
         base.Append(item);
      }
      public void Remove(CannotAccessNetwork item)
      {
         base.Remove(item);
      }
   }
}
