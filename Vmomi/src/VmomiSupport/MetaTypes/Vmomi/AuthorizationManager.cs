/*
 * Provides typed path builders for the AuthorizationManager managed object and for its nested
 * Permission, Role and Privilege data types. A path starts at a type's static PropertyPath, which
 * pairs the mirrored Vmomi type with an empty path. Each getter then extends _Path by the
 * inherited _Resolver and a fixed lower camel case name. Members that are themselves modelled
 * return their node class so the chain can continue, and the others return a
 * VirtualInfrastructure.PropertyPath leaf. Every getter call builds a new object, and the static
 * MethodName fields are shared by all instances.
 */
using System;
using VirtualInfrastructure;
using VmomiSupport.MetaTypes.Vmomi;
namespace VmomiSupport.MetaTypes.Vmomi {
public class AuthorizationManager  : PropertyContainer{
  internal AuthorizationManager(Type pt, String pp) : base(pt, pp) { }
  public static VmomiSupport.MetaTypes.Vmomi.AuthorizationManager PropertyPath => new VmomiSupport.MetaTypes.Vmomi.AuthorizationManager(MirroredType, "");
  /// <summary>
  /// This is a leaf, so nothing typed can follow "privilegeList".
  /// </summary>
  public VirtualInfrastructure.PropertyPath PrivilegeList { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "privilegeList"); } }
  public VirtualInfrastructure.PropertyPath RoleList { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "roleList"); } }
  /// <summary>
  /// A typed child: AuthorizationManager.PropertyPath.Description.Privilege builds R +
  /// "description" + R2 + "privilege". R and R2 are the _Resolver of the manager node and of the
  /// description node.
  /// </summary>
  public VmomiSupport.MetaTypes.Vmomi.AuthorizationDescription Description { get { return new VmomiSupport.MetaTypes.Vmomi.AuthorizationDescription(_Provider, _Path + _Resolver + "description"); } }
  static Type MirroredType = typeof(global::Vmomi.AuthorizationManager);
  /// <summary>
  /// Created once with the class and shared by every AuthorizationManager node. The string is the
  /// operation's wire name, in lower camel case, while the C# field name is in Pascal case.
  /// </summary>
  public static VirtualInfrastructure.MethodName AddRole = new VirtualInfrastructure.MethodName("addRole");
  public static VirtualInfrastructure.MethodName RemoveRole = new VirtualInfrastructure.MethodName("removeRole");
  public static VirtualInfrastructure.MethodName UpdateRole = new VirtualInfrastructure.MethodName("updateRole");
  public static VirtualInfrastructure.MethodName MergePermissions = new VirtualInfrastructure.MethodName("mergePermissions");
  public static VirtualInfrastructure.MethodName RetrieveRolePermissions = new VirtualInfrastructure.MethodName("retrieveRolePermissions");
  public static VirtualInfrastructure.MethodName RetrieveEntityPermissions = new VirtualInfrastructure.MethodName("retrieveEntityPermissions");
  public static VirtualInfrastructure.MethodName RetrieveAllPermissions = new VirtualInfrastructure.MethodName("retrieveAllPermissions");
  public static VirtualInfrastructure.MethodName SetEntityPermissions = new VirtualInfrastructure.MethodName("setEntityPermissions");
  public static VirtualInfrastructure.MethodName ResetEntityPermissions = new VirtualInfrastructure.MethodName("resetEntityPermissions");
  public static VirtualInfrastructure.MethodName RemoveEntityPermission = new VirtualInfrastructure.MethodName("removeEntityPermission");
  /// <summary>
  /// Unlike the operation names above, these three strings keep their leading capital letter, and
  /// they are passed exactly as written.
  /// </summary>
  public static VirtualInfrastructure.MethodName GetPrivilegeList = new VirtualInfrastructure.MethodName("GetPrivilegeList");
  public static VirtualInfrastructure.MethodName GetRoleList = new VirtualInfrastructure.MethodName("GetRoleList");
  public static VirtualInfrastructure.MethodName GetDescription = new VirtualInfrastructure.MethodName("GetDescription");
  /// <summary>
  /// No getter of the manager returns a Permission node, so its paths start from its own
  /// PropertyPath root with the mirrored Vmomi.AuthorizationManager.Permission type.
  /// </summary>
  public class Permission  : DynamicData{
    internal Permission(Type pt, String pp) : base(pt, pp) { }
    public static VmomiSupport.MetaTypes.Vmomi.AuthorizationManager.Permission PropertyPath => new VmomiSupport.MetaTypes.Vmomi.AuthorizationManager.Permission(MirroredType, "");
    /// <summary>
    /// Entity returns a ManagedEntity node rather than a leaf. Principal, Group, RoleId and
    /// Propagate end the chain.
    /// </summary>
    public VmomiSupport.MetaTypes.Vmomi.ManagedEntity Entity { get { return new VmomiSupport.MetaTypes.Vmomi.ManagedEntity(_Provider, _Path + _Resolver + "entity"); } }
    public VirtualInfrastructure.PropertyPath Principal { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "principal"); } }
    public VirtualInfrastructure.PropertyPath Group { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "group"); } }
    public VirtualInfrastructure.PropertyPath RoleId { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "roleId"); } }
    public VirtualInfrastructure.PropertyPath Propagate { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "propagate"); } }
    static Type MirroredType = typeof(global::Vmomi.AuthorizationManager.Permission);
  }
  /// <summary>
  /// Role roots at its own mirrored type. Info returns a Description node whose Label and Summary
  /// getters extend "info". Privilege returns a StringArray node for "privilege".
  /// </summary>
  public class Role  : DynamicData{
    internal Role(Type pt, String pp) : base(pt, pp) { }
    public static VmomiSupport.MetaTypes.Vmomi.AuthorizationManager.Role PropertyPath => new VmomiSupport.MetaTypes.Vmomi.AuthorizationManager.Role(MirroredType, "");
    public VirtualInfrastructure.PropertyPath RoleId { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "roleId"); } }
    public VirtualInfrastructure.PropertyPath System { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "system"); } }
    public VirtualInfrastructure.PropertyPath Name { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "name"); } }
    public VmomiSupport.MetaTypes.Vmomi.Description Info { get { return new VmomiSupport.MetaTypes.Vmomi.Description(_Provider, _Path + _Resolver + "info"); } }
    public VmomiSupport.MetaTypes.StringArray Privilege { get { return new VmomiSupport.MetaTypes.StringArray(_Provider, _Path + _Resolver + "privilege"); } }
    static Type MirroredType = typeof(global::Vmomi.AuthorizationManager.Role);
  }
  /// <summary>
  /// Every member of Privilege is a leaf; from its root with resolver R, PrivGroupName yields R +
  /// "privGroupName".
  /// </summary>
  public class Privilege  : DynamicData{
    internal Privilege(Type pt, String pp) : base(pt, pp) { }
    public static VmomiSupport.MetaTypes.Vmomi.AuthorizationManager.Privilege PropertyPath => new VmomiSupport.MetaTypes.Vmomi.AuthorizationManager.Privilege(MirroredType, "");
    public VirtualInfrastructure.PropertyPath PrivId { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "privId"); } }
    public VirtualInfrastructure.PropertyPath OnParent { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "onParent"); } }
    public VirtualInfrastructure.PropertyPath Name { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "name"); } }
    public VirtualInfrastructure.PropertyPath PrivGroupName { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "privGroupName"); } }
    static Type MirroredType = typeof(global::Vmomi.AuthorizationManager.Privilege);
  }
}
}
