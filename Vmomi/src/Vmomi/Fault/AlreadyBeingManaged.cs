using System.Collections.Generic;
using VirtualInfrastructure;

/*** This is generated code! Do not modify! ***/

namespace Vmomi.Fault
{
   /// <summary>An error occurred while connecting to the host: Already Being Managed by
   /// another VirtualCenter server.</summary>
   public class AlreadyBeingManaged : HostConnectFault
   {

      /// <summary>The VirtualCenter server that is managing the host.</summary>
      [FilteredAs("ipAddress")]
      public string IpAddress
      {
         set
         {
            mIpAddress = value;
         }
         get
         {
            return mIpAddress;
         }
      }
      /// <summary>
      /// Defaults to an empty string instead of null, so an absent address reads as "" and string
      /// operations never meet a null.
      /// </summary>
      protected string mIpAddress = "";

      /// <summary>
      /// Created only internally, when the server reports that another server already manages the
      /// host.
      /// </summary>
      internal AlreadyBeingManaged()
      {
      }
   }

   /// <summary>An array of .AlreadyBeingManaged</summary>
   public class AlreadyBeingManagedArray : ArrayObject
   {
      public AlreadyBeingManaged this[int index]
      {
         get
         {
            return (AlreadyBeingManaged)GetElement(index);
         }
      }
      public void Append(AlreadyBeingManaged item)
      {
         base.Append(item);
      }
      public void Remove(AlreadyBeingManaged item)
      {
         base.Remove(item);
      }
   }
}
