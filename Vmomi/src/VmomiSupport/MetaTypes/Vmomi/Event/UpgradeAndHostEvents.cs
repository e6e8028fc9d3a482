/*
 * Builds typed property-path objects for the upgrade and host event types of the Vmomi.Event
 * model, with one mirror class per model class and, for most of them, an indexable array
 * companion. A caller starts at a class's static PropertyPath, which pairs the mirrored model
 * System.Type with an empty path. From there, property accessors such as ServerName or Reason
 * return a new object whose path is the parent path, _Resolver and a property name joined
 * together. Array companions turn a model event instance into the matching element path by
 * appending QK of its Key to the container's path. Each step allocates a new object rather than
 * changing the one it was called on.
 */
namespace VmomiSupport.MetaTypes.Vmomi.Event {
   /// <summary>
   /// Mirror of the model InfoUpgradeEvent. Deriving from UpgradeEvent gives it whatever path
   /// accessors that class and its bases define, so this class adds only its own root entry point.
   /// </summary>
   public class InfoUpgradeEvent: UpgradeEvent { 
      /// <summary>
      /// The constructor is internal, so code outside the assembly gets instances only through
      /// PropertyPath or an array indexer. pt is the type the path is rooted in and pp is the path
      /// text built so far; both go to the base unchanged.
      /// </summary>
      internal InfoUpgradeEvent(System.Type pt, string pp) : base(pt, pp) { } 
      /// <summary>
      /// The global:: prefix is needed because inside this namespace a bare Vmomi would bind to
      /// VmomiSupport.MetaTypes.Vmomi, not to the model namespace. The static field is initialised
      /// once per class, not once per path object.
      /// </summary>
      private static System.Type MirroredType = typeof(global::Vmomi.Event.InfoUpgradeEvent);

      /// <summary>
      /// Root of every path built for this type. Because a member named PropertyPath exists in
      /// these classes, a bare PropertyPath inside them binds to this property, which is why the
      /// accessors further down spell out VirtualInfrastructure.PropertyPath in full.
      /// </summary>
      public static InfoUpgradeEvent PropertyPath {
         // Every read allocates a new root with the empty string as its path, so the root stands
         // for the event itself and children extend it from nothing. For example, the root here
         // carries typeof(global::Vmomi.Event.InfoUpgradeEvent) and "".
         get { return new InfoUpgradeEvent(MirroredType, ""); } 
      }
   }

