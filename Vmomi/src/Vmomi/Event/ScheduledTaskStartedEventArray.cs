/*
 * ArrayObject wrapper for ScheduledTaskStartedEvent: the indexer casts what GetElement returns,
 * and Append and Remove call the base.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	public class ScheduledTaskStartedEventArray : ArrayObject
	{
		public ScheduledTaskStartedEvent this[int index] { get { return (ScheduledTaskStartedEvent)GetElement(index); }}

		public void Append(ScheduledTaskStartedEvent item)
		{
			base.Append(item);
		}

		public void Remove(ScheduledTaskStartedEvent item)
		{
			base.Remove(item);
		}
	}
}
