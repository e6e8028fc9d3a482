/*
 * Base data type with no fields, extended by NameTarget and TaskTarget.
 */
using VirtualInfrastructure;

namespace Vpx.FaultInjector {
   public class Target : Vmomi.DynamicData {
      static public new Target NewInstance() {
         return (Target) DataObject.New(typeof(Target));
      }
   }

}
