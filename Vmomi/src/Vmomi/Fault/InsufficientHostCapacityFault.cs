using System.Collections.Generic;
using VirtualInfrastructure;

/*** This is generated code! Do not modify! ***/

namespace Vmomi.Fault
{
   /// <summary>Thrown when there is a lack of capacity in a cluster to perform an operation
         /// (though the total resources in the cluster might be sufficient for the operation).</summary>
   public class InsufficientHostCapacityFault : InsufficientResourcesFault
   {
      /// <summary>
      /// It adds no fields; the total may suffice while no single host can take the load.
      /// </summary>
      internal InsufficientHostCapacityFault()
      {
      }
   }

   /// <summary>An array of InsufficientHostCapacityFault</summary>
   public class InsufficientHostCapacityFaultArray : ArrayObject
   {
      public InsufficientHostCapacityFault this[int index]
      {
         get
         {
            return (InsufficientHostCapacityFault)GetElement(index);
         }
      }
      public void Append(InsufficientHostCapacityFault item)
      {
         base.Append(item);
      }
      public void Remove(InsufficientHostCapacityFault item)
      {
         base.Remove(item);
      }
   }
}
