/*
 * Extends VmRelocateSpecEvent, which adds no fields over VmEvent, with the destination host of a
 * relocation under way, and supplies a matching typed array.
 */
namespace Vmomi.Event
{
	public class VmBeingRelocatedEvent : VmRelocateSpecEvent
	{
		public new static VmBeingRelocatedEvent NewInstance()
		{
			return (VmBeingRelocatedEvent)VirtualInfrastructure.DataObject.New(typeof(VmBeingRelocatedEvent));
		}
		[VirtualInfrastructure.FilteredAs("destHost")]
		public HostEventArgument DestHost { get { return mDestHost; } }
		protected HostEventArgument mDestHost = null;

		public VmBeingRelocatedEvent() { }
	} // class VmBeingRelocatedEvent

	public class VmBeingRelocatedEventArray : VirtualInfrastructure.ArrayObject
	{
		/// <summary>
		/// The new modifier hides any inherited indexer, so this typed version runs only when the
		/// array is referenced as VmBeingRelocatedEventArray.
		/// </summary>
		public new VmBeingRelocatedEvent this[int index]
		{
			get { return (VmBeingRelocatedEvent)GetElement(index); }
		}
		public void Append(VmBeingRelocatedEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmBeingRelocatedEvent item)
		{
			base.Remove(item);
		}
	} // class VmBeingRelocatedEventArray
} // namespace Vmomi.Event
