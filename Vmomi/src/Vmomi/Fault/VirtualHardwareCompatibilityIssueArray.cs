/*
 * ArrayObject list of VirtualHardwareCompatibilityIssue. Reads cast to this base type, so
 * VirtualHardwareVersionNotSupported elements also read back without error.
 */
namespace Vmomi.Fault
{
  public class VirtualHardwareCompatibilityIssueArray : VirtualInfrastructure.ArrayObject
  {
    public VirtualHardwareCompatibilityIssue this[int index]
    {
      get
      {
        return (VirtualHardwareCompatibilityIssue)GetElement(index);
      }
    }
    public void Append(VirtualHardwareCompatibilityIssue item)
    {
      base.Append(item);
    }

    public void Remove(VirtualHardwareCompatibilityIssue item)
    {
      base.Remove(item);
    }
  }
}
