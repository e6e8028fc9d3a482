/*
 * Adds nothing to VmEvent beyond a NewInstance that creates the object via DataObject.New, and
 * supplies an array whose Append and Remove accept only this event type at compile time.
 */
namespace Vmomi.Event
{
	public class VmDiscoveredEvent : VmEvent
	{
		public new static VmDiscoveredEvent NewInstance()
		{
			return (VmDiscoveredEvent)VirtualInfrastructure.DataObject.New(typeof(VmDiscoveredEvent));
		}
	} // class VmDiscoveredEvent

	public class VmDiscoveredEventArray : VirtualInfrastructure.ArrayObject
	{
		public new VmDiscoveredEvent this[int index]
		{
			get { return (VmDiscoveredEvent)GetElement(index); }
		}
		public void Append(VmDiscoveredEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmDiscoveredEvent item)
		{
			base.Remove(item);
		}
	} // class VmDiscoveredEventArray
} // namespace Vmomi.Event
