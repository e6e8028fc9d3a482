/*
 * Path node for a DAS VM array-update entry. Its one added member, Info, yields a DasVmConfigInfo
 * node at "info". The static PropertyPath starts an empty path rooted at the mirrored type.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Cluster {
   public class DasVmConfigSpec : VmomiSupport.MetaTypes.Vmomi.Option.ArrayUpdateSpec {
      public static DasVmConfigSpec PropertyPath {
         get { return new DasVmConfigSpec(MirroredType, ""); }
      }
      private static Type MirroredType = typeof(global::Vmomi.Cluster.DasVmConfigSpec);
      internal DasVmConfigSpec(Type pt, string pp) : base(pt, pp) { }
      public DasVmConfigInfo Info {
         get { return new DasVmConfigInfo(_Provider, _Path + _Resolver + "info"); }
      }
   }
}
