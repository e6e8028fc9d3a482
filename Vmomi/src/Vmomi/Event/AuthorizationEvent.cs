using VirtualInfrastructure;

namespace Vmomi.Event
{
	/// <summary>
	/// Managed data objects intended to be subclassed
	/// </summary>
	public class AuthorizationEvent : Event
	{
		/// <summary>
		/// Base type with no fields; PermissionEvent adds them.
		/// </summary>
		public static AuthorizationEvent NewInstance() { return (AuthorizationEvent)New(typeof(AuthorizationEvent)); }
	}
}
