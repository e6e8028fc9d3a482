/*
 * Typed wrappers for the permissions manager. PrivilegeId carries a privilege's string value, and
 * two Map subclasses give typed access to role ids mapped to roles and to entity-privilege keys
 * mapped to update entries. Each accessor casts what the base Map returns to the expected type.
 */
namespace VmomiSupport {
    using System;
    using VirtualInfrastructure.Utils;
    using Vmomi;

    /// <summary>
    /// Only code in the same assembly can create one. Its Value is the privilege part of the
    /// manager's keys and is compared against role privilege names.
    /// </summary>
    public class PrivilegeId {
        private readonly string mValue;

        internal PrivilegeId(string val) {
            mValue = val;
        }

        internal string Value {
            get {
                return mValue;
            }
        }
    }

    public class Int2AuthorizationManagerRole: Map, Int2RoleIMap {
        // conforms with Int2RoleIMap..

        public Int2AuthorizationManagerRole() {}
        public Int2AuthorizationManagerRole(int capacity): base(capacity) {}
        public Int2AuthorizationManagerRole(int capacity,
                                            bool synchronized)
                : base(capacity, synchronized) {}

        /// <summary>
        /// Read-only; entries are written through SetRoleForId, which SetupRolesMap calls once per
        /// role.
        /// </summary>
        public AuthorizationManager.Role this[int key] {
            get {
                return (AuthorizationManager.Role) base[key];
            }
        }

        public void SetRoleForId(int id, AuthorizationManager.Role role) {
            base[id] = role;
        }

        public bool Contains(int key) {
            return base.Contains(key);
        }

        public void Remove(int key) {
            base.Remove(key);
        }
    }

    internal class ManagedEntityPrivilege2PrivilegeUpdateInfo: Map {
        public ManagedEntityPrivilege2PrivilegeUpdateInfo() {}
        public ManagedEntityPrivilege2PrivilegeUpdateInfo(int capacity):
            base(capacity) {}
        /// <summary>
        /// The permissions manager builds its table with this constructor, passing true.
        /// </summary>
        public ManagedEntityPrivilege2PrivilegeUpdateInfo(bool synchronized):
            base(synchronized) {}

        public PrivilegeUpdateInfo this[ManagedEntityPrivilege key] {
            get {
                return (PrivilegeUpdateInfo) base[key];
            }
            set {
                base[key] = value;
            }
        }

        public bool Contains(ManagedEntityPrivilege key) {
            return base.Contains(key);
        }

        public void Remove(ManagedEntityPrivilege key) {
            base.Remove(key);
        }
    }
}
