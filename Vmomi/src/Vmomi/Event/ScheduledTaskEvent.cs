/*
 * Base for scheduled task events, pairing a scheduled task argument with a managed entity
 * argument; both start null and are exposed only through getters that the completed, failed, email
 * and other task events inherit.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	/// <summary>
	/// Managed data objects intended to be subclassed
	/// </summary>
	public class ScheduledTaskEvent : Event
	{
		public static ScheduledTaskEvent NewInstance() { return (ScheduledTaskEvent)New(typeof(ScheduledTaskEvent)); }

		protected ScheduledTaskEventArgument mScheduledTask = null;
		[FilteredAs("scheduledTask")]
		public ScheduledTaskEventArgument ScheduledTask { get { return mScheduledTask; }}

		protected ManagedEntityEventArgument mEntity = null;
		[FilteredAs("entity")]
		public ManagedEntityEventArgument Entity { get { return mEntity; }}
	}
}
