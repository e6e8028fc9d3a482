/*
 * Defines AlarmInfo, an AlarmSpec subtype that adds creation, modification, entity, alarm and key
 * fields, and AlarmInfoArray, which stores these objects in an ArrayObject and returns them
 * already typed. Only Entity has a setter. The other fields are protected, so only the class or a
 * subclass can change them.
 */
namespace Vmomi.Alarm
{
    using System.Collections.Generic;
    using System.Linq;
    using VirtualInfrastructure;

    public class AlarmInfo : AlarmSpec
    {
        /// <summary>
        /// Hides the inherited factory and casts whatever DataObject.New builds for this type, so a
        /// result of another type makes the cast throw.
        /// </summary>
        public static new AlarmInfo NewInstance()
        {
            return (AlarmInfo)DataObject.New(typeof(AlarmInfo));
		}
		
		[FilteredAs("creationEventId")]
		public int CreationEventId {
			get {
				return mCreationEventId;
			}
		}
		[FilteredAs("lastModifiedUser")]
		public string LastModifiedUser {
			get {
				return mLastModifiedUser;
			}
		}
		[FilteredAs("lastModifiedTime")]
		public System.DateTime LastModifiedTime {
			get {
				return mLastModifiedTime;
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
		[FilteredAs("alarm")]
		public Alarm Alarm {
			get {
				return mAlarm;
			}
		}
		[FilteredAs("key")]
		public string Key {
			get {
				return mKey;
			}
		}
		//Members
		protected int mCreationEventId = -1;
		protected string mLastModifiedUser = "";
		/// <summary>
		/// Evaluated at construction, so an unset object reports its creation moment in local time.
		/// </summary>
		protected System.DateTime mLastModifiedTime = System.DateTime.Now;
		protected ManagedEntity mEntity = null;
		protected Alarm mAlarm = null;
		protected string mKey = "";
    }
    
    
    public class AlarmInfoArray : ArrayObject
    {        
        /// <summary>
        /// Hides the base indexer so callers receive AlarmInfo without casting themselves.
        /// </summary>
        public new AlarmInfo this[int index]
        {
            get {return (AlarmInfo) GetElement(index);}
        }

        public void Append(AlarmInfo item)
        {
            base.Append(item);
        }
        
        public void Remove(AlarmInfo item)
        {
            base.Remove(item);
        }
	}
}
