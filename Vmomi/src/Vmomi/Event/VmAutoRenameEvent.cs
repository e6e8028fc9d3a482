/*
 * Declares a rename event that carries the previous and new names as read-only strings, and a list
 * type whose indexer, Append and Remove narrow the untyped base operations to this event.
 */
namespace Vmomi.Event
{
	public class VmAutoRenameEvent : VmEvent
	{
		public new static VmAutoRenameEvent NewInstance()
		{
			return (VmAutoRenameEvent)VirtualInfrastructure.DataObject.New(typeof(VmAutoRenameEvent));
		}
		[VirtualInfrastructure.FilteredAs("oldName")]
		public string OldName { get { return mOldName; } }
		[VirtualInfrastructure.FilteredAs("newName")]
		public string NewName { get { return mNewName; } }
		/// <summary>
		/// Both names start as empty strings, so the getters return "" rather than null until code
		/// in the class hierarchy assigns them.
		/// </summary>
		protected string mOldName = "";
		protected string mNewName = "";

		public VmAutoRenameEvent() { }
	} // class VmAutoRenameEvent

	public class VmAutoRenameEventArray : VirtualInfrastructure.ArrayObject
	{
		public new VmAutoRenameEvent this[int index]
		{
			get { return (VmAutoRenameEvent)GetElement(index); }
		}
		public void Append(VmAutoRenameEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmAutoRenameEvent item)
		{
			base.Remove(item);
		}
	} // class VmAutoRenameEventArray
} // namespace Vmomi.Event
