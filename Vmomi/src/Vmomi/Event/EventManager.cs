using System;
using System.Collections.Generic;
using System.ComponentModel;
using VirtualInfrastructure;

namespace Vmomi.Event {
   /**
    * @brief An EventDescription encapsulates the details of the events
    * possible in the system.
    **/
   public class EventDescription : DynamicData {

      public enum EventCategory {
         Info,
         Warning,
         Error,
         User,
      }

      public class EventCategoryOptional : OptionalValue {
         internal EventCategoryOptional() : base() {}
         private EventCategoryOptional( EventCategory val ) : base( val ) {}
         /// <summary>
         /// Converting a null wrapper to the enum dereferences it and throws
         /// NullReferenceException, so test the option against null before reading it as a plain
         /// value.
         /// </summary>
         public static implicit operator EventCategory( EventCategoryOptional obj )
         { return (EventCategory)obj.mValue; }
         public static implicit operator EventCategoryOptional( EventCategory val )
         { return new EventCategoryOptional( val ); }
         /// <summary>
         /// A null wrapper never equals any value, so "== x" is false and "!= x" is true when the
         /// option was never set.
         /// </summary>
         public static bool operator == (EventCategoryOptional obj, EventCategory val)
         { return ((object)obj != null) && object.Equals( obj.mValue, val ); }
         public static bool operator != (EventCategoryOptional obj, EventCategory val)
         { return ! ( obj == val ); }
         /// <summary>
         /// This compares the wrapped value with the argument as given, so pass the bare enum value
         /// rather than another wrapper.
         /// </summary>
         public override bool Equals(object other)
         { return object.Equals( mValue, other ); }
         public override int GetHashCode()
         { return mValue.GetHashCode(); }
      }

      public class EventCategoryArray : ArrayObject {
         /// <summary>
         /// GetElement returns object, so an element of another type throws InvalidCastException
         /// here rather than at insertion time.
         /// </summary>
         public EventCategory this[int index] { get { return (EventCategory) GetElement(index); } }
         /// <summary>
         /// The cast to object is required. Without it, overload resolution would bind to this same
         /// method and recurse until the stack overflows, instead of reaching the base
         /// Append(object).
         /// </summary>
         public void Append( EventCategory item ) { Append((object)item); }
         public void Remove( EventCategory item ) { Remove((object)item); }
      }

      public class EventDetail : DynamicData {

         /**
          * @brief Create a new instance of type EventDetail. <p>
          *
          * This method should be used in favor of using new to create
          * instances of type EventDetail.
          *
          * @return an instance of type EventDetail.
          **/
         public new static EventDetail NewInstance()
         { return (EventDetail) DataObject.New(typeof(EventDetail)); }

         /// <summary>
         /// Each FilteredAs string is the property's name on the wire. The C# name can change, but
         /// the string must stay as it is.
         /// </summary>
         [FilteredAs("key")]
         public System.Type Key {
            get { return mKey; }
            set { mKey = value; }
         }

         [FilteredAs("category")]
         public string Category {
            get { return mCategory; }
         }

         [FilteredAs("formatOnDatacenter")]
         public string FormatOnDatacenter {
            get { return mFormatOnDatacenter; }
         }

         [FilteredAs("formatOnComputeResource")]
         public string FormatOnComputeResource {
            get { return mFormatOnComputeResource; }
         }

         [FilteredAs("formatOnHost")]
         public string FormatOnHost {
            get { return mFormatOnHost; }
         }

         [FilteredAs("formatOnVm")]
         public string FormatOnVm {
            get { return mFormatOnVm; }
         }

         [FilteredAs("fullFormat")]
         public string FullFormat {
            get { return mFullFormat; }
         }
         /// <summary>
         /// Key stays null until it is assigned or received.
         /// </summary>
         protected System.Type mKey = null;
         /// <summary>
         /// Unset text members default to empty strings, not null, so callers can format them
         /// without a null check.
         /// </summary>
         protected string mCategory = "";
         protected string mFormatOnDatacenter = "";
         protected string mFormatOnComputeResource = "";
         protected string mFormatOnHost = "";
         protected string mFormatOnVm = "";
         protected string mFullFormat = "";
      }

      public class EventDetailArray : ArrayObject {
         public EventDetail this[int index] { get { return (EventDetail) GetElement(index); } }
         public void Append( EventDetail item ) { base.Append(item); }
         public void Remove( EventDetail item ) { base.Remove(item); }
      }

