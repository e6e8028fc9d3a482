/*
 * Represents a VM that is being created and holds an optional configuration spec, with an array
 * wrapper that returns its elements typed as this event.
 */
namespace Vmomi.Event
{
	public class VmBeingCreatedEvent : VmEvent
	{
		public new static VmBeingCreatedEvent NewInstance()
		{
			return (VmBeingCreatedEvent)VirtualInfrastructure.DataObject.New(typeof(VmBeingCreatedEvent));
		}
		/// <summary>
		/// Besides FilteredAs, this property carries Optional; the backing field starts null, so
		/// ConfigSpec returns null until the field is assigned.
		/// </summary>
		[VirtualInfrastructure.FilteredAs("configSpec")]
		[VirtualInfrastructure.Optional]
		public Vmomi.Vm.ConfigSpec ConfigSpec { get { return mConfigSpec; } }
		protected Vmomi.Vm.ConfigSpec mConfigSpec = null;

		public VmBeingCreatedEvent() { }
	} // class VmBeingCreatedEvent

	public class VmBeingCreatedEventArray : VirtualInfrastructure.ArrayObject
	{
		public new VmBeingCreatedEvent this[int index]
		{
			get { return (VmBeingCreatedEvent)GetElement(index); }
		}
		public void Append(VmBeingCreatedEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmBeingCreatedEvent item)
		{
			base.Remove(item);
		}
	} // class VmBeingCreatedEventArray
} // namespace Vmomi.Event
