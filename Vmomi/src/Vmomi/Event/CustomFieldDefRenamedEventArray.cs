/*
 * ArrayObject wrapper for CustomFieldDefRenamedEvent: the indexer casts each stored element, and
 * Append and Remove defer to the base.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	public class CustomFieldDefRenamedEventArray : ArrayObject
	{
		public CustomFieldDefRenamedEvent this[int index] { get { return (CustomFieldDefRenamedEvent)GetElement(index); }}

		public void Append(CustomFieldDefRenamedEvent item)
		{
			base.Append(item);
		}

		public void Remove(CustomFieldDefRenamedEvent item)
		{
			base.Remove(item);
		}
	}
}
