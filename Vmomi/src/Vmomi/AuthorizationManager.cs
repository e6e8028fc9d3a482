using VirtualInfrastructure;

namespace Vmomi
{
   /// <summary>
   /// Manage role based access control (RBAC).
   /// </summary>
   /// <remarks>
   /// Manages the user's roles, the entity permissions, and retrieves privilege information about a user.
   /// </remarks>
   public class AuthorizationManager : ManagedObject
   {
      /// <summary>
      /// This reads the server-side "privilegeList" property through a method call. It is marked
      /// optional, so the result can be null.
      /// </summary>
      [PropertyAccessor("privilegeList")]
      [RequiresPrivilege("System.View")]
      [Optional]
      public PrivilegeArray GetPrivilegeList()
      {
         object[] __args = {};
         object __result = this.InvokeMethod("GetPrivilegeList", __args);
         return (PrivilegeArray) __result;
      }

      [Optional]
      [PropertyAccessor("privilegeList")]
      [RequiresPrivilege("System.View")]
      [Async]
      public MethodInvocation GetPrivilegeList(MethodInvocationReturnHandler h)
      {
         object[] __args = {};
         return this.InvokeMethod(h, "GetPrivilegeList", __args);
      }

      /// <summary>
      /// This is marked optional like GetPrivilegeList, so a null result means no roles were
      /// returned.
      /// </summary>
      [Optional]
      [PropertyAccessor("roleList")]
      [RequiresPrivilege("System.View")]
      public RoleArray GetRoleList()
      {
         object[] __args = {};
         object __result = this.InvokeMethod("GetRoleList", __args);
         return (RoleArray) __result;
      }

      [Async]
      [Optional]
      [PropertyAccessor("roleList")]
      [RequiresPrivilege("System.View")]
      public MethodInvocation GetRoleList(MethodInvocationReturnHandler h)
      {
         object[] __args = {};
         return this.InvokeMethod(h, "GetRoleList", __args);
      }

      [PropertyAccessor("description")]
      [RequiresPrivilege("System.View")]
      public AuthorizationDescription GetDescription()
      {
         object[] __args = {};
         object __result = this.InvokeMethod("GetDescription", __args);
         return (AuthorizationDescription) __result;
      }

      [Async]
      [PropertyAccessor("description")]
      [RequiresPrivilege("System.View")]
      public MethodInvocation GetDescription(MethodInvocationReturnHandler h)
      {
         object[] __args = {};
         return this.InvokeMethod(h, "GetDescription", __args);
      }

      /// <summary>
      /// The int returned by the server is the new role's id. Pass it as RoleId in Permission or to
      /// RemoveRole and UpdateRole.
      /// </summary>
      [RequiresPrivilege("Authorization.ModifyRoles")]
      public int AddRole(string name, [Optional] VirtualInfrastructure.StringArray privIds)
      {
         // The argument order must match the server method's parameter order, because arguments
         // are positional; privIds may be null.
         object[] __args = {name, privIds};
         object __result = this.InvokeMethod("AddRole", __args);
         // The unboxing cast throws if the server result is not a boxed int.
         return (int) __result;
      }

      [Async]
      [RequiresPrivilege("Authorization.ModifyRoles")]
      public MethodInvocation AddRole(string name, [Optional] VirtualInfrastructure.StringArray privIds, MethodInvocationReturnHandler h)
      {
         object[] __args = {name, privIds};
         return this.InvokeMethod(h, "AddRole", __args);
      }

      /// <summary>
      /// failIfUsed is passed to the server unchanged; this client does not check whether any
      /// permission still uses the role.
      /// </summary>
      [RequiresPrivilege("Authorization.ModifyRoles")]
      public void RemoveRole(int roleId, bool failIfUsed)
      {
         object[] __args = {roleId, failIfUsed};
         this.InvokeMethod("RemoveRole", __args);
      }

      [Async]
      [RequiresPrivilege("Authorization.ModifyRoles")]
      public MethodInvocation RemoveRole(int roleId, bool failIfUsed, MethodInvocationReturnHandler h)
      {
         object[] __args = {roleId, failIfUsed};
         return this.InvokeMethod(h, "RemoveRole", __args);
      }

      [RequiresPrivilege("Authorization.ModifyRoles")]
      public void UpdateRole(int roleId, string newName, [Optional] VirtualInfrastructure.StringArray privIds)
      {
         // privIds is optional and may be null; its meaning for an update is decided by the
         // server.
         object[] __args = {roleId, newName, privIds};
         this.InvokeMethod("UpdateRole", __args);
      }

