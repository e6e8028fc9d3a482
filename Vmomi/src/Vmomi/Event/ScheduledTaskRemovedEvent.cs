using VirtualInfrastructure;

namespace Vmomi.Event
{
	/// <summary>
	/// Managed data objects intended to be used as-is
	/// </summary>
	public class ScheduledTaskRemovedEvent : ScheduledTaskEvent
	{
		/// <summary>
		/// The new modifier keeps a typed factory per subclass; dropping it gives a hiding warning.
		/// </summary>
		public static new ScheduledTaskRemovedEvent NewInstance() { return (ScheduledTaskRemovedEvent)New(typeof(ScheduledTaskRemovedEvent)); }

	}
}
