/*
 * Defines a VmEvent subclass without fields and its list type; the list's Append overload takes
 * only VmResumingEvent, so other event types are rejected at compile time.
 */
namespace Vmomi.Event
{
	public class VmResumingEvent : VmEvent
	{
		public new static VmResumingEvent NewInstance()
		{
			return (VmResumingEvent)VirtualInfrastructure.DataObject.New(typeof(VmResumingEvent));
		}
	} // class VmResumingEvent

	public class VmResumingEventArray : VirtualInfrastructure.ArrayObject
	{
		public new VmResumingEvent this[int index]
		{
			get { return (VmResumingEvent)GetElement(index); }
		}
		public void Append(VmResumingEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmResumingEvent item)
		{
			base.Remove(item);
		}
	} // class VmResumingEventArray
} // namespace Vmomi.Event
