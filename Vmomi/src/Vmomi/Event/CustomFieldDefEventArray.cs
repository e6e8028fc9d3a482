/*
 * ArrayObject wrapper for CustomFieldDefEvent; Append takes subclasses too, and the indexer casts
 * elements back to the base type.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	public class CustomFieldDefEventArray : ArrayObject
	{
		public CustomFieldDefEvent this[int index] { get { return (CustomFieldDefEvent)GetElement(index); }}

		public void Append(CustomFieldDefEvent item)
		{
			base.Append(item);
		}

		public void Remove(CustomFieldDefEvent item)
		{
			base.Remove(item);
		}
	}
}
