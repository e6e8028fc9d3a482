using VirtualInfrastructure;

namespace Vmomi.Event
{
	/// <summary>
	/// Managed data objects intended to be used as-is
	/// </summary>
	public class AlarmRemovedEvent : AlarmEvent
	{
		/// <summary>
		/// Hides the base factory so the result is typed as this subclass.
		/// </summary>
		public static new AlarmRemovedEvent NewInstance() { return (AlarmRemovedEvent)New(typeof(AlarmRemovedEvent)); }

		/// <summary>
		/// Null until set; declared here, not inherited from AlarmEvent.
		/// </summary>
		protected ManagedEntityEventArgument mEntity = null;
		[FilteredAs("entity")]
		public ManagedEntityEventArgument Entity { get { return mEntity; }}
	}
}
