using System.Collections.Generic;
using VirtualInfrastructure;

/*** This is generated code! Do not modify! ***/

namespace Vmomi.Fault
{
   /// <summary>Thrown when there are not enough CPU resources on a host to perform an operation.</summary>
   /// <remarks>This can happen when the operation is powering on a virtual machine, migrating
   /// a virtual machine to a host, or making a virtual machine's resource
   /// reservations larger.
   /// </remarks>
   public class InsufficientCpuResourcesFault : InsufficientResourcesFault
   {

      /// <summary>Amount of CPU available for reservation (in MHz).</summary>
      [FilteredAs("unreserved")]
      public long Unreserved
      {
         set
         {
            mUnreserved = value;
         }
         get
         {
            return mUnreserved;
         }
      }
      /// <summary>
      /// The value is in MHz, and -1 means not reported. Example: unreserved 500 and requested 800
      /// leaves a shortfall of 300 MHz.
      /// </summary>
      protected long mUnreserved = -1;

      /// <summary>Additional amount of CPU required (in MHz).</summary>
      [FilteredAs("requested")]
      public long Requested
      {
         set
         {
            mRequested = value;
         }
         get
         {
            return mRequested;
         }
      }
      /// <summary>
      /// The value is in MHz, and it is the additional amount, not the total reservation.
      /// </summary>
      protected long mRequested = -1;

      internal InsufficientCpuResourcesFault()
      {
      }
   }

   /// <summary>An array of InsufficientCpuResourcesFault</summary>
   public class InsufficientCpuResourcesFaultArray : ArrayObject
   {
      public InsufficientCpuResourcesFault this[int index]
      {
         get
         {
            return (InsufficientCpuResourcesFault)GetElement(index);
         }
      }
      public void Append(InsufficientCpuResourcesFault item)
      {
         base.Append(item);
      }
      public void Remove(InsufficientCpuResourcesFault item)
      {
         base.Remove(item);
      }
   }
}
