/*
 * ArrayObject wrapper for ScheduledTaskCompletedEvent: the indexer casts each GetElement result,
 * and Append and Remove call the base methods.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	public class ScheduledTaskCompletedEventArray : ArrayObject
	{
		public ScheduledTaskCompletedEvent this[int index] { get { return (ScheduledTaskCompletedEvent)GetElement(index); }}

		public void Append(ScheduledTaskCompletedEvent item)
		{
			base.Append(item);
		}

		public void Remove(ScheduledTaskCompletedEvent item)
		{
			base.Remove(item);
		}
	}
}
