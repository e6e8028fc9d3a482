/*
 * ArrayObject wrapper for AlarmSnmpFailedEvent: indexing casts each stored element, and Append and
 * Remove go to the base.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	public class AlarmSnmpFailedEventArray : ArrayObject
	{
		public AlarmSnmpFailedEvent this[int index] { get { return (AlarmSnmpFailedEvent)GetElement(index); }}

		public void Append(AlarmSnmpFailedEvent item)
		{
			base.Append(item);
		}

		public void Remove(AlarmSnmpFailedEvent item)
		{
			base.Remove(item);
		}
	}
}
