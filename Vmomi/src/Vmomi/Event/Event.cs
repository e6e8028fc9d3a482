using System;
using VirtualInfrastructure;


namespace Vmomi.Event
{
	//base event type
	public class Event : DynamicData
	{
		public static Event NewInstance()
		{
			return (Event)DataObject.New(typeof(Event));
		}
	
		//a unique key for the event
		protected int mKey = -1;

		/// <summary>
		/// Minus one is only the initial value before a server key is assigned.
		/// </summary>
		[FilteredAs("key")]
		public int Key { get{return mKey;} }
	
		//the ID of the chain of events that this event is part of
		protected int mChainId = -1;

		/// <summary>
		/// Minus one until filled, like the key.
		/// </summary>
		[FilteredAs("chainId")]
		public int ChainId { get{return mChainId;} }
	
		//time event created
		protected DateTime mCreatedTime = DateTime.Now;

		/// <summary>
		/// Set to local construction time until the server time is assigned.
		/// </summary>
		[FilteredAs("createdTime")]
		public DateTime CreatedTime { get{return mCreatedTime;} }
	
		//user name of user initiating the event
		protected string mUserName = "";

		[FilteredAs("userName")]
		public string UserName { get{return mUserName;} }
	
		//datacenter
		protected DatacenterEventArgument mDatacenter = null;

		/// <summary>
		/// The event arguments are optional; an event need not name every kind of entity.
		/// </summary>
		[FilteredAs("datacenter")]
		[Optional]
		public DatacenterEventArgument Datacenter { get{return mDatacenter;} }
	
		//computeResource
		protected ComputeResourceEventArgument mComputeResource = null;

		[FilteredAs("computeResource")]
		[Optional]
		public ComputeResourceEventArgument ComputeResource { get{return mComputeResource;} }
	
		//host
		protected HostEventArgument mHost = null;

		[FilteredAs("host")]
		[Optional]
		public HostEventArgument Host { get{return mHost;} }
	
		//vm
		protected VmEventArgument mVm = null;

		[FilteredAs("vm")]
		[Optional]
		public VmEventArgument Vm { get{return mVm;} }
	
		//full formatted message
		protected string mFullFormattedMessage = null;

		/// <summary>
		/// Null by default rather than empty, so an absent message is distinguishable.
		/// </summary>
		[FilteredAs("fullFormattedMessage")]
		[Optional]
		public string FullFormattedMessage { get{return mFullFormattedMessage;} }
	}

}
