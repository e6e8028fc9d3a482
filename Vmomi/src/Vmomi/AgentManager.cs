/*
 * Exposes two remote operations, PrepareToUpgrade and Upgrade, each as a blocking call and as an
 * overload that takes a handler. Every method packs an empty argument array and passes the
 * operation name to the inherited InvokeMethod.
 */
using VirtualInfrastructure;

namespace Vmomi
{
   /// <summary>
   /// Entry point into the management request layer for VI server to
   /// host agent.
   /// </summary>
   public class AgentManager : ManagedObject
   {
      [RequiresPrivilege("Host.Local.InstallAgent")]
      public string PrepareToUpgrade()
      {
         object[] __args = {};
         object __result = this.InvokeMethod("PrepareToUpgrade", __args);
         // A null result comes back as null, but a non-string result makes this cast throw.
         return (string) __result;
      }

      [Async]
      [RequiresPrivilege("Host.Local.InstallAgent")]
      public MethodInvocation PrepareToUpgrade(MethodInvocationReturnHandler h)
      {
         object[] __args = {};
         // Returns InvokeMethod's MethodInvocation rather than waiting for a value.
         return this.InvokeMethod(h, "PrepareToUpgrade", __args);
      }

      [RequiresPrivilege("Host.Local.InstallAgent")]
      public void Upgrade()
      {
         object[] __args = {};
         this.InvokeMethod("Upgrade", __args);
      }

      [Async]
      [RequiresPrivilege("Host.Local.InstallAgent")]
      public MethodInvocation Upgrade(MethodInvocationReturnHandler h)
      {
         object[] __args = {};
         return this.InvokeMethod(h, "Upgrade", __args);
      }

      /// <summary>
      /// Being internal, it keeps code outside this assembly from constructing AgentManager
      /// directly.
      /// </summary>
      internal AgentManager()
      {
      }

   }   /// end class AgentManager 

}   /// end namespace Vmomi
