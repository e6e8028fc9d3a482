using System.Collections.Generic;
using VirtualInfrastructure;

/*** This is generated code! Do not modify! ***/

namespace Vmomi.Fault
{
   /// <summary>Thrown if failed to install the new VirtualCenter agent on the host.</summary>
   public class AgentInstallFailed : HostConnectFault
   {
      /// <summary>
      /// Created only by the fault deserialization layer, because the constructor is internal.
      /// </summary>
      internal AgentInstallFailed()
      {
      }
   }

   /// <summary>An array of .AgentInstallFailed</summary>
   public class AgentInstallFailedArray : ArrayObject
   {
      public AgentInstallFailed this[int index]
      {
         get
         {
            return (AgentInstallFailed)GetElement(index);
         }
      }
      public void Append(AgentInstallFailed item)
      {
         base.Append(item);
      }
      public void Remove(AgentInstallFailed item)
      {
         base.Remove(item);
      }
   }
}
