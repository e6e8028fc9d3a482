/*
 * Serves as the common base of VmBeingClonedEvent, VmCloneFailedEvent and VmClonedEvent. It adds
 * no data to VmEvent and is paired with a typed array.
 */
namespace Vmomi.Event
{
	public class VmCloneEvent : VmEvent
	{
		public new static VmCloneEvent NewInstance()
		{
			return (VmCloneEvent)VirtualInfrastructure.DataObject.New(typeof(VmCloneEvent));
		}

		public VmCloneEvent() { }
	} // class VmCloneEvent
	
	public class VmCloneEventArray : VirtualInfrastructure.ArrayObject
	{
		public new VmCloneEvent this[int index]
		{
			get { return (VmCloneEvent)GetElement(index); }
		}
		public void Append(VmCloneEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmCloneEvent item)
		{
			base.Remove(item);
		}
	} // class VmCloneEventArray
} // namespace Vmomi.Event
