/*
 * ArrayObject wrapper for AuthorizationEvent; Append accepts subclasses such as PermissionEvent,
 * and the indexer casts back to AuthorizationEvent.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	public class AuthorizationEventArray : ArrayObject
	{
		public AuthorizationEvent this[int index] { get { return (AuthorizationEvent)GetElement(index); }}

		public void Append(AuthorizationEvent item)
		{
			base.Append(item);
		}

		public void Remove(AuthorizationEvent item)
		{
			base.Remove(item);
		}
	}
}
