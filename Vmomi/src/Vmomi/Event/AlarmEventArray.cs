/*
 * Typed ArrayObject for AlarmEvent; Append accepts any subclass, and the indexer casts elements
 * back to AlarmEvent.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	public class AlarmEventArray : ArrayObject
	{
		public AlarmEvent this[int index] { get { return (AlarmEvent)GetElement(index); }}

		public void Append(AlarmEvent item)
		{
			base.Append(item);
		}

		public void Remove(AlarmEvent item)
		{
			base.Remove(item);
		}
	}
}
