/*
 * Adds no data to VmEvent; NewInstance hides any inherited factory so a call through this class
 * yields a VmRegisteredEvent, and the array offers typed indexing, Append and Remove.
 */
namespace Vmomi.Event
{
	public class VmRegisteredEvent : VmEvent
	{
		public new static VmRegisteredEvent NewInstance()
		{
			return (VmRegisteredEvent)VirtualInfrastructure.DataObject.New(typeof(VmRegisteredEvent));
		}
	} // class VmRegisteredEvent

	public class VmRegisteredEventArray : VirtualInfrastructure.ArrayObject
	{
		public new VmRegisteredEvent this[int index]
		{
			get { return (VmRegisteredEvent)GetElement(index); }
		}
		public void Append(VmRegisteredEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmRegisteredEvent item)
		{
			base.Remove(item);
		}
	} // class VmRegisteredEventArray
} // namespace Vmomi.Event
