/*
 * Typed ArrayObject for PermissionEvent; Append also takes subclasses like PermissionAddedEvent,
 * and the indexer casts back.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	public class PermissionEventArray : ArrayObject
	{
		public PermissionEvent this[int index] { get { return (PermissionEvent)GetElement(index); }}

		public void Append(PermissionEvent item)
		{
			base.Append(item);
		}

		public void Remove(PermissionEvent item)
		{
			base.Remove(item);
		}
	}
}