      [Async]
      [RequiresPrivilege("Authorization.ModifyRoles")]
      public MethodInvocation UpdateRole(int roleId, string newName, [Optional] VirtualInfrastructure.StringArray privIds, MethodInvocationReturnHandler h)
      {
         object[] __args = {roleId, newName, privIds};
         return this.InvokeMethod(h, "UpdateRole", __args);
      }

      /// <summary>
      /// Both ids are sent in source then destination order, so swapping them reverses the merge.
      /// </summary>
      [RequiresPrivilege("Authorization.ReassignRolePermissions")]
      public void MergePermissions(int srcRoleId, int dstRoleId)
      {
         object[] __args = {srcRoleId, dstRoleId};
         this.InvokeMethod("MergePermissions", __args);
      }

      [Async]
      [RequiresPrivilege("Authorization.ReassignRolePermissions")]
      public MethodInvocation MergePermissions(int srcRoleId, int dstRoleId, MethodInvocationReturnHandler h)
      {
         object[] __args = {srcRoleId, dstRoleId};
         return this.InvokeMethod(h, "MergePermissions", __args);
      }

      [RequiresPrivilege("System.View")]
      public PermissionArray RetrieveRolePermissions(int roleId)
      {
         object[] __args = {roleId};
         object __result = this.InvokeMethod("RetrieveRolePermissions", __args);
         return (PermissionArray) __result;
      }

      [Async]
      [RequiresPrivilege("System.View")]
      public MethodInvocation RetrieveRolePermissions(int roleId, MethodInvocationReturnHandler h)
      {
         object[] __args = {roleId};
         return this.InvokeMethod(h, "RetrieveRolePermissions", __args);
      }

      /// <summary>
      /// The privilege requirement is attached to the entity parameter, so it is checked on that
      /// entity rather than on this manager.
      /// </summary>
      public PermissionArray RetrieveEntityPermissions([RequiresPrivilege("System.Read")] ManagedEntity entity, bool inherited)
      {
         object[] __args = {entity, inherited};
         object __result = this.InvokeMethod("RetrieveEntityPermissions", __args);
         return (PermissionArray) __result;
      }

      [Async]
      public MethodInvocation RetrieveEntityPermissions([RequiresPrivilege("System.Read")] ManagedEntity entity, bool inherited, MethodInvocationReturnHandler h)
      {
         object[] __args = {entity, inherited};
         return this.InvokeMethod(h, "RetrieveEntityPermissions", __args);
      }

      [RequiresPrivilege("System.View")]
      public PermissionArray RetrieveAllPermissions()
      {
         object[] __args = {};
         object __result = this.InvokeMethod("RetrieveAllPermissions", __args);
         return (PermissionArray) __result;
      }

      [Async]
      [RequiresPrivilege("System.View")]
      public MethodInvocation RetrieveAllPermissions(MethodInvocationReturnHandler h)
      {
         object[] __args = {};
         return this.InvokeMethod(h, "RetrieveAllPermissions", __args);
      }

      /// <summary>
      /// The entity parameter carries the required privilege; the permission array is optional and
      /// may be null.
      /// </summary>
      public void SetEntityPermissions([RequiresPrivilege("Authorization.ModifyPermissions")] ManagedEntity entity, [Optional] PermissionArray permission)
      {
         object[] __args = {entity, permission};
         this.InvokeMethod("SetEntityPermissions", __args);
      }

      [Async]
      public MethodInvocation SetEntityPermissions([RequiresPrivilege("Authorization.ModifyPermissions")] ManagedEntity entity, [Optional] PermissionArray permission, MethodInvocationReturnHandler h)
      {
         object[] __args = {entity, permission};
         return this.InvokeMethod(h, "SetEntityPermissions", __args);
      }

      /// <summary>
      /// The argument shape and privilege are the same as SetEntityPermissions; only the server
      /// method name differs.
      /// </summary>
      public void ResetEntityPermissions([RequiresPrivilege("Authorization.ModifyPermissions")] ManagedEntity entity, [Optional] PermissionArray permission)
      {
         object[] __args = {entity, permission};
         this.InvokeMethod("ResetEntityPermissions", __args);
      }

      [Async]
      public MethodInvocation ResetEntityPermissions([RequiresPrivilege("Authorization.ModifyPermissions")] ManagedEntity entity, [Optional] PermissionArray permission, MethodInvocationReturnHandler h)
      {
         object[] __args = {entity, permission};
         return this.InvokeMethod(h, "ResetEntityPermissions", __args);
      }

