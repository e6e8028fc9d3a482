/*
 * Indexes service instance paths by the object itself, passing it whole to QK and appending the
 * result to _Path.
 */
using System;

namespace VmomiSupport.MetaTypes.Vmomi {
   public class ServiceInstanceArray : PropertyContainer {
      internal ServiceInstanceArray(Type pt, string pp) : base(pt, pp) { }
      public ServiceInstance this[global::Vmomi.ServiceInstance key] {
         get { return new ServiceInstance(_Provider, _Path + QK(key)); }
      }
   }
}
