/*
 * Builds paths into a collection of AgentManager objects, keyed by the object itself.
 */
using System;
using VirtualInfrastructure;

namespace VmomiSupport.MetaTypes.Vmomi {
public class AgentManagerArray  : PropertyContainer{
  internal AgentManagerArray(Type pt, String pp) : base(pt, pp) { }
  public VmomiSupport.MetaTypes.Vmomi.AgentManager this[global::Vmomi.AgentManager key] {
    get {
      // The segment from QK is appended directly to _Path, with no _Resolver in between.
      return new VmomiSupport.MetaTypes.Vmomi.AgentManager(_Provider, _Path + QK((ManagedObject)key));
    }
  }
}
}
