/*
 * Path node for a Description data object with two leaves, "label" and "summary".
 * AuthorizationManager.Role.Info returns this node, so a role's label path ends in "info" + R +
 * "label", where R is this node's _Resolver.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi {
public class Description  : DynamicData{
  internal Description(Type pt, String pp) : base(pt, pp) { }
  public static VmomiSupport.MetaTypes.Vmomi.Description PropertyPath => new VmomiSupport.MetaTypes.Vmomi.Description(MirroredType, "");
  public VirtualInfrastructure.PropertyPath Label { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "label"); } }
  public VirtualInfrastructure.PropertyPath Summary { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "summary"); } }
  static Type MirroredType = typeof(global::Vmomi.Description);
}
}
