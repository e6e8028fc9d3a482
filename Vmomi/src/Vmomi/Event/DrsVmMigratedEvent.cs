/*
 * Defines an event derived from VmMigratedEvent that adds no fields, so its only data is the
 * inherited SourceHost, plus a list type whose indexer casts stored elements back to this event.
 */
namespace Vmomi.Event
{
	public class DrsVmMigratedEvent : VmMigratedEvent
	{
		public new static DrsVmMigratedEvent NewInstance()
		{
			return (DrsVmMigratedEvent)VirtualInfrastructure.DataObject.New(typeof(DrsVmMigratedEvent));
		}

		public DrsVmMigratedEvent() { }
	} // class DrsVmMigratedEvent

	public class DrsVmMigratedEventArray : VirtualInfrastructure.ArrayObject
	{
		public new DrsVmMigratedEvent this[int index]
		{
			get { return (DrsVmMigratedEvent)GetElement(index); }
		}
		public void Append(DrsVmMigratedEvent item)
		{
			base.Append(item);
		}
		public void Remove(DrsVmMigratedEvent item)
		{
			base.Remove(item);
		}
	} // class DrsVmMigratedEventArray
} // namespace Vmomi.Event
