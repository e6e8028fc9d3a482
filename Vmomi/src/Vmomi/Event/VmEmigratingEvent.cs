/*
 * Declares a VmEvent subclass that carries no data and has an explicit public parameterless
 * constructor, and a typed array that forwards Append and Remove unchanged to ArrayObject.
 */
namespace Vmomi.Event
{
	public class VmEmigratingEvent : VmEvent
	{
		public new static VmEmigratingEvent NewInstance()
		{
			return (VmEmigratingEvent)VirtualInfrastructure.DataObject.New(typeof(VmEmigratingEvent));
		}

		public VmEmigratingEvent() { }
	} // class VmEmigratingEvent

	public class VmEmigratingEventArray : VirtualInfrastructure.ArrayObject
	{
		public new VmEmigratingEvent this[int index]
		{
			get { return (VmEmigratingEvent)GetElement(index); }
		}
		public void Append(VmEmigratingEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmEmigratingEvent item)
		{
			base.Remove(item);
		}
	} // class VmEmigratingEventArray
} // namespace Vmomi.Event
