/*
 * Alarm event record holding a source and an entity argument; both fields start null and are
 * readable only through getters, and NewInstance casts New's result to this type.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	/// <summary>
	/// Managed data objects intended to be used as-is
	/// </summary>
	public class AlarmActionTriggeredEvent : AlarmEvent
	{
		public static new AlarmActionTriggeredEvent NewInstance() { return (AlarmActionTriggeredEvent)New(typeof(AlarmActionTriggeredEvent)); }

		protected ManagedEntityEventArgument mSource = null;
		[FilteredAs("source")]
		public ManagedEntityEventArgument Source { get { return mSource; }}

		protected ManagedEntityEventArgument mEntity = null;
		[FilteredAs("entity")]
		public ManagedEntityEventArgument Entity { get { return mEntity; }}

	}
}
