/*
 * Builds paths into a collection of CustomizationSpecManager objects, keyed by the managed object
 * itself.
 */
using System;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Vmomi {
public class CustomizationSpecManagerArray  : PropertyContainer{
  internal CustomizationSpecManagerArray(Type pt, String pp) : base(pt, pp) { }
  public VmomiSupport.MetaTypes.Vmomi.CustomizationSpecManager this[global::Vmomi.CustomizationSpecManager key] {
    get {
      // QK of the key goes straight onto _Path, with no _Resolver step.
      return new VmomiSupport.MetaTypes.Vmomi.CustomizationSpecManager(_Provider, _Path + QK((ManagedObject)key));
    }
  }
}
}
