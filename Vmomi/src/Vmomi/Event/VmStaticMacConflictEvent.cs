/*
 * Reports a MAC clash with the same two fields as VmMacConflictEvent, the other VM and the
 * address. It is a separate VmEvent subclass, so neither type can be cast to the other.
 */
namespace Vmomi.Event
{
	public class VmStaticMacConflictEvent : VmEvent
	{
		public new static VmStaticMacConflictEvent NewInstance()
		{
			return (VmStaticMacConflictEvent)VirtualInfrastructure.DataObject.New(typeof(VmStaticMacConflictEvent));
		}
		[VirtualInfrastructure.FilteredAs("conflictedVm")]
		public VmEventArgument ConflictedVm { get { return mConflictedVm; } }
		[VirtualInfrastructure.FilteredAs("mac")]
		public string Mac { get { return mMac; } }
		/// <summary>
		/// mConflictedVm defaults to null and mMac to an empty string until code in the class
		/// hierarchy sets them.
		/// </summary>
		protected VmEventArgument mConflictedVm = null;
		protected string mMac = "";

		public VmStaticMacConflictEvent() { }
	} // class VmStaticMacConflictEvent

	public class VmStaticMacConflictEventArray : VirtualInfrastructure.ArrayObject
	{
		public new VmStaticMacConflictEvent this[int index]
		{
			get { return (VmStaticMacConflictEvent)GetElement(index); }
		}
		public void Append(VmStaticMacConflictEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmStaticMacConflictEvent item)
		{
			base.Remove(item);
		}
	} // class VmStaticMacConflictEventArray
} // namespace Vmomi.Event
