/*
 * Typed ArrayObject for AlarmStatusChangedEvent: the indexer casts GetElement results, and Append
 * and Remove forward items to the base.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	public class AlarmStatusChangedEventArray : ArrayObject
	{
		public AlarmStatusChangedEvent this[int index] { get { return (AlarmStatusChangedEvent)GetElement(index); }}

		public void Append(AlarmStatusChangedEvent item)
		{
			base.Append(item);
		}

		public void Remove(AlarmStatusChangedEvent item)
		{
			base.Remove(item);
		}
	}
}
