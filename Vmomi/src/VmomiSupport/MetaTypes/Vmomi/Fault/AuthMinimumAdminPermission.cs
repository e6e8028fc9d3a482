/*
 * Path node for a permission fault that adds no members; each PropertyPath read returns a new
 * empty-path root.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Fault {
   public class AuthMinimumAdminPermission : VimFault {
      public static AuthMinimumAdminPermission PropertyPath {
         get { return new AuthMinimumAdminPermission(MirroredType, ""); }
      }
      private static Type MirroredType = typeof(global::Vmomi.Fault.AuthMinimumAdminPermission);
      internal AuthMinimumAdminPermission(Type pt, string pp) : base(pt, pp) { }
   }
}
