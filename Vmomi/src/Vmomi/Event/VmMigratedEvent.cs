/*
 * Records a completed migration by its source host. DrsVmMigratedEvent derives from it and so
 * inherits SourceHost; the array type narrows ArrayObject to this event.
 */
namespace Vmomi.Event
{
	public class VmMigratedEvent : VmEvent
	{
		public new static VmMigratedEvent NewInstance()
		{
			return (VmMigratedEvent)VirtualInfrastructure.DataObject.New(typeof(VmMigratedEvent));
		}
		[VirtualInfrastructure.FilteredAs("sourceHost")]
		public HostEventArgument SourceHost { get { return mSourceHost; } }
		protected HostEventArgument mSourceHost = null;

		public VmMigratedEvent() { }
	} // class VmMigratedEvent

	public class VmMigratedEventArray : VirtualInfrastructure.ArrayObject
	{
		/// <summary>
		/// The cast accepts subclasses, so an element that is a DrsVmMigratedEvent also comes back
		/// through this indexer.
		/// </summary>
		public new VmMigratedEvent this[int index]
		{
			get { return (VmMigratedEvent)GetElement(index); }
		}
		public void Append(VmMigratedEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmMigratedEvent item)
		{
			base.Remove(item);
		}
	} // class VmMigratedEventArray
} // namespace Vmomi.Event
