/*
 * Typed ArrayObject wrapper for WillModifyConfigCpuRequirements. Append and Remove narrow the base
 * calls to that type, and the indexer casts each element back.
 */
namespace Vmomi.Fault
{
  public class WillModifyConfigCpuRequirementsArray : VirtualInfrastructure.ArrayObject
  {
    public WillModifyConfigCpuRequirements this[int index]
    {
      get
      {
        return (WillModifyConfigCpuRequirements)GetElement(index);
      }
    }
    public void Append(WillModifyConfigCpuRequirements item)
    {
      base.Append(item);
    }

    public void Remove(WillModifyConfigCpuRequirements item)
    {
      base.Remove(item);
    }
  }
}
