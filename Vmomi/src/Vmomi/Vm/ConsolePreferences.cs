/*
 * Holds three console behaviour switches, each a BoolOptional read and written through a plain
 * property with no checks. Every field starts as null, so an unset switch stays distinct from an
 * explicit false. A caller creates an instance with NewInstance and sets only the switches it
 * needs.
 */
using VirtualInfrastructure; 
namespace Vmomi.Vm {
   public class ConsolePreferences : DynamicData {
      
      ///Factory method for constructing a new ConsolePreferences object
      ///@return {Vmomi.Vm.ConsolePreferences} A new ConsolePreferences object
      
      public static ConsolePreferences NewInstance() {
         // Casts the result of the inherited New for this type; any other returned type would
         // throw InvalidCastException.
         return (ConsolePreferences) New(typeof(Vmomi.Vm.ConsolePreferences));
      }

      [FilteredAs("powerOnWhenOpened")] [Optional]
      public BoolOptional PowerOnWhenOpened {
         set {
            mPowerOnWhenOpened = value;
         }
         get {
            return mPowerOnWhenOpened;
         }
      }

      [FilteredAs("enterFullScreenOnPowerOn")] [Optional]
      public BoolOptional EnterFullScreenOnPowerOn {
         set {
            mEnterFullScreenOnPowerOn = value;
         }
         get {
            return mEnterFullScreenOnPowerOn;
         }
      }

      [FilteredAs("closeOnPowerOffOrSuspend")] [Optional]
      public BoolOptional CloseOnPowerOffOrSuspend {
         set {
            mCloseOnPowerOffOrSuspend = value;
         }
         get {
            return mCloseOnPowerOffOrSuspend;
         }
      }

      /// <summary>
      /// A null value in these fields means the preference was left unset.
      /// </summary>
      protected VirtualInfrastructure.BoolOptional mPowerOnWhenOpened = null;
      protected VirtualInfrastructure.BoolOptional mEnterFullScreenOnPowerOn = null;
      protected VirtualInfrastructure.BoolOptional mCloseOnPowerOffOrSuspend = null;
   }

}
