/*
 * Path node for a VM config access fault, derived from the component access fault. It adds Reason,
 * which returns a general method fault node under "reason".
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Fault {
   public class CannotAccessVmConfig : CannotAccessVmComponent {
      public static CannotAccessVmConfig PropertyPath {
         get { return new CannotAccessVmConfig(MirroredType, ""); }
      }
      private static Type MirroredType = typeof(global::Vmomi.Fault.CannotAccessVmConfig);
      internal CannotAccessVmConfig(Type pt, string pp) : base(pt, pp) { }
      /// <summary>
      /// Declared new, so a reference typed as the base fault will not reach this getter.
      /// </summary>
      new public VmomiSupport.MetaTypes.MethodFault Reason {
         get { return new VmomiSupport.MetaTypes.MethodFault(_Provider, _Path + _Resolver + "reason"); }
      }
   }
}
