/*
 * Typed ArrayObject for CustomFieldDefAddedEvent: the indexer casts each GetElement result, and
 * Append and Remove call the base methods.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	public class CustomFieldDefAddedEventArray : ArrayObject
	{
		public CustomFieldDefAddedEvent this[int index] { get { return (CustomFieldDefAddedEvent)GetElement(index); }}

		public void Append(CustomFieldDefAddedEvent item)
		{
			base.Append(item);
		}

		public void Remove(CustomFieldDefAddedEvent item)
		{
			base.Remove(item);
		}
	}
}
