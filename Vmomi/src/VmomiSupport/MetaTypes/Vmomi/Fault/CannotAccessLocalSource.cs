/*
 * Path node for a fault with no extra members, rooted through its own MirroredType and
 * PropertyPath.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Fault {
   public class CannotAccessLocalSource : VimFault {
      public static CannotAccessLocalSource PropertyPath {
         get { return new CannotAccessLocalSource(MirroredType, ""); }
      }
      private static Type MirroredType = typeof(global::Vmomi.Fault.CannotAccessLocalSource);
      internal CannotAccessLocalSource(Type pt, string pp) : base(pt, pp) { }
   }
}
