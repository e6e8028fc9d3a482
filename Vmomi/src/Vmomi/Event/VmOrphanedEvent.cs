/*
 * Defines a VmEvent subclass with no fields and no explicit constructor, created through
 * DataObject.New, and a typed array whose indexer casts stored elements to it.
 */
namespace Vmomi.Event
{
	public class VmOrphanedEvent : VmEvent
	{
		public new static VmOrphanedEvent NewInstance()
		{
			return (VmOrphanedEvent)VirtualInfrastructure.DataObject.New(typeof(VmOrphanedEvent));
		}
	} // class VmOrphanedEvent

	public class VmOrphanedEventArray : VirtualInfrastructure.ArrayObject
	{
		public new VmOrphanedEvent this[int index]
		{
			get { return (VmOrphanedEvent)GetElement(index); }
		}
		public void Append(VmOrphanedEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmOrphanedEvent item)
		{
			base.Remove(item);
		}
	} // class VmOrphanedEventArray
} // namespace Vmomi.Event
