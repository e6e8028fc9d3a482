/*
 * Typed wrapper over the base Queue's mQueue; Dequeue casts each item back to FilterUpdate, so
 * only FilterUpdates should be enqueued.
 */
#pragma warning disable 1591

using System.Collections;

namespace VmomiSupport
{
	internal class FilterUpdateQueue : VirtualInfrastructure.Utils.Queue
	{
		public FilterUpdateQueue() : base() { }
		public FilterUpdateQueue(int capacity) : base(capacity) { }

		public void Enqueue(Vmomi.Core.PropertyCollector.FilterUpdate item) { mQueue.Enqueue(item); }
		public Vmomi.Core.PropertyCollector.FilterUpdate Dequeue() { return (Vmomi.Core.PropertyCollector.FilterUpdate)mQueue.Dequeue(); }
	}
}
