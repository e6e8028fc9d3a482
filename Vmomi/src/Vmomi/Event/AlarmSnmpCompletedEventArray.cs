/*
 * Typed ArrayObject for AlarmSnmpCompletedEvent; the indexer casts GetElement results, and Append
 * and Remove delegate to the base.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	public class AlarmSnmpCompletedEventArray : ArrayObject
	{
		public AlarmSnmpCompletedEvent this[int index] { get { return (AlarmSnmpCompletedEvent)GetElement(index); }}

		public void Append(AlarmSnmpCompletedEvent item)
		{
			base.Append(item);
		}

		public void Remove(AlarmSnmpCompletedEvent item)
		{
			base.Remove(item);
		}
	}
}
