using VirtualInfrastructure;

namespace Vmomi.Event
{
	/// <summary>
	/// Managed data objects intended to be used as-is
	/// </summary>
	public class ScheduledTaskStartedEvent : ScheduledTaskEvent
	{
		/// <summary>
		/// Hides the base NewInstance; calling through the base type still yields a
		/// ScheduledTaskEvent.
		/// </summary>
		public static new ScheduledTaskStartedEvent NewInstance() { return (ScheduledTaskStartedEvent)New(typeof(ScheduledTaskStartedEvent)); }

	}
}
