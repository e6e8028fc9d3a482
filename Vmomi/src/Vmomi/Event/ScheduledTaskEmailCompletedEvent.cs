using VirtualInfrastructure;

namespace Vmomi.Event
{
	/// <summary>
	/// Managed data objects intended to be used as-is
	/// </summary>
	public class ScheduledTaskEmailCompletedEvent : ScheduledTaskEvent
	{
		/// <summary>
		/// Hides the base factory so the returned object is typed as this subclass.
		/// </summary>
		public static new ScheduledTaskEmailCompletedEvent NewInstance() { return (ScheduledTaskEmailCompletedEvent)New(typeof(ScheduledTaskEmailCompletedEvent)); }

		/// <summary>
		/// Empty string, not null, when no recipient is set.
		/// </summary>
		protected string mTo = "";
		[FilteredAs("to")]
		public string To { get { return mTo; }}

	}
}
