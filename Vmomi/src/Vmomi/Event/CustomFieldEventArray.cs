/*
 * Typed ArrayObject for CustomFieldEvent; Append accepts subclasses, and the indexer casts
 * elements back to CustomFieldEvent.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	public class CustomFieldEventArray : ArrayObject
	{
		public CustomFieldEvent this[int index] { get { return (CustomFieldEvent)GetElement(index); }}

		public void Append(CustomFieldEvent item)
		{
			base.Append(item);
		}

		public void Remove(CustomFieldEvent item)
		{
			base.Remove(item);
		}
	}
}
