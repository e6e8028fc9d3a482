/*
 * Alarm event holding an entity and a MethodFault reason, each exposed read-only and null until
 * assigned; NewInstance hides the base factory to return this type.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	/// <summary>
	/// Managed data objects intended to be used as-is
	/// </summary>
	public class AlarmSnmpFailedEvent : AlarmEvent
	{
		public static new AlarmSnmpFailedEvent NewInstance() { return (AlarmSnmpFailedEvent)New(typeof(AlarmSnmpFailedEvent)); }

		protected ManagedEntityEventArgument mEntity = null;
		[FilteredAs("entity")]
		public ManagedEntityEventArgument Entity { get { return mEntity; }}

		protected MethodFault mReason = null;
		[FilteredAs("reason")]
		public MethodFault Reason { get { return mReason; }}

	}
}
