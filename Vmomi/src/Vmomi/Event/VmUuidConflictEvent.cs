/*
 * Reports a UUID clash by naming the other VM, as a VmEventArgument, and the shared UUID as a
 * string; a typed array wraps ArrayObject.
 */
namespace Vmomi.Event
{
	public class VmUuidConflictEvent : VmEvent
	{
		public new static VmUuidConflictEvent NewInstance()
		{
			return (VmUuidConflictEvent)VirtualInfrastructure.DataObject.New(typeof(VmUuidConflictEvent));
		}
		[VirtualInfrastructure.FilteredAs("conflictedVm")]
		public VmEventArgument ConflictedVm { get { return mConflictedVm; } }
		[VirtualInfrastructure.FilteredAs("uuid")]
		public string Uuid { get { return mUuid; } }
		/// <summary>
		/// mConflictedVm starts null and mUuid starts empty; the UUID is stored as plain text, so
		/// this class does not check its format.
		/// </summary>
		protected VmEventArgument mConflictedVm = null;
		protected string mUuid = "";

		public VmUuidConflictEvent() { }
	} // class VmUuidConflictEvent

	public class VmUuidConflictEventArray : VirtualInfrastructure.ArrayObject
	{
		public new VmUuidConflictEvent this[int index]
		{
			get { return (VmUuidConflictEvent)GetElement(index); }
		}
		public void Append(VmUuidConflictEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmUuidConflictEvent item)
		{
			base.Remove(item);
		}
	} // class VmUuidConflictEventArray
} // namespace Vmomi.Event
