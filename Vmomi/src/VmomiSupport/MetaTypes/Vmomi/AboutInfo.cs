/*
 * Builds typed property paths over the AboutInfo data object, so callers don't write path strings
 * by hand. Navigation starts at the static PropertyPath root, which pairs the mirrored
 * Vmomi.AboutInfo type with an empty path. Every getter adds the inherited _Resolver and a fixed
 * wire name to the current _Path. Nothing is stored, so repeated calls build new but equal paths.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi {
public class AboutInfo  : DynamicData{
  internal AboutInfo(Type pt, String pp) : base(pt, pp) { }
  /// <summary>
  /// Gives a new root object on each access, with an empty path and the mirrored type as its first
  /// constructor argument.
  /// </summary>
  public static VmomiSupport.MetaTypes.Vmomi.AboutInfo PropertyPath => new VmomiSupport.MetaTypes.Vmomi.AboutInfo(MirroredType, "");
  /// <summary>
  /// With _Path P and _Resolver R this yields P + R + "name". The literal, not the C# property
  /// name, is what goes into the path, so renaming the property leaves the path unchanged.
  /// </summary>
  public VirtualInfrastructure.PropertyPath Name { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "name"); } }
  public VirtualInfrastructure.PropertyPath FullName { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "fullName"); } }
  public VirtualInfrastructure.PropertyPath Vendor { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "vendor"); } }
  public VirtualInfrastructure.PropertyPath Version { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "version"); } }
  public VirtualInfrastructure.PropertyPath Build { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "build"); } }
  public VirtualInfrastructure.PropertyPath LocaleVersion { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "localeVersion"); } }
  public VirtualInfrastructure.PropertyPath LocaleBuild { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "localeBuild"); } }
  public VirtualInfrastructure.PropertyPath OsType { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "osType"); } }
  public VirtualInfrastructure.PropertyPath ProductLineId { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "productLineId"); } }
  public VirtualInfrastructure.PropertyPath ApiType { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "apiType"); } }
  public VirtualInfrastructure.PropertyPath ApiVersion { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "apiVersion"); } }
  /// <summary>
  /// This field is private by default, and PropertyPath reads it on each access.
  /// </summary>
  static Type MirroredType = typeof(global::Vmomi.AboutInfo);
}
}
