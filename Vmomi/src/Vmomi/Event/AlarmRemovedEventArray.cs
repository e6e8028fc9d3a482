/*
 * Typed ArrayObject for AlarmRemovedEvent; reads cast GetElement results, and Append and Remove
 * forward to the base.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	public class AlarmRemovedEventArray : ArrayObject
	{
		public AlarmRemovedEvent this[int index] { get { return (AlarmRemovedEvent)GetElement(index); }}

		public void Append(AlarmRemovedEvent item)
		{
			base.Append(item);
		}

		public void Remove(AlarmRemovedEvent item)
		{
			base.Remove(item);
		}
	}
}
