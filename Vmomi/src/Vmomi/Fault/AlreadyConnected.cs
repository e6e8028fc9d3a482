using System.Collections.Generic;
using VirtualInfrastructure;

/*** This is generated code! Do not modify! ***/

namespace Vmomi.Fault
{
   /// <summary>An error occurred when connecting to the host: Already (being) connected.</summary>
   public class AlreadyConnected : HostConnectFault
   {

      /// <summary>The name of the host for which the connnection is being attempted</summary>
      [FilteredAs("name")]
      public string Name
      {
         set
         {
            mName = value;
         }
         get
         {
            return mName;
         }
      }
      /// <summary>
      /// Defaults to an empty string, so a missing host name reads as "" rather than null.
      /// </summary>
      protected string mName = "";

      /// <summary>
      /// Created only internally, when the server reports an existing connection to the host.
      /// </summary>
      internal AlreadyConnected()
      {
      }
   }

   /// <summary>An array of .AlreadyConnected</summary>
   public class AlreadyConnectedArray : ArrayObject
   {
      public AlreadyConnected this[int index]
      {
         get
         {
            return (AlreadyConnected)GetElement(index);
         }
      }
      public void Append(AlreadyConnected item)
      {
         base.Append(item);
      }
      public void Remove(AlreadyConnected item)
      {
         base.Remove(item);
      }
   }
}
