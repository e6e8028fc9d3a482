/*
 * Typed ArrayObject for ScheduledTaskFailedEvent: the indexer casts GetElement results, and Append
 * and Remove delegate to the base methods.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	public class ScheduledTaskFailedEventArray : ArrayObject
	{
		public ScheduledTaskFailedEvent this[int index] { get { return (ScheduledTaskFailedEvent)GetElement(index); }}

		public void Append(ScheduledTaskFailedEvent item)
		{
			base.Append(item);
		}

		public void Remove(ScheduledTaskFailedEvent item)
		{
			base.Remove(item);
		}
	}
}
