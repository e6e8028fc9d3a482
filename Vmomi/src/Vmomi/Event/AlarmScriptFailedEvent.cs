/*
 * Alarm event for a script together with a MethodFault reason and an entity; all three are
 * read-only from outside, with Script empty and Entity and Reason null until assigned.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	/// <summary>
	/// Managed data objects intended to be used as-is
	/// </summary>
	public class AlarmScriptFailedEvent : AlarmEvent
	{
		public static new AlarmScriptFailedEvent NewInstance() { return (AlarmScriptFailedEvent)New(typeof(AlarmScriptFailedEvent)); }

		protected ManagedEntityEventArgument mEntity = null;
		[FilteredAs("entity")]
		public ManagedEntityEventArgument Entity { get { return mEntity; }}

		protected string mScript = "";
		[FilteredAs("script")]
		public string Script { get { return mScript; }}

		protected MethodFault mReason = null;
		[FilteredAs("reason")]
		public MethodFault Reason { get { return mReason; }}

	}
}
