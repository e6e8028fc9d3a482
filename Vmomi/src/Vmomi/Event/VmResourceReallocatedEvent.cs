/*
 * Defines a VmEvent subclass with no fields of its own, which NewInstance builds through
 * DataObject.New.
 */
namespace Vmomi.Event
{
	public class VmResourceReallocatedEvent : VmEvent
	{
		public new static VmResourceReallocatedEvent NewInstance()
		{
			return (VmResourceReallocatedEvent)VirtualInfrastructure.DataObject.New(typeof(VmResourceReallocatedEvent));
		}

		public VmResourceReallocatedEvent() { }
	} // class VmResourceReallocatedEvent
} // namespace Vmomi.Event