      /**
       * @brief Create a new instance of type EventDescription. <p>
       *
       * This method should be used in favor of using new to create
       * instances of type EventDescription.
       *
       * @return an instance of type EventDescription.
       **/
      public new static EventDescription NewInstance()
      { return (EventDescription) DataObject.New(typeof(EventDescription)); }

      /**
       * @brief The possible event categories in the system.
       **/
      [FilteredAs("category")]
      public ElementDescriptionArray Category {
         get { return mCategory; }
      }

      /**
       * @brief The specific details of all the events in the system.
       **/
      [FilteredAs("eventInfo")]
      public EventDetailArray EventInfo {
         get { return mEventInfo; }
      }
      /// <summary>
      /// Both arrays stay null until the description is populated, so guard against null before
      /// indexing them.
      /// </summary>
      protected ElementDescriptionArray mCategory = null;
      protected EventDetailArray mEventInfo = null;
   }

   public class EventDescriptionArray : ArrayObject {
      public EventDescription this[int index] { get { return (EventDescription) GetElement(index); } }
      public void Append( EventDescription item ) { base.Append(item); }
      public void Remove( EventDescription item ) { base.Remove(item); }
   }

   /**
    * @brief This data object type defines the set of criteria by which
    * to search for events from the EventManager.
    *
    **/
   public class EventFilterSpec : DynamicData {

      /// <summary>
      /// Values are declared in this order, so Self is the first member and the numeric default
      /// (zero) of the enum. ByEntity also sets it explicitly as its default.
      /// </summary>
      public enum RecursionOption {
         Self,
         Children,
         All,
      }

      public class RecursionOptionOptional : OptionalValue {
         internal RecursionOptionOptional() : base() {}
         private RecursionOptionOptional( RecursionOption val ) : base( val ) {}
         /// <summary>
         /// Converting a null wrapper to the enum dereferences it and throws
         /// NullReferenceException, so check for null before reading the option as a plain value.
         /// </summary>
         public static implicit operator RecursionOption( RecursionOptionOptional obj )
         { return (RecursionOption)obj.mValue; }
         public static implicit operator RecursionOptionOptional( RecursionOption val )
         { return new RecursionOptionOptional( val ); }
         /// <summary>
         /// A null wrapper never equals any value, so "== x" is false and "!= x" is true when the
         /// option was never set.
         /// </summary>
         public static bool operator == (RecursionOptionOptional obj, RecursionOption val)
         { return ((object)obj != null) && object.Equals( obj.mValue, val ); }
         public static bool operator != (RecursionOptionOptional obj, RecursionOption val)
         { return ! ( obj == val ); }
         /// <summary>
         /// This compares the wrapped value with the argument as given, so pass the bare enum value
         /// rather than another wrapper.
         /// </summary>
         public override bool Equals(object other)
         { return object.Equals( mValue, other ); }
         public override int GetHashCode()
         { return mValue.GetHashCode(); }
      }

      public class RecursionOptionArray : ArrayObject {
         public RecursionOption this[int index] { get { return (RecursionOption) GetElement(index); } }
         /// <summary>
         /// The cast to object is required. Without it, overload resolution would pick this method
         /// again and recurse until the stack overflows.
         /// </summary>
         public void Append( RecursionOption item ) { Append((object)item); }
         public void Remove( RecursionOption item ) { Remove((object)item); }
      }

      /**
       * @brief The ByEntity data objects specifies the managed entity for which to
       * filter events. This data object is a component in <code>EventFilterSpec</code>.
       **/
      public class ByEntity : DynamicData {

         /**
          * @brief Create a new instance of type ByEntity. <p>
          *
          * This method should be used in favor of using new to create
          * instances of type ByEntity.
          *
          * @return an instance of type ByEntity.
          **/
         public new static ByEntity NewInstance()
         { return (ByEntity) DataObject.New(typeof(ByEntity)); }

         /**
          * @brief Managed entity for which to filter events.
          **/
         [FilteredAs("entity")]
         public ManagedEntity Entity {
            get { return mEntity; }
            set { mEntity = value; }
         }

