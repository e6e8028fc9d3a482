/*
 * Typed ArrayObject for AlarmScriptCompleteEvent: the indexer casts each GetElement result, and
 * Append and Remove hand items to the base.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	public class AlarmScriptCompleteEventArray : ArrayObject
	{
		public AlarmScriptCompleteEvent this[int index] { get { return (AlarmScriptCompleteEvent)GetElement(index); }}

		public void Append(AlarmScriptCompleteEvent item)
		{
			base.Append(item);
		}

		public void Remove(AlarmScriptCompleteEvent item)
		{
			base.Remove(item);
		}
	}
}