      /// <summary>
      /// user and isGroup together identify the principal, so the same name can refer to a user or
      /// to a group.
      /// </summary>
      public void RemoveEntityPermission([RequiresPrivilege("Authorization.ModifyPermissions")] ManagedEntity entity, string user, bool isGroup)
      {
         object[] __args = {entity, user, isGroup};
         this.InvokeMethod("RemoveEntityPermission", __args);
      }

      [Async]
      public MethodInvocation RemoveEntityPermission([RequiresPrivilege("Authorization.ModifyPermissions")] ManagedEntity entity, string user, bool isGroup, MethodInvocationReturnHandler h)
      {
         object[] __args = {entity, user, isGroup};
         return this.InvokeMethod(h, "RemoveEntityPermission", __args);
      }

      /// <summary>
      /// Managers are created only inside the library, never by callers.
      /// </summary>
      internal AuthorizationManager()
      {
      }

      /// <summary>
      /// Entry id in the permission map.
      /// </summary>
      /// <remarks>
      /// Each entry denotes a combination of user (or group), entity, privilege and its applicability.
      /// </remarks>
      public class Permission : DynamicData
      {
         /// <summary>
         /// Returns a dynamic instance of Permission
         /// </summary>
         /// <returns>dynamic instance of Permission</returns>
         public static new Permission NewInstance()
         {
            return (Permission) DataObject.New(typeof(Permission));
         }

         /// <summary>
         /// Entity the privileges apply to, if null, it is applied to all entities.
         /// </summary>
         [FilteredAs("entity")]
         [Optional]
         public ManagedEntity Entity
         {
            get
            {
               return mEntity;
            }

            set
            {
               mEntity = value;
            }
         }
         /// <summary>
         /// A null entity means the permission applies to all entities.
         /// </summary>
         protected ManagedEntity mEntity = null;

         /// <summary>
         /// Principal to be associated with with the permission
         /// </summary>
         /// <remarks>
         /// A user or a group; if group is unset, just user, no domain requirement.
         /// </remarks>
         [FilteredAs("principal")]
         public string Principal
         {
            get
            {
               return mPrincipal;
            }

            set
            {
               mPrincipal = value;
            }
         }
         /// <summary>
         /// Principal starts empty, and Group decides whether it names a group or a user.
         /// </summary>
         protected string mPrincipal = "";

         /// <summary>
         /// Whether group or user.
         /// </summary>
         [FilteredAs("group")]
         public bool Group
         {
            get
            {
               return mGroup;
            }

            set
            {
               mGroup = value;
            }
         }
         protected bool mGroup = false;

         /// <summary>
         /// Id of role to use
         /// </summary>
         /// <remarks>
         /// Identifies the Role object that will be applied for this privilege, role ids getting generated at install/upgrade or added using <see cref="AuthorizationManager.AddRole(string, VirtualInfrastructure.StringArray)"/>.
         /// </remarks>
         [FilteredAs("roleId")]
         public int RoleId
         {
            get
            {
               return mRoleId;
            }

            set
            {
               mRoleId = value;
            }
         }
         /// <summary>
         /// -1 marks a role id that has not been set. Real ids come from installation or AddRole.
         /// </summary>
         protected int mRoleId = -1;

         /// <summary>
         /// Whether the permission propagates to child entities.
         /// </summary>
         /// <remarks>
         /// TRUE if the list of access rights of this entity propagates down the hierarchy to all child entities, which can possibly override the list of access rights.
         /// </remarks>
         [FilteredAs("propagate")]
         public bool Propagate
         {
            get
            {
               return mPropagate;
            }

            set
            {
               mPropagate = value;
            }
         }
         /// <summary>
         /// With false the permission does not reach child entities; set true to propagate it.
         /// </summary>
         protected bool mPropagate = false;

      }   /// end class Permission

      /// <summary>
      /// Denote a list Permission objects.
      /// </summary>
      public class PermissionArray : VirtualInfrastructure.ArrayObject
      {

         public Permission this[int index]
         {
            get
            {
               return (Permission)GetElement(index);
            }
         }

         public void Append(Permission item)
         {
            base.Append(item);
         }

         public void Remove(Permission item)
         {
            base.Remove(item);
         }

      }   /// end class PermissionArray

