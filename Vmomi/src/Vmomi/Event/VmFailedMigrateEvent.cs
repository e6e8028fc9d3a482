/*
 * Reports a failed migration with its intended destination host and the MethodFault reason, both
 * read-only and null by default; the array type gives a typed view over ArrayObject storage.
 */
namespace Vmomi.Event
{
	/// <summary>
	/// It derives from VmEvent rather than from a migration type, so this event is unrelated by
	/// type to VmBeingMigratedEvent and VmMigratedEvent.
	/// </summary>
	public class VmFailedMigrateEvent : VmEvent
	{
		public new static VmFailedMigrateEvent NewInstance()
		{
			return (VmFailedMigrateEvent)VirtualInfrastructure.DataObject.New(typeof(VmFailedMigrateEvent));
		}
		[VirtualInfrastructure.FilteredAs("destHost")]
		public HostEventArgument DestHost { get { return mDestHost; } }
		[VirtualInfrastructure.FilteredAs("reason")]
		public VirtualInfrastructure.MethodFault Reason { get { return mReason; } }
		protected HostEventArgument mDestHost = null;
		protected VirtualInfrastructure.MethodFault mReason = null;

		public VmFailedMigrateEvent() { }
	} // class VmFailedMigrateEvent

	public class VmFailedMigrateEventArray : VirtualInfrastructure.ArrayObject
	{
		public new VmFailedMigrateEvent this[int index]
		{
			get { return (VmFailedMigrateEvent)GetElement(index); }
		}
		public void Append(VmFailedMigrateEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmFailedMigrateEvent item)
		{
			base.Remove(item);
		}
	} // class VmFailedMigrateEventArray
} // namespace Vmomi.Event
