/*
 * Builds paths into a collection of Datastore objects, keyed by the managed object itself.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;

namespace VmomiSupport.MetaTypes.Vmomi {
public class DatastoreArray  : PropertyContainer{
  internal DatastoreArray(Type pt, String pp) : base(pt, pp) { }
  public VmomiSupport.MetaTypes.Vmomi.Datastore this[global::Vmomi.Datastore key] {
    get {
      // The segment from QK is appended directly to _Path, without a _Resolver step.
      return new VmomiSupport.MetaTypes.Vmomi.Datastore(_Provider, _Path + QK((ManagedObject)key));
    }
  }
}
}
