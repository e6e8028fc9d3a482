/*
 * Names the CustomizationSpecManager managed object for path building: a static root, two leaf
 * paths, "info" and "encryptionKey", and static MethodName values for its operations. Info is a
 * leaf here, so from this node a path that ends in "info" cannot be extended into
 * CustomizationSpecInfo or CustomizationSpecItem members. The MethodName fields are created once
 * with the class and shared by every node.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
using VmomiSupport.MetaTypes.Vmomi.Vm.Customization;
namespace VmomiSupport.MetaTypes.Vmomi {
public class CustomizationSpecManager  : PropertyContainer{
  internal CustomizationSpecManager(Type pt, String pp) : base(pt, pp) { }
  public static VmomiSupport.MetaTypes.Vmomi.CustomizationSpecManager PropertyPath => new VmomiSupport.MetaTypes.Vmomi.CustomizationSpecManager(MirroredType, "");
  public VirtualInfrastructure.PropertyPath Info { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "info"); } }
  public VirtualInfrastructure.PropertyPath EncryptionKey { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "encryptionKey"); } }
  static Type MirroredType = typeof(global::Vmomi.CustomizationSpecManager);
  /// <summary>
  /// The operation names are in lower camel case, while GetInfo and GetEncryptionKey keep a leading
  /// capital. All of them are passed exactly as written.
  /// </summary>
  public static VirtualInfrastructure.MethodName Exists = new VirtualInfrastructure.MethodName("exists");
  public static VirtualInfrastructure.MethodName Get = new VirtualInfrastructure.MethodName("get");
  public static VirtualInfrastructure.MethodName Create = new VirtualInfrastructure.MethodName("create");
  public static VirtualInfrastructure.MethodName Overwrite = new VirtualInfrastructure.MethodName("overwrite");
  public static VirtualInfrastructure.MethodName Delete = new VirtualInfrastructure.MethodName("delete");
  public static VirtualInfrastructure.MethodName Duplicate = new VirtualInfrastructure.MethodName("duplicate");
  public static VirtualInfrastructure.MethodName Rename = new VirtualInfrastructure.MethodName("rename");
  public static VirtualInfrastructure.MethodName SpecItemToXml = new VirtualInfrastructure.MethodName("specItemToXml");
  public static VirtualInfrastructure.MethodName XmlToSpecItem = new VirtualInfrastructure.MethodName("xmlToSpecItem");
  public static VirtualInfrastructure.MethodName CheckResources = new VirtualInfrastructure.MethodName("checkResources");
  public static VirtualInfrastructure.MethodName GetInfo = new VirtualInfrastructure.MethodName("GetInfo");
  public static VirtualInfrastructure.MethodName GetEncryptionKey = new VirtualInfrastructure.MethodName("GetEncryptionKey");
}
}
