using System.Collections.Generic;
using VirtualInfrastructure;

/*** This is generated code! Do not modify! ***/

namespace Vmomi.Fault
{
   /// <summary>Thrown when the network switch specified as the virtual machine's backing has no
   /// free ports to allocate for the NIC migration.
   /// </summary>
   public class DestinationSwitchFull : CannotAccessNetwork
   {
      /// <summary>
      /// It adds no fields; callers can catch it as a CannotAccessNetwork.
      /// </summary>
      internal DestinationSwitchFull()
      {
      }
   }

   /// <summary>An array of DestinationSwitchFull</summary>
   public class DestinationSwitchFullArray : ArrayObject
   {
      public DestinationSwitchFull this[int index]
      {
         get
         {
            return (DestinationSwitchFull)GetElement(index);
         }
      }
      public void Append(DestinationSwitchFull item)
      {
         base.Append(item);
      }
      public void Remove(DestinationSwitchFull item)
      {
         base.Remove(item);
      }
   }
}
