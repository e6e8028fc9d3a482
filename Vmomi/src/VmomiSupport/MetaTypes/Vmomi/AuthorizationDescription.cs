/*
 * Path node for the authorization description data object. Both of its getters return
 * ElementDescriptionArray nodes rather than plain PropertyPath leaves, so the typed chain
 * continues past "privilege" and "privilegeGroup".
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi {
public class AuthorizationDescription  : DynamicData{
  internal AuthorizationDescription(Type pt, String pp) : base(pt, pp) { }
  public static VmomiSupport.MetaTypes.Vmomi.AuthorizationDescription PropertyPath => new VmomiSupport.MetaTypes.Vmomi.AuthorizationDescription(MirroredType, "");
  /// <summary>
  /// When reached from AuthorizationManager.Description, the path reads R + "description" + R2 +
  /// "privilege". R and R2 are the _Resolver of the manager node and of this node.
  /// </summary>
  public VmomiSupport.MetaTypes.Vmomi.ElementDescriptionArray Privilege { get { return new VmomiSupport.MetaTypes.Vmomi.ElementDescriptionArray(_Provider, _Path + _Resolver + "privilege"); } }
  public VmomiSupport.MetaTypes.Vmomi.ElementDescriptionArray PrivilegeGroup { get { return new VmomiSupport.MetaTypes.Vmomi.ElementDescriptionArray(_Provider, _Path + _Resolver + "privilegeGroup"); } }
  static Type MirroredType = typeof(global::Vmomi.AuthorizationDescription);
}
}
