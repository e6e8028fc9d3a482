/*
 * Declares event data types and a typed array for each. An event object comes from its static
 * NewInstance, which asks DataObject.New for that exact type and casts the result. Its values sit
 * in protected fields with initial values and are read through get-only properties whose
 * FilteredAs attribute names the field in camel case. Each array class wraps ArrayObject storage
 * with a cast indexer and typed Append and Remove. No class holds shared state; inheritance alone
 * groups the events into general, session, upgrade and host families.
 */
using VirtualInfrastructure;

// The head of the generated event file: EventArray and the general, session, upgrade and host
// connection events, in the order of the name maps. HostDatastoreAndVmEvents.cs goes on from here.
namespace Vmomi.Event
{
   /// <summary>
   /// Typed view of ArrayObject storage for Event; the indexer is declared new, so it hides the
   /// base indexer only when the variable's static type is EventArray.
   /// </summary>
   public class EventArray : ArrayObject
   {
      public new Event this[int index]
      {
        // GetElement returns object, and the cast throws InvalidCastException if the element at
        // that index is not an Event; out-of-range handling is left to GetElement.
        get{ return (Event) GetElement(index); }
      }

      /// <summary>
      /// Taking Event rather than object lets the compiler reject other items at this call before
      /// they reach the shared storage.
      /// </summary>
      public void Append(Event item) { base.Append((object) item); }

