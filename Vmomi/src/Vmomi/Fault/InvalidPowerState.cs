using VirtualInfrastructure;

/*** This is generated code! Do not modify! ***/

namespace Vmomi.Fault
{
   /// <summary>Thrown when the operation could not be completed because the virtual machine is
         /// not in a compatible power state.</summary>
   public class InvalidPowerState : InvalidState
   {

      /// <summary>Attempted power state for the request.</summary>
      [FilteredAs("requestedState")]
      [Optional()]
      public VirtualMachine.PowerStateOptional RequestedState
      {
         get
         {
            return mRequestedState;
         }
      }
      /// <summary>
      /// It is optional and stays null when the request carries no target state.
      /// </summary>
      protected VirtualMachine.PowerStateOptional mRequestedState = null;

      /// <summary>Current power state of the virtual machine.</summary>
      [FilteredAs("existingState")]
      public VirtualMachine.PowerState ExistingState
      {
         get
         {
            return mExistingState;
         }
      }
      /// <summary>
      /// Defaults to PoweredOff until the deserializer sets the real state, so the default cannot
      /// be read as the machine's actual state.
      /// </summary>
      protected VirtualMachine.PowerState mExistingState = VirtualMachine.PowerState.PoweredOff;

      internal InvalidPowerState()
      {
      }
   }
}
