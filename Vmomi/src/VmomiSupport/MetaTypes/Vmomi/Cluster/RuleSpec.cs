/*
 * Path node for a rule array-update entry. The root comes from the static PropertyPath, and Info
 * appends the resolver and "info".
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Cluster {
   public class RuleSpec : VmomiSupport.MetaTypes.Vmomi.Option.ArrayUpdateSpec {
      public static RuleSpec PropertyPath {
         get { return new RuleSpec(MirroredType, ""); }
      }
      private static Type MirroredType = typeof(global::Vmomi.Cluster.RuleSpec);
      internal RuleSpec(Type pt, string pp) : base(pt, pp) { }
      /// <summary>
      /// Declared new, so which Info runs depends on the static type of the reference, not on the
      /// object.
      /// </summary>
      new public VmomiSupport.MetaTypes.Vmomi.Cluster.RuleInfo Info {
         get { return new VmomiSupport.MetaTypes.Vmomi.Cluster.RuleInfo(_Provider, _Path + _Resolver + "info"); }
      }
   }
}
