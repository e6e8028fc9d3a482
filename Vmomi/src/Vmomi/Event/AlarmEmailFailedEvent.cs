/*
 * Alarm event with an entity, a To string and a MethodFault reason, all read-only from outside;
 * unset Entity and Reason read as null, while To reads as an empty string.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	/// <summary>
	/// Managed data objects intended to be used as-is
	/// </summary>
	public class AlarmEmailFailedEvent : AlarmEvent
	{
		public static new AlarmEmailFailedEvent NewInstance() { return (AlarmEmailFailedEvent)New(typeof(AlarmEmailFailedEvent)); }

		protected ManagedEntityEventArgument mEntity = null;
		[FilteredAs("entity")]
		public ManagedEntityEventArgument Entity { get { return mEntity; }}

		protected string mTo = "";
		[FilteredAs("to")]
		public string To { get { return mTo; }}

		protected MethodFault mReason = null;
		[FilteredAs("reason")]
		public MethodFault Reason { get { return mReason; }}

	}
}
