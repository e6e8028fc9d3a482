/*
 * Target subtype that points at a Vmomi.Task through its Target property, which is null until set.
 */
using VirtualInfrastructure;

namespace Vpx.FaultInjector {
   public class TaskTarget : Target {
      static public new TaskTarget NewInstance() {
         return (TaskTarget) DataObject.New(typeof(TaskTarget));
      }
      [FilteredAs("target")]
      public Vmomi.Task Target {
         get {return mTarget;}
         set {mTarget = value;}
      }

      protected Vmomi.Task mTarget = null;
   }

}
