/*
 * Wraps ArrayObject for AlarmCreatedEvent items; reads cast GetElement results, and writes forward
 * to the base Append and Remove.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	public class AlarmCreatedEventArray : ArrayObject
	{
		public AlarmCreatedEvent this[int index] { get { return (AlarmCreatedEvent)GetElement(index); }}

		public void Append(AlarmCreatedEvent item)
		{
			base.Append(item);
		}

		public void Remove(AlarmCreatedEvent item)
		{
			base.Remove(item);
		}
	}
}
