/*
 * Typed ArrayObject for VmDasUpdateOkEvent: the indexer casts each GetElement result, and Append
 * and Remove forward items to the base.
 */
using VirtualInfrastructure;

namespace Vmomi.Event
{
	public class VmDasUpdateOkEventArray : ArrayObject
	{
		public VmDasUpdateOkEvent this[int index] { get { return (VmDasUpdateOkEvent)GetElement(index); }}

		public void Append(VmDasUpdateOkEvent item)
		{
			base.Append(item);
		}

		public void Remove(VmDasUpdateOkEvent item)
		{
			base.Remove(item);
		}
	}
}
