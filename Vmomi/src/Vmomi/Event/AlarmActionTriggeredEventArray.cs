/*
 * Typed ArrayObject for AlarmActionTriggeredEvent: the indexer casts GetElement results, and
 * Append and Remove forward items to the base methods.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	public class AlarmActionTriggeredEventArray : ArrayObject
	{
		public AlarmActionTriggeredEvent this[int index] { get { return (AlarmActionTriggeredEvent)GetElement(index); }}

		public void Append(AlarmActionTriggeredEvent item)
		{
			base.Append(item);
		}

		public void Remove(AlarmActionTriggeredEvent item)
		{
			base.Remove(item);
		}
	}
}
