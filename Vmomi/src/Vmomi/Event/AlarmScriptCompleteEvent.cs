/*
 * Alarm event recording an entity and a script string behind getter-only properties; Entity
 * defaults to null and Script to an empty string, and NewInstance returns this type.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	/// <summary>
	/// Managed data objects intended to be used as-is
	/// </summary>
	public class AlarmScriptCompleteEvent : AlarmEvent
	{
		public static new AlarmScriptCompleteEvent NewInstance() { return (AlarmScriptCompleteEvent)New(typeof(AlarmScriptCompleteEvent)); }

		protected ManagedEntityEventArgument mEntity = null;
		[FilteredAs("entity")]
		public ManagedEntityEventArgument Entity { get { return mEntity; }}

		protected string mScript = "";
		[FilteredAs("script")]
		public string Script { get { return mScript; }}

	}
}
