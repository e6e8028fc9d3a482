/*
 * ArrayObject wrapper for PermissionAddedEvent: indexing casts each stored element, and Append and
 * Remove forward to the base.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	public class PermissionAddedEventArray : ArrayObject
	{
		public PermissionAddedEvent this[int index] { get { return (PermissionAddedEvent)GetElement(index); }}

		public void Append(PermissionAddedEvent item)
		{
			base.Append(item);
		}

		public void Remove(PermissionAddedEvent item)
		{
			base.Remove(item);
		}
	}
}
