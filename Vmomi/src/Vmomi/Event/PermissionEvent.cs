/*
 * Base permission event under AuthorizationEvent, holding an entity, a principal string and a
 * group flag, all read-only from outside; when unset, they read null, empty and false.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	/// <summary>
	/// Managed data objects intended to be subclassed
	/// </summary>
	public class PermissionEvent : AuthorizationEvent
	{
		public static PermissionEvent NewInstance() { return (PermissionEvent)New(typeof(PermissionEvent)); }

		protected ManagedEntityEventArgument mEntity = null;
		[FilteredAs("entity")]
		public ManagedEntityEventArgument Entity { get { return mEntity; }}

		protected string mPrincipal = "";
		[FilteredAs("principal")]
		public string Principal { get { return mPrincipal; }}

		protected bool mGroup = false;
		[FilteredAs("group")]
		public bool Group { get { return mGroup; }}
	}
}
