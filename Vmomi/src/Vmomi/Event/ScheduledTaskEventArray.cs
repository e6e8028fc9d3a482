/*
 * ArrayObject wrapper for ScheduledTaskEvent; Append accepts any subclass, and the indexer casts
 * elements back to ScheduledTaskEvent.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	public class ScheduledTaskEventArray : ArrayObject
	{
		public ScheduledTaskEvent this[int index] { get { return (ScheduledTaskEvent)GetElement(index); }}

		public void Append(ScheduledTaskEvent item)
		{
			base.Append(item);
		}

		public void Remove(ScheduledTaskEvent item)
		{
			base.Remove(item);
		}
	}
}
