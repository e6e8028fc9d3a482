using System.Collections.Generic;
using VirtualInfrastructure;

/*** This is generated code! Do not modify! ***/

namespace Vmomi.Fault
{
   /// <summary>Thrown when there are not enough resources to support automated contingency
   /// features.</summary>
   /// <remarks>This can happen when the operation is powering on a virtual machine, migrating
   /// a virtual machine to a host, or making a virtual machine's resource
   /// reservations larger.
   /// </remarks>
   public class InsufficientFailoverResourcesFault : InsufficientResourcesFault
   {
      /// <summary>
      /// It adds no fields; the type alone signals a failover capacity shortage.
      /// </summary>
      internal InsufficientFailoverResourcesFault()
      {
      }
   }

   /// <summary>An array of InsufficientFailoverResourcesFault</summary>
   public class InsufficientFailoverResourcesFaultArray : ArrayObject
   {
      public InsufficientFailoverResourcesFault this[int index]
      {
         get
         {
            return (InsufficientFailoverResourcesFault)GetElement(index);
         }
      }
      public void Append(InsufficientFailoverResourcesFault item)
      {
         base.Append(item);
      }
      public void Remove(InsufficientFailoverResourcesFault item)
      {
         base.Remove(item);
      }
   }
}
