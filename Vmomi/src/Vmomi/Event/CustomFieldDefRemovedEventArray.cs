/*
 * Typed ArrayObject for CustomFieldDefRemovedEvent: reads cast GetElement results, and Append and
 * Remove forward to the base methods.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	public class CustomFieldDefRemovedEventArray : ArrayObject
	{
		public CustomFieldDefRemovedEvent this[int index] { get { return (CustomFieldDefRemovedEvent)GetElement(index); }}

		public void Append(CustomFieldDefRemovedEvent item)
		{
			base.Append(item);
		}

		public void Remove(CustomFieldDefRemovedEvent item)
		{
			base.Remove(item);
		}
	}
}