         /**
          * @brief Option to specify whether to search from children or all entities.
          *
          * Valid values are defined in <code>RecursionOption</code>.
          *
          * @see RecursionOption
          **/
         [FilteredAs("recursion")]
         public RecursionOption Recursion {
            get { return mRecursion; }
            set { mRecursion = value; }
         }
         /// <summary>
         /// With Entity left null, this criterion names no entity.
         /// </summary>
         protected ManagedEntity mEntity = null;
         /// <summary>
         /// When Recursion is not assigned, only the entity itself is searched.
         /// </summary>
         protected RecursionOption mRecursion = RecursionOption.Self;
      }

      public class ByEntityArray : ArrayObject {
         public ByEntity this[int index] { get { return (ByEntity) GetElement(index); } }
         public void Append( ByEntity item ) { base.Append(item); }
         public void Remove( ByEntity item ) { base.Remove(item); }
      }

      /**
       * @brief The ByTime data object specifies criteria to filter
       * events occurring within a specified time frame.
       * This data object is a component in <code>EventFilterSpec</code>.
       **/
      public class ByTime : DynamicData {

         /**
          * @brief Create a new instance of type ByTime. <p>
          *
          * This method should be used in favor of using new to create
          * instances of type ByTime.
          *
          * @return an instance of type ByTime.
          **/
         public new static ByTime NewInstance()
         { return (ByTime) DataObject.New(typeof(ByTime)); }

         /**
          * @brief Specifies to filter events after this time. If begin time is not
          * specified, only check events before.
          **/
         [FilteredAs("beginTime")]
         [Optional]
         public DateTimeOptional BeginTime {
            get { return mBeginTime; }
            set { mBeginTime = value; }
         }

         /**
          * @brief Specifies to filter events before this time. If end time is not
          * specified, only check event after.
          **/
         [FilteredAs("endTime")]
         [Optional]
         public DateTimeOptional EndTime {
            get { return mEndTime; }
            set { mEndTime = value; }
         }
         /// <summary>
         /// Either bound may be left null. Leaving both null places no time limit on the filter.
         /// </summary>
         protected DateTimeOptional mBeginTime = null;
         protected DateTimeOptional mEndTime = null;
      }

      public class ByTimeArray : ArrayObject {
         public ByTime this[int index] { get { return (ByTime) GetElement(index); } }
         public void Append( ByTime item ) { base.Append(item); }
         public void Remove( ByTime item ) { base.Remove(item); }
      }

      /**
       * @brief The ByUsername data object specifies usernames or system-user
       * events to filter for. This data object is a component in
       * <code>EventFilterSpec</code>.
       **/
      public class ByUsername : DynamicData {

         /**
          * @brief Create a new instance of type ByUsername. <p>
          *
          * This method should be used in favor of using new to create
          * instances of type ByUsername.
          *
          * @return an instance of type ByUsername.
          **/
         public new static ByUsername NewInstance()
         { return (ByUsername) DataObject.New(typeof(ByUsername)); }

         /**
          * @brief Option to specify whether to consider system events in the event
          * filter. System events are initiated by internal services on the entity.
          **/
         [FilteredAs("systemUser")]
         public bool SystemUser {
            get { return mSystemUser; }
            set { mSystemUser = value; }
         }

         /**
          * @brief If not specified, all user initiated events will be included.
          * If specified, only the user initiated events belonging to the
          * specified users will be included.
          **/
         [FilteredAs("userList")]
         [Optional]
         public StringArray UserList {
            get { return mUserList; }
            set { mUserList = value; }
         }
         /// <summary>
         /// System-initiated events are left out unless this is set to true.
         /// </summary>
         protected bool mSystemUser = false;
         /// <summary>
         /// Null means no restriction by user name. A non-null list limits matches to the listed
         /// users.
         /// </summary>
         protected StringArray mUserList = null;
      }

      public class ByUsernameArray : ArrayObject {
         public ByUsername this[int index] { get { return (ByUsername) GetElement(index); } }
         public void Append( ByUsername item ) { base.Append(item); }
         public void Remove( ByUsername item ) { base.Remove(item); }
      }

      /**
       * @brief Create a new instance of type EventFilterSpec. <p>
       *
       * This method should be used in favor of using new to create
       * instances of type EventFilterSpec.
       *
       * @return an instance of type EventFilterSpec.
       **/
      public new static EventFilterSpec NewInstance()
      { return (EventFilterSpec) DataObject.New(typeof(EventFilterSpec)); }

