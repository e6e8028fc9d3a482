/*
 * Carries the source template of a deployment in progress as a VmEventArgument, plus an array type
 * whose typed indexer and Append/Remove overloads forward to ArrayObject.
 */
namespace Vmomi.Event
{
	public class VmBeingDeployedEvent : VmEvent
	{
		public new static VmBeingDeployedEvent NewInstance()
		{
			return (VmBeingDeployedEvent)VirtualInfrastructure.DataObject.New(typeof(VmBeingDeployedEvent));
		}
		[VirtualInfrastructure.FilteredAs("srcTemplate")]
		public VmEventArgument SrcTemplate { get { return mSrcTemplate; } }
		/// <summary>
		/// Starts null; SrcTemplate has no setter, so only this class or a subclass can fill it in
		/// through the protected field.
		/// </summary>
		protected VmEventArgument mSrcTemplate = null;

		public VmBeingDeployedEvent() { }
	} // class VmBeingDeployedEvent

	public class VmBeingDeployedEventArray : VirtualInfrastructure.ArrayObject
	{
		public new VmBeingDeployedEvent this[int index]
		{
			get { return (VmBeingDeployedEvent)GetElement(index); }
		}
		public void Append(VmBeingDeployedEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmBeingDeployedEvent item)
		{
			base.Remove(item);
		}
	} // class VmBeingDeployedEventArray
} // namespace Vmomi.Event
