using VirtualInfrastructure;

namespace Vmomi.Event
{
	/// <summary>
	/// Managed data objects intended to be used as-is
	/// </summary>
	public class ScheduledTaskReconfiguredEvent : ScheduledTaskEvent
	{
		/// <summary>
		/// Hides the inherited factory so callers get ScheduledTaskReconfiguredEvent without a
		/// cast.
		/// </summary>
		public static new ScheduledTaskReconfiguredEvent NewInstance() { return (ScheduledTaskReconfiguredEvent)New(typeof(ScheduledTaskReconfiguredEvent)); }

	}
}