   /// <summary>
   /// Companion used where a property holds InfoUpgradeEvent values. It derives from
   /// PropertyContainer, not from InfoUpgradeEvent, so element accessors are reachable only after
   /// an element is chosen through the indexer.
   /// </summary>
   public class InfoUpgradeEventArray: PropertyContainer {
      /// <summary>
      /// Takes the same pair as the element constructor: the type to carry and the container's own
      /// path text.
      /// </summary>
      internal InfoUpgradeEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      /// <summary>
      /// Selects the element matching a model instance, and only its Key is read. A null key throws
      /// NullReferenceException at key.Key before any path object is created.
      /// </summary>
      public InfoUpgradeEvent this[global::Vmomi.Event.InfoUpgradeEvent key] {
         // The element receives this container's _Provider as its type argument, not the element
         // class's MirroredType. Its path is the container path with QK(key.Key) appended, so a
         // container at path P yields an element at P + QK(key.Key).
         get { return new InfoUpgradeEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Same root-and-container shape as InfoUpgradeEvent, here mirroring the model
   /// WarningUpgradeEvent under UpgradeEvent.
   /// </summary>
   public class WarningUpgradeEvent: UpgradeEvent { 
      internal WarningUpgradeEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.WarningUpgradeEvent);

      /// <summary>
      /// Reading WarningUpgradeEvent.PropertyPath twice gives two separate objects holding the same
      /// type and the same empty path.
      /// </summary>
      public static WarningUpgradeEvent PropertyPath {
         get { return new WarningUpgradeEvent(MirroredType, ""); } 
      }
   }

   /// <summary>
   /// Its indexer accepts only a model WarningUpgradeEvent, so an InfoUpgradeEvent instance cannot
   /// be passed here by mistake.
   /// </summary>
   public class WarningUpgradeEventArray: PropertyContainer {
      internal WarningUpgradeEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public WarningUpgradeEvent this[global::Vmomi.Event.WarningUpgradeEvent key] {
         get { return new WarningUpgradeEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model ErrorUpgradeEvent under UpgradeEvent. It adds no accessors beyond those
   /// it inherits.
   /// </summary>
   public class ErrorUpgradeEvent: UpgradeEvent { 
      internal ErrorUpgradeEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.ErrorUpgradeEvent);

      public static ErrorUpgradeEvent PropertyPath {
         get { return new ErrorUpgradeEvent(MirroredType, ""); } 
      }
   }

   /// <summary>
   /// Elements chosen here are ErrorUpgradeEvent path objects, so they expose the UpgradeEvent
   /// accessors inherited along that chain.
   /// </summary>
   public class ErrorUpgradeEventArray: PropertyContainer {
      internal ErrorUpgradeEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public ErrorUpgradeEvent this[global::Vmomi.Event.ErrorUpgradeEvent key] {
         get { return new ErrorUpgradeEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model UserUpgradeEvent and the last of the four UpgradeEvent subclasses in this
   /// namespace.
   /// </summary>
   public class UserUpgradeEvent: UpgradeEvent { 
      internal UserUpgradeEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.UserUpgradeEvent);

      public static UserUpgradeEvent PropertyPath {
         get { return new UserUpgradeEvent(MirroredType, ""); } 
      }
   }

   public class UserUpgradeEventArray: PropertyContainer {
      internal UserUpgradeEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public UserUpgradeEvent this[global::Vmomi.Event.UserUpgradeEvent key] {
         // With a container at path P and a key whose Key is k, the element path is P + QK(k), and
         // _Provider is passed through unchanged.
         get { return new UserUpgradeEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// HostEvent derives from Event directly. Every other event mirror below derives from HostEvent,
   /// so a path rooted at any of them also offers whatever accessors HostEvent inherits from Event.
   /// </summary>
   public class HostEvent: Event { 
      internal HostEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.HostEvent);

      /// <summary>
      /// Roots at the model HostEvent type. Subclass roots below declare their own static
      /// PropertyPath, so HostEvent.PropertyPath never yields a subclass object.
      /// </summary>
      public static HostEvent PropertyPath {
         get { return new HostEvent(MirroredType, ""); } 
      }
   }

   /// <summary>
   /// The indexer returns a plain HostEvent even when the stored model event is a subclass such as
   /// HostShutdownEvent. Elements reached here therefore lack subclass accessors like Reason, which
   /// need HostShutdownEventArray or a HostShutdownEvent root instead.
   /// </summary>
   public class HostEventArray: PropertyContainer {
      internal HostEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      /// <summary>
      /// The parameter is typed as the model HostEvent, so an instance of any of its model
      /// subclasses is accepted; only its Key feeds the path.
      /// </summary>
      public HostEvent this[global::Vmomi.Event.HostEvent key] {
         get { return new HostEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// First of the HostEvent subclasses. Like most of them, it contributes only a typed root and
   /// inherits all of its accessors.
   /// </summary>
   public class HostConnectedEvent: HostEvent { 
      internal HostConnectedEvent(System.Type pt, string pp) : base(pt, pp) { } 
      /// <summary>
      /// Each class declares its own private MirroredType. Because HostEvent's field is private, it
      /// is not visible here, so this declaration neither hides nor clashes with it.
      /// </summary>
      private static System.Type MirroredType = typeof(global::Vmomi.Event.HostConnectedEvent);

      /// <summary>
      /// This static property hides HostEvent.PropertyPath. HostConnectedEvent.PropertyPath
      /// therefore returns a HostConnectedEvent rooted at that model type, while
      /// HostEvent.PropertyPath keeps rooting at HostEvent.
      /// </summary>
      public static HostConnectedEvent PropertyPath {
         get { return new HostConnectedEvent(MirroredType, ""); } 
      }
   }

   public class HostConnectedEventArray: PropertyContainer {
      internal HostConnectedEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public HostConnectedEvent this[global::Vmomi.Event.HostConnectedEvent key] {
         get { return new HostConnectedEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model HostDisconnectedEvent under HostEvent, following the same pattern as
   /// HostConnectedEvent.
   /// </summary>
   public class HostDisconnectedEvent: HostEvent { 
      internal HostDisconnectedEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.HostDisconnectedEvent);

      public static HostDisconnectedEvent PropertyPath {
         get { return new HostDisconnectedEvent(MirroredType, ""); } 
      }
   }

   public class HostDisconnectedEventArray: PropertyContainer {
      internal HostDisconnectedEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      /// <summary>
      /// A null key fails at key.Key with NullReferenceException, the same as in every indexer in
      /// this namespace.
      /// </summary>
      public HostDisconnectedEvent this[global::Vmomi.Event.HostDisconnectedEvent key] {
         get { return new HostDisconnectedEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model HostConnectionLostEvent. It has a root and an array companion only.
   /// </summary>
   public class HostConnectionLostEvent: HostEvent { 
      internal HostConnectionLostEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.HostConnectionLostEvent);

      public static HostConnectionLostEvent PropertyPath {
         get { return new HostConnectionLostEvent(MirroredType, ""); } 
      }
   }

   public class HostConnectionLostEventArray: PropertyContainer {
      internal HostConnectionLostEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public HostConnectionLostEvent this[global::Vmomi.Event.HostConnectionLostEvent key] {
         get { return new HostConnectionLostEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model HostReconnectionFailedEvent under HostEvent.
   /// </summary>
   public class HostReconnectionFailedEvent: HostEvent { 
      internal HostReconnectionFailedEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.HostReconnectionFailedEvent);

      public static HostReconnectionFailedEvent PropertyPath {
         get { return new HostReconnectionFailedEvent(MirroredType, ""); } 
      }
   }

   public class HostReconnectionFailedEventArray: PropertyContainer {
      internal HostReconnectionFailedEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public HostReconnectionFailedEvent this[global::Vmomi.Event.HostReconnectionFailedEvent key] {
         get { return new HostReconnectionFailedEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model HostCnxFailedNoConnectionEvent. In this namespace it derives from
   /// HostEvent directly, not from HostCnxFailedEvent, so the two share only accessors that come
   /// from HostEvent.
   /// </summary>
   public class HostCnxFailedNoConnectionEvent: HostEvent { 
      internal HostCnxFailedNoConnectionEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.HostCnxFailedNoConnectionEvent);

      public static HostCnxFailedNoConnectionEvent PropertyPath {
         get { return new HostCnxFailedNoConnectionEvent(MirroredType, ""); } 
      }
   }

   public class HostCnxFailedNoConnectionEventArray: PropertyContainer {
      internal HostCnxFailedNoConnectionEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public HostCnxFailedNoConnectionEvent this[global::Vmomi.Event.HostCnxFailedNoConnectionEvent key] {
         get { return new HostCnxFailedNoConnectionEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model HostCnxFailedBadUsernameEvent, derived from HostEvent like the other
   /// HostCnxFailed mirrors.
   /// </summary>
   public class HostCnxFailedBadUsernameEvent: HostEvent { 
      internal HostCnxFailedBadUsernameEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.HostCnxFailedBadUsernameEvent);

      public static HostCnxFailedBadUsernameEvent PropertyPath {
         get { return new HostCnxFailedBadUsernameEvent(MirroredType, ""); } 
      }
   }

   public class HostCnxFailedBadUsernameEventArray: PropertyContainer {
      internal HostCnxFailedBadUsernameEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public HostCnxFailedBadUsernameEvent this[global::Vmomi.Event.HostCnxFailedBadUsernameEvent key] {
         get { return new HostCnxFailedBadUsernameEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model HostCnxFailedBadVersionEvent. Its root carries that model type with an
   /// empty path.
   /// </summary>
   public class HostCnxFailedBadVersionEvent: HostEvent { 
      internal HostCnxFailedBadVersionEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.HostCnxFailedBadVersionEvent);

      public static HostCnxFailedBadVersionEvent PropertyPath {
         get { return new HostCnxFailedBadVersionEvent(MirroredType, ""); } 
      }
   }

   public class HostCnxFailedBadVersionEventArray: PropertyContainer {
      internal HostCnxFailedBadVersionEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public HostCnxFailedBadVersionEvent this[global::Vmomi.Event.HostCnxFailedBadVersionEvent key] {
         get { return new HostCnxFailedBadVersionEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model HostCnxFailedAlreadyManagedEvent. It is one of only two event mirrors in
   /// this namespace that add a property accessor of their own, alongside HostShutdownEvent.
   /// </summary>
   public class HostCnxFailedAlreadyManagedEvent: HostEvent { 
      internal HostCnxFailedAlreadyManagedEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.HostCnxFailedAlreadyManagedEvent);

      public static HostCnxFailedAlreadyManagedEvent PropertyPath {
         get { return new HostCnxFailedAlreadyManagedEvent(MirroredType, ""); } 
      }

      /// <summary>
      /// Returns a leaf of type VirtualInfrastructure.PropertyPath, not another event mirror. The
      /// type name is written in full because a bare PropertyPath inside this class binds to the
      /// static property above.
      /// </summary>
      public VirtualInfrastructure.PropertyPath ServerName {
         // The path is the current path, then _Resolver, then the literal "serverName", with
         // _Provider passed through unchanged. From the root, where _Path is "", this gives
         // _Resolver + "serverName". Through an array element at P + QK(k), it gives P + QK(k) +
         // _Resolver + "serverName". Renaming the C# property leaves the path unchanged; editing
         // the literal changes it.
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "serverName"); } 
      }
   }

   /// <summary>
   /// Elements chosen here are HostCnxFailedAlreadyManagedEvent objects, so ServerName can be read
   /// directly from the indexer's result.
   /// </summary>
   public class HostCnxFailedAlreadyManagedEventArray: PropertyContainer {
      internal HostCnxFailedAlreadyManagedEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public HostCnxFailedAlreadyManagedEvent this[global::Vmomi.Event.HostCnxFailedAlreadyManagedEvent key] {
         get { return new HostCnxFailedAlreadyManagedEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model HostCnxFailedNoLicenseEvent, with only a typed root and a container.
   /// </summary>
   public class HostCnxFailedNoLicenseEvent: HostEvent { 
      internal HostCnxFailedNoLicenseEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.HostCnxFailedNoLicenseEvent);

      public static HostCnxFailedNoLicenseEvent PropertyPath {
         get { return new HostCnxFailedNoLicenseEvent(MirroredType, ""); } 
      }
   }

   public class HostCnxFailedNoLicenseEventArray: PropertyContainer {
      internal HostCnxFailedNoLicenseEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public HostCnxFailedNoLicenseEvent this[global::Vmomi.Event.HostCnxFailedNoLicenseEvent key] {
         get { return new HostCnxFailedNoLicenseEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model HostCnxFailedNetworkErrorEvent under HostEvent.
   /// </summary>
   public class HostCnxFailedNetworkErrorEvent: HostEvent { 
      internal HostCnxFailedNetworkErrorEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.HostCnxFailedNetworkErrorEvent);

      public static HostCnxFailedNetworkErrorEvent PropertyPath {
         get { return new HostCnxFailedNetworkErrorEvent(MirroredType, ""); } 
      }
   }

   public class HostCnxFailedNetworkErrorEventArray: PropertyContainer {
      internal HostCnxFailedNetworkErrorEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public HostCnxFailedNetworkErrorEvent this[global::Vmomi.Event.HostCnxFailedNetworkErrorEvent key] {
         get { return new HostCnxFailedNetworkErrorEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model HostRemovedEvent. It exposes inherited HostEvent accessors only.
   /// </summary>
   public class HostRemovedEvent: HostEvent { 
      internal HostRemovedEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.HostRemovedEvent);

      public static HostRemovedEvent PropertyPath {
         get { return new HostRemovedEvent(MirroredType, ""); } 
      }
   }

   public class HostRemovedEventArray: PropertyContainer {
      internal HostRemovedEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public HostRemovedEvent this[global::Vmomi.Event.HostRemovedEvent key] {
         get { return new HostRemovedEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model HostCnxFailedCcagentUpgradeEvent. The class name and the model type name
   /// are identical, and only the global:: prefix tells them apart in code.
   /// </summary>
   public class HostCnxFailedCcagentUpgradeEvent: HostEvent { 
      internal HostCnxFailedCcagentUpgradeEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.HostCnxFailedCcagentUpgradeEvent);

      public static HostCnxFailedCcagentUpgradeEvent PropertyPath {
         get { return new HostCnxFailedCcagentUpgradeEvent(MirroredType, ""); } 
      }
   }

   public class HostCnxFailedCcagentUpgradeEventArray: PropertyContainer {
      internal HostCnxFailedCcagentUpgradeEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public HostCnxFailedCcagentUpgradeEvent this[global::Vmomi.Event.HostCnxFailedCcagentUpgradeEvent key] {
         get { return new HostCnxFailedCcagentUpgradeEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model HostCnxFailedBadCcagentEvent under HostEvent.
   /// </summary>
   public class HostCnxFailedBadCcagentEvent: HostEvent { 
      internal HostCnxFailedBadCcagentEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.HostCnxFailedBadCcagentEvent);

      public static HostCnxFailedBadCcagentEvent PropertyPath {
         get { return new HostCnxFailedBadCcagentEvent(MirroredType, ""); } 
      }
   }

   public class HostCnxFailedBadCcagentEventArray: PropertyContainer {
      internal HostCnxFailedBadCcagentEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public HostCnxFailedBadCcagentEvent this[global::Vmomi.Event.HostCnxFailedBadCcagentEvent key] {
         get { return new HostCnxFailedBadCcagentEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model HostCnxFailedEvent. It is a sibling of the other HostCnxFailed mirrors
   /// here, not their base class.
   /// </summary>
   public class HostCnxFailedEvent: HostEvent { 
      internal HostCnxFailedEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.HostCnxFailedEvent);

      public static HostCnxFailedEvent PropertyPath {
         get { return new HostCnxFailedEvent(MirroredType, ""); } 
      }
   }

   /// <summary>
   /// Its indexer takes only a model HostCnxFailedEvent. Whether a more derived model instance is
   /// accepted depends on the model hierarchy, not on this class.
   /// </summary>
   public class HostCnxFailedEventArray: PropertyContainer {
      internal HostCnxFailedEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public HostCnxFailedEvent this[global::Vmomi.Event.HostCnxFailedEvent key] {
         get { return new HostCnxFailedEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model HostCnxFailedAccountFailedEvent under HostEvent.
   /// </summary>
   public class HostCnxFailedAccountFailedEvent: HostEvent { 
      internal HostCnxFailedAccountFailedEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.HostCnxFailedAccountFailedEvent);

      public static HostCnxFailedAccountFailedEvent PropertyPath {
         get { return new HostCnxFailedAccountFailedEvent(MirroredType, ""); } 
      }
   }

   public class HostCnxFailedAccountFailedEventArray: PropertyContainer {
      internal HostCnxFailedAccountFailedEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public HostCnxFailedAccountFailedEvent this[global::Vmomi.Event.HostCnxFailedAccountFailedEvent key] {
         get { return new HostCnxFailedAccountFailedEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model HostCnxFailedNoAccessEvent under HostEvent.
   /// </summary>
   public class HostCnxFailedNoAccessEvent: HostEvent { 
      internal HostCnxFailedNoAccessEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.HostCnxFailedNoAccessEvent);

      public static HostCnxFailedNoAccessEvent PropertyPath {
         get { return new HostCnxFailedNoAccessEvent(MirroredType, ""); } 
      }
   }

   public class HostCnxFailedNoAccessEventArray: PropertyContainer {
      internal HostCnxFailedNoAccessEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public HostCnxFailedNoAccessEvent this[global::Vmomi.Event.HostCnxFailedNoAccessEvent key] {
         get { return new HostCnxFailedNoAccessEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model HostShutdownEvent. Besides its root, it defines the Reason accessor
   /// below.
   /// </summary>
   public class HostShutdownEvent: HostEvent { 
      internal HostShutdownEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.HostShutdownEvent);

      public static HostShutdownEvent PropertyPath {
         get { return new HostShutdownEvent(MirroredType, ""); } 
      }

      /// <summary>
      /// Returns a VirtualInfrastructure.PropertyPath leaf for the "reason" property. It is built
      /// the same way as ServerName in HostCnxFailedAlreadyManagedEvent.
      /// </summary>
      public VirtualInfrastructure.PropertyPath Reason {
         // From the root this yields _Resolver + "reason". From an element selected through
         // HostShutdownEventArray at P + QK(k), it yields P + QK(k) + _Resolver + "reason".
         get { return new VirtualInfrastructure.PropertyPath(_Provider, _Path + _Resolver + "reason"); } 
      }
   }

   /// <summary>
   /// Use this container, not HostEventArray, when Reason is needed on an element, because only its
   /// indexer returns HostShutdownEvent objects.
   /// </summary>
   public class HostShutdownEventArray: PropertyContainer {
      internal HostShutdownEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public HostShutdownEvent this[global::Vmomi.Event.HostShutdownEvent key] {
         get { return new HostShutdownEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model HostCnxFailedNotFoundEvent under HostEvent.
   /// </summary>
   public class HostCnxFailedNotFoundEvent: HostEvent { 
      internal HostCnxFailedNotFoundEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.HostCnxFailedNotFoundEvent);

      public static HostCnxFailedNotFoundEvent PropertyPath {
         get { return new HostCnxFailedNotFoundEvent(MirroredType, ""); } 
      }
   }

   public class HostCnxFailedNotFoundEventArray: PropertyContainer {
      internal HostCnxFailedNotFoundEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public HostCnxFailedNotFoundEvent this[global::Vmomi.Event.HostCnxFailedNotFoundEvent key] {
         get { return new HostCnxFailedNotFoundEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model HostCnxFailedTimeoutEvent under HostEvent.
   /// </summary>
   public class HostCnxFailedTimeoutEvent: HostEvent { 
      internal HostCnxFailedTimeoutEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.HostCnxFailedTimeoutEvent);

      public static HostCnxFailedTimeoutEvent PropertyPath {
         get { return new HostCnxFailedTimeoutEvent(MirroredType, ""); } 
      }
   }

   public class HostCnxFailedTimeoutEventArray: PropertyContainer {
      internal HostCnxFailedTimeoutEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public HostCnxFailedTimeoutEvent this[global::Vmomi.Event.HostCnxFailedTimeoutEvent key] {
         get { return new HostCnxFailedTimeoutEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model HostUpgradeFailedEvent. It derives from HostEvent, not from UpgradeEvent,
   /// so it does not receive the UpgradeEvent accessors.
   /// </summary>
   public class HostUpgradeFailedEvent: HostEvent { 
      internal HostUpgradeFailedEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.HostUpgradeFailedEvent);

      public static HostUpgradeFailedEvent PropertyPath {
         get { return new HostUpgradeFailedEvent(MirroredType, ""); } 
      }
   }

   public class HostUpgradeFailedEventArray: PropertyContainer {
      internal HostUpgradeFailedEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public HostUpgradeFailedEvent this[global::Vmomi.Event.HostUpgradeFailedEvent key] {
         get { return new HostUpgradeFailedEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model EnteringMaintenanceModeEvent under HostEvent.
   /// </summary>
   public class EnteringMaintenanceModeEvent: HostEvent { 
      internal EnteringMaintenanceModeEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.EnteringMaintenanceModeEvent);

      public static EnteringMaintenanceModeEvent PropertyPath {
         get { return new EnteringMaintenanceModeEvent(MirroredType, ""); } 
      }
   }

   public class EnteringMaintenanceModeEventArray: PropertyContainer {
      internal EnteringMaintenanceModeEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public EnteringMaintenanceModeEvent this[global::Vmomi.Event.EnteringMaintenanceModeEvent key] {
         get { return new EnteringMaintenanceModeEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model EnteredMaintenanceModeEvent. Its root and its container elements carry
   /// separate type arguments: MirroredType for the root and _Provider for elements.
   /// </summary>
   public class EnteredMaintenanceModeEvent: HostEvent { 
      internal EnteredMaintenanceModeEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.EnteredMaintenanceModeEvent);

      public static EnteredMaintenanceModeEvent PropertyPath {
         get { return new EnteredMaintenanceModeEvent(MirroredType, ""); } 
      }
   }

   public class EnteredMaintenanceModeEventArray: PropertyContainer {
      internal EnteredMaintenanceModeEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public EnteredMaintenanceModeEvent this[global::Vmomi.Event.EnteredMaintenanceModeEvent key] {
         get { return new EnteredMaintenanceModeEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model ExitMaintenanceModeEvent under HostEvent.
   /// </summary>
   public class ExitMaintenanceModeEvent: HostEvent { 
      internal ExitMaintenanceModeEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.ExitMaintenanceModeEvent);

      public static ExitMaintenanceModeEvent PropertyPath {
         get { return new ExitMaintenanceModeEvent(MirroredType, ""); } 
      }
   }

   public class ExitMaintenanceModeEventArray: PropertyContainer {
      internal ExitMaintenanceModeEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public ExitMaintenanceModeEvent this[global::Vmomi.Event.ExitMaintenanceModeEvent key] {
         get { return new ExitMaintenanceModeEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model CanceledHostOperationEvent, which has only inherited accessors.
   /// </summary>
   public class CanceledHostOperationEvent: HostEvent { 
      internal CanceledHostOperationEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.CanceledHostOperationEvent);

      public static CanceledHostOperationEvent PropertyPath {
         get { return new CanceledHostOperationEvent(MirroredType, ""); } 
      }
   }

   public class CanceledHostOperationEventArray: PropertyContainer {
      internal CanceledHostOperationEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public CanceledHostOperationEvent this[global::Vmomi.Event.CanceledHostOperationEvent key] {
         get { return new CanceledHostOperationEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model TimedOutHostOperationEvent under HostEvent.
   /// </summary>
   public class TimedOutHostOperationEvent: HostEvent { 
      internal TimedOutHostOperationEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.TimedOutHostOperationEvent);

      public static TimedOutHostOperationEvent PropertyPath {
         get { return new TimedOutHostOperationEvent(MirroredType, ""); } 
      }
   }

   public class TimedOutHostOperationEventArray: PropertyContainer {
      internal TimedOutHostOperationEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public TimedOutHostOperationEvent this[global::Vmomi.Event.TimedOutHostOperationEvent key] {
         get { return new TimedOutHostOperationEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// First of six HostDas mirrors. All six derive from HostEvent and add nothing beyond a typed
   /// root and container.
   /// </summary>
   public class HostDasEnabledEvent: HostEvent { 
      internal HostDasEnabledEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.HostDasEnabledEvent);

      public static HostDasEnabledEvent PropertyPath {
         get { return new HostDasEnabledEvent(MirroredType, ""); } 
      }
   }

   public class HostDasEnabledEventArray: PropertyContainer {
      internal HostDasEnabledEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public HostDasEnabledEvent this[global::Vmomi.Event.HostDasEnabledEvent key] {
         get { return new HostDasEnabledEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model HostDasDisabledEvent.
   /// </summary>
   public class HostDasDisabledEvent: HostEvent { 
      internal HostDasDisabledEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.HostDasDisabledEvent);

      public static HostDasDisabledEvent PropertyPath {
         get { return new HostDasDisabledEvent(MirroredType, ""); } 
      }
   }

   public class HostDasDisabledEventArray: PropertyContainer {
      internal HostDasDisabledEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public HostDasDisabledEvent this[global::Vmomi.Event.HostDasDisabledEvent key] {
         get { return new HostDasDisabledEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model HostDasEnablingEvent.
   /// </summary>
   public class HostDasEnablingEvent: HostEvent { 
      internal HostDasEnablingEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.HostDasEnablingEvent);

      public static HostDasEnablingEvent PropertyPath {
         get { return new HostDasEnablingEvent(MirroredType, ""); } 
      }
   }

   public class HostDasEnablingEventArray: PropertyContainer {
      internal HostDasEnablingEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public HostDasEnablingEvent this[global::Vmomi.Event.HostDasEnablingEvent key] {
         get { return new HostDasEnablingEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model HostDasDisablingEvent.
   /// </summary>
   public class HostDasDisablingEvent: HostEvent { 
      internal HostDasDisablingEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.HostDasDisablingEvent);

      public static HostDasDisablingEvent PropertyPath {
         get { return new HostDasDisablingEvent(MirroredType, ""); } 
      }
   }

   public class HostDasDisablingEventArray: PropertyContainer {
      internal HostDasDisablingEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public HostDasDisablingEvent this[global::Vmomi.Event.HostDasDisablingEvent key] {
         get { return new HostDasDisablingEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model HostDasErrorEvent.
   /// </summary>
   public class HostDasErrorEvent: HostEvent { 
      internal HostDasErrorEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.HostDasErrorEvent);

      public static HostDasErrorEvent PropertyPath {
         get { return new HostDasErrorEvent(MirroredType, ""); } 
      }
   }

   public class HostDasErrorEventArray: PropertyContainer {
      internal HostDasErrorEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public HostDasErrorEvent this[global::Vmomi.Event.HostDasErrorEvent key] {
         get { return new HostDasErrorEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model HostDasOkEvent.
   /// </summary>
   public class HostDasOkEvent: HostEvent { 
      internal HostDasOkEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.HostDasOkEvent);

      public static HostDasOkEvent PropertyPath {
         get { return new HostDasOkEvent(MirroredType, ""); } 
      }
   }

   public class HostDasOkEventArray: PropertyContainer {
      internal HostDasOkEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public HostDasOkEvent this[global::Vmomi.Event.HostDasOkEvent key] {
         get { return new HostDasOkEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model VcAgentUpgradedEvent. Like HostUpgradeFailedEvent, it sits under
   /// HostEvent, not UpgradeEvent.
   /// </summary>
   public class VcAgentUpgradedEvent: HostEvent { 
      internal VcAgentUpgradedEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.VcAgentUpgradedEvent);

      public static VcAgentUpgradedEvent PropertyPath {
         get { return new VcAgentUpgradedEvent(MirroredType, ""); } 
      }
   }

   public class VcAgentUpgradedEventArray: PropertyContainer {
      internal VcAgentUpgradedEventArray(System.Type pt, string pp) : base(pt, pp) { } 

      public VcAgentUpgradedEvent this[global::Vmomi.Event.VcAgentUpgradedEvent key] {
         get { return new VcAgentUpgradedEvent(_Provider, _Path+QK(key.Key)); } 
      }
   }

   /// <summary>
   /// Mirror of the model VcAgentUpgradeFailedEvent under HostEvent. It offers a typed root through
   /// PropertyPath.
   /// </summary>
   public class VcAgentUpgradeFailedEvent: HostEvent { 
      internal VcAgentUpgradeFailedEvent(System.Type pt, string pp) : base(pt, pp) { } 
      private static System.Type MirroredType = typeof(global::Vmomi.Event.VcAgentUpgradeFailedEvent);

      /// <summary>
      /// As with every root here, the path starts empty, so any accessor inherited from HostEvent
      /// or Event begins its path with _Resolver.
      /// </summary>
      public static VcAgentUpgradeFailedEvent PropertyPath {
         get { return new VcAgentUpgradeFailedEvent(MirroredType, ""); } 
      }
   }
}
