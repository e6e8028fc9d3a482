/*
 * Declares a VmEvent subclass without fields, and an array whose Remove passes the typed item
 * straight to ArrayObject.Remove, which decides how a match is found.
 */
namespace Vmomi.Event
{
	public class VmResettingEvent : VmEvent
	{
		public new static VmResettingEvent NewInstance()
		{
			return (VmResettingEvent)VirtualInfrastructure.DataObject.New(typeof(VmResettingEvent));
		}
	} // class VmResettingEvent

	public class VmResettingEventArray : VirtualInfrastructure.ArrayObject
	{
		public new VmResettingEvent this[int index]
		{
			get { return (VmResettingEvent)GetElement(index); }
		}
		public void Append(VmResettingEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmResettingEvent item)
		{
			base.Remove(item);
		}
	} // class VmResettingEventArray
} // namespace Vmomi.Event
