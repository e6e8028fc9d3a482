using VirtualInfrastructure;

namespace Vmomi.Event
{
	/// <summary>
	/// Managed data objects intended to be used as-is
	/// </summary>
	public class AlarmSnmpCompletedEvent : AlarmEvent
	{
		/// <summary>
		/// Hides the base factory so the result is typed as this subclass.
		/// </summary>
		public static new AlarmSnmpCompletedEvent NewInstance() { return (AlarmSnmpCompletedEvent)New(typeof(AlarmSnmpCompletedEvent)); }

		/// <summary>
		/// Null until set; declared per subclass, not on AlarmEvent.
		/// </summary>
		protected ManagedEntityEventArgument mEntity = null;
		[FilteredAs("entity")]
		public ManagedEntityEventArgument Entity { get { return mEntity; }}
	}
}
