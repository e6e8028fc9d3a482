/*
 * Path node for the top-level Vmomi.Capability data object, with two leaves,
 * "provisioningSupported" and "multiHostSupported". Each call builds a new PropertyPath from _Path
 * + _Resolver + name. It mirrors a different type from the nested Datastore.Capability.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi {
public class Capability  : DynamicData{
  internal Capability(Type pt, String pp) : base(pt, pp) { }
  public static VmomiSupport.MetaTypes.Vmomi.Capability PropertyPath => new VmomiSupport.MetaTypes.Vmomi.Capability(MirroredType, "");
  public VirtualInfrastructure.PropertyPath ProvisioningSupported { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "provisioningSupported"); } }
  public VirtualInfrastructure.PropertyPath MultiHostSupported { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "multiHostSupported"); } }
  static Type MirroredType = typeof(global::Vmomi.Capability);
}
}
