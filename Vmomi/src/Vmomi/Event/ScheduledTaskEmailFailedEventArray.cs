/*
 * Typed ArrayObject for ScheduledTaskEmailFailedEvent: the indexer casts each stored element, and
 * Append and Remove forward to the base.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	public class ScheduledTaskEmailFailedEventArray : ArrayObject
	{
		public ScheduledTaskEmailFailedEvent this[int index] { get { return (ScheduledTaskEmailFailedEvent)GetElement(index); }}

		public void Append(ScheduledTaskEmailFailedEvent item)
		{
			base.Append(item);
		}

		public void Remove(ScheduledTaskEmailFailedEvent item)
		{
			base.Remove(item);
		}
	}
}
