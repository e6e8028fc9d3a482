/*
 * ArrayObject wrapper for ScheduledTaskEmailCompletedEvent items: the indexer casts what
 * GetElement returns, and Append and Remove call the base versions.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	public class ScheduledTaskEmailCompletedEventArray : ArrayObject
	{
		public ScheduledTaskEmailCompletedEvent this[int index] { get { return (ScheduledTaskEmailCompletedEvent)GetElement(index); }}

		public void Append(ScheduledTaskEmailCompletedEvent item)
		{
			base.Append(item);
		}

		public void Remove(ScheduledTaskEmailCompletedEvent item)
		{
			base.Remove(item);
		}
	}
}
