/*
 * Extends VmStartingEvent with the guest identifier as a read-only string, empty by default, and
 * supplies a typed array for collections of these events.
 */
namespace Vmomi.Event
{
	/// <summary>
	/// Because it derives from VmStartingEvent rather than directly from VmEvent, it carries
	/// whatever VmStartingEvent defines in addition to GuestId.
	/// </summary>
	public class VmUnsupportedStartingEvent : VmStartingEvent
	{
		public new static VmUnsupportedStartingEvent NewInstance()
		{
			return (VmUnsupportedStartingEvent)VirtualInfrastructure.DataObject.New(typeof(VmUnsupportedStartingEvent));
		}
		[VirtualInfrastructure.FilteredAs("guestId")]
		public string GuestId { get { return mGuestId; } }
		protected string mGuestId = "";

		public VmUnsupportedStartingEvent() { }
	} // class VmUnsupportedStartingEvent

	public class VmUnsupportedStartingEventArray : VirtualInfrastructure.ArrayObject
	{
		public new VmUnsupportedStartingEvent this[int index]
		{
			get { return (VmUnsupportedStartingEvent)GetElement(index); }
		}
		public void Append(VmUnsupportedStartingEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmUnsupportedStartingEvent item)
		{
			base.Remove(item);
		}
	} // class VmUnsupportedStartingEventArray
} // namespace Vmomi.Event
