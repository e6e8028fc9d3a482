/*
 * ArrayObject wrapper for ScheduledTaskReconfiguredEvent: indexing casts each stored element, and
 * Append and Remove hand items to the base.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	public class ScheduledTaskReconfiguredEventArray : ArrayObject
	{
		public ScheduledTaskReconfiguredEvent this[int index] { get { return (ScheduledTaskReconfiguredEvent)GetElement(index); }}

		public void Append(ScheduledTaskReconfiguredEvent item)
		{
			base.Append(item);
		}

		public void Remove(ScheduledTaskReconfiguredEvent item)
		{
			base.Remove(item);
		}
	}
}
