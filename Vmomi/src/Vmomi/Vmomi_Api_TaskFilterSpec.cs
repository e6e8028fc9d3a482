/*
 * Defines TaskFilterSpec, a DynamicData whose six settable, optional criteria all start null:
 * scheduled task, alarm, task states, user names, time range and entity. The criteria come in
 * nested types. ByEntity pairs an entity with a RecursionOption, ByTime pairs a TimeOption with
 * optional bounds, and ByUsername pairs a system-user flag with a name list. The two enums also
 * get OptionalValue wrappers that convert implicitly to and from the bare enum and compare against
 * it, and ArrayObject wrappers that box values before storing them. Every nested data type has a
 * typed array beside it, as does TaskFilterSpec itself.
 */
namespace Vmomi
{
    using System.Collections.Generic;
    using System.Linq;
    using VirtualInfrastructure;

    public class TaskFilterSpec : DynamicData
    {
        /// <summary>
        /// Hides the inherited factory and casts the object that DataObject.New builds for
        /// TaskFilterSpec.
        /// </summary>
        public static new TaskFilterSpec NewInstance()
        {
            return (TaskFilterSpec)DataObject.New(typeof(TaskFilterSpec));
		}
		
		/// <summary>
		/// Each criterion below is marked [Optional] and starts null, so a fresh spec sets none of
		/// them.
		/// </summary>
		[FilteredAs("scheduledTask")]
        [Optional]
		public Vmomi.Scheduler.ScheduledTask ScheduledTask {
            get {
                return mScheduledTask;
            }
            set {
                mScheduledTask = value;
            }
        }
		[FilteredAs("alarm")]
        [Optional]
		public Vmomi.Alarm.Alarm Alarm {
            get {
                return mAlarm;
            }
            set {
                mAlarm = value;
            }
        }
		/// <summary>
		/// Typed as the StateArray nested in TaskInfo, so it can hold several states at once.
		/// </summary>
		[FilteredAs("state")]
        [Optional]
		public TaskInfo.StateArray State {
            get {
                return mState;
            }
            set {
                mState = value;
            }
        }
		/// <summary>
		/// The property name differs from its type, ByUsername, which is the nested class further
		/// down.
		/// </summary>
		[FilteredAs("userName")]
        [Optional]
		public TaskFilterSpec.ByUsername UserName {
            get {
                return mUserName;
            }
            set {
                mUserName = value;
            }
        }
		[FilteredAs("time")]
        [Optional]
		public TaskFilterSpec.ByTime Time {
            get {
                return mTime;
            }
            set {
                mTime = value;
            }
        }
		/// <summary>
		/// The value is a ByEntity wrapper, not the entity itself. The entity is reached through
		/// Entity.Entity.
		/// </summary>
		[FilteredAs("entity")]
        [Optional]
		public TaskFilterSpec.ByEntity Entity {
            get {
                return mEntity;
            }
            set {
                mEntity = value;
            }
        }
		
		// Inner classes
		public class RecursionOptionOptional : OptionalValue
		{
		    /// <summary>
		    /// Reading obj.mValue throws NullReferenceException when the wrapper itself is null.
		    /// </summary>
		    public static implicit operator RecursionOption (RecursionOptionOptional obj)
            {
                return (RecursionOption)obj.mValue;
            }
		    
            /// <summary>
            /// Lets a bare RecursionOption be assigned wherever this wrapper is expected, building
            /// a new wrapper for each conversion.
            /// </summary>
            public static implicit operator RecursionOptionOptional (RecursionOption val)
            {
                return new RecursionOptionOptional (val);
            }
            
            /// <summary>
            /// Compares the wrapped value with other using object.Equals. For example, a wrapper
            /// holding All equals the RecursionOption value All.
            /// </summary>
            public override bool Equals(object other)
            {
                return object.Equals(mValue, other);
            }

            /// <summary>
            /// Hashes the wrapped value, so equal wrapped values give equal hashes, consistent with
            /// Equals.
            /// </summary>
            public override int GetHashCode()
            {
                return mValue.GetHashCode();
            }
            
            /// <summary>
            /// The cast to object forces a reference null check. As a result, a null wrapper
            /// compared with any value gives false instead of throwing.
            /// </summary>
            public static bool operator== (RecursionOptionOptional obj, RecursionOption val)
            {
				return ((object)obj != null && object.Equals(obj.mValue, val));
            }
        
            /// <summary>
            /// Defined as the negation of ==, so a null wrapper is unequal to every
            /// RecursionOption.
            /// </summary>
            public static bool operator!= (RecursionOptionOptional obj, RecursionOption val)
            {
                return ! (obj == val);
            }
            