      /// <summary>
      /// Matching, and the case of an item not present, are left to ArrayObject's Remove.
      /// </summary>
      public void Remove(Event item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Root of the general family: it adds only Message, which its severity subclasses inherit
   /// rather than redeclare.
   /// </summary>
   public class GeneralEvent : Event
   {
      [FilteredAs("message")]
      public string Message
      {
         get{ return mMessage; }
      }
      /// <summary>
      /// The cast assumes DataObject.New returns an instance of the requested type; any other
      /// object makes it throw InvalidCastException.
      /// </summary>
      public static GeneralEvent NewInstance()
      {
        return (GeneralEvent) DataObject.New(typeof(GeneralEvent));
      }

      /// <summary>
      /// Starts as an empty string, so Message on a fresh instance is "" rather than null; being
      /// protected, the field is visible to this class and its subclasses.
      /// </summary>
      protected string mMessage = "";
   }

   /// <summary>
   /// Same pattern as EventArray with GeneralEvent elements; an element whose runtime type is a
   /// subclass reads back fine, since the cast accepts derived types.
   /// </summary>
   public class GeneralEventArray : ArrayObject
   {
      public new GeneralEvent this[int index]
      {
        get{ return (GeneralEvent) GetElement(index); }
      }

      /// <summary>
      /// Appending a GeneralHostInfoEvent here is fine, because the typed Append accepts any
      /// GeneralEvent subclass.
      /// </summary>
      public void Append(GeneralEvent item) { base.Append((object) item); }

      public void Remove(GeneralEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Adds no members: host info, warning and error events carry only the inherited Message, and
   /// their runtime type alone tells them apart.
   /// </summary>
   public class GeneralHostInfoEvent : GeneralEvent
   {
      public static GeneralHostInfoEvent NewInstance()
      {
        return (GeneralHostInfoEvent) DataObject.New(typeof(GeneralHostInfoEvent));
      }
   }

   /// <summary>
   /// The indexer casts to GeneralHostInfoEvent, so an array read returns the info type without a
   /// further cast by the caller.
   /// </summary>
   public class GeneralHostInfoEventArray : ArrayObject
   {
      public new GeneralHostInfoEvent this[int index]
      {
        get{ return (GeneralHostInfoEvent) GetElement(index); }
      }

      public void Append(GeneralHostInfoEvent item) { base.Append((object) item); }

      public void Remove(GeneralHostInfoEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// A sibling of the info event, not its subclass, so a test for GeneralHostInfoEvent does not
   /// match a warning.
   /// </summary>
   public class GeneralHostWarningEvent : GeneralEvent
   {
      public static GeneralHostWarningEvent NewInstance()
      {
        return (GeneralHostWarningEvent) DataObject.New(typeof(GeneralHostWarningEvent));
      }
   }

   /// <summary>
   /// The element type here is the host warning; a plain GeneralEvent stored in this array would
   /// throw at the indexer's cast.
   /// </summary>
   public class GeneralHostWarningEventArray : ArrayObject
   {
      public new GeneralHostWarningEvent this[int index]
      {
        get{ return (GeneralHostWarningEvent) GetElement(index); }
      }

      public void Append(GeneralHostWarningEvent item) { base.Append((object) item); }

      public void Remove(GeneralHostWarningEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Third host severity; like its siblings it gets Message from GeneralEvent and adds nothing.
   /// </summary>
   public class GeneralHostErrorEvent : GeneralEvent
   {
      public static GeneralHostErrorEvent NewInstance()
      {
        return (GeneralHostErrorEvent) DataObject.New(typeof(GeneralHostErrorEvent));
      }
   }

   public class GeneralHostErrorEventArray : ArrayObject
   {
      public new GeneralHostErrorEvent this[int index]
      {
        get{ return (GeneralHostErrorEvent) GetElement(index); }
      }

      public void Append(GeneralHostErrorEvent item) { base.Append((object) item); }

      public void Remove(GeneralHostErrorEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// The virtual machine counterparts repeat the host trio: same base, same single Message field,
   /// distinguished only by type.
   /// </summary>
   public class GeneralVmInfoEvent : GeneralEvent
   {
      public static GeneralVmInfoEvent NewInstance()
      {
        return (GeneralVmInfoEvent) DataObject.New(typeof(GeneralVmInfoEvent));
      }
   }

   /// <summary>
   /// Typed store for GeneralVmInfoEvent; Append and Remove accept only that type or subclasses of
   /// it.
   /// </summary>
   public class GeneralVmInfoEventArray : ArrayObject
   {
      public new GeneralVmInfoEvent this[int index]
      {
        get{ return (GeneralVmInfoEvent) GetElement(index); }
      }

      public void Append(GeneralVmInfoEvent item) { base.Append((object) item); }

      public void Remove(GeneralVmInfoEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Warning severity for virtual machines; it has no members beyond GeneralEvent's.
   /// </summary>
   public class GeneralVmWarningEvent : GeneralEvent
   {
      public static GeneralVmWarningEvent NewInstance()
      {
        return (GeneralVmWarningEvent) DataObject.New(typeof(GeneralVmWarningEvent));
      }
   }

   public class GeneralVmWarningEventArray : ArrayObject
   {
      public new GeneralVmWarningEvent this[int index]
      {
        get{ return (GeneralVmWarningEvent) GetElement(index); }
      }

      public void Append(GeneralVmWarningEvent item) { base.Append((object) item); }

      public void Remove(GeneralVmWarningEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Like the other severity types, its NewInstance differs from the rest only in the type handed
   /// to DataObject.New.
   /// </summary>
   public class GeneralVmErrorEvent : GeneralEvent
   {
      public static GeneralVmErrorEvent NewInstance()
      {
        return (GeneralVmErrorEvent) DataObject.New(typeof(GeneralVmErrorEvent));
      }
   }

   public class GeneralVmErrorEventArray : ArrayObject
   {
      public new GeneralVmErrorEvent this[int index]
      {
        get{ return (GeneralVmErrorEvent) GetElement(index); }
      }

      public void Append(GeneralVmErrorEvent item) { base.Append((object) item); }

      public void Remove(GeneralVmErrorEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// The one general event with a value beyond Message: Entity, under the filter name entity.
   /// </summary>
   public class GeneralUserEvent : GeneralEvent
   {
      [FilteredAs("entity")]
      public ManagedEntityEventArgument Entity
      {
         get{ return mEntity; }
      }
      /// <summary>
      /// Returns a GeneralUserEvent whose Entity is still null until something writes mEntity.
      /// </summary>
      public static GeneralUserEvent NewInstance()
      {
        return (GeneralUserEvent) DataObject.New(typeof(GeneralUserEvent));
      }

      /// <summary>
      /// Unlike the string fields, Entity starts as null, so callers reading it must allow for no
      /// entity.
      /// </summary>
      protected ManagedEntityEventArgument mEntity = null;
   }

   public class GeneralUserEventArray : ArrayObject
   {
      public new GeneralUserEvent this[int index]
      {
        get{ return (GeneralUserEvent) GetElement(index); }
      }

      public void Append(GeneralUserEvent item) { base.Append((object) item); }

      public void Remove(GeneralUserEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Session family root, derived straight from Event; it adds no members, so only subclasses
   /// carry session data.
   /// </summary>
   public class SessionEvent : Event
   {
      public static SessionEvent NewInstance()
      {
        return (SessionEvent) DataObject.New(typeof(SessionEvent));
      }
   }

   /// <summary>
   /// Accepts any session event subtype, login and termination included, since each derives from
   /// SessionEvent.
   /// </summary>
   public class SessionEventArray : ArrayObject
   {
      public new SessionEvent this[int index]
      {
        get{ return (SessionEvent) GetElement(index); }
      }

      public void Append(SessionEvent item) { base.Append((object) item); }

      public void Remove(SessionEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Carries nothing beyond what SessionEvent inherits from Event.
   /// </summary>
   public class ServerStartedSessionEvent : SessionEvent
   {
      public static ServerStartedSessionEvent NewInstance()
      {
        return (ServerStartedSessionEvent) DataObject.New(typeof(ServerStartedSessionEvent));
      }
   }

   /// <summary>
   /// Array of ServerStartedSessionEvent; reading works only if every stored element is of that
   /// type.
   /// </summary>
   public class ServerStartedSessionEventArray : ArrayObject
   {
      public new ServerStartedSessionEvent this[int index]
      {
        get{ return (ServerStartedSessionEvent) GetElement(index); }
      }

      public void Append(ServerStartedSessionEvent item) { base.Append((object) item); }

      public void Remove(ServerStartedSessionEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// The richest session event: address, locale and session id, each a string that starts empty.
   /// </summary>
   public class UserLoginSessionEvent : SessionEvent
   {
      [FilteredAs("ipAddress")]
      public string IpAddress
      {
         get{ return mIpAddress; }
      }
      [FilteredAs("locale")]
      public string Locale
      {
         get{ return mLocale; }
      }
      [FilteredAs("sessionId")]
      public string SessionId
      {
         get{ return mSessionId; }
      }
      /// <summary>
      /// Returns the instance with all three strings at their initial empty value.
      /// </summary>
      public static UserLoginSessionEvent NewInstance()
      {
        return (UserLoginSessionEvent) DataObject.New(typeof(UserLoginSessionEvent));
      }

      /// <summary>
      /// All three fields start as empty strings, so a consumer cannot tell an unset value from an
      /// empty one.
      /// </summary>
      protected string mIpAddress = "";
      protected string mLocale = "";
      protected string mSessionId = "";
   }

   public class UserLoginSessionEventArray : ArrayObject
   {
      public new UserLoginSessionEvent this[int index]
      {
        get{ return (UserLoginSessionEvent) GetElement(index); }
      }

      /// <summary>
      /// Append takes only UserLoginSessionEvent, so a logout event cannot be added through this
      /// method.
      /// </summary>
      public void Append(UserLoginSessionEvent item) { base.Append((object) item); }

      public void Remove(UserLoginSessionEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Has no fields of its own; compare UserLoginSessionEvent, which carries the address and
   /// session id.
   /// </summary>
   public class UserLogoutSessionEvent : SessionEvent
   {
      public static UserLogoutSessionEvent NewInstance()
      {
        return (UserLogoutSessionEvent) DataObject.New(typeof(UserLogoutSessionEvent));
      }
   }

   public class UserLogoutSessionEventArray : ArrayObject
   {
      public new UserLogoutSessionEvent this[int index]
      {
        get{ return (UserLogoutSessionEvent) GetElement(index); }
      }

      public void Append(UserLogoutSessionEvent item) { base.Append((object) item); }

      public void Remove(UserLogoutSessionEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Has its own mIpAddress, independent of UserLoginSessionEvent's field of the same name; the
   /// two types are siblings under SessionEvent and not related to each other.
   /// </summary>
   public class BadUsernameSessionEvent : SessionEvent
   {
      [FilteredAs("ipAddress")]
      public string IpAddress
      {
         get{ return mIpAddress; }
      }
      public static BadUsernameSessionEvent NewInstance()
      {
        return (BadUsernameSessionEvent) DataObject.New(typeof(BadUsernameSessionEvent));
      }

      /// <summary>
      /// Defaults to empty, as the other address fields in this file do.
      /// </summary>
      protected string mIpAddress = "";
   }

   public class BadUsernameSessionEventArray : ArrayObject
   {
      public new BadUsernameSessionEvent this[int index]
      {
        get{ return (BadUsernameSessionEvent) GetElement(index); }
      }

      public void Append(BadUsernameSessionEvent item) { base.Append((object) item); }

      public void Remove(BadUsernameSessionEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Declares no fields, so all an instance carries is what it inherits from Event.
   /// </summary>
   public class AlreadyAuthenticatedSessionEvent : SessionEvent
   {
      public static AlreadyAuthenticatedSessionEvent NewInstance()
      {
        return (AlreadyAuthenticatedSessionEvent) DataObject.New(typeof(AlreadyAuthenticatedSessionEvent));
      }
   }

   public class AlreadyAuthenticatedSessionEventArray : ArrayObject
   {
      public new AlreadyAuthenticatedSessionEvent this[int index]
      {
        get{ return (AlreadyAuthenticatedSessionEvent) GetElement(index); }
      }

      public void Append(AlreadyAuthenticatedSessionEvent item) { base.Append((object) item); }

      public void Remove(AlreadyAuthenticatedSessionEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Derives from SessionEvent, not from the general user event, and like BadUsernameSessionEvent
   /// carries only an address.
   /// </summary>
   public class NoAccessUserEvent : SessionEvent
   {
      [FilteredAs("ipAddress")]
      public string IpAddress
      {
         get{ return mIpAddress; }
      }
      public static NoAccessUserEvent NewInstance()
      {
        return (NoAccessUserEvent) DataObject.New(typeof(NoAccessUserEvent));
      }

      protected string mIpAddress = "";
   }

   /// <summary>
   /// Its Remove forwards to ArrayObject as object, like every array class here.
   /// </summary>
   public class NoAccessUserEventArray : ArrayObject
   {
      public new NoAccessUserEvent this[int index]
      {
        get{ return (NoAccessUserEvent) GetElement(index); }
      }

      public void Append(NoAccessUserEvent item) { base.Append((object) item); }

      public void Remove(NoAccessUserEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Uses the filter name sessionId, as UserLoginSessionEvent does, but through a separate field
   /// in an unrelated class.
   /// </summary>
   public class SessionTerminatedEvent : SessionEvent
   {
      [FilteredAs("sessionId")]
      public string SessionId
      {
         get{ return mSessionId; }
      }
      [FilteredAs("terminatedUsername")]
      public string TerminatedUsername
      {
         get{ return mTerminatedUsername; }
      }
      /// <summary>
      /// Both strings start empty until mSessionId and mTerminatedUsername are written.
      /// </summary>
      public static SessionTerminatedEvent NewInstance()
      {
        return (SessionTerminatedEvent) DataObject.New(typeof(SessionTerminatedEvent));
      }

      protected string mSessionId = "";
      protected string mTerminatedUsername = "";
   }

   public class SessionTerminatedEventArray : ArrayObject
   {
      public new SessionTerminatedEvent this[int index]
      {
        get{ return (SessionTerminatedEvent) GetElement(index); }
      }

      public void Append(SessionTerminatedEvent item) { base.Append((object) item); }

      public void Remove(SessionTerminatedEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Exposes Message under the same filter name as GeneralEvent, yet sits in the session family,
   /// so a test for GeneralEvent skips it.
   /// </summary>
   public class GlobalMessageChangedEvent : SessionEvent
   {
      [FilteredAs("message")]
      public string Message
      {
         get{ return mMessage; }
      }
      public static GlobalMessageChangedEvent NewInstance()
      {
        return (GlobalMessageChangedEvent) DataObject.New(typeof(GlobalMessageChangedEvent));
      }

      protected string mMessage = "";
   }

   /// <summary>
   /// Takes GlobalMessageChangedEvent elements only; a GeneralEvent with the same Message does not
   /// fit.
   /// </summary>
   public class GlobalMessageChangedEventArray : ArrayObject
   {
      public new GlobalMessageChangedEvent this[int index]
      {
        get{ return (GlobalMessageChangedEvent) GetElement(index); }
      }

      public void Append(GlobalMessageChangedEvent item) { base.Append((object) item); }

      public void Remove(GlobalMessageChangedEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Upgrade family root; it declares its own Message field rather than inheriting GeneralEvent's,
   /// so an upgrade event is never a GeneralEvent.
   /// </summary>
   public class UpgradeEvent : Event
   {
      [FilteredAs("message")]
      public string Message
      {
         get{ return mMessage; }
      }
      public static UpgradeEvent NewInstance()
      {
        return (UpgradeEvent) DataObject.New(typeof(UpgradeEvent));
      }

      /// <summary>
      /// This field is separate from GeneralEvent's and GlobalMessageChangedEvent's fields of the
      /// same name; each starts empty.
      /// </summary>
      protected string mMessage = "";
   }

   /// <summary>
   /// Accepts all four upgrade subclasses through the typed Append.
   /// </summary>
   public class UpgradeEventArray : ArrayObject
   {
      public new UpgradeEvent this[int index]
      {
        get{ return (UpgradeEvent) GetElement(index); }
      }

      public void Append(UpgradeEvent item) { base.Append((object) item); }

      public void Remove(UpgradeEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Info, warning, error and user upgrade events add nothing to UpgradeEvent; each exists so that
   /// its runtime type records the kind.
   /// </summary>
   public class InfoUpgradeEvent : UpgradeEvent
   {
      public static InfoUpgradeEvent NewInstance()
      {
        return (InfoUpgradeEvent) DataObject.New(typeof(InfoUpgradeEvent));
      }
   }

   public class InfoUpgradeEventArray : ArrayObject
   {
      public new InfoUpgradeEvent this[int index]
      {
        get{ return (InfoUpgradeEvent) GetElement(index); }
      }

      public void Append(InfoUpgradeEvent item) { base.Append((object) item); }

      public void Remove(InfoUpgradeEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Warning counterpart of InfoUpgradeEvent; its only member is NewInstance.
   /// </summary>
   public class WarningUpgradeEvent : UpgradeEvent
   {
      public static WarningUpgradeEvent NewInstance()
      {
        return (WarningUpgradeEvent) DataObject.New(typeof(WarningUpgradeEvent));
      }
   }

   public class WarningUpgradeEventArray : ArrayObject
   {
      public new WarningUpgradeEvent this[int index]
      {
        get{ return (WarningUpgradeEvent) GetElement(index); }
      }

      public void Append(WarningUpgradeEvent item) { base.Append((object) item); }

      public void Remove(WarningUpgradeEvent item) { base.Remove((object) item); }
   }

   public class ErrorUpgradeEvent : UpgradeEvent
   {
      public static ErrorUpgradeEvent NewInstance()
      {
        return (ErrorUpgradeEvent) DataObject.New(typeof(ErrorUpgradeEvent));
      }
   }

   public class ErrorUpgradeEventArray : ArrayObject
   {
      public new ErrorUpgradeEvent this[int index]
      {
        get{ return (ErrorUpgradeEvent) GetElement(index); }
      }

      public void Append(ErrorUpgradeEvent item) { base.Append((object) item); }

      public void Remove(ErrorUpgradeEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Fourth upgrade subclass; it has no Entity, unlike GeneralUserEvent.
   /// </summary>
   public class UserUpgradeEvent : UpgradeEvent
   {
      public static UserUpgradeEvent NewInstance()
      {
        return (UserUpgradeEvent) DataObject.New(typeof(UserUpgradeEvent));
      }
   }

   public class UserUpgradeEventArray : ArrayObject
   {
      public new UserUpgradeEvent this[int index]
      {
        get{ return (UserUpgradeEvent) GetElement(index); }
      }

      public void Append(UserUpgradeEvent item) { base.Append((object) item); }

      public void Remove(UserUpgradeEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Host family root, adding nothing to Event; every connection event below derives from it
   /// directly.
   /// </summary>
   public class HostEvent : Event
   {
      public static HostEvent NewInstance()
      {
        return (HostEvent) DataObject.New(typeof(HostEvent));
      }
   }

   /// <summary>
   /// Can hold every host event in this file, since all of them derive from HostEvent.
   /// </summary>
   public class HostEventArray : ArrayObject
   {
      public new HostEvent this[int index]
      {
        get{ return (HostEvent) GetElement(index); }
      }

      public void Append(HostEvent item) { base.Append((object) item); }

      public void Remove(HostEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Connected, disconnected and connection-lost events carry no values of their own.
   /// </summary>
   public class HostConnectedEvent : HostEvent
   {
      public static HostConnectedEvent NewInstance()
      {
        return (HostConnectedEvent) DataObject.New(typeof(HostConnectedEvent));
      }
   }

   public class HostConnectedEventArray : ArrayObject
   {
      public new HostConnectedEvent this[int index]
      {
        get{ return (HostConnectedEvent) GetElement(index); }
      }

      public void Append(HostConnectedEvent item) { base.Append((object) item); }

      public void Remove(HostConnectedEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// A sibling of HostConnectedEvent; neither derives from the other.
   /// </summary>
   public class HostDisconnectedEvent : HostEvent
   {
      public static HostDisconnectedEvent NewInstance()
      {
        return (HostDisconnectedEvent) DataObject.New(typeof(HostDisconnectedEvent));
      }
   }

   public class HostDisconnectedEventArray : ArrayObject
   {
      public new HostDisconnectedEvent this[int index]
      {
        get{ return (HostDisconnectedEvent) GetElement(index); }
      }

      public void Append(HostDisconnectedEvent item) { base.Append((object) item); }

      public void Remove(HostDisconnectedEvent item) { base.Remove((object) item); }
   }

   public class HostConnectionLostEvent : HostEvent
   {
      public static HostConnectionLostEvent NewInstance()
      {
        return (HostConnectionLostEvent) DataObject.New(typeof(HostConnectionLostEvent));
      }
   }

   public class HostConnectionLostEventArray : ArrayObject
   {
      public new HostConnectionLostEvent this[int index]
      {
        get{ return (HostConnectionLostEvent) GetElement(index); }
      }

      public void Append(HostConnectionLostEvent item) { base.Append((object) item); }

      public void Remove(HostConnectionLostEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Also a direct HostEvent subclass, not a connection-failure type.
   /// </summary>
   public class HostReconnectionFailedEvent : HostEvent
   {
      public static HostReconnectionFailedEvent NewInstance()
      {
        return (HostReconnectionFailedEvent) DataObject.New(typeof(HostReconnectionFailedEvent));
      }
   }

   public class HostReconnectionFailedEventArray : ArrayObject
   {
      public new HostReconnectionFailedEvent this[int index]
      {
        get{ return (HostReconnectionFailedEvent) GetElement(index); }
      }

      public void Append(HostReconnectionFailedEvent item) { base.Append((object) item); }

      public void Remove(HostReconnectionFailedEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Like every HostCnxFailed type with a longer name, this one derives from HostEvent directly
   /// rather than from HostCnxFailedEvent, so a test for HostCnxFailedEvent misses it.
   /// </summary>
   public class HostCnxFailedNoConnectionEvent : HostEvent
   {
      public static HostCnxFailedNoConnectionEvent NewInstance()
      {
        return (HostCnxFailedNoConnectionEvent) DataObject.New(typeof(HostCnxFailedNoConnectionEvent));
      }
   }

   /// <summary>
   /// Elements must be the no-connection failure itself; a HostCnxFailedEventArray would not take
   /// them.
   /// </summary>
   public class HostCnxFailedNoConnectionEventArray : ArrayObject
   {
      public new HostCnxFailedNoConnectionEvent this[int index]
      {
        get{ return (HostCnxFailedNoConnectionEvent) GetElement(index); }
      }

      public void Append(HostCnxFailedNoConnectionEvent item) { base.Append((object) item); }

      public void Remove(HostCnxFailedNoConnectionEvent item) { base.Remove((object) item); }
   }

   public class HostCnxFailedBadUsernameEvent : HostEvent
   {
      public static HostCnxFailedBadUsernameEvent NewInstance()
      {
        return (HostCnxFailedBadUsernameEvent) DataObject.New(typeof(HostCnxFailedBadUsernameEvent));
      }
   }

   public class HostCnxFailedBadUsernameEventArray : ArrayObject
   {
      public new HostCnxFailedBadUsernameEvent this[int index]
      {
        get{ return (HostCnxFailedBadUsernameEvent) GetElement(index); }
      }

      public void Append(HostCnxFailedBadUsernameEvent item) { base.Append((object) item); }

      public void Remove(HostCnxFailedBadUsernameEvent item) { base.Remove((object) item); }
   }

   public class HostCnxFailedBadVersionEvent : HostEvent
   {
      public static HostCnxFailedBadVersionEvent NewInstance()
      {
        return (HostCnxFailedBadVersionEvent) DataObject.New(typeof(HostCnxFailedBadVersionEvent));
      }
   }

   public class HostCnxFailedBadVersionEventArray : ArrayObject
   {
      public new HostCnxFailedBadVersionEvent this[int index]
      {
        get{ return (HostCnxFailedBadVersionEvent) GetElement(index); }
      }

      public void Append(HostCnxFailedBadVersionEvent item) { base.Append((object) item); }

      public void Remove(HostCnxFailedBadVersionEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// The only host event here with a value of its own: ServerName, filtered as serverName and
   /// starting empty.
   /// </summary>
   public class HostCnxFailedAlreadyManagedEvent : HostEvent
   {
      [FilteredAs("serverName")]
      public string ServerName
      {
         get{ return mServerName; }
      }
      public static HostCnxFailedAlreadyManagedEvent NewInstance()
      {
        return (HostCnxFailedAlreadyManagedEvent) DataObject.New(typeof(HostCnxFailedAlreadyManagedEvent));
      }

      protected string mServerName = "";
   }

   /// <summary>
   /// The indexer casts to HostCnxFailedAlreadyManagedEvent, so ServerName is readable straight
   /// from an element.
   /// </summary>
   public class HostCnxFailedAlreadyManagedEventArray : ArrayObject
   {
      public new HostCnxFailedAlreadyManagedEvent this[int index]
      {
        get{ return (HostCnxFailedAlreadyManagedEvent) GetElement(index); }
      }

      public void Append(HostCnxFailedAlreadyManagedEvent item) { base.Append((object) item); }

      public void Remove(HostCnxFailedAlreadyManagedEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// The no-license failure is another bare HostEvent subclass; NewInstance is its only member.
   /// </summary>
   public class HostCnxFailedNoLicenseEvent : HostEvent
   {
      public static HostCnxFailedNoLicenseEvent NewInstance()
      {
        return (HostCnxFailedNoLicenseEvent) DataObject.New(typeof(HostCnxFailedNoLicenseEvent));
      }
   }

   public class HostCnxFailedNoLicenseEventArray : ArrayObject
   {
      public new HostCnxFailedNoLicenseEvent this[int index]
      {
        get{ return (HostCnxFailedNoLicenseEvent) GetElement(index); }
      }

      public void Append(HostCnxFailedNoLicenseEvent item) { base.Append((object) item); }

      public void Remove(HostCnxFailedNoLicenseEvent item) { base.Remove((object) item); }
   }

   public class HostCnxFailedNetworkErrorEvent : HostEvent
   {
      public static HostCnxFailedNetworkErrorEvent NewInstance()
      {
        return (HostCnxFailedNetworkErrorEvent) DataObject.New(typeof(HostCnxFailedNetworkErrorEvent));
      }
   }

   /// <summary>
   /// Takes network error failures only; the indexer throws InvalidCastException on any other
   /// stored type.
   /// </summary>
   public class HostCnxFailedNetworkErrorEventArray : ArrayObject
   {
      public new HostCnxFailedNetworkErrorEvent this[int index]
      {
        get{ return (HostCnxFailedNetworkErrorEvent) GetElement(index); }
      }

      public void Append(HostCnxFailedNetworkErrorEvent item) { base.Append((object) item); }

      public void Remove(HostCnxFailedNetworkErrorEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Sits among the connection-failure types but is a plain HostEvent with no fields.
   /// </summary>
   public class HostRemovedEvent : HostEvent
   {
      public static HostRemovedEvent NewInstance()
      {
        return (HostRemovedEvent) DataObject.New(typeof(HostRemovedEvent));
      }
   }

   public class HostRemovedEventArray : ArrayObject
   {
      public new HostRemovedEvent this[int index]
      {
        get{ return (HostRemovedEvent) GetElement(index); }
      }

      public void Append(HostRemovedEvent item) { base.Append((object) item); }

      public void Remove(HostRemovedEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Ccagent appears in two failure names; both are separate HostEvent subclasses that only their
   /// type tells apart.
   /// </summary>
   public class HostCnxFailedCcagentUpgradeEvent : HostEvent
   {
      public static HostCnxFailedCcagentUpgradeEvent NewInstance()
      {
        return (HostCnxFailedCcagentUpgradeEvent) DataObject.New(typeof(HostCnxFailedCcagentUpgradeEvent));
      }
   }

   public class HostCnxFailedCcagentUpgradeEventArray : ArrayObject
   {
      public new HostCnxFailedCcagentUpgradeEvent this[int index]
      {
        get{ return (HostCnxFailedCcagentUpgradeEvent) GetElement(index); }
      }

      public void Append(HostCnxFailedCcagentUpgradeEvent item) { base.Append((object) item); }

      public void Remove(HostCnxFailedCcagentUpgradeEvent item) { base.Remove((object) item); }
   }

   public class HostCnxFailedBadCcagentEvent : HostEvent
   {
      public static HostCnxFailedBadCcagentEvent NewInstance()
      {
        return (HostCnxFailedBadCcagentEvent) DataObject.New(typeof(HostCnxFailedBadCcagentEvent));
      }
   }

   public class HostCnxFailedBadCcagentEventArray : ArrayObject
   {
      public new HostCnxFailedBadCcagentEvent this[int index]
      {
        get{ return (HostCnxFailedBadCcagentEvent) GetElement(index); }
      }

      public void Append(HostCnxFailedBadCcagentEvent item) { base.Append((object) item); }

      public void Remove(HostCnxFailedBadCcagentEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// The generic connection failure, a sibling of the specific failure types rather than their
   /// base.
   /// </summary>
   public class HostCnxFailedEvent : HostEvent
   {
      public static HostCnxFailedEvent NewInstance()
      {
        return (HostCnxFailedEvent) DataObject.New(typeof(HostCnxFailedEvent));
      }
   }

   /// <summary>
   /// Holds only HostCnxFailedEvent and its subclasses; none of the specific failure types
   /// qualifies, since none derives from it.
   /// </summary>
   public class HostCnxFailedEventArray : ArrayObject
   {
      public new HostCnxFailedEvent this[int index]
      {
        get{ return (HostCnxFailedEvent) GetElement(index); }
      }

      public void Append(HostCnxFailedEvent item) { base.Append((object) item); }

      public void Remove(HostCnxFailedEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// Account and access failures follow the same bare pattern: a HostEvent subclass with only
   /// NewInstance.
   /// </summary>
   public class HostCnxFailedAccountFailedEvent : HostEvent
   {
      public static HostCnxFailedAccountFailedEvent NewInstance()
      {
        return (HostCnxFailedAccountFailedEvent) DataObject.New(typeof(HostCnxFailedAccountFailedEvent));
      }
   }

   public class HostCnxFailedAccountFailedEventArray : ArrayObject
   {
      public new HostCnxFailedAccountFailedEvent this[int index]
      {
        get{ return (HostCnxFailedAccountFailedEvent) GetElement(index); }
      }

      public void Append(HostCnxFailedAccountFailedEvent item) { base.Append((object) item); }

      public void Remove(HostCnxFailedAccountFailedEvent item) { base.Remove((object) item); }
   }

   /// <summary>
   /// The last type here; like the other bare failure types, an instance carries only what
   /// HostEvent inherits.
   /// </summary>
   public class HostCnxFailedNoAccessEvent : HostEvent
   {
      public static HostCnxFailedNoAccessEvent NewInstance()
      {
        return (HostCnxFailedNoAccessEvent) DataObject.New(typeof(HostCnxFailedNoAccessEvent));
      }
   }

}
