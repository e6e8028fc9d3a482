/*
 * Defines a VmEvent subclass without fields or an explicit constructor, plus an ArrayObject
 * wrapper that casts elements on read and forwards typed Append and Remove calls.
 */
namespace Vmomi.Event
{
	public class VmStoppingEvent : VmEvent
	{
		public new static VmStoppingEvent NewInstance()
		{
			return (VmStoppingEvent)VirtualInfrastructure.DataObject.New(typeof(VmStoppingEvent));
		}
	} // class VmStoppingEvent

	public class VmStoppingEventArray : VirtualInfrastructure.ArrayObject
	{
		public new VmStoppingEvent this[int index]
		{
			get { return (VmStoppingEvent)GetElement(index); }
		}
		public void Append(VmStoppingEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmStoppingEvent item)
		{
			base.Remove(item);
		}
	} // class VmStoppingEventArray
} // namespace Vmomi.Event
