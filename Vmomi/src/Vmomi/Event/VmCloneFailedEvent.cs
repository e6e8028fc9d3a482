/*
 * Reports a failed clone. It repeats the destination folder, name and host that VmBeingClonedEvent
 * declares, because both derive separately from VmCloneEvent, and it adds a MethodFault reason; a
 * typed array wraps ArrayObject for collections of these events.
 */
namespace Vmomi.Event
{
	public class VmCloneFailedEvent : VmCloneEvent
	{
		public new static VmCloneFailedEvent NewInstance()
		{
			return (VmCloneFailedEvent)VirtualInfrastructure.DataObject.New(typeof(VmCloneFailedEvent));
		}
		[VirtualInfrastructure.FilteredAs("destFolder")]
		public FolderEventArgument DestFolder { get { return mDestFolder; } }
		[VirtualInfrastructure.FilteredAs("destName")]
		public string DestName { get { return mDestName; } }
		[VirtualInfrastructure.FilteredAs("destHost")]
		public HostEventArgument DestHost { get { return mDestHost; } }
		[VirtualInfrastructure.FilteredAs("reason")]
		public VirtualInfrastructure.MethodFault Reason { get { return mReason; } }
		protected FolderEventArgument mDestFolder = null;
		protected string mDestName = "";
		protected HostEventArgument mDestHost = null;
		/// <summary>
		/// Reason starts null, so a handler that reads it before the field is set gets null rather
		/// than a fault object.
		/// </summary>
		protected VirtualInfrastructure.MethodFault mReason = null;

		public VmCloneFailedEvent() { }
	} // class VmCloneFailedEvent
	
	public class VmCloneFailedEventArray : VirtualInfrastructure.ArrayObject
	{
		public new VmCloneFailedEvent this[int index]
		{
			get { return (VmCloneFailedEvent)GetElement(index); }
		}
		public void Append(VmCloneFailedEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmCloneFailedEvent item)
		{
			base.Remove(item);
		}
	} // class VmCloneFailedEventArray
} // namespace Vmomi.Event
