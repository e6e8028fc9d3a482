using VirtualInfrastructure;

namespace Vmomi.Event
{
	/// <summary>
	/// Managed data objects intended to be used as-is
	/// </summary>
	public class ScheduledTaskCompletedEvent : ScheduledTaskEvent
	{
		/// <summary>
		/// The new modifier hides the base factory so the result is this subclass.
		/// </summary>
		public static new ScheduledTaskCompletedEvent NewInstance() { return (ScheduledTaskCompletedEvent)New(typeof(ScheduledTaskCompletedEvent)); }

	}
}
