/*
 * Acts as the common base for VmBeingRelocatedEvent, VmRelocatedEvent and VmRelocateFailedEvent
 * and adds no fields to VmEvent. Its array's indexer accepts any of those subclasses because the
 * cast allows derived types.
 */
namespace Vmomi.Event
{
	public class VmRelocateSpecEvent : VmEvent
	{
		public new static VmRelocateSpecEvent NewInstance()
		{
			return (VmRelocateSpecEvent)VirtualInfrastructure.DataObject.New(typeof(VmRelocateSpecEvent));
		}

		public VmRelocateSpecEvent() { }
	} // class VmRelocateSpecEvent

	public class VmRelocateSpecEventArray : VirtualInfrastructure.ArrayObject
	{
		public new VmRelocateSpecEvent this[int index]
		{
			get { return (VmRelocateSpecEvent)GetElement(index); }
		}
		public void Append(VmRelocateSpecEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmRelocateSpecEvent item)
		{
			base.Remove(item);
		}
	} // class VmRelocateSpecEventArray
} // namespace Vmomi.Event
