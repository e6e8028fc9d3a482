/*
 * Trigger subtype holding an int Percent, which starts at -1, below zero, until it is set.
 */
using VirtualInfrastructure;

namespace Vpx.FaultInjector {
   public class ProgressTrigger : Trigger {
      static public new ProgressTrigger NewInstance() {
         return (ProgressTrigger) DataObject.New(typeof(ProgressTrigger));
      }
      [FilteredAs("percent")]
      public int Percent {
         get {return mPercent;}
         set {mPercent = value;}
      }

      protected int mPercent = -1;
   }

}
