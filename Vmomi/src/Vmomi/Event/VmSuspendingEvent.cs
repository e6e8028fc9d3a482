/*
 * Adds no data to VmEvent. NewInstance casts DataObject.New's result, which throws
 * InvalidCastException if the factory returns some other type, and the array wraps ArrayObject
 * with typed access.
 */
namespace Vmomi.Event
{
	public class VmSuspendingEvent : VmEvent
	{
		public new static VmSuspendingEvent NewInstance()
		{
			return (VmSuspendingEvent)VirtualInfrastructure.DataObject.New(typeof(VmSuspendingEvent));
		}
	} // class VmSuspendingEvent

	public class VmSuspendingEventArray : VirtualInfrastructure.ArrayObject
	{
		public new VmSuspendingEvent this[int index]
		{
			get { return (VmSuspendingEvent)GetElement(index); }
		}
		public void Append(VmSuspendingEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmSuspendingEvent item)
		{
			base.Remove(item);
		}
	} // class VmSuspendingEventArray
} // namespace Vmomi.Event
