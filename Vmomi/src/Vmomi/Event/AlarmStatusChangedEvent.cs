/*
 * Alarm event describing a status transition: it keeps source and entity arguments plus From and
 * To strings, all read-only from outside. The arguments start null, while From and To start empty,
 * so an unset change reads as two empty strings.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	/// <summary>
	/// Managed data objects intended to be used as-is
	/// </summary>
	public class AlarmStatusChangedEvent : AlarmEvent
	{
		public static new AlarmStatusChangedEvent NewInstance() { return (AlarmStatusChangedEvent)New(typeof(AlarmStatusChangedEvent)); }

		protected ManagedEntityEventArgument mSource = null;
		[FilteredAs("source")]
		public ManagedEntityEventArgument Source { get { return mSource; }}

		protected ManagedEntityEventArgument mEntity = null;
		[FilteredAs("entity")]
		public ManagedEntityEventArgument Entity { get { return mEntity; }}

		protected string mFrom = "";
		[FilteredAs("from")]
		public string From { get { return mFrom; }}

		protected string mTo = "";
		[FilteredAs("to")]
		public string To { get { return mTo; }}

	}
}
