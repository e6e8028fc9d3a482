/*
 * Adds no fields to VmEvent and relies on the compiler's implicit public parameterless
 * constructor; NewInstance builds it through DataObject.New and casts the result to this type.
 */
namespace Vmomi.Event
{
	public class VmCreatedEvent : VmEvent
	{
		public new static VmCreatedEvent NewInstance()
		{
			return (VmCreatedEvent)VirtualInfrastructure.DataObject.New(typeof(VmCreatedEvent));
		}
	} // class VmCreatedEvent

	public class VmCreatedEventArray : VirtualInfrastructure.ArrayObject
	{
		public new VmCreatedEvent this[int index]
		{
			get { return (VmCreatedEvent)GetElement(index); }
		}
		public void Append(VmCreatedEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmCreatedEvent item)
		{
			base.Remove(item);
		}
	} // class VmCreatedEventArray
} // namespace Vmomi.Event
