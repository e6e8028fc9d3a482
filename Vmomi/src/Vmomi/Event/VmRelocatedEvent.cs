/*
 * Records a finished relocation by its source host, mirroring VmMigratedEvent's SourceHost but
 * under VmRelocateSpecEvent, so the nearest common base of the two types is VmEvent; a typed array
 * wraps ArrayObject for these events.
 */
namespace Vmomi.Event
{
	public class VmRelocatedEvent : VmRelocateSpecEvent
	{
		public new static VmRelocatedEvent NewInstance()
		{
			return (VmRelocatedEvent)VirtualInfrastructure.DataObject.New(typeof(VmRelocatedEvent));
		}
		[VirtualInfrastructure.FilteredAs("sourceHost")]
		public HostEventArgument SourceHost { get { return mSourceHost; } }
		protected HostEventArgument mSourceHost = null;

		public VmRelocatedEvent() { }
	} // class VmRelocatedEvent

	public class VmRelocatedEventArray : VirtualInfrastructure.ArrayObject
	{
		public new VmRelocatedEvent this[int index]
		{
			get { return (VmRelocatedEvent)GetElement(index); }
		}
		public void Append(VmRelocatedEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmRelocatedEvent item)
		{
			base.Remove(item);
		}
	} // class VmRelocatedEventArray
} // namespace Vmomi.Event