      /**
       * @brief The managed entity for which the event filter should filter.</p>
       *
       * If an entity is not a datacenter, computeResource, host or virtual machine,
       * the specified recursion option will be ignored by the EventManager and recursion
       * will be assumed as 'Self'.
       **/
      [Optional]
      [FilteredAs("entity")]
      public ByEntity Entity {
         get { return mEntity; }
         set { mEntity = value; }
      }

      /**
       * @brief Time spec specifying time criteria for filtering.
       *
       * If time unspecified, will get events from latest.
       * @see ByTime
       **/
      [Optional]
      [FilteredAs("time")]
      public ByTime Time {
         get { return mTime; }
         set { mTime = value; }
      }

      /**
       * @brief Filter on the username
       *
       * If the username is null, the
       * filter includes all events.
       * If a username is specified, the event filter
       * returns only events generated by that user.
       * If the username is empty, the filter returns only events generated
       * by the system. System generated events have an empty
       * username property. Note that an empty username is different
       * from none. The former means the system user, while the latter
       * means any user.
       **/
      [Optional]
      [FilteredAs("userName")]
      public ByUsername UserName {
         get { return mUserName; }
         set { mUserName = value; }
      }

      /**
       * @brief Filter on events by actual value of eventChain.
       *
       * @see Event::chainId
       **/
      [Optional]
      [FilteredAs("eventChainId")]
      public IntOptional EventChainId {
	 // Null means events are not filtered by chain.
	 get { return mEventChainId; }
	 set { mEventChainId = value; }
      }

      /**
       * @brief Filter by the alarm that generates the event.
       **/
      [FilteredAs("alarm")]
      [Optional]
      public Vmomi.Alarm.Alarm Alarm {
	 get { return mAlarm; }
	 set { mAlarm = value; }
      }
      /**
       * @brief Filter by the scheduled task generating the event.
       **/
      [FilteredAs("scheduledTask")]
      [Optional]
      public Vmomi.Scheduler.ScheduledTask ScheduledTask {
	 get { return mScheduledTask; }
	 set { mScheduledTask = value; }
      }

      /**
       * @brief Option to control whether the value of
       * the EventDescription message property is
       * included in the returned event objects. This
       * can be used to reduce the cost of the operation
       * if message text is not required by the caller.
       *
       * Default value: The message text is
       * included in the returned event objects.
       **/
      [FilteredAs("disableFullMessage")]
      [Optional]
      public BoolOptional DisableFullMessage {
	 // Null leaves the default in place, so full message text is returned. Set this to true to
	 // skip the text.
	 get { return mDisableFullMessage; }
	 set { mDisableFullMessage = value; }
      }

      /**
       * @brief Category of events to filter on. If the category list is null or empty, this
       * event filter will match all categories.
       *
       * @see EventDescription.EventCategory
       **/
      [Optional]
      [FilteredAs("category")]
      public StringArray Category {
	 // A null or empty list matches every category. The entries are category names as strings, not
	 // EventCategory values.
	 get { return mCategory; }
	 set { mCategory = value; }
      }

      /**
       * @brief If valid, return events that match with one of the
       * given event types, otherwise return all events.
       **/
      [FilteredAs("type")]
      [Optional]
      public TypeArray Type {
         // Null means events of every type are returned.
         get { return mType; }
         set { mType = value; }
      }
      /// <summary>
      /// Every criterion starts as null, which means it is not applied. A spec with nothing set
      /// matches all events.
      /// </summary>
      protected ByEntity mEntity = null;
      protected ByTime mTime = null;
      protected ByUsername mUserName = null;
      protected IntOptional mEventChainId = null;
      protected Vmomi.Alarm.Alarm mAlarm = null;
      protected Vmomi.Scheduler.ScheduledTask mScheduledTask = null;
      protected BoolOptional mDisableFullMessage = null;
      protected StringArray mCategory = null;
      protected TypeArray mType = null;
   }

   public class EventFilterSpecArray : ArrayObject {
      public EventFilterSpec this[int index] { get { return (EventFilterSpec) GetElement(index); } }
      public void Append( EventFilterSpec item ) { base.Append(item); }
      public void Remove( EventFilterSpec item ) { base.Remove(item); }
   }

   /**
    * @brief This collector presents a view into a list of Events
    * in time.
    *
    * @see EventManager#CreateCollector
    **/
   public class EventHistoryCollector : HistoryCollector {

