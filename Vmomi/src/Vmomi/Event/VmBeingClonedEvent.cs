/*
 * Describes a clone in progress under VmCloneEvent, exposing the destination folder, name and host
 * through getter-only properties, each tagged with a lowercase FilteredAs name; the paired array
 * type stores instances and casts them back on read.
 */
namespace Vmomi.Event
{
	public class VmBeingClonedEvent : VmCloneEvent
	{
		public new static VmBeingClonedEvent NewInstance()
		{
			return (VmBeingClonedEvent)VirtualInfrastructure.DataObject.New(typeof(VmBeingClonedEvent));
		}
		[VirtualInfrastructure.FilteredAs("destFolder")]
		public FolderEventArgument DestFolder { get { return mDestFolder; } }
		[VirtualInfrastructure.FilteredAs("destName")]
		public string DestName { get { return mDestName; } }
		[VirtualInfrastructure.FilteredAs("destHost")]
		public HostEventArgument DestHost { get { return mDestHost; } }
		/// <summary>
		/// The folder and host arguments default to null while the name defaults to empty, so
		/// callers must null-check DestFolder and DestHost but not DestName.
		/// </summary>
		protected FolderEventArgument mDestFolder = null;
		protected string mDestName = "";
		protected HostEventArgument mDestHost = null;

		public VmBeingClonedEvent() { }
	} // class VmBeingClonedEvent
	
	public class VmBeingClonedEventArray : VirtualInfrastructure.ArrayObject
	{
		public new VmBeingClonedEvent this[int index]
		{
			get { return (VmBeingClonedEvent)GetElement(index); }
		}
		public void Append(VmBeingClonedEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmBeingClonedEvent item)
		{
			base.Remove(item);
		}
	} // class VmBeingClonedEventArray
} // namespace Vmomi.Event
