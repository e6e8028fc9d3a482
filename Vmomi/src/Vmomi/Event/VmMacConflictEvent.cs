/*
 * Reports a MAC address clash by naming the other VM involved, as a VmEventArgument, and the
 * contested address as a string; an array wrapper returns elements cast to this type.
 */
namespace Vmomi.Event
{
	public class VmMacConflictEvent : VmEvent
	{
		public new static VmMacConflictEvent NewInstance()
		{
			return (VmMacConflictEvent)VirtualInfrastructure.DataObject.New(typeof(VmMacConflictEvent));
		}
		[VirtualInfrastructure.FilteredAs("conflictedVm")]
		public VmEventArgument ConflictedVm { get { return mConflictedVm; } }
		[VirtualInfrastructure.FilteredAs("mac")]
		public string Mac { get { return mMac; } }
		/// <summary>
		/// mConflictedVm starts null and mMac starts empty, so the two defaults must be tested
		/// differently.
		/// </summary>
		protected VmEventArgument mConflictedVm = null;
		protected string mMac = "";

		public VmMacConflictEvent() { }
	} // class VmMacConflictEvent

	public class VmMacConflictEventArray : VirtualInfrastructure.ArrayObject
	{
		public new VmMacConflictEvent this[int index]
		{
			get { return (VmMacConflictEvent)GetElement(index); }
		}
		public void Append(VmMacConflictEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmMacConflictEvent item)
		{
			base.Remove(item);
		}
	} // class VmMacConflictEventArray
} // namespace Vmomi.Event
