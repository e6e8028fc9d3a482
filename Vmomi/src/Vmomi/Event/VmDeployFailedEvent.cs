/*
 * Describes a failed deployment by its destination datastore, held as a general
 * EntityEventArgument, and a MethodFault reason, both null until set; a typed ArrayObject wrapper
 * stores these events.
 */
namespace Vmomi.Event
{
	public class VmDeployFailedEvent : VmEvent
	{
		public new static VmDeployFailedEvent NewInstance()
		{
			// If DataObject.New yields an object of another type, this cast throws
			// InvalidCastException; a null result passes through as null.
			return (VmDeployFailedEvent)VirtualInfrastructure.DataObject.New(typeof(VmDeployFailedEvent));
		}
		[VirtualInfrastructure.FilteredAs("destDatastore")]
		public EntityEventArgument DestDatastore { get { return mDestDatastore; } }
		[VirtualInfrastructure.FilteredAs("reason")]
		public VirtualInfrastructure.MethodFault Reason { get { return mReason; } }
		protected EntityEventArgument mDestDatastore = null;
		protected VirtualInfrastructure.MethodFault mReason = null;

		public VmDeployFailedEvent() { }
	} // class VmDeployFailedEvent

	public class VmDeployFailedEventArray : VirtualInfrastructure.ArrayObject
	{
		public new VmDeployFailedEvent this[int index]
		{
			get { return (VmDeployFailedEvent)GetElement(index); }
		}
		public void Append(VmDeployFailedEvent item)
		{
			base.Append(item);
		}
		public void Remove(VmDeployFailedEvent item)
		{
			base.Remove(item);
		}
	} // class VmDeployFailedEventArray
} // namespace Vmomi.Event
