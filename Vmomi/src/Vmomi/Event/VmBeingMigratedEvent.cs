/*
 * Holds the destination host of a migration in progress as a HostEventArgument that defaults to
 * null, alongside an ArrayObject wrapper typed for this event.
 */
namespace Vmomi.Event
{
	public class VmBeingMigratedEvent : VmEvent
	{
		public new static VmBeingMigratedEvent NewInstance()
		{
			return (VmBeingMigratedEvent)VirtualInfrastructure.DataObject.New(typeof(VmBeingMigratedEvent));
		}
		[VirtualInfrastructure.FilteredAs("destHost")]
		public HostEventArgument DestHost { get { return mDestHost; } }
		protected HostEventArgument mDestHost = null;

		public VmBeingMigratedEvent() { }
	} // class VmBeingMigratedEvent

	public class VmBeingMigratedEventArray : VirtualInfrastructure.ArrayObject
	{
		public new VmBeingMigratedEvent this[int index]
		{
			get { return (VmBeingMigratedEvent)GetElement(index); }
		}
		/// <summary>
		/// Because the parameter is VmBeingMigratedEvent rather than a looser type, the compiler
		/// rejects other event types, while instances of any subclass still pass.
		/// </summary>
		public void Append(VmBeingMigratedEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmBeingMigratedEvent item)
		{
			base.Remove(item);
		}
	} // class VmBeingMigratedEventArray
} // namespace Vmomi.Event
