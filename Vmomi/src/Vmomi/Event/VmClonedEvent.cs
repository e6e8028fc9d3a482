/*
 * Marks a finished clone and keeps the source VM as a VmEventArgument. Unlike VmBeingClonedEvent,
 * it records no destination details; its array companion returns elements cast to this type.
 */
namespace Vmomi.Event
{
	public class VmClonedEvent : VmCloneEvent
	{
		public new static VmClonedEvent NewInstance()
		{
			return (VmClonedEvent)VirtualInfrastructure.DataObject.New(typeof(VmClonedEvent));
		}
		[VirtualInfrastructure.FilteredAs("sourceVm")]
		public VmEventArgument SourceVm { get { return mSourceVm; } }
		protected VmEventArgument mSourceVm = null;

		public VmClonedEvent() { }
	} // class VmClonedEvent
	
	public class VmClonedEventArray : VirtualInfrastructure.ArrayObject
	{
		public new VmClonedEvent this[int index]
		{
			get { return (VmClonedEvent)GetElement(index); }
		}
		public void Append(VmClonedEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmClonedEvent item)
		{
			base.Remove(item);
		}
	} // class VmClonedEventArray
} // namespace Vmomi.Event