      /// <summary>
      /// Collectors are only created inside this library, for example by
      /// EventManager.CreateCollector.
      /// </summary>
      internal EventHistoryCollector() {}

      /**
       * @brief Retrieves the most recent page of Events matching the filter
       * criteria.
       *
       * @see HistoryCollector#resetCollector
       **/
      [Optional]
      [PropertyAccessor("latestPage")]
      public EventArray GetLatestPage() {
	 object[] args;
	 args = new object[] { };
	 // The method name string must match the remote operation exactly. The synchronous and
	 // asynchronous overloads pass the same argument list.
	 object ret = InvokeMethod( "GetLatestPage", args );
	 // The result is cast straight to EventArray, so a reply of any other type throws
	 // InvalidCastException.
	 return (EventArray) ret;
      }

      [Optional]
      [Async]
      [PropertyAccessor("latestPage")]
      public MethodInvocation GetLatestPage( MethodInvocationReturnHandler h )
      {
	 object[] args = new object[] { };
	 return InvokeMethod( h, "GetLatestPage", args );
      }

      /**
       * @brief Retrieves the next Events matching the filter criteria.
       *
       * @see HistoryCollector#resetCollector
       **/
      public EventArray ReadNext( int maxCount )
      {
	 object[] args;
	 // maxCount is forwarded unchanged. No range check is done on the client side.
	 args = new object[] { maxCount };
	 object ret = InvokeMethod( "ReadNext", args );
	 return (EventArray) ret;
      }

      [Async]
      public MethodInvocation ReadNext( int maxCount, MethodInvocationReturnHandler h )
      {
	 // This returns at once with an invocation handle. The result is delivered to the handler h.
	 object[] args = new object[] { maxCount };
	 return InvokeMethod( h, "ReadNext", args );
      }

      /**
       * @brief Retrieves the preceding events matching the filter criteria.
       *
       * @see HistoryCollector#resetCollector
       **/
      public EventArray ReadPrev( int maxCount )
      {
	 object[] args;
	 // maxCount is forwarded unchanged. Reading starts from the collector's current position,
	 // moving toward earlier events.
	 args = new object[] { maxCount };
	 object ret = InvokeMethod( "ReadPrev", args );
	 return (EventArray) ret;
      }

      [Async]
      public MethodInvocation ReadPrev( int maxCount, MethodInvocationReturnHandler h )
      {
	 object[] args = new object[] { maxCount };
	 return InvokeMethod( h, "ReadPrev", args );
      }
   }

   public class EventHistoryCollectorArray : ArrayObject {
      public EventHistoryCollector this[int index] { get { return (EventHistoryCollector) GetElement(index); } }
      public void Append( EventHistoryCollector item ) { base.Append(item); }
      public void Remove( EventHistoryCollector item ) { base.Remove(item); }
   }

   /**
    * @brief EventManager provides an interface for creating filters to
    * query events and for building event collectors.
    *
    **/
   public class EventManager : ManagedObject {

      /// <summary>
      /// Instances are only created inside this library, never by callers.
      /// </summary>
      internal EventManager() {}

      /**
       * @brief Retrieves detailed descriptions of the types of Events
       * from the data source.
       **/
      [RequiresPrivilege("System.View")]
      [PropertyAccessor("description")]
      public EventDescription GetDescription()
      {
	 object[] args;
	 args = new object[] { };
	 object ret = InvokeMethod( "GetDescription", args );
	 return (EventDescription) ret;
      }

      [Async]
      [RequiresPrivilege("System.View")]
      [PropertyAccessor("description")]
      public MethodInvocation GetDescription( MethodInvocationReturnHandler h )
      {
	 object[] args = new object[] { };
	 return InvokeMethod( h, "GetDescription", args );
      }

      /**
       * @brief Return the latest event from the system
       **/
      [Optional]
      [RequiresPrivilege("System.View")]
      [PropertyAccessor("latestEvent")]
      public Event GetLatestEvent()
      {
	 object[] args;
	 args = new object[] { };
	 object ret = InvokeMethod( "GetLatestEvent", args );
	 return (Event) ret;
      }

      [Optional]
      [Async]
      [RequiresPrivilege("System.View")]
      [PropertyAccessor("latestEvent")]
      public MethodInvocation GetLatestEvent( MethodInvocationReturnHandler h )
      {
	 object[] args = new object[] { };
	 return InvokeMethod( h, "GetLatestEvent", args );
      }

