/*
 * Records the destination host of a hot migration that is under way. It derives straight from
 * VmEvent rather than from VmBeingMigratedEvent, so it is not assignable to that type and cannot
 * be passed to that type's typed Append.
 */
namespace Vmomi.Event
{
	public class VmBeingHotMigratedEvent : VmEvent
	{
		public new static VmBeingHotMigratedEvent NewInstance()
		{
			return (VmBeingHotMigratedEvent)VirtualInfrastructure.DataObject.New(typeof(VmBeingHotMigratedEvent));
		}
		[VirtualInfrastructure.FilteredAs("destHost")]
		public HostEventArgument DestHost { get { return mDestHost; } }
		protected HostEventArgument mDestHost = null;

		public VmBeingHotMigratedEvent() { }
	} // class VmBeingHotMigratedEvent

	public class VmBeingHotMigratedEventArray : VirtualInfrastructure.ArrayObject
	{
		/// <summary>
		/// Casting GetElement's result means an element of any other type throws
		/// InvalidCastException here, while a null element comes back as null.
		/// </summary>
		public new VmBeingHotMigratedEvent this[int index]
		{
			get { return (VmBeingHotMigratedEvent)GetElement(index); }
		}
		public void Append(VmBeingHotMigratedEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmBeingHotMigratedEvent item)
		{
			base.Remove(item);
		}
	} // class VmBeingHotMigratedEventArray
} // namespace Vmomi.Event
