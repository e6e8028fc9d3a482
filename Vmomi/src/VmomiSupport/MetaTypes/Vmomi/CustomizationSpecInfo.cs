/*
 * Path node for the customization spec info data object, whose five members are all leaves. Each
 * one is built as _Path + _Resolver + wire name on a new PropertyPath. It is reached either from
 * its own static root or from CustomizationSpecItem.Info, in which case the path already ends in
 * "info".
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi {
public class CustomizationSpecInfo  : DynamicData{
  internal CustomizationSpecInfo(Type pt, String pp) : base(pt, pp) { }
  public static VmomiSupport.MetaTypes.Vmomi.CustomizationSpecInfo PropertyPath => new VmomiSupport.MetaTypes.Vmomi.CustomizationSpecInfo(MirroredType, "");
  public VirtualInfrastructure.PropertyPath Name { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "name"); } }
  public VirtualInfrastructure.PropertyPath Description { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "description"); } }
  /// <summary>
  /// A member named Type leaves Type in the constructor and MirroredType meaning System.Type,
  /// because type names are looked up among types only.
  /// </summary>
  public VirtualInfrastructure.PropertyPath Type { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "type"); } }
  public VirtualInfrastructure.PropertyPath ChangeVersion { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "changeVersion"); } }
  public VirtualInfrastructure.PropertyPath LastUpdateTime { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "lastUpdateTime"); } }
  static Type MirroredType = typeof(global::Vmomi.CustomizationSpecInfo);
}
}
