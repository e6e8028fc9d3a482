/*
 * Builds paths into a collection of AuthorizationManager objects, keyed by the managed object
 * itself.
 */
using System;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Vmomi {
public class AuthorizationManagerArray  : PropertyContainer{
  internal AuthorizationManagerArray(Type pt, String pp) : base(pt, pp) { }
  public VmomiSupport.MetaTypes.Vmomi.AuthorizationManager this[global::Vmomi.AuthorizationManager key] {
    get {
      // The segment from QK is appended straight to _Path, with no _Resolver in between.
      return new VmomiSupport.MetaTypes.Vmomi.AuthorizationManager(_Provider, _Path + QK((ManagedObject)key));
    }
  }
}
}
