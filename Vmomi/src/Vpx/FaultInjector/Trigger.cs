/*
 * Base data type with no fields, extended by ProgressTrigger.
 */
using VirtualInfrastructure;

namespace Vpx.FaultInjector {
   public class Trigger : Vmomi.DynamicData {
      static public new Trigger NewInstance() {
         return (Trigger) DataObject.New(typeof(Trigger));
      }
   }

}
