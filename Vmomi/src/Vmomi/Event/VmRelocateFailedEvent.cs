/*
 * Reports a failed relocation with the intended destination host and a MethodFault reason. Because
 * it derives from VmRelocateSpecEvent, it also fits in a VmRelocateSpecEventArray, and it has its
 * own typed array.
 */
namespace Vmomi.Event
{
	public class VmRelocateFailedEvent : VmRelocateSpecEvent
	{
		public new static VmRelocateFailedEvent NewInstance()
		{
			return (VmRelocateFailedEvent)VirtualInfrastructure.DataObject.New(typeof(VmRelocateFailedEvent));
		}
		[VirtualInfrastructure.FilteredAs("destHost")]
		public HostEventArgument DestHost { get { return mDestHost; } }
		[VirtualInfrastructure.FilteredAs("reason")]
		public VirtualInfrastructure.MethodFault Reason { get { return mReason; } }
		/// <summary>
		/// Both fields start null and have no setters, so only code in this class or a subclass can
		/// fill them.
		/// </summary>
		protected HostEventArgument mDestHost = null;
		protected VirtualInfrastructure.MethodFault mReason = null;

		public VmRelocateFailedEvent() { }
	} // class VmRelocateFailedEvent

	public class VmRelocateFailedEventArray : VirtualInfrastructure.ArrayObject
	{
		public new VmRelocateFailedEvent this[int index]
		{
			get { return (VmRelocateFailedEvent)GetElement(index); }
		}
		public void Append(VmRelocateFailedEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmRelocateFailedEvent item)
		{
			base.Remove(item);
		}
	} // class VmRelocateFailedEventArray
} // namespace Vmomi.Event
