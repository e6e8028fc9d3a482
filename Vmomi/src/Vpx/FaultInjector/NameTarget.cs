/*
 * Target subtype that names its target with a string; Name starts as an empty string, not null.
 */
using VirtualInfrastructure;

namespace Vpx.FaultInjector {
   public class NameTarget : Target {
      static public new NameTarget NewInstance() {
         return (NameTarget) DataObject.New(typeof(NameTarget));
      }
      [FilteredAs("name")]
      public string Name {
         get {return mName;}
         set {mName = value;}
      }

      protected string mName = "";
   }

}