            /// <summary>
            /// Internal, so an empty wrapper can only be made inside the same assembly.
            /// </summary>
            internal RecursionOptionOptional ()
            {}

            /// <summary>
            /// Private; outside code gets a filled wrapper only through the implicit conversion
            /// above.
            /// </summary>
            private RecursionOptionOptional (RecursionOption val)
                : base (val)
            {}
        }

		/// <summary>
		/// Stores RecursionOption values in an ArrayObject. Each value is boxed on the way in and
		/// unboxed on the way out.
		/// </summary>
		public class RecursionOptionArray : ArrayObject
		{
			public RecursionOption this [int index]
			{
				get 
				{
					return (RecursionOption) GetElement (index);
				}
			}

			/// <summary>
			/// Casting to object makes the call bind to the inherited object overload rather than
			/// calling this method again.
			/// </summary>
			public void Append (RecursionOption item)
			{
				this.Append ((object) item);
			}

			/// <summary>
			/// The object cast likewise picks the inherited overload, so the removal does not
			/// recurse.
			/// </summary>
			public void Remove (RecursionOption item)
			{
				this.Remove ((object) item);
			}

		}


		public class TimeOptionOptional : OptionalValue
		{
		    /// <summary>
		    /// Mirrors RecursionOptionOptional: reading mValue through a null wrapper throws
		    /// NullReferenceException.
		    /// </summary>
		    public static implicit operator TimeOption (TimeOptionOptional obj)
            {
                return (TimeOption)obj.mValue;
            }
		    
            /// <summary>
            /// Builds a new wrapper each time a bare TimeOption is converted.
            /// </summary>
            public static implicit operator TimeOptionOptional (TimeOption val)
            {
                return new TimeOptionOptional (val);
            }
            
            public override bool Equals(object other)
            {
                return object.Equals(mValue, other);
            }

            public override int GetHashCode()
            {
                return mValue.GetHashCode();
            }
            
            /// <summary>
            /// The reference null check via object means a null wrapper yields false for every
            /// TimeOption, and != then yields true.
            /// </summary>
            public static bool operator== (TimeOptionOptional obj, TimeOption val)
            {
				return ((object)obj != null && object.Equals(obj.mValue, val));
            }
        
            public static bool operator!= (TimeOptionOptional obj, TimeOption val)
            {
                return ! (obj == val);
            }
            
            internal TimeOptionOptional ()
            {}

            private TimeOptionOptional (TimeOption val)
                : base (val)
            {}
        }

		/// <summary>
		/// Typed storage for TimeOption values. Each value is boxed to object before being handed
		/// to the base class.
		/// </summary>
		public class TimeOptionArray : ArrayObject
		{
			public TimeOption this [int index]
			{
				get 
				{
					return (TimeOption) GetElement (index);
				}
			}

			public void Append (TimeOption item)
			{
				// The object cast selects the inherited overload, preventing this method from
				// calling itself.
				this.Append ((object) item);
			}

			public void Remove (TimeOption item)
			{
				this.Remove ((object) item);
			}

		}


		/// <summary>
		/// Entity criterion: a ManagedEntity plus a RecursionOption, both settable. Neither is
		/// marked [Optional], although the entity defaults to null.
		/// </summary>
		public class ByEntity : DynamicData
		{
	        public static new ByEntity NewInstance()
	        {
	            return (ByEntity)DataObject.New(typeof(ByEntity));
			}
			
			/// <summary>
			/// Defaults to Self, the first RecursionOption member with value 0.
			/// </summary>
			[FilteredAs("recursion")]
			public RecursionOption Recursion {
				get {
					return mRecursion;
				}
				set {
					mRecursion = value;
				}
			}
			[FilteredAs("entity")]
			public ManagedEntity Entity {
				get {
					return mEntity;
				}
				set {
					mEntity = value;
				}
			}
			
			//Members
			protected ManagedEntity mEntity = null;
			protected RecursionOption mRecursion = RecursionOption.Self;
		}
	
		public class ByEntityArray : ArrayObject
		{
			/// <summary>
			/// Hides the base indexer and casts each element to ByEntity, throwing for any other
			/// type.
			/// </summary>
			public new ByEntity this [int index]
			{
				get 
				{
					return (ByEntity) GetElement (index);
				}
			}

			public void Append (ByEntity item)
			{
				base.Append ((object) item);
			}

			public void Remove (ByEntity item)
			{
				base.Remove ((object) item);
			}

		}



