using VirtualInfrastructure;

namespace Vmomi.Event
{
	/// <summary>
	/// Managed data objects intended to be used as-is
	/// </summary>
	public class AlarmCreatedEvent : AlarmEvent
	{
		/// <summary>
		/// Hides the base factory so the result is typed as AlarmCreatedEvent.
		/// </summary>
		public static new AlarmCreatedEvent NewInstance() { return (AlarmCreatedEvent)New(typeof(AlarmCreatedEvent)); }

		/// <summary>
		/// Declared here, not on AlarmEvent, so it exists only on subclasses that add it.
		/// </summary>
		protected ManagedEntityEventArgument mEntity = null;
		[FilteredAs("entity")]
		public ManagedEntityEventArgument Entity { get { return mEntity; }}
	}
}
