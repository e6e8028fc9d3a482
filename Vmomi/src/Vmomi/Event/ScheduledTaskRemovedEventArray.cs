/*
 * Typed ArrayObject for ScheduledTaskRemovedEvent: the indexer casts GetElement results, and
 * Append and Remove forward to the base methods.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	public class ScheduledTaskRemovedEventArray : ArrayObject
	{
		public ScheduledTaskRemovedEvent this[int index] { get { return (ScheduledTaskRemovedEvent)GetElement(index); }}

		public void Append(ScheduledTaskRemovedEvent item)
		{
			base.Append(item);
		}

		public void Remove(ScheduledTaskRemovedEvent item)
		{
			base.Remove(item);
		}
	}
}
