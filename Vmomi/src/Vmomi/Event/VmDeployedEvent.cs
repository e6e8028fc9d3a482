/*
 * Records a completed deployment with the same SrcTemplate field shape as VmBeingDeployedEvent.
 * The two are sibling subclasses of VmEvent, so neither converts to the other.
 */
namespace Vmomi.Event
{
	public class VmDeployedEvent : VmEvent
	{
		public new static VmDeployedEvent NewInstance()
		{
			return (VmDeployedEvent)VirtualInfrastructure.DataObject.New(typeof(VmDeployedEvent));
		}
		[VirtualInfrastructure.FilteredAs("srcTemplate")]
		public VmEventArgument SrcTemplate { get { return mSrcTemplate; } }
		/// <summary>
		/// Defaults to null when the event is constructed.
		/// </summary>
		protected VmEventArgument mSrcTemplate = null;

		public VmDeployedEvent() { }
	} // class VmDeployedEvent

	public class VmDeployedEventArray : VirtualInfrastructure.ArrayObject
	{
		public new VmDeployedEvent this[int index]
		{
			get { return (VmDeployedEvent)GetElement(index); }
		}
		public void Append(VmDeployedEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmDeployedEvent item)
		{
			base.Remove(item);
		}
	} // class VmDeployedEventArray
} // namespace Vmomi.Event
