/*
 * Scheduled task event adding a To string and a MethodFault reason to the inherited task and
 * entity arguments; To starts empty and Reason null.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	/// <summary>
	/// Managed data objects intended to be used as-is
	/// </summary>
	public class ScheduledTaskEmailFailedEvent : ScheduledTaskEvent
	{
		public static new ScheduledTaskEmailFailedEvent NewInstance() { return (ScheduledTaskEmailFailedEvent)New(typeof(ScheduledTaskEmailFailedEvent)); }

		protected string mTo = "";
		[FilteredAs("to")]
		public string To { get { return mTo; }}

		protected MethodFault mReason = null;
		[FilteredAs("reason")]
		public MethodFault Reason { get { return mReason; }}

	}
}
