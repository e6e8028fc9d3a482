/*
 * Path node for a DRS VM array-update entry. Info extends the current path with the resolver and
 * "info" and returns a DrsVmConfigInfo node. PropertyPath gives a fresh empty root on each read.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi.Cluster {
   public class DrsVmConfigSpec : VmomiSupport.MetaTypes.Vmomi.Option.ArrayUpdateSpec {
      public static DrsVmConfigSpec PropertyPath {
         get { return new DrsVmConfigSpec(MirroredType, ""); }
      }
      private static Type MirroredType = typeof(global::Vmomi.Cluster.DrsVmConfigSpec);
      internal DrsVmConfigSpec(Type pt, string pp) : base(pt, pp) { }
      public DrsVmConfigInfo Info {
         get { return new DrsVmConfigInfo(_Provider, _Path + _Resolver + "info"); }
      }
   }
}
