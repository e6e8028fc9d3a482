using System;
using VirtualInfrastructure;

namespace Vmomi.Alarm
{
	//this object describes an alarm
	public class AlarmSpec : DynamicData
	{
		/// <summary>
		/// Instances are built through DataObject.New with the concrete type so the data framework
		/// can create them, rather than with a bare constructor.
		/// </summary>
		public static AlarmSpec NewInstance()
		{
			return (AlarmSpec)DataObject.New(typeof(AlarmSpec));
		}

		//name of alarm
		protected string mName = "";

		[FilteredAs("name")]
		public string Name { get{return mName;} set{mName=value;} }
	
		//description of alarm
		protected string mDescription = "";

		[FilteredAs("description")]
		public string Description { get{return mDescription;} set{mDescription=value;} }
	
		//enabled flag
		protected bool mEnabled = false;

		[FilteredAs("enabled")]
		public bool Enabled { get{return mEnabled;} set{mEnabled=value;} }
	
		//expression used to determine when to fire the alarm
		protected AlarmExpression mExpression = null;

		[FilteredAs("expression")]
		public AlarmExpression Expression
		{ get{return mExpression;} set{mExpression=value;} }
	
		//action of alarm
		protected AlarmAction mAction = null;

		/// <summary>
		/// Marked optional, so a spec with a null action is still complete; expression carries no
		/// such mark.
		/// </summary>
		[FilteredAs("action")]
		[Optional]
		public AlarmAction Action
		{ get{return mAction;} set{mAction=value;} }

		//alarm settings
		protected AlarmSetting mSetting = null;

		[Optional]
		[FilteredAs("setting")]
		public AlarmSetting Setting
		{ get{return mSetting;} set{mSetting=value;} }
	}

	//array of alarm spec objects
	public class AlarmSpecArray : ArrayObject
	{
		/// <summary>
		/// The indexer casts the stored element, so an element of another type added through the
		/// base class fails here with an invalid cast.
		/// </summary>
		public AlarmSpec this[int index]{get{return (AlarmSpec)GetElement(index);}}
		public void Append(AlarmSpec item){base.Append(item);}
		public void Remove(AlarmSpec item){base.Remove(item);}
	}

	//This object describes the state of an alarm relative to a particular managed entity
	public class AlarmState : DynamicData
	{
		public static AlarmState NewInstance()
		{
			return (AlarmState)DataObject.New(typeof(AlarmState));
		}
	
		//an identifier that can identify an alarm state
		protected string mKey = "";

		/// <summary>
		/// State properties have getters only; values are filled in by the data framework from the
		/// server, not by callers.
		/// </summary>
		[FilteredAs("key")]
		public string Key { get{return mKey;} }
	
		//managed entity
		protected ManagedEntity mEntity = null;

		[FilteredAs("entity")]
		public ManagedEntity Entity { get{return mEntity;} }
	
		//alarm
		protected Alarm mAlarm = null;

		[FilteredAs("alarm")]
		public Alarm Alarm { get{return mAlarm;} }
	
		//alarm status which is subset of managed entity status
		protected ManagedEntity.Status mOverallStatus = ManagedEntity.Status.Gray;

		/// <summary>
		/// Gray is only the initial field value until a server value is assigned.
		/// </summary>
		[FilteredAs("overallStatus")]
		public ManagedEntity.Status OverallStatus { get{return mOverallStatus;} }
	
		//time
		protected DateTime mTime = DateTime.Now;

		/// <summary>
		/// DateTime.Now is evaluated when the object is constructed, so an unfilled state shows
		/// local construction time rather than a server time.
		/// </summary>
		[FilteredAs("time")]
		public DateTime Time { get{return mTime;} }
	}

	//array of alarm state objects
	public class AlarmStateArray : ArrayObject
	{
		public AlarmState this[int index]{get{return (AlarmState)GetElement(index);}}
		public void Append(AlarmState item){base.Append(item);}
		public void Remove(AlarmState item){base.Remove(item);}
	}
}
