using System.Collections.Generic;
using VirtualInfrastructure;

/*** This is generated code! Do not modify! ***/

namespace Vmomi.Fault
{
   /// <summary>Thrown when there are not enough memory resources on a host to perform an
   /// operation.</summary>
   /// <remarks>This can happen when the operation is powering on a virtual machine, migrating
   /// a virtual machine to a host, or making a virtual machine's resource
   /// reservations larger.
   /// </remarks>
   public class InsufficientMemoryResourcesFault : InsufficientResourcesFault
   {

      /// <summary>Amount of memory available for reservation (in megabytes).</summary>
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
      /// The value is in megabytes, and -1 means not reported. Example: unreserved 1024 and
      /// requested 2048 leaves a shortfall of 1024 MB.
      /// </summary>
      protected long mUnreserved = -1;

      /// <summary>Additional amount of memory required (in megabytes).</summary>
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
      /// The value is in megabytes, and it is the additional amount required.
      /// </summary>
      protected long mRequested = -1;

      internal InsufficientMemoryResourcesFault()
      {
      }
   }

   /// <summary>An array of InsufficientMemoryResourcesFault</summary>
   public class InsufficientMemoryResourcesFaultArray : ArrayObject
   {
      public InsufficientMemoryResourcesFault this[int index]
      {
         get
         {
            return (InsufficientMemoryResourcesFault)GetElement(index);
         }
      }
      public void Append(InsufficientMemoryResourcesFault item)
      {
         base.Append(item);
      }
      public void Remove(InsufficientMemoryResourcesFault item)
      {
         base.Remove(item);
      }
   }
}
