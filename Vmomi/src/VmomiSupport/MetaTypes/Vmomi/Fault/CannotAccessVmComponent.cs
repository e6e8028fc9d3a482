/*
 * Path node for a VM component access fault. It adds no members, and it is the base of the VM
 * config and VM device access faults.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Fault {
   public class CannotAccessVmComponent : VmConfigFault {
      public static CannotAccessVmComponent PropertyPath {
         get { return new CannotAccessVmComponent(MirroredType, ""); }
      }
      private static Type MirroredType = typeof(global::Vmomi.Fault.CannotAccessVmComponent);
      internal CannotAccessVmComponent(Type pt, string pp) : base(pt, pp) { }
   }
}