      /// <summary>
      /// Denote a unique role id and name.
      /// </summary>
      public class Role : DynamicData
      {
         /// <summary>
         /// Returns a dynamic instance of Role
         /// </summary>
         /// <returns>dynamic instance of Role</returns>
         public static new Role NewInstance()
         {
            return (Role) DataObject.New(typeof(Role));
         }

         /// <summary>
         /// Identifier of this role.
         /// </summary>
         /// <remarks>
         /// Using the role identifiers, it should be able to retrieve role objects from authorization manager object <see cref="AuthorizationManager"/>.
         /// </remarks>
         [FilteredAs("roleId")]
         public int RoleId
         {
            get
            {
               return mRoleId;
            }
         }
         /// <summary>
         /// The default of -1 means the id has not been filled; the property has no setter.
         /// </summary>
         protected int mRoleId = -1;

         [FilteredAs("system")]
         public bool System
         {
            get
            {
               return mSystem;
            }
         }
         /// <summary>
         /// The library fills this flag; callers cannot set it.
         /// </summary>
         protected bool mSystem = false;

         /// <summary>
         /// Name of the role.
         /// </summary>
         [FilteredAs("name")]
         public string Name
         {
            get
            {
               return mName;
            }
         }
         protected string mName = "";

         [FilteredAs("info")]
         public Description Info
         {
            get
            {
               return mInfo;
            }
         }
         /// <summary>
         /// Info starts null until the library fills it.
         /// </summary>
         protected Description mInfo = null;

         /// <summary>
         /// Privileges relevant to this role
         /// </summary>
         [FilteredAs("privilege")]
         [Optional]
         public VirtualInfrastructure.StringArray Privilege
         {
            get
            {
               return mPrivilege;
            }

            set
            {
               mPrivilege = value;
            }
         }
         /// <summary>
         /// Privilege is the only settable member of Role and may be null.
         /// </summary>
         protected VirtualInfrastructure.StringArray mPrivilege = null;

      }   /// end class Role

      /// <summary>
      /// Denote a list Role objects.
      /// </summary>
      public class RoleArray : VirtualInfrastructure.ArrayObject
      {

         /// <summary>
         /// The cast throws when the stored element is not a Role.
         /// </summary>
         public Role this[int index]
         {
            get
            {
               return (Role)GetElement(index);
            }
         }

         public void Append(Role item)
         {
            base.Append(item);
         }

         public void Remove(Role item)
         {
            base.Remove(item);
         }

      }   /// end class RoleArray

      /// <summary>
      /// Attributes of the privilege.
      /// </summary>
      public class Privilege : DynamicData
      {
         /// <summary>
         /// Returns a dynamic instance of Privilege
         /// </summary>
         /// <returns>dynamic instance of Privilege</returns>
         public static new Privilege NewInstance()
         {
            return (Privilege) DataObject.New(typeof(Privilege));
         }

         /// <summary>
         /// The privilege identifier.
         /// </summary>
         [FilteredAs("privId")]
         public string PrivId
         {
            get
            {
               return mPrivId;
            }
         }
         /// <summary>
         /// PrivId starts empty until the library fills it.
         /// </summary>
         protected string mPrivId = "";

         /// <summary>
         /// Privileges false - propagates to children, or true - doesn't.
         /// </summary>
         [FilteredAs("onParent")]
         public bool OnParent
         {
            get
            {
               return mOnParent;
            }
         }
         /// <summary>
         /// False means the privilege propagates to children; true means it does not.
         /// </summary>
         protected bool mOnParent = false;

         /// <summary>
         /// The symbolic name of the privilege.
         /// </summary>
         [FilteredAs("name")]
         public string Name
         {
            get
            {
               return mName;
            }
         }
         protected string mName = "";

         /// <summary>
         /// Privilege group id.
         /// </summary>
         [FilteredAs("privGroupName")]
         public string PrivGroupName
         {
            get
            {
               return mPrivGroupName;
            }
         }
         protected string mPrivGroupName = "";

      }   /// end class Privilege

      /// <summary>
      /// Denote a list Privilege objects.
      /// </summary>
      public class PrivilegeArray : VirtualInfrastructure.ArrayObject
      {

         /// <summary>
         /// The cast throws when the stored element is not a Privilege.
         /// </summary>
         public Privilege this[int index]
         {
            get
            {
               return (Privilege)GetElement(index);
            }
         }

         public void Append(Privilege item)
         {
            base.Append(item);
         }

         public void Remove(Privilege item)
         {
            base.Remove(item);
         }

      }   /// end class PrivilegeArray

   }   /// end class AuthorizationManager 

}   /// end namespace Vmomi
