/*
 * ArrayObject wrapper that holds UnexpectedCustomizationFault items. The indexer casts what
 * GetElement returns, so an element of another type throws InvalidCastException.
 */
namespace Vmomi.Fault
{
  public class UnexpectedCustomizationFaultArray : VirtualInfrastructure.ArrayObject
  {
    public UnexpectedCustomizationFault this[int index]
    {
      get
      {
        return (UnexpectedCustomizationFault)GetElement(index);
      }
    }
    public void Append(UnexpectedCustomizationFault item)
    {
      base.Append(item);
    }

    public void Remove(UnexpectedCustomizationFault item)
    {
      base.Remove(item);
    }
  }
}
