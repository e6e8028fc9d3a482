using VirtualInfrastructure;

namespace Vmomi.Event
{
	/// <summary>
	/// Managed data objects intended to be used as-is
	/// </summary>
	public class AlarmReconfiguredEvent : AlarmEvent
	{
		/// <summary>
		/// Hides the base factory; returns AlarmReconfiguredEvent directly.
		/// </summary>
		public static new AlarmReconfiguredEvent NewInstance() { return (AlarmReconfiguredEvent)New(typeof(AlarmReconfiguredEvent)); }

		/// <summary>
		/// Null when no entity is attached.
		/// </summary>
		protected ManagedEntityEventArgument mEntity = null;
		[FilteredAs("entity")]
		public ManagedEntityEventArgument Entity { get { return mEntity; }}
	}
}
