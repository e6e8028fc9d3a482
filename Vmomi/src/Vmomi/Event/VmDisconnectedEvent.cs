/*
 * Defines a VM event without fields, plus its array. The indexer casts whatever GetElement
 * returns, so reading a slot that holds a different event type throws InvalidCastException.
 */
namespace Vmomi.Event
{
	public class VmDisconnectedEvent : VmEvent
	{
		public new static VmDisconnectedEvent NewInstance()
		{
			return (VmDisconnectedEvent)VirtualInfrastructure.DataObject.New(typeof(VmDisconnectedEvent));
		}
	} // class VmDisconnectedEvent

	public class VmDisconnectedEventArray : VirtualInfrastructure.ArrayObject
	{
		public new VmDisconnectedEvent this[int index]
		{
			get { return (VmDisconnectedEvent)GetElement(index); }
		}
		public void Append(VmDisconnectedEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmDisconnectedEvent item)
		{
			base.Remove(item);
		}
	} // class VmDisconnectedEventArray
} // namespace Vmomi.Event
