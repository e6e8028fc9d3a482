/*
 * Indexes host paths by the host object itself; QK's result is appended with no resolver before
 * it.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi {
   public class HostSystemArray : PropertyContainer {
      internal HostSystemArray(Type pt, string pp) : base(pt, pp) { }
      public HostSystem this[global::Vmomi.HostSystem key] {
         get { return new HostSystem(_Provider, _Path + QK(key)); }
      }
   }
}
