/*
 * Permission event that adds a role argument and a propagate flag to the inherited entity,
 * principal and group; Role starts null and Propagate false.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	/// <summary>
	/// Managed data objects intended to be used as-is
	/// </summary>
	public class PermissionAddedEvent : PermissionEvent
	{
		public static new PermissionAddedEvent NewInstance() { return (PermissionAddedEvent)New(typeof(PermissionAddedEvent)); }

		protected RoleEventArgument mRole = null;
		[FilteredAs("role")]
		public RoleEventArgument Role { get { return mRole; }}

		protected bool mPropagate = false;
		[FilteredAs("propagate")]
		public bool Propagate { get { return mPropagate; }}
	}
}