		/// <summary>
		/// Time criterion: a required TimeOption plus optional begin and end bounds held as
		/// DateTimeOptional.
		/// </summary>
		public class ByTime : DynamicData
		{
	        public static new ByTime NewInstance()
	        {
	            return (ByTime)DataObject.New(typeof(ByTime));
			}
			
			/// <summary>
			/// Defaults to QueuedTime, the first TimeOption member with value 0.
			/// </summary>
			[FilteredAs("timeType")]
			public TimeOption TimeType {
				get {
					return mTimeType;
				}
				set {
					mTimeType = value;
				}
			}
			/// <summary>
			/// Both bounds start null, so either may be left unset independently of the other.
			/// </summary>
			[FilteredAs("endTime")]
			[Optional]
			public DateTimeOptional EndTime {
				get {
					return mEndTime;
				}
				set {
					mEndTime = value;
				}
			}
			[FilteredAs("beginTime")]
			[Optional]
			public DateTimeOptional BeginTime {
				get {
					return mBeginTime;
				}
				set {
					mBeginTime = value;
				}
			}
			
			//Members
			protected TimeOption mTimeType = TimeOption.QueuedTime;
			protected DateTimeOptional mBeginTime = null;
			protected DateTimeOptional mEndTime = null;
		}
	
		public class ByTimeArray : ArrayObject
		{
			public new ByTime this [int index]
			{
				get 
				{
					return (ByTime) GetElement (index);
				}
			}

			/// <summary>
			/// Typed overload that restricts the argument to ByTime before calling the base Append.
			/// </summary>
			public void Append (ByTime item)
			{
				base.Append ((object) item);
			}

			public void Remove (ByTime item)
			{
				base.Remove ((object) item);
			}

		}



		/// <summary>
		/// User criterion: a SystemUser flag, defaulting to false, and an optional StringArray of
		/// names, defaulting to null.
		/// </summary>
		public class ByUsername : DynamicData
		{
	        public static new ByUsername NewInstance()
	        {
	            return (ByUsername)DataObject.New(typeof(ByUsername));
			}
			
			[FilteredAs("systemUser")]
			public bool SystemUser {
				get {
					return mSystemUser;
				}
				set {
					mSystemUser = value;
				}
			}
			/// <summary>
			/// Marked [Optional] while SystemUser is not, so only the list may be omitted.
			/// </summary>
			[FilteredAs("userList")]
			[Optional]
			public StringArray UserList {
				get {
					return mUserList;
				}
				set {
					mUserList = value;
				}
			}
			
			//Members
			protected bool mSystemUser = false;
			protected StringArray mUserList = null;
		}
	
		public class ByUsernameArray : ArrayObject
		{
			/// <summary>
			/// Casts each stored element to ByUsername, throwing for elements of another type.
			/// </summary>
			public new ByUsername this [int index]
			{
				get 
				{
					return (ByUsername) GetElement (index);
				}
			}

			public void Append (ByUsername item)
			{
				base.Append ((object) item);
			}

			public void Remove (ByUsername item)
			{
				base.Remove ((object) item);
			}

		}



		/// <summary>
		/// Members take the default values 0, 1 and 2 in declaration order, so reordering them
		/// changes their numeric values.
		/// </summary>
		public enum RecursionOption
		{
			Self,
			Children,
			All

		}

		/// <summary>
		/// Numbered 0 to 2 in declaration order. QueuedTime, the first member, is what ByTime uses
		/// as its default.
		/// </summary>
		public enum TimeOption
		{
			QueuedTime,
			StartedTime,
			CompletedTime

		}

		//Members
		protected ByEntity mEntity = null;
		/// <summary>
		/// These backing fields have no initial values other than null, so every criterion stays
		/// unset until its setter runs.
		/// </summary>
		protected ByTime mTime = null;
		protected ByUsername mUserName = null;
		protected TaskInfo.StateArray mState = null;
		protected Vmomi.Alarm.Alarm mAlarm = null;
		protected Vmomi.Scheduler.ScheduledTask mScheduledTask = null;
    }
    
    
    /// <summary>
    /// Typed ArrayObject wrapper for whole TaskFilterSpec objects. Its indexer casts each element
    /// and throws when one has another type.
    /// </summary>
    public class TaskFilterSpecArray : ArrayObject
    {        
        public new TaskFilterSpec this[int index]
        {
            get {return (TaskFilterSpec) GetElement(index);}
        }

        public void Append(TaskFilterSpec item)
        {
            base.Append(item);
        }
        
        public void Remove(TaskFilterSpec item)
        {
            base.Remove(item);
        }
	}
}
