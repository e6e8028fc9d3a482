/*
 * Typed ArrayObject for ScheduledTaskCreatedEvent: reads cast GetElement results, and Append and
 * Remove forward items to the base.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	public class ScheduledTaskCreatedEventArray : ArrayObject
	{
		public ScheduledTaskCreatedEvent this[int index] { get { return (ScheduledTaskCreatedEvent)GetElement(index); }}

		public void Append(ScheduledTaskCreatedEvent item)
		{
			base.Append(item);
		}

		public void Remove(ScheduledTaskCreatedEvent item)
		{
			base.Remove(item);
		}
	}
}
