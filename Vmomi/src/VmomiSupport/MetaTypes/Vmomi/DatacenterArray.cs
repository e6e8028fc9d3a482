/*
 * Indexes datacenter paths by the managed object itself, passing the whole key to QK rather than a
 * Key member.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi {
   public class DatacenterArray : PropertyContainer {
      internal DatacenterArray(Type pt, string pp) : base(pt, pp) { }
      public Datacenter this[global::Vmomi.Datacenter key] {
         get { return new Datacenter(_Provider, _Path + QK(key)); }
      }
   }
}
