/*
 * Typed ArrayObject for AlarmEmailCompletedEvent: the indexer casts each stored element, and
 * Append and Remove hand items to the base methods.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	public class AlarmEmailCompletedEventArray : ArrayObject
	{
		public AlarmEmailCompletedEvent this[int index] { get { return (AlarmEmailCompletedEvent)GetElement(index); }}

		public void Append(AlarmEmailCompletedEvent item)
		{
			base.Append(item);
		}

		public void Remove(AlarmEmailCompletedEvent item)
		{
			base.Remove(item);
		}
	}
}
