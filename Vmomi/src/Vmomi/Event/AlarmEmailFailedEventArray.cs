/*
 * ArrayObject wrapper for AlarmEmailFailedEvent: indexing casts the GetElement result, and Append
 * and Remove defer to the base.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	public class AlarmEmailFailedEventArray : ArrayObject
	{
		public AlarmEmailFailedEvent this[int index] { get { return (AlarmEmailFailedEvent)GetElement(index); }}

		public void Append(AlarmEmailFailedEvent item)
		{
			base.Append(item);
		}

		public void Remove(AlarmEmailFailedEvent item)
		{
			base.Remove(item);
		}
	}
}
