/*
 * Path node for a fault with no members of its own; it offers a root via PropertyPath plus
 * VimFault's members.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Fault {
   public class AlreadyUpgraded : VimFault {
      public static AlreadyUpgraded PropertyPath {
         get { return new AlreadyUpgraded(MirroredType, ""); }
      }
      private static Type MirroredType = typeof(global::Vmomi.Fault.AlreadyUpgraded);
      internal AlreadyUpgraded(Type pt, string pp) : base(pt, pp) { }
   }
}
