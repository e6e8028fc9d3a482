/*
 * ArrayObject wrapper for AlarmScriptFailedEvent: the indexer casts stored elements, and Append
 * and Remove forward to the base methods.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	public class AlarmScriptFailedEventArray : ArrayObject
	{
		public AlarmScriptFailedEvent this[int index] { get { return (AlarmScriptFailedEvent)GetElement(index); }}

		public void Append(AlarmScriptFailedEvent item)
		{
			base.Append(item);
		}

		public void Remove(AlarmScriptFailedEvent item)
		{
			base.Remove(item);
		}
	}
}
