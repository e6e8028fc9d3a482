/*
 * Records a MAC change on one adapter, with the old and new addresses held as separate strings,
 * and supplies a typed array wrapper.
 */
namespace Vmomi.Event
{
	public class VmMacChangedEvent : VmEvent
	{
		public new static VmMacChangedEvent NewInstance()
		{
			return (VmMacChangedEvent)VirtualInfrastructure.DataObject.New(typeof(VmMacChangedEvent));
		}
		/// <summary>
		/// Adapter has the same name and type as in VmMacAssignedEvent, but the two classes are
		/// independent VmEvent subclasses, so code that handles both must test each type.
		/// </summary>
		[VirtualInfrastructure.FilteredAs("adapter")]
		public string Adapter { get { return mAdapter; } }
		[VirtualInfrastructure.FilteredAs("oldMac")]
		public string OldMac { get { return mOldMac; } }
		[VirtualInfrastructure.FilteredAs("newMac")]
		public string NewMac { get { return mNewMac; } }
		/// <summary>
		/// All three strings default to empty, so an unset value reads as "" rather than null.
		/// </summary>
		protected string mAdapter = "";
		protected string mOldMac = "";
		protected string mNewMac = "";

		public VmMacChangedEvent() { }
	} // class VmMacChangedEvent

	public class VmMacChangedEventArray : VirtualInfrastructure.ArrayObject
	{
		public new VmMacChangedEvent this[int index]
		{
			get { return (VmMacChangedEvent)GetElement(index); }
		}
		public void Append(VmMacChangedEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmMacChangedEvent item)
		{
			base.Remove(item);
		}
	} // class VmMacChangedEventArray
} // namespace Vmomi.Event
