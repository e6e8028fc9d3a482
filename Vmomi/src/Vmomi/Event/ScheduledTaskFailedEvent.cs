using VirtualInfrastructure;

namespace Vmomi.Event
{
	/// <summary>
	/// Managed data objects intended to be used as-is
	/// </summary>
	public class ScheduledTaskFailedEvent : ScheduledTaskEvent
	{
		/// <summary>
		/// Hides the base factory; adds Reason on top of task and entity.
		/// </summary>
		public static new ScheduledTaskFailedEvent NewInstance() { return (ScheduledTaskFailedEvent)New(typeof(ScheduledTaskFailedEvent)); }
	
		/// <summary>
		/// Null unless a fault was recorded for the failed run.
		/// </summary>
		protected MethodFault mReason = null;
		[FilteredAs("reason")]
		public MethodFault Reason { get { return mReason; }}

	}
}
