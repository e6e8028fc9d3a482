/*
 * Builds paths into a collection of CustomFieldsManager objects, keyed by the managed object
 * itself.
 */
using System;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Vmomi {
public class CustomFieldsManagerArray  : PropertyContainer{
  internal CustomFieldsManagerArray(Type pt, String pp) : base(pt, pp) { }
  public VmomiSupport.MetaTypes.Vmomi.CustomFieldsManager this[global::Vmomi.CustomFieldsManager key] {
    get {
      // The segment from QK is appended directly to _Path, with no _Resolver in between.
      return new VmomiSupport.MetaTypes.Vmomi.CustomFieldsManager(_Provider, _Path + QK((ManagedObject)key));
    }
  }
}
}
