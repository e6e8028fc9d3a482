namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.VcAgentUpgradeFailedEvent
   /// </summary>
   public class VcAgentUpgradeFailedEventArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal, so only code in this assembly creates the container; there is no static
       /// PropertyPath here, so it is reached through a parent accessor that passes its own type
       /// and path.
       /// </summary>
       internal VcAgentUpgradeFailedEventArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.VcAgentUpgradeFailedEvent
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public VcAgentUpgradeFailedEvent this[global::Vmomi.Event.VcAgentUpgradeFailedEvent key] {
         // Each read builds a new accessor; nothing is cached, so two reads with the same key give
         // equal paths but different objects.
         get {
            // Reads key.Key straight away, so a null key throws NullReferenceException before any
            // path is built. The quoted key is appended with no _Resolver in front, unlike named
            // properties, so it extends the collection's path in place.
            return new VcAgentUpgradeFailedEvent(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Host operator class for the Vmomi.Event.HostAddedEvent type
   /// </summary>
   public class HostAddedEvent : HostEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal HostAddedEvent(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>HostAddedEvent.PropertyPath.SomeProperty</code>
       /// 
       public static HostAddedEvent PropertyPath { get { return new HostAddedEvent(MirroredType, ""); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.HostAddedEvent);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.HostAddedEvent
   /// </summary>
   public class HostAddedEventArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal constructor; the type and path come from the accessor that exposes this
       /// collection, and the base keeps them for the indexer.
       /// </summary>
       internal HostAddedEventArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.HostAddedEvent
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public HostAddedEvent this[global::Vmomi.Event.HostAddedEvent key] {
         // A new accessor per call; the container itself is never changed by indexing.
         get {
            // A null key fails on key.Key. Only the element's Key takes part in the path, so two
            // elements with equal keys address the same item. _Provider is passed on unchanged, so
            // the result resolves against the same provider as this container.
            return new HostAddedEvent(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Host operator class for the Vmomi.Event.HostAddFailedEvent type
   /// </summary>
   public class HostAddFailedEvent : HostEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal HostAddFailedEvent(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>HostAddFailedEvent.PropertyPath.SomeProperty</code>
       /// 
       public static HostAddFailedEvent PropertyPath { get { return new HostAddFailedEvent(MirroredType, ""); } }

       /// <summary>
       /// Property path operator for inherited property <c>hostname</c>
       /// </summary>
       public VirtualInfrastructure.PropertyPath Hostname { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "hostname"); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.HostAddFailedEvent);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.HostAddFailedEvent
   /// </summary>
   public class HostAddFailedEventArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal, so outside code gets this container only through a parent property that
       /// supplies type and path.
       /// </summary>
       internal HostAddFailedEventArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.HostAddFailedEvent
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public HostAddFailedEvent this[global::Vmomi.Event.HostAddFailedEvent key] {
         // Indexing builds a fresh accessor and leaves this container's path untouched.
         get {
            // Needs a non-null key, because key.Key is read first. The quoted key follows _Path
            // directly with no _Resolver, which keeps item addressing distinct from named-property
            // steps.
            return new HostAddFailedEvent(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Host operator class for the Vmomi.Event.AccountRemovedEvent type
   /// </summary>
   public class AccountRemovedEvent : HostEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal AccountRemovedEvent(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>AccountRemovedEvent.PropertyPath.SomeProperty</code>
       /// 
       public static AccountRemovedEvent PropertyPath { get { return new AccountRemovedEvent(MirroredType, ""); } }

       /// <summary>
       /// Property path operator for inherited property <c>account</c>
       /// </summary>
       public VirtualInfrastructure.PropertyPath Account { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "account"); } }

       /// <summary>
       /// Property path operator for inherited property <c>group</c>
       /// </summary>
       public VirtualInfrastructure.PropertyPath Group { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "group"); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.AccountRemovedEvent);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.AccountRemovedEvent
   /// </summary>
   public class AccountRemovedEventArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal constructor; type and path are handed in by the exposing accessor and kept by
       /// the base.
       /// </summary>
       internal AccountRemovedEventArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.AccountRemovedEvent
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public AccountRemovedEvent this[global::Vmomi.Event.AccountRemovedEvent key] {
         // Each read returns a new accessor; repeated reads do not stack keys onto this container.
         get {
            // A null key throws on key.Key. Only the key value is used, so any element with the
            // same Key addresses the same item.
            return new AccountRemovedEvent(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Host operator class for the Vmomi.Event.UserPasswordChanged type
   /// </summary>
   public class UserPasswordChanged : HostEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal UserPasswordChanged(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>UserPasswordChanged.PropertyPath.SomeProperty</code>
       /// 
       public static UserPasswordChanged PropertyPath { get { return new UserPasswordChanged(MirroredType, ""); } }

       /// <summary>
       /// Property path operator for inherited property <c>userLogin</c>
       /// </summary>
       public VirtualInfrastructure.PropertyPath UserLogin { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "userLogin"); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.UserPasswordChanged);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.UserPasswordChanged
   /// </summary>
   public class UserPasswordChangedArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal, reached only through a parent path accessor; the base stores the type and path
       /// given here.
       /// </summary>
       internal UserPasswordChangedArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.UserPasswordChanged
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public UserPasswordChanged this[global::Vmomi.Event.UserPasswordChanged key] {
         // A new accessor per read; the container's own path stays as it was.
         get {
            // key.Key is read before anything else, so a null key throws. The quoted key follows
            // _Path with no _Resolver, and _Provider is passed on unchanged.
            return new UserPasswordChanged(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Host operator class for the Vmomi.Event.UserAssignedToGroup type
   /// </summary>
   public class UserAssignedToGroup : HostEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal UserAssignedToGroup(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>UserAssignedToGroup.PropertyPath.SomeProperty</code>
       /// 
       public static UserAssignedToGroup PropertyPath { get { return new UserAssignedToGroup(MirroredType, ""); } }

       /// <summary>
       /// Property path operator for inherited property <c>userLogin</c>
       /// </summary>
       public VirtualInfrastructure.PropertyPath UserLogin { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "userLogin"); } }

       /// <summary>
       /// Property path operator for inherited property <c>group</c>
       /// </summary>
       public VirtualInfrastructure.PropertyPath Group { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "group"); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.UserAssignedToGroup);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.UserAssignedToGroup
   /// </summary>
   public class UserAssignedToGroupArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal constructor; the parent accessor supplies the type and the path prefix.
       /// </summary>
       internal UserAssignedToGroupArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.UserAssignedToGroup
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public UserAssignedToGroup this[global::Vmomi.Event.UserAssignedToGroup key] {
         // Builds a new accessor each time; nothing is stored on the container.
         get {
            // A null key throws on key.Key. Elements are addressed by Key alone, so equal keys
            // mean the same path.
            return new UserAssignedToGroup(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Host operator class for the Vmomi.Event.UserUnassignedFromGroup type
   /// </summary>
   public class UserUnassignedFromGroup : HostEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal UserUnassignedFromGroup(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>UserUnassignedFromGroup.PropertyPath.SomeProperty</code>
       /// 
       public static UserUnassignedFromGroup PropertyPath { get { return new UserUnassignedFromGroup(MirroredType, ""); } }

       /// <summary>
       /// Property path operator for inherited property <c>userLogin</c>
       /// </summary>
       public VirtualInfrastructure.PropertyPath UserLogin { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "userLogin"); } }

       /// <summary>
       /// Property path operator for inherited property <c>group</c>
       /// </summary>
       public VirtualInfrastructure.PropertyPath Group { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "group"); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.UserUnassignedFromGroup);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.UserUnassignedFromGroup
   /// </summary>
   public class UserUnassignedFromGroupArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal, so only this assembly creates it, passing the parent's type and path through to
       /// the base.
       /// </summary>
       internal UserUnassignedFromGroupArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.UserUnassignedFromGroup
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public UserUnassignedFromGroup this[global::Vmomi.Event.UserUnassignedFromGroup key] {
         // A fresh accessor per call; indexing never changes this container.
         get {
            // Needs a non-null key. QK's result is appended right after _Path, without the
            // _Resolver used for named properties.
            return new UserUnassignedFromGroup(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Host operator class for the Vmomi.Event.DatastorePrincipalConfigured type
   /// </summary>
   public class DatastorePrincipalConfigured : HostEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal DatastorePrincipalConfigured(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>DatastorePrincipalConfigured.PropertyPath.SomeProperty</code>
       /// 
       public static DatastorePrincipalConfigured PropertyPath { get { return new DatastorePrincipalConfigured(MirroredType, ""); } }

       /// <summary>
       /// Property path operator for inherited property <c>datastorePrincipal</c>
       /// </summary>
       public VirtualInfrastructure.PropertyPath DatastorePrincipal { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "datastorePrincipal"); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.DatastorePrincipalConfigured);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.DatastorePrincipalConfigured
   /// </summary>
   public class DatastorePrincipalConfiguredArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal constructor; the exposing accessor supplies type and path.
       /// </summary>
       internal DatastorePrincipalConfiguredArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.DatastorePrincipalConfigured
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public DatastorePrincipalConfigured this[global::Vmomi.Event.DatastorePrincipalConfigured key] {
         // Each read gives a new accessor built from the current path.
         get {
            // A null key throws on key.Key. The element accessor keeps this container's _Provider,
            // so further steps resolve against the same provider.
            return new DatastorePrincipalConfigured(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Host operator class for the Vmomi.Event.VMFSDatastoreCreatedEvent type
   /// </summary>
   public class VMFSDatastoreCreatedEvent : HostEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal VMFSDatastoreCreatedEvent(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>VMFSDatastoreCreatedEvent.PropertyPath.SomeProperty</code>
       /// 
       public static VMFSDatastoreCreatedEvent PropertyPath { get { return new VMFSDatastoreCreatedEvent(MirroredType, ""); } }

       /// <summary>
       /// Property path operator for inherited property <c>datastore</c>
       /// </summary>
       public DatastoreEventArgument Datastore { get { return new DatastoreEventArgument(_Provider, _Path + _Resolver + "datastore"); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.VMFSDatastoreCreatedEvent);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.VMFSDatastoreCreatedEvent
   /// </summary>
   public class VMFSDatastoreCreatedEventArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal, reached through a parent property that passes its type and path.
       /// </summary>
       internal VMFSDatastoreCreatedEventArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.VMFSDatastoreCreatedEvent
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public VMFSDatastoreCreatedEvent this[global::Vmomi.Event.VMFSDatastoreCreatedEvent key] {
         // A new accessor per read; the container's path is not changed.
         get {
            // key.Key must be readable, so a null key throws. Only Key identifies the item, so
            // equal keys give equal paths.
            return new VMFSDatastoreCreatedEvent(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Host operator class for the Vmomi.Event.NASDatastoreCreatedEvent type
   /// </summary>
   public class NASDatastoreCreatedEvent : HostEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal NASDatastoreCreatedEvent(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>NASDatastoreCreatedEvent.PropertyPath.SomeProperty</code>
       /// 
       public static NASDatastoreCreatedEvent PropertyPath { get { return new NASDatastoreCreatedEvent(MirroredType, ""); } }

       /// <summary>
       /// Property path operator for inherited property <c>datastore</c>
       /// </summary>
       public DatastoreEventArgument Datastore { get { return new DatastoreEventArgument(_Provider, _Path + _Resolver + "datastore"); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.NASDatastoreCreatedEvent);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.NASDatastoreCreatedEvent
   /// </summary>
   public class NASDatastoreCreatedEventArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal constructor; the base keeps the type and path handed in by the parent.
       /// </summary>
       internal NASDatastoreCreatedEventArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.NASDatastoreCreatedEvent
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public NASDatastoreCreatedEvent this[global::Vmomi.Event.NASDatastoreCreatedEvent key] {
         // Indexing returns a fresh accessor and leaves this container as it was.
         get {
            // A null key throws before the path is built. The quoted key follows _Path with no
            // _Resolver in between.
            return new NASDatastoreCreatedEvent(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Host operator class for the Vmomi.Event.LocalDatastoreCreatedEvent type
   /// </summary>
   public class LocalDatastoreCreatedEvent : HostEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal LocalDatastoreCreatedEvent(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>LocalDatastoreCreatedEvent.PropertyPath.SomeProperty</code>
       /// 
       public static LocalDatastoreCreatedEvent PropertyPath { get { return new LocalDatastoreCreatedEvent(MirroredType, ""); } }

       /// <summary>
       /// Property path operator for inherited property <c>datastore</c>
       /// </summary>
       public DatastoreEventArgument Datastore { get { return new DatastoreEventArgument(_Provider, _Path + _Resolver + "datastore"); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.LocalDatastoreCreatedEvent);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.LocalDatastoreCreatedEvent
   /// </summary>
   public class LocalDatastoreCreatedEventArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal, so the container comes only from a parent accessor in this assembly.
       /// </summary>
       internal LocalDatastoreCreatedEventArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.LocalDatastoreCreatedEvent
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public LocalDatastoreCreatedEvent this[global::Vmomi.Event.LocalDatastoreCreatedEvent key] {
         // Each call builds a new accessor; nothing is cached.
         get {
            // Reads key.Key, so the key must not be null. _Provider is passed on unchanged to the
            // element accessor.
            return new LocalDatastoreCreatedEvent(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Host operator class for the Vmomi.Event.DatastoreRemovedOnHostEvent type
   /// </summary>
   public class DatastoreRemovedOnHostEvent : HostEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal DatastoreRemovedOnHostEvent(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>DatastoreRemovedOnHostEvent.PropertyPath.SomeProperty</code>
       /// 
       public static DatastoreRemovedOnHostEvent PropertyPath { get { return new DatastoreRemovedOnHostEvent(MirroredType, ""); } }

       /// <summary>
       /// Property path operator for inherited property <c>datastore</c>
       /// </summary>
       public DatastoreEventArgument Datastore { get { return new DatastoreEventArgument(_Provider, _Path + _Resolver + "datastore"); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.DatastoreRemovedOnHostEvent);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.DatastoreRemovedOnHostEvent
   /// </summary>
   public class DatastoreRemovedOnHostEventArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal constructor; type and path come from the exposing accessor.
       /// </summary>
       internal DatastoreRemovedOnHostEventArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.DatastoreRemovedOnHostEvent
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public DatastoreRemovedOnHostEvent this[global::Vmomi.Event.DatastoreRemovedOnHostEvent key] {
         // A new accessor per read; repeated reads do not change this container's path.
         get {
            // A null key throws on key.Key. Elements with equal Key values address the same item.
            return new DatastoreRemovedOnHostEvent(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Host operator class for the Vmomi.Event.DatastoreRenamedOnHostEvent type
   /// </summary>
   public class DatastoreRenamedOnHostEvent : HostEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal DatastoreRenamedOnHostEvent(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>DatastoreRenamedOnHostEvent.PropertyPath.SomeProperty</code>
       /// 
       public static DatastoreRenamedOnHostEvent PropertyPath { get { return new DatastoreRenamedOnHostEvent(MirroredType, ""); } }

       /// <summary>
       /// Property path operator for inherited property <c>oldName</c>
       /// </summary>
       public VirtualInfrastructure.PropertyPath OldName { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "oldName"); } }

       /// <summary>
       /// Property path operator for inherited property <c>newName</c>
       /// </summary>
       public VirtualInfrastructure.PropertyPath NewName { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "newName"); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.DatastoreRenamedOnHostEvent);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.DatastoreRenamedOnHostEvent
   /// </summary>
   public class DatastoreRenamedOnHostEventArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal, reached only through a parent path accessor that supplies type and path.
       /// </summary>
       internal DatastoreRenamedOnHostEventArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.DatastoreRenamedOnHostEvent
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public DatastoreRenamedOnHostEvent this[global::Vmomi.Event.DatastoreRenamedOnHostEvent key] {
         // Indexing returns a fresh accessor built from the current path.
         get {
            // Needs a non-null key. The quoted key is joined to _Path directly, not through
            // _Resolver.
            return new DatastoreRenamedOnHostEvent(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Host operator class for the Vmomi.Event.DatastoreDiscoveredEvent type
   /// </summary>
   public class DatastoreDiscoveredEvent : HostEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal DatastoreDiscoveredEvent(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>DatastoreDiscoveredEvent.PropertyPath.SomeProperty</code>
       /// 
       public static DatastoreDiscoveredEvent PropertyPath { get { return new DatastoreDiscoveredEvent(MirroredType, ""); } }

       /// <summary>
       /// Property path operator for inherited property <c>datastore</c>
       /// </summary>
       public DatastoreEventArgument Datastore { get { return new DatastoreEventArgument(_Provider, _Path + _Resolver + "datastore"); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.DatastoreDiscoveredEvent);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.DatastoreDiscoveredEvent
   /// </summary>
   public class DatastoreDiscoveredEventArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal constructor; the base stores the type and path given by the parent.
       /// </summary>
       internal DatastoreDiscoveredEventArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.DatastoreDiscoveredEvent
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public DatastoreDiscoveredEvent this[global::Vmomi.Event.DatastoreDiscoveredEvent key] {
         // A new accessor per call; the container is never changed by indexing.
         get {
            // A null key throws on key.Key. The result keeps this container's _Provider for
            // further steps.
            return new DatastoreDiscoveredEvent(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Host operator class for the Vmomi.Event.DrsResourceConfigureFailedEvent type
   /// </summary>
   public class DrsResourceConfigureFailedEvent : HostEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal DrsResourceConfigureFailedEvent(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>DrsResourceConfigureFailedEvent.PropertyPath.SomeProperty</code>
       /// 
       public static DrsResourceConfigureFailedEvent PropertyPath { get { return new DrsResourceConfigureFailedEvent(MirroredType, ""); } }

       /// <summary>
       /// Property path operator for inherited property <c>reason</c>
       /// </summary>
       public VmomiSupport.MetaTypes.MethodFault Reason { get { return new VmomiSupport.MetaTypes.MethodFault(_Provider, _Path + _Resolver + "reason"); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.DrsResourceConfigureFailedEvent);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.DrsResourceConfigureFailedEvent
   /// </summary>
   public class DrsResourceConfigureFailedEventArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal, so only this assembly creates the container from a parent's type and path.
       /// </summary>
       internal DrsResourceConfigureFailedEventArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.DrsResourceConfigureFailedEvent
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public DrsResourceConfigureFailedEvent this[global::Vmomi.Event.DrsResourceConfigureFailedEvent key] {
         // Each read builds a new accessor; nothing is cached.
         get {
            // key.Key is read first, so a null key throws. Only Key identifies the item, so equal
            // keys give equal paths.
            return new DrsResourceConfigureFailedEvent(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Host operator class for the Vmomi.Event.DrsResourceConfigureSyncedEvent type
   /// </summary>
   public class DrsResourceConfigureSyncedEvent : HostEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal DrsResourceConfigureSyncedEvent(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>DrsResourceConfigureSyncedEvent.PropertyPath.SomeProperty</code>
       /// 
       public static DrsResourceConfigureSyncedEvent PropertyPath { get { return new DrsResourceConfigureSyncedEvent(MirroredType, ""); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.DrsResourceConfigureSyncedEvent);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.DrsResourceConfigureSyncedEvent
   /// </summary>
   public class DrsResourceConfigureSyncedEventArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal constructor; the exposing accessor passes in type and path.
       /// </summary>
       internal DrsResourceConfigureSyncedEventArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.DrsResourceConfigureSyncedEvent
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public DrsResourceConfigureSyncedEvent this[global::Vmomi.Event.DrsResourceConfigureSyncedEvent key] {
         // A fresh accessor per read; the container's path is left alone.
         get {
            // A null key throws before any path is built. The quoted key follows _Path without
            // _Resolver.
            return new DrsResourceConfigureSyncedEvent(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Virtual machine operator class for the Vmomi.Event.VmEvent type
   /// </summary>
   public class VmEvent : Event {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal VmEvent(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>VmEvent.PropertyPath.SomeProperty</code>
       /// 
       public static VmEvent PropertyPath { get { return new VmEvent(MirroredType, ""); } }

       /// <summary>
       /// Property path operator for inherited property <c>template</c>
       /// </summary>
       public VirtualInfrastructure.PropertyPath Template { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "template"); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.VmEvent);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.VmEvent
   /// </summary>
   public class VmEventArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal, reached through a parent property; the base keeps the type and path given here.
       /// </summary>
       internal VmEventArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.VmEvent
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public VmEvent this[global::Vmomi.Event.VmEvent key] {
         // Indexing builds a new accessor and does not change this container.
         get {
            // Needs a non-null key. The result is a VmEvent accessor, so only members declared on
            // VmEvent and its bases can be chained from it.
            return new VmEvent(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Virtual machine operator class for the Vmomi.Event.VmPoweredOffEvent type
   /// </summary>
   public class VmPoweredOffEvent : VmEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal VmPoweredOffEvent(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>VmPoweredOffEvent.PropertyPath.SomeProperty</code>
       /// 
       public static VmPoweredOffEvent PropertyPath { get { return new VmPoweredOffEvent(MirroredType, ""); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.VmPoweredOffEvent);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.VmPoweredOffEvent
   /// </summary>
   public class VmPoweredOffEventArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal constructor; type and path are supplied by the exposing accessor.
       /// </summary>
       internal VmPoweredOffEventArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.VmPoweredOffEvent
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public VmPoweredOffEvent this[global::Vmomi.Event.VmPoweredOffEvent key] {
         // A new accessor per call; nothing is stored on the container.
         get {
            // A null key throws on key.Key. _Provider is passed on unchanged, so the item resolves
            // against the same provider.
            return new VmPoweredOffEvent(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Virtual machine operator class for the Vmomi.Event.VmPoweredOnEvent type
   /// </summary>
   public class VmPoweredOnEvent : VmEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal VmPoweredOnEvent(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>VmPoweredOnEvent.PropertyPath.SomeProperty</code>
       /// 
       public static VmPoweredOnEvent PropertyPath { get { return new VmPoweredOnEvent(MirroredType, ""); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.VmPoweredOnEvent);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.VmPoweredOnEvent
   /// </summary>
   public class VmPoweredOnEventArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal, so the container is created only from a parent accessor in this assembly.
       /// </summary>
       internal VmPoweredOnEventArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.VmPoweredOnEvent
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public VmPoweredOnEvent this[global::Vmomi.Event.VmPoweredOnEvent key] {
         // Each read returns a fresh accessor built from the current path.
         get {
            // key.Key must be readable, so a null key throws. Equal keys address the same item.
            return new VmPoweredOnEvent(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Virtual machine operator class for the Vmomi.Event.VmSuspendedEvent type
   /// </summary>
   public class VmSuspendedEvent : VmEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal VmSuspendedEvent(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>VmSuspendedEvent.PropertyPath.SomeProperty</code>
       /// 
       public static VmSuspendedEvent PropertyPath { get { return new VmSuspendedEvent(MirroredType, ""); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.VmSuspendedEvent);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.VmSuspendedEvent
   /// </summary>
   public class VmSuspendedEventArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal constructor; the base stores the type and path handed in by the parent.
       /// </summary>
       internal VmSuspendedEventArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.VmSuspendedEvent
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public VmSuspendedEvent this[global::Vmomi.Event.VmSuspendedEvent key] {
         // A new accessor per read; repeated reads do not stack keys.
         get {
            // A null key throws on key.Key. The quoted key is appended with no _Resolver in front.
            return new VmSuspendedEvent(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Virtual machine operator class for the Vmomi.Event.VmStartingEvent type
   /// </summary>
   public class VmStartingEvent : VmEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal VmStartingEvent(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>VmStartingEvent.PropertyPath.SomeProperty</code>
       /// 
       public static VmStartingEvent PropertyPath { get { return new VmStartingEvent(MirroredType, ""); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.VmStartingEvent);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.VmStartingEvent
   /// </summary>
   public class VmStartingEventArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal, reached only through a parent path accessor that supplies type and path.
       /// </summary>
       internal VmStartingEventArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.VmStartingEvent
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public VmStartingEvent this[global::Vmomi.Event.VmStartingEvent key] {
         // Indexing builds a new accessor; the container stays unchanged.
         get {
            // Needs a non-null key. Only Key identifies the element, so elements with equal keys
            // share one path.
            return new VmStartingEvent(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Virtual machine operator class for the Vmomi.Event.VmStoppingEvent type
   /// </summary>
   public class VmStoppingEvent : VmEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal VmStoppingEvent(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>VmStoppingEvent.PropertyPath.SomeProperty</code>
       /// 
       public static VmStoppingEvent PropertyPath { get { return new VmStoppingEvent(MirroredType, ""); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.VmStoppingEvent);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.VmStoppingEvent
   /// </summary>
   public class VmStoppingEventArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal constructor; type and path come from the exposing accessor.
       /// </summary>
       internal VmStoppingEventArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.VmStoppingEvent
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public VmStoppingEvent this[global::Vmomi.Event.VmStoppingEvent key] {
         // A fresh accessor per call; nothing is cached.
         get {
            // A null key throws before the path is built. _Provider is passed on unchanged for
            // further steps.
            return new VmStoppingEvent(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Virtual machine operator class for the Vmomi.Event.VmSuspendingEvent type
   /// </summary>
   public class VmSuspendingEvent : VmEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal VmSuspendingEvent(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>VmSuspendingEvent.PropertyPath.SomeProperty</code>
       /// 
       public static VmSuspendingEvent PropertyPath { get { return new VmSuspendingEvent(MirroredType, ""); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.VmSuspendingEvent);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.VmSuspendingEvent
   /// </summary>
   public class VmSuspendingEventArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal, so only this assembly creates it, passing the parent's type and path.
       /// </summary>
       internal VmSuspendingEventArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.VmSuspendingEvent
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public VmSuspendingEvent this[global::Vmomi.Event.VmSuspendingEvent key] {
         // Each read gives a new accessor; this container's path is not changed.
         get {
            // key.Key is read first, so a null key throws. The quoted key follows _Path directly,
            // not through _Resolver.
            return new VmSuspendingEvent(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Virtual machine operator class for the Vmomi.Event.VmResumingEvent type
   /// </summary>
   public class VmResumingEvent : VmEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal VmResumingEvent(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>VmResumingEvent.PropertyPath.SomeProperty</code>
       /// 
       public static VmResumingEvent PropertyPath { get { return new VmResumingEvent(MirroredType, ""); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.VmResumingEvent);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.VmResumingEvent
   /// </summary>
   public class VmResumingEventArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal constructor; the base keeps the type and path given by the parent.
       /// </summary>
       internal VmResumingEventArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.VmResumingEvent
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public VmResumingEvent this[global::Vmomi.Event.VmResumingEvent key] {
         // A new accessor per read, built from the current path.
         get {
            // A null key throws on key.Key. Equal keys give equal paths.
            return new VmResumingEvent(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Virtual machine operator class for the Vmomi.Event.VmDisconnectedEvent type
   /// </summary>
   public class VmDisconnectedEvent : VmEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal VmDisconnectedEvent(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>VmDisconnectedEvent.PropertyPath.SomeProperty</code>
       /// 
       public static VmDisconnectedEvent PropertyPath { get { return new VmDisconnectedEvent(MirroredType, ""); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.VmDisconnectedEvent);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.VmDisconnectedEvent
   /// </summary>
   public class VmDisconnectedEventArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal, reached through a parent property that supplies type and path.
       /// </summary>
       internal VmDisconnectedEventArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.VmDisconnectedEvent
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public VmDisconnectedEvent this[global::Vmomi.Event.VmDisconnectedEvent key] {
         // Indexing returns a fresh accessor and leaves the container alone.
         get {
            // Needs a non-null key. The element accessor keeps this container's _Provider.
            return new VmDisconnectedEvent(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Virtual machine operator class for the Vmomi.Event.VmDiscoveredEvent type
   /// </summary>
   public class VmDiscoveredEvent : VmEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal VmDiscoveredEvent(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>VmDiscoveredEvent.PropertyPath.SomeProperty</code>
       /// 
       public static VmDiscoveredEvent PropertyPath { get { return new VmDiscoveredEvent(MirroredType, ""); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.VmDiscoveredEvent);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.VmDiscoveredEvent
   /// </summary>
   public class VmDiscoveredEventArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal constructor; type and path are handed in by the exposing accessor.
       /// </summary>
       internal VmDiscoveredEventArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.VmDiscoveredEvent
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public VmDiscoveredEvent this[global::Vmomi.Event.VmDiscoveredEvent key] {
         // A new accessor per call; nothing is stored.
         get {
            // A null key throws on key.Key. The quoted key is appended without _Resolver.
            return new VmDiscoveredEvent(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Virtual machine operator class for the Vmomi.Event.VmOrphanedEvent type
   /// </summary>
   public class VmOrphanedEvent : VmEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal VmOrphanedEvent(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>VmOrphanedEvent.PropertyPath.SomeProperty</code>
       /// 
       public static VmOrphanedEvent PropertyPath { get { return new VmOrphanedEvent(MirroredType, ""); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.VmOrphanedEvent);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.VmOrphanedEvent
   /// </summary>
   public class VmOrphanedEventArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal, so only this assembly creates the container from a parent's type and path.
       /// </summary>
       internal VmOrphanedEventArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.VmOrphanedEvent
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public VmOrphanedEvent this[global::Vmomi.Event.VmOrphanedEvent key] {
         // Each read builds a new accessor; repeated reads do not change this container.
         get {
            // key.Key must be readable, so a null key throws. Only Key identifies the item.
            return new VmOrphanedEvent(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Virtual machine operator class for the Vmomi.Event.VmBeingCreatedEvent type
   /// </summary>
   public class VmBeingCreatedEvent : VmEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal VmBeingCreatedEvent(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>VmBeingCreatedEvent.PropertyPath.SomeProperty</code>
       /// 
       public static VmBeingCreatedEvent PropertyPath { get { return new VmBeingCreatedEvent(MirroredType, ""); } }

       /// <summary>
       /// Property path operator for inherited property <c>configSpec</c>
       /// </summary>
       public VmomiSupport.MetaTypes.Vmomi.Vm.ConfigSpec ConfigSpec { get { return new VmomiSupport.MetaTypes.Vmomi.Vm.ConfigSpec(_Provider, _Path + _Resolver + "configSpec"); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.VmBeingCreatedEvent);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.VmBeingCreatedEvent
   /// </summary>
   public class VmBeingCreatedEventArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal constructor; the base stores the type and path from the parent.
       /// </summary>
       internal VmBeingCreatedEventArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.VmBeingCreatedEvent
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public VmBeingCreatedEvent this[global::Vmomi.Event.VmBeingCreatedEvent key] {
         // A fresh accessor per read; the container is not changed.
         get {
            // A null key throws before the path is built. From the result, ConfigSpec chains on
            // with _Resolver after the quoted key.
            return new VmBeingCreatedEvent(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Virtual machine operator class for the Vmomi.Event.VmCreatedEvent type
   /// </summary>
   public class VmCreatedEvent : VmEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal VmCreatedEvent(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>VmCreatedEvent.PropertyPath.SomeProperty</code>
       /// 
       public static VmCreatedEvent PropertyPath { get { return new VmCreatedEvent(MirroredType, ""); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.VmCreatedEvent);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.VmCreatedEvent
   /// </summary>
   public class VmCreatedEventArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal, reached only through a parent path accessor.
       /// </summary>
       internal VmCreatedEventArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.VmCreatedEvent
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public VmCreatedEvent this[global::Vmomi.Event.VmCreatedEvent key] {
         // Indexing builds a new accessor from the current path.
         get {
            // Needs a non-null key. Equal keys address the same item, and _Provider is passed on
            // unchanged.
            return new VmCreatedEvent(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Virtual machine operator class for the Vmomi.Event.VmRegisteredEvent type
   /// </summary>
   public class VmRegisteredEvent : VmEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal VmRegisteredEvent(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>VmRegisteredEvent.PropertyPath.SomeProperty</code>
       /// 
       public static VmRegisteredEvent PropertyPath { get { return new VmRegisteredEvent(MirroredType, ""); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.VmRegisteredEvent);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.VmRegisteredEvent
   /// </summary>
   public class VmRegisteredEventArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal constructor; the exposing accessor supplies type and path.
       /// </summary>
       internal VmRegisteredEventArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.VmRegisteredEvent
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public VmRegisteredEvent this[global::Vmomi.Event.VmRegisteredEvent key] {
         // A new accessor per call; nothing is cached.
         get {
            // A null key throws on key.Key. The quoted key follows _Path directly.
            return new VmRegisteredEvent(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Virtual machine operator class for the Vmomi.Event.VmAutoRenameEvent type
   /// </summary>
   public class VmAutoRenameEvent : VmEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal VmAutoRenameEvent(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>VmAutoRenameEvent.PropertyPath.SomeProperty</code>
       /// 
       public static VmAutoRenameEvent PropertyPath { get { return new VmAutoRenameEvent(MirroredType, ""); } }

       /// <summary>
       /// Property path operator for inherited property <c>oldName</c>
       /// </summary>
       public VirtualInfrastructure.PropertyPath OldName { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "oldName"); } }

       /// <summary>
       /// Property path operator for inherited property <c>newName</c>
       /// </summary>
       public VirtualInfrastructure.PropertyPath NewName { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "newName"); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.VmAutoRenameEvent);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.VmAutoRenameEvent
   /// </summary>
   public class VmAutoRenameEventArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal, so only this assembly creates it, from the parent's type and path.
       /// </summary>
       internal VmAutoRenameEventArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.VmAutoRenameEvent
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public VmAutoRenameEvent this[global::Vmomi.Event.VmAutoRenameEvent key] {
         // Each read returns a fresh accessor; the container's path is left alone.
         get {
            // key.Key is read first, so a null key throws. OldName and NewName on the result add
            // _Resolver and the field name after the quoted key.
            return new VmAutoRenameEvent(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Virtual machine operator class for the Vmomi.Event.VmBeingHotMigratedEvent type
   /// </summary>
   public class VmBeingHotMigratedEvent : VmEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal VmBeingHotMigratedEvent(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>VmBeingHotMigratedEvent.PropertyPath.SomeProperty</code>
       /// 
       public static VmBeingHotMigratedEvent PropertyPath { get { return new VmBeingHotMigratedEvent(MirroredType, ""); } }

       /// <summary>
       /// Property path operator for inherited property <c>destHost</c>
       /// </summary>
       public HostEventArgument DestHost { get { return new HostEventArgument(_Provider, _Path + _Resolver + "destHost"); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.VmBeingHotMigratedEvent);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.VmBeingHotMigratedEvent
   /// </summary>
   public class VmBeingHotMigratedEventArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal constructor; the base keeps the type and path given by the parent.
       /// </summary>
       internal VmBeingHotMigratedEventArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.VmBeingHotMigratedEvent
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public VmBeingHotMigratedEvent this[global::Vmomi.Event.VmBeingHotMigratedEvent key] {
         // A new accessor per read; repeated reads do not stack keys.
         get {
            // A null key throws on key.Key. From the result, DestHost chains on to a host argument
            // accessor.
            return new VmBeingHotMigratedEvent(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Virtual machine operator class for the Vmomi.Event.VmResettingEvent type
   /// </summary>
   public class VmResettingEvent : VmEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal VmResettingEvent(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>VmResettingEvent.PropertyPath.SomeProperty</code>
       /// 
       public static VmResettingEvent PropertyPath { get { return new VmResettingEvent(MirroredType, ""); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.VmResettingEvent);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.VmResettingEvent
   /// </summary>
   public class VmResettingEventArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal, reached through a parent property that supplies type and path.
       /// </summary>
       internal VmResettingEventArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.VmResettingEvent
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public VmResettingEvent this[global::Vmomi.Event.VmResettingEvent key] {
         // Indexing builds a fresh accessor and leaves this container unchanged.
         get {
            // Needs a non-null key. Only Key identifies the item, so equal keys give the same
            // path.
            return new VmResettingEvent(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Virtual machine operator class for the Vmomi.Event.VmStaticMacConflictEvent type
   /// </summary>
   public class VmStaticMacConflictEvent : VmEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal VmStaticMacConflictEvent(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>VmStaticMacConflictEvent.PropertyPath.SomeProperty</code>
       /// 
       public static VmStaticMacConflictEvent PropertyPath { get { return new VmStaticMacConflictEvent(MirroredType, ""); } }

       /// <summary>
       /// Property path operator for inherited property <c>conflictedVm</c>
       /// </summary>
       public VmEventArgument ConflictedVm { get { return new VmEventArgument(_Provider, _Path + _Resolver + "conflictedVm"); } }

       /// <summary>
       /// Property path operator for inherited property <c>mac</c>
       /// </summary>
       public VirtualInfrastructure.PropertyPath Mac { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "mac"); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.VmStaticMacConflictEvent);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.VmStaticMacConflictEvent
   /// </summary>
   public class VmStaticMacConflictEventArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal constructor; type and path come from the exposing accessor.
       /// </summary>
       internal VmStaticMacConflictEventArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.VmStaticMacConflictEvent
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public VmStaticMacConflictEvent this[global::Vmomi.Event.VmStaticMacConflictEvent key] {
         // A new accessor per call; nothing is stored on the container.
         get {
            // A null key throws on key.Key. From the result, ConflictedVm and Mac chain on after
            // the quoted key.
            return new VmStaticMacConflictEvent(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Virtual machine operator class for the Vmomi.Event.VmMacConflictEvent type
   /// </summary>
   public class VmMacConflictEvent : VmEvent {
       #region Constructor
       //Split constructor pattern for speeding up class resolution
       internal VmMacConflictEvent(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor

       /// <summary>
       /// Static instance of this path class. Use this to access properties on the type.
       /// </summary>
       /// Example use:
       /// <code>VmMacConflictEvent.PropertyPath.SomeProperty</code>
       /// 
       public static VmMacConflictEvent PropertyPath { get { return new VmMacConflictEvent(MirroredType, ""); } }

       /// <summary>
       /// Property path operator for inherited property <c>conflictedVm</c>
       /// </summary>
       public VmEventArgument ConflictedVm { get { return new VmEventArgument(_Provider, _Path + _Resolver + "conflictedVm"); } }

       /// <summary>
       /// Property path operator for inherited property <c>mac</c>
       /// </summary>
       public VirtualInfrastructure.PropertyPath Mac { get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "mac"); } }

       //Mirrored type used to resolve path chains in MetaTypes
       private static System.Type MirroredType = typeof(global::Vmomi.Event.VmMacConflictEvent);
   }
}
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Path operator class for properties of parameterized type Vmomi.Event.VmMacConflictEvent
   /// </summary>
   public class VmMacConflictEventArray : PropertyContainer {
       #region Constructor
       /// <summary>
       /// Internal, so only this assembly creates the container from a parent's type and path.
       /// </summary>
       internal VmMacConflictEventArray(System.Type pt, string pp) : base(pt, pp) { }
       #endregion //Constructor


       #region Public interface

       /// <summary>
       /// Indexer operator for items in collections of type Vmomi.Event.VmMacConflictEvent
       /// </summary>
       /// <param name="key">Instance of the element with which it is keyed</param>
       /// <returns>Corresponding item accessor</returns>
       public VmMacConflictEvent this[global::Vmomi.Event.VmMacConflictEvent key] {
         // Each read returns a fresh accessor built from the current path.
         get {
            // key.Key must be readable, so a null key throws. The quoted key is appended with no
            // _Resolver, and _Provider is passed on unchanged.
            return new VmMacConflictEvent(_Provider, _Path + PropertyContainer.QK(key.Key));
         }
       }
       #endregion //Public interface
   }
}
