/*
 * Alarm event naming an entity and a To string, both exposed read-only; Entity starts null and To
 * starts as an empty string rather than null.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	/// <summary>
	/// Managed data objects intended to be used as-is
	/// </summary>
	public class AlarmEmailCompletedEvent : AlarmEvent
	{
		public static new AlarmEmailCompletedEvent NewInstance() { return (AlarmEmailCompletedEvent)New(typeof(AlarmEmailCompletedEvent)); }

		protected ManagedEntityEventArgument mEntity = null;
		[FilteredAs("entity")]
		public ManagedEntityEventArgument Entity { get { return mEntity; }}

		protected string mTo = "";
		[FilteredAs("to")]
		public string To { get { return mTo; }}

	}
}
