/*
 * Typed ArrayObject for CustomFieldValueChangedEvent: the indexer casts what GetElement returns,
 * and Append and Remove hand items to the base.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	public class CustomFieldValueChangedEventArray : ArrayObject
	{
		public CustomFieldValueChangedEvent this[int index] { get { return (CustomFieldValueChangedEvent)GetElement(index); }}

		public void Append(CustomFieldValueChangedEvent item)
		{
			base.Append(item);
		}

		public void Remove(CustomFieldValueChangedEvent item)
		{
			base.Remove(item);
		}
	}
}
