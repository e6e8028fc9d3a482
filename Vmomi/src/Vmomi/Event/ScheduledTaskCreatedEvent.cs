using VirtualInfrastructure;

namespace Vmomi.Event
{
	/// <summary>
	/// Managed data objects intended to be used as-is
	/// </summary>
	public class ScheduledTaskCreatedEvent : ScheduledTaskEvent
	{
		/// <summary>
		/// The new modifier hides the base factory so the result is typed as this subclass.
		/// </summary>
		public static new ScheduledTaskCreatedEvent NewInstance() { return (ScheduledTaskCreatedEvent)New(typeof(ScheduledTaskCreatedEvent)); }

	}
}