      /**
       * @brief Retrieves the maximum number of EventCollector that can be
       * on the server.
       *
       * @see EventHistoryCollector
       **/
      [RequiresPrivilege("System.View")]
      [PropertyAccessor("maxCollector")]
      public int GetMaxCollector()
      {
	 object[] args;
	 args = new object[] { };
	 // The reply is unboxed to int, so a null or non-int result throws at this cast.
	 object ret = InvokeMethod( "GetMaxCollector", args );
	 return (int) ret;
      }

      [PropertyAccessor("maxCollector")]
      [RequiresPrivilege("System.View")]
      [Async]
      public MethodInvocation GetMaxCollector( MethodInvocationReturnHandler h )
      {
	 object[] args = new object[] { };
	 return InvokeMethod( h, "GetMaxCollector", args );
      }

      /**
       * @brief Creates an EventCollector which will collect events that match the
       * specified filter.
       *
       * @param filter  Specification for filtering event objects, optional.
       *
       * @see EventFilterSpec
       * @see EventHistoryCollector
       **/
      [RequiresPrivilege("System.View")]
      public EventHistoryCollector CreateCollector( EventFilterSpec filter )
      {
	 object[] args;
	 // filter may be null, in which case no criteria are sent.
	 args = new object[] { filter };
	 // Each collector counts against the server limit reported by GetMaxCollector.
	 object ret = InvokeMethod( "CreateCollector", args );
	 return (EventHistoryCollector) ret;
      }

      [RequiresPrivilege("System.View")]
      [Async]
      public MethodInvocation CreateCollector( EventFilterSpec filter, MethodInvocationReturnHandler h )
      {
	 object[] args = new object[] { filter };
	 return InvokeMethod( h, "CreateCollector", args );
      }

      /**
       * @brief Posts a user event to an entity.
       *
       * @param entity  The entity to post the user event to.
       * @param msg  The user event to post.
       **/
      public void LogUserEvent([RequiresPrivilege("Global.LogEvent")] ManagedEntity entity, string msg )
      {
	 // Arguments must stay in the order entity, then msg, to match the remote signature.
	 object[] args = new object[] { entity, msg };
	 InvokeMethod( "LogUserEvent", args );
      }

      [Async]
      public MethodInvocation LogUserEvent([RequiresPrivilege("Global.LogEvent")] ManagedEntity entity, string msg, MethodInvocationReturnHandler h )
      {
	 object[] args = new object[] { entity, msg };
	 return InvokeMethod( h, "LogUserEvent", args );
      }

      /**
       * @brief Creates a collector and copies all the objects from the
       * collector into the result.
       *
       * @param filter Filter criteria for which to retrieve events.
       **/
      [RequiresPrivilege("System.View")]
      public EventArray QueryEvent( EventFilterSpec filter )
      {
	 object[] args;
	 args = new object[] { filter };
	 // Unlike CreateCollector, this returns every matching event in one array, so a broad filter
	 // can produce a large result.
	 object ret = InvokeMethod( "QueryEvent", args );
	 return (EventArray) ret;
      }

      [Async]
      [RequiresPrivilege("System.View")]
      public MethodInvocation QueryEvent( EventFilterSpec filter, MethodInvocationReturnHandler h )
      {
	 object[] args = new object[] { filter };
	 return InvokeMethod( h, "QueryEvent", args );
      }
   }

   public class EventManagerArray : ArrayObject {
      public EventManager this[int index] { get { return (EventManager) GetElement(index); } }
      public void Append( EventManager item ) { base.Append(item); }
      public void Remove( EventManager item ) { base.Remove(item); }
   }
}

namespace Vmomi.Fault {
   /**
    * @brief A generic database error.
    **/
   public class DatabaseError : RuntimeFault {
      /// <summary>
      /// Faults of this kind are only created inside this library, never by callers.
      /// </summary>
      internal DatabaseError() {}
   }

   public class DatabaseErrorArray : ArrayObject {
      public DatabaseError this[int index] { get { return (DatabaseError) GetElement(index); } }
      public void Append( DatabaseError item ) { base.Append(item); }
      public void Remove( DatabaseError item ) { base.Remove(item); }
   }

   /**
    * @brief This fault is thrown when attempting to modify a read-only
    * configuration setting. The fault contains a reference to the
    * conflicting setting which is read-only.
    **/
   public class IncompatibleSetting : InvalidArgument {

