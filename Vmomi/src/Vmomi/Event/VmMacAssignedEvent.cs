/*
 * Captures a MAC assignment as two strings, the adapter and the address, both empty by default,
 * plus a typed array.
 */
namespace Vmomi.Event
{
	public class VmMacAssignedEvent : VmEvent
	{
		public new static VmMacAssignedEvent NewInstance()
		{
			return (VmMacAssignedEvent)VirtualInfrastructure.DataObject.New(typeof(VmMacAssignedEvent));
		}
		[VirtualInfrastructure.FilteredAs("adapter")]
		public string Adapter { get { return mAdapter; } }
		[VirtualInfrastructure.FilteredAs("mac")]
		public string Mac { get { return mMac; } }
		/// <summary>
		/// Both strings start as "", so an unset adapter or MAC reads as empty text; a test for
		/// absence must check length, not null.
		/// </summary>
		protected string mAdapter = "";
		protected string mMac = "";

		public VmMacAssignedEvent() { }
	} // class VmMacAssignedEvent

	public class VmMacAssignedEventArray : VirtualInfrastructure.ArrayObject
	{
		public new VmMacAssignedEvent this[int index]
		{
			get { return (VmMacAssignedEvent)GetElement(index); }
		}
		public void Append(VmMacAssignedEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmMacAssignedEvent item)
		{
			base.Remove(item);
		}
	} // class VmMacAssignedEventArray
} // namespace Vmomi.Event
