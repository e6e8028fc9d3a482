namespace VmomiSupport {
    
    
    /// <summary>
    /// Invoked with the methods found disabled on an entity.
    /// </summary>
    /// <param name="entity">The entity with its methods updated</param>
    /// <param name="disabledMethods">Disabled methods</param>
    public delegate void EntityDisabilityUpdateHandler(global::Vmomi.ManagedEntity entity, global::VmomiSupport.MethodNameISet disabledMethods);
    
    /// <summary>
    /// Read-only map from an int key to a Role.
    /// </summary>
    public interface Int2RoleIMap {
        /// <summary>
        /// Returns the number of items
        /// </summary>
        int Count {
            get;
        }
        
        /// <summary>
        /// Tests for the presence or absence of an item in the collection.
        /// </summary>
        /// <param name="key">The item whose existence is being checked.</param>
        bool Contains(int key);

        /// <summary>
        /// Gets an item.
        /// </summary>
        /// <param name="key">The key of the item.</param>
        global::Vmomi.AuthorizationManager.Role this[int key] {
            get;
        }
        
        /// <summary>
        /// Returns the collection of item keys.
        /// </summary>
        System.Collections.ICollection Keys {
            get;
        }
        
        /// <summary>
        /// Returns the collection of item values.
        /// </summary>
        System.Collections.ICollection Values {
            get;
        }
    }

    /// <summary>
    /// Entity and method pair. Method is optional, so a null Method can stand for the whole entity.
    /// </summary>
    internal struct ManagedEntityMethod {
        
        public global::Vmomi.ManagedEntity Entity;

        [VirtualInfrastructure.Optional()]
        public global::VirtualInfrastructure.MethodName Method;
    }

    /// <summary>
    /// Key for one privilege on one entity.
    /// </summary>
    internal struct ManagedEntityPrivilege {
        
        public global::Vmomi.ManagedEntity Entity;
        
        public string PrivId;
    }
    
    /// <summary>
    /// enabled says whether the method became invocable (true) or disabled (false).
    /// </summary>
    public delegate void MethodInvocabilityUpdateHandler(global::Vmomi.ManagedEntity entity, global::VirtualInfrastructure.MethodName method, bool enabled);
    
    /// <summary>
    ///  An immutable set 
    /// </summary>
    public interface MethodNameISet : global::VirtualInfrastructure.Utils.ImmutableSet, System.Collections.IEnumerable {

        /// <summary>
        /// Tests for the presence or absence of an item in the collection.
        /// </summary>
        /// <param name="item">The item whose existence is being checked.</param>
        bool Contains(global::VirtualInfrastructure.MethodName item);
    }

    /// <summary>
    /// Tracks privileges, method invocability and disabled methods for each entity, and raises
    /// handlers when any of them change.
    /// </summary>
    public interface PermissionsManager {
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="entity">The thing whose privilege is of interest</param>
        /// <param name="id">The privilege we are interested in</param>
        /// <param name="h">The handler that gets invoked when a privilege changes one way or the other</param>
        void AddHandler(global::Vmomi.ManagedEntity entity, global::VmomiSupport.PrivilegeId id, global::VmomiSupport.PrivilegeUpdateHandler h);
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="entity">The thing whose privilege we are removing a callback from.</param>
        /// <param name="id">The privilege we are not interested in anymore</param>
        /// <param name="h">The handler that will be removed from the known list</param>
        void RemoveHandler(global::Vmomi.ManagedEntity entity, global::VmomiSupport.PrivilegeId id, global::VmomiSupport.PrivilegeUpdateHandler h);
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="entity">The thing whose privilege is of interest</param>
        /// <param name="id">The privilege we are interested in</param>
        /// <returns>
        /// 	true if the privilege is granted, else false
        /// </returns>
        bool IsPrivilegeGrantedOnEntity(global::Vmomi.ManagedEntity entity, global::VmomiSupport.PrivilegeId id);
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="entity">The thing whose methods we are interested in.</param>
        /// <param name="method">The method we are especially interested in</param>
        /// <param name="h">The handler that gets invoked when a method becomes disabled or enabled</param>
        void AddHandler(global::Vmomi.ManagedEntity entity, global::VirtualInfrastructure.MethodName method, global::VmomiSupport.MethodInvocabilityUpdateHandler h);
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="entity">The thing whose methods we are removing a callback from.</param>
        /// <param name="method">The method we are especially interested in</param>
        /// <param name="h">The handler that will be removed from the known list</param>
        void RemoveHandler(global::Vmomi.ManagedEntity entity, global::VirtualInfrastructure.MethodName method, global::VmomiSupport.MethodInvocabilityUpdateHandler h);
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="entity">The thing whose methods we are interested in.</param>
        /// <param name="method">The method we want to query for</param>
        bool IsMethodEnabledOnEntity(global::Vmomi.ManagedEntity entity, global::VirtualInfrastructure.MethodName method);
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="entity">The thing whose methods we are interested in.</param>
        /// <param name="h">The handler that gets invoked when methods become disabled or enabled</param>
        void AddHandler(global::Vmomi.ManagedEntity entity, global::VmomiSupport.EntityDisabilityUpdateHandler h);
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="entity">The thing whose methods we will stop showing our interest in</param>
        /// <param name="h">The handler that will be removed from the known list</param>
        void RemoveHandler(global::Vmomi.ManagedEntity entity, global::VmomiSupport.EntityDisabilityUpdateHandler h);
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="entity">The thing whose methods we are interested in.</param>
        /// <returns>
        /// This returns the set of methods disabled on the entity
        /// </returns>
        MethodNameISet MethodsDisabledOnEntity(global::Vmomi.ManagedEntity entity);
        
        /// <summary>
        /// Roles by their id
        /// </summary>
        VmomiSupport.Int2RoleIMap RoleById {
            get;
        }
    }
    
    /// <summary>
    /// granted says whether the privilege is now held on the entity.
    /// </summary>
    public delegate void PrivilegeUpdateHandler(global::Vmomi.ManagedEntity entity, global::VmomiSupport.PrivilegeId id, bool granted);
}
