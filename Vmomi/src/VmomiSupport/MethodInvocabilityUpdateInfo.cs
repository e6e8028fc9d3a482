/*
 * Holds one method's enabled flag for a managed entity and passes it to subscribed handlers, which
 * are added and removed under synchronized accessors and called while the entity is locked.
 */
using Vmomi;

namespace VmomiSupport
{
   internal class MethodInvocabilityUpdateInfo
   {      
      public bool Enabled = true;
      public VirtualInfrastructure.MethodName Method;
      public ManagedEntity Entity;

      public event MethodInvocabilityUpdateHandler Listeners
      {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         add { l += value; }
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
         remove { l -= value; }
      }

      public void NotifyListeners()
      {
         lock (this.Entity)
         {
            // Reads the delegate once into a local, so a handler removed after the null check
            // cannot leave a null to invoke.
            MethodInvocabilityUpdateHandler listeners = l;
            if (listeners != null)
               listeners(this.Entity, this.Method, this.Enabled);
         }
      }

      public bool HasListeners()
      {
         return l != null;
      }

      /// <summary>
      /// Null while no handler is subscribed, which is what HasListeners reports.
      /// </summary>
      private MethodInvocabilityUpdateHandler l;
   }
}