      internal IncompatibleSetting() {}

      /**
       * @brief The property path to the conflicting setting.
       **/
      [FilteredAs("conflictingProperty")]
      public PropertyPath ConflictingProperty {
         // This is read-only and stays null unless it is received with the fault.
         get { return mConflictingProperty; }
      }
      protected PropertyPath mConflictingProperty = null;
   }

   public class IncompatibleSettingArray : ArrayObject {
      public IncompatibleSetting this[int index] { get { return (IncompatibleSetting) GetElement(index); } }
      public void Append( IncompatibleSetting item ) { base.Append(item); }
      public void Remove( IncompatibleSetting item ) { base.Remove(item); }
   }

   /**
    * @brief This fault is thrown when trying to run an operation and the user does not
    * have the privilege to do so.
    **/
   public class NoPermission : SecurityError {

      internal NoPermission() {}

      /**
       * @brief The object upon which the user doesn't have the privilege to
       * execute the operation.
       **/
      [FilteredAs("object")]
      public ManagedObject Object {
         get { return mObject; }
         set { mObject = value; }
      }

      /**
       * @brief The ID of the privilege that the user lacks to execute the operation.
       **/
      [FilteredAs("privilegeId")]
      public string PrivilegeId {
         get { return mPrivilegeId; }
         set { mPrivilegeId = value; }
      }
      protected ManagedObject mObject = null;
      /// <summary>
      /// Defaults to an empty string, not null, until it is set.
      /// </summary>
      protected string mPrivilegeId = "";
   }

   public class NoPermissionArray : ArrayObject {
      public NoPermission this[int index] { get { return (NoPermission) GetElement(index); } }
      public void Append( NoPermission item ) { base.Append(item); }
      public void Remove( NoPermission item ) { base.Remove(item); }
   }

   /**
    * @brief A generic, not otherwise specified, VI exception.
    **/
   public class VimFault : MethodFault {
      internal VimFault() {}
   }

   public class VimFaultArray : ArrayObject {
      public VimFault this[int index] { get { return (VimFault) GetElement(index); } }
      public void Append( VimFault item ) { base.Append(item); }
      public void Remove( VimFault item ) { base.Remove(item); }
   }

   /**
    * @brief Exceptions related to the configuration of the VirtualMachine.
    **/
   public class VmConfigFault : VimFault {
      internal VmConfigFault() {}
   }

   public class VmConfigFaultArray : ArrayObject {
      public VmConfigFault this[int index] { get { return (VmConfigFault) GetElement(index); } }
      public void Append( VmConfigFault item ) { base.Append(item); }
      public void Remove( VmConfigFault item ) { base.Remove(item); }
   }

   /**
    * @brief To indicate that powering on a virtual machine would exceed the number of virtual machines
    * the license will allow it to run. This can be solved by licensing additional virtual machines
    * with the Virtual Infrastructure licensing server.
    *
    * @see NotEnoughLicenses
    **/
   public class VmLimitLicense : NotEnoughLicenses {

      /// <summary>
      /// Created only inside this library. Callers receive it as a fault rather than constructing
      /// it.
      /// </summary>
      internal VmLimitLicense() {}

      /**
       * @brief The maximum number of virtual machines the license allows.
       **/
      [FilteredAs("limit")]
      public int Limit {
         get { return mLimit; }
         set { mLimit = value; }
      }
      /// <summary>
      /// -1 stays in place until a limit is assigned or received.
      /// </summary>
      protected int mLimit = -1;
   }

   public class VmLimitLicenseArray : ArrayObject {
      public VmLimitLicense this[int index] { get { return (VmLimitLicense) GetElement(index); } }
      public void Append( VmLimitLicense item ) { base.Append(item); }
      public void Remove( VmLimitLicense item ) { base.Remove(item); }
   }

   /**
    * @brief A generic VM tools upgrade exception.
    **/
   public class VmToolsUpgradeFault : VimFault {
      internal VmToolsUpgradeFault() {}
   }

   public class VmToolsUpgradeFaultArray : ArrayObject {
      public VmToolsUpgradeFault this[int index] { get { return (VmToolsUpgradeFault) GetElement(index); } }
      public void Append( VmToolsUpgradeFault item ) { base.Append(item); }
      public void Remove( VmToolsUpgradeFault item ) { base.Remove(item); }
   }
}
