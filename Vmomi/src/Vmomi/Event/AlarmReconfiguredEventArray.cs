/*
 * ArrayObject wrapper for AlarmReconfiguredEvent items: the indexer casts what GetElement returns,
 * and Append and Remove call the base versions.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	public class AlarmReconfiguredEventArray : ArrayObject
	{
		public AlarmReconfiguredEvent this[int index] { get { return (AlarmReconfiguredEvent)GetElement(index); }}

		public void Append(AlarmReconfiguredEvent item)
		{
			base.Append(item);
		}

		public void Remove(AlarmReconfiguredEvent item)
		{
			base.Remove(item);
		}
	}
}
